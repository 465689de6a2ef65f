using System;
using System.Drawing;
using System.ComponentModel;
using System.Web.UI;
using System.Collections.Generic;

namespace Telerik.Charting
{
	/// <summary>
	/// Represents a user defined legend item.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class ChartLegendItem
	{
		/// <summary>
		/// Both indexes start at -1, meaning the item is not tied to any legend position or series
		/// yet.
		/// </summary>
		internal int itemIndex = -1;
		internal int seriesIndex = -1;

		#region fields

			ChartShape _shapeAppearance;
			private string _name;

			private ImageMap _imageMap;
			private ChartLegendItemMark _itemMark;
		#endregion

		#region properties
		/// <summary>
		/// Gets or sets the image map of a legend item.
		/// </summary>
		[
		NotifyParentProperty(true),
		Bindable(true),
		DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content),
		Browsable(true)
		]
		public ImageMap ImageMap
		{
		    // Created on first read, so this getter never returns null, and designers and markup
		    // can set sub-properties without creating the map first.
		    get
		    {
		        if (_imageMap == null)
		        {
		            _imageMap = new ImageMap();
		        }
		        return _imageMap;
		    }
		    // Setting null is allowed; the next read then creates a fresh empty map.
		    set { _imageMap = value; }
		}

		/// <summary>
		/// Gets the chart shape type. Expandable object
		/// </summary>
		[
		Browsable(true),
		Bindable(true),
		DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content),
		PersistenceMode(PersistenceMode.InnerProperty),
		NotifyParentProperty(true)
		]
		public ChartShape Appearance
		{
			// Lazily created like ImageMap, so an item built with the parameterless constructor
			// still has a usable shape.
			get
			{
			    if (_shapeAppearance == null)
			    {
			        _shapeAppearance = new ChartShape();
			    }
			    return _shapeAppearance;
			}
		    set { _shapeAppearance = value; }
		}


		/// <summary>
		/// Gets or sets a legend item name. This is the text displayed in the chart legend.
		/// </summary>
		[ 
		NotifyParentProperty(true),
		DefaultValue("")]
		public string Name
		{
		    get { return _name; }
		    set { _name = value; }
		}

		/// <summary>
		/// Gets or sets the legend item mark. The ChartLegendItemMark object defines both the legend item mark shape and size.
		/// </summary>
		[ 
		NotifyParentProperty(true),
		DefaultValue("")]
		public ChartLegendItemMark ItemMark
		{
		    // Unlike Appearance and ImageMap, this is not created on read and stays null until it
		    // is assigned.
		    get { return _itemMark; }
		    set { _itemMark = value; }
		}

		/// <summary>
		/// X and Y read and write the fields of the _pos struct directly; _pos is a field, so the
		/// writes persist.
		/// </summary>
		internal int X
		{
		    get { return _pos.X; }
		    set { _pos.X = value; }
		}

		internal int Y {
			get {return _pos.Y;}
			set {_pos.Y = value;}
		}
        System.Drawing.Point _pos = new System.Drawing.Point(0, 0);
		#endregion

		/// <summary>
		/// New legend item.
		/// </summary>
		public ChartLegendItem()
		{
		}

		/// <summary>
		/// New legend item.
		/// </summary>
		/// <param name="shapeAppearance"></param>
		/// <param name="itemName"></param>
		public ChartLegendItem( ChartShape shapeAppearance, string itemName)
		{
		    // The shape is stored as given, so a null argument is replaced by a new default shape
		    // on the first Appearance read.
		    _shapeAppearance = shapeAppearance;
		    _name = itemName;
		}

		/// <summary>
		/// String to be shown in the properties window when LegendItem is expanded.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			// This fixed text is what the property grid shows for every item, whatever its Name.
			return "Legend item";
		}
	}

	#region ChartLegendItemsCollection
	/// <summary>
	/// Implements a legend items collection.
	/// </summary>
	public class ChartLegendItemsCollection   : System.Collections.CollectionBase
	{
		// Initializes a new instance of the ChartLegendItemsCollection class.
		public ChartLegendItemsCollection( ) {  }

		// Adds a legend item to the end of the collection
		/// <summary>
		/// Add legend item to the end of the collection
		/// </summary>
		/// <param name="legendItem">Legend item instance</param>
		public void Add( ChartLegendItem legendItem )
		{
			// CollectionBase does not check the type or reject duplicates, so the same item can be
			// added more than once.
			List.Add( legendItem );
		}

		// Clears all values (reset)
		/// <summary>
		/// Clear all legendItems
		/// </summary>
		public void Clear( ) 
		{  
			List.Clear( );
		}

		// Determines whether an element is in the collection
		/// <summary>
		/// Determines whether a legend item is in the collection.
		/// </summary>
		/// <param name="legendItem"></param>
		/// <returns></returns>
		public bool Contains( ChartLegendItem legendItem ) 
		{   
			return List.Contains( legendItem );
		}

		// Searches for the specified Object and returns the zero-based index of the first occurrence within
		//the entire Collection
		/// <summary>
		/// Index of legend item.
		/// </summary>
		/// <param name="legendItem"></param>
		/// <returns></returns>
		public int IndexOf( ChartLegendItem legendItem ) 
		{  
			return List.IndexOf( legendItem );
		}

		// Inserts an element into the Collection at the specified index
		/// <summary>
		/// Inserts a legend item.
		/// </summary>
		/// <param name="index"></param>
		/// <param name="legendItem"></param>
		public void Insert(int index, ChartLegendItem legendItem) 
		{
			List.Insert( index, legendItem );
		}

		// Removes the first occurrence of a specific object from the Collection
		/// <summary>
		/// Removes a legend item from the collection.
		/// </summary>
		/// <param name="legendItem"></param>
		public void Remove( ChartLegendItem legendItem ) 
		{  
			// Only the first occurrence is removed; nothing happens if the item is not in the
			// collection.
			List.Remove( legendItem );
		}

		// Declare the ChartLegendItemsCollection indexer:
		/// <summary>
		/// Indexer
		/// </summary>
		public ChartLegendItem this[ int itemIndex ] 
		{             
			get 
			{  
				// The cast always succeeds for items added through this class, because every add
				// path takes a ChartLegendItem.
				return( ( ChartLegendItem ) List[itemIndex] );                
			}
			set 
			{                 
				List[itemIndex] = value ;
			}
		}
	}
	#endregion

}
