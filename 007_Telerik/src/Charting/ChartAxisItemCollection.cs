using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Drawing.Text;


namespace Telerik.Charting
{
	/// <summary>
	/// ChartAxisItemCollection class.
	/// </summary>
	public class ChartAxisItemCollection : CollectionBase
	{
        /// <summary>
		/// ChartAxisItemCollection default constructor
		/// </summary>
		[Description("Creates a new instance of the ChartAxisItems class.")]
		public ChartAxisItemCollection()
		{
		}
		
		/// <summary>
		/// ChartAxisItemCollection constructor
		/// </summary>
		/// <param name="defaultItemFont">font for all ChartAxisItems in the collection</param>
		[Description("Creates a new instance of the ChartAxisItems class with the specified default item font.")]
        public ChartAxisItemCollection(Font defaultItemFont)
		{
			// The font is kept by reference and not copied or disposed here. It replaces the
			// default Arial 11 font, while the colour stays black.
			_font = defaultItemFont;
		}
		
		/// <summary>
		/// ChartAxisItemCollection constructor
		/// </summary>
        /// <param name="defaultItemColor">color for all ChartAxisItems in the collection</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", MessageId = "1")]
		[Description("Creates a new instance of the ChartAxisItems class with the specified default item color.")]
		public ChartAxisItemCollection(Color defaultItemColor)
		{
			// The font stays as the default Arial 11.
			_color = defaultItemColor;
		}
		
		/// <summary>
		/// ChartAxisItemCollection constructor
		/// </summary>
		/// <param name="defaultItemFont">font for all ChartAxisItems in the collection</param>
		/// <param name="defaultItemColor">color for all ChartAxisItems in the collection</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", MessageId = "1")]
		[Description("Creates a new instance of the ChartAxisItems class with the specified default item font and color.")]
        public ChartAxisItemCollection(Font defaultItemFont, Color defaultItemColor)
		{
			_font = defaultItemFont;
			_color = defaultItemColor;
		}
		
		
		/// <summary>
		/// Gets an element of the type ChartAxisItem at the specified position
		/// </summary>
		[Description("Gets or sets a chart axis item at the specified position.")]
        public ChartAxisItem this[int index]
		{
			// The cast fails if a non-ChartAxisItem was inserted through the untyped IList
			// interface. An index out of range throws.
			get { return (ChartAxisItem)(List[index]); }
            set { List[index] = value; }
		}
		
		/// <summary>
		/// Adds an element of the type ChartAxisItem to the collection
		/// </summary>
        [Description("Adds a chart axis item to the collection.")]
		public void Add(ChartAxisItem chartAxisItem)
		{
			List.Add(chartAxisItem);
		}

        /// <summary>
        /// Adds an range ChartAxisItems to the collection
        /// </summary>
        [Description("Adds a range of chart axis items to the collection.")]
        public void AddRange(ChartAxisItem[] chartAxisItems)
        {
            // A null array throws. Items are added one by one, so a later failure leaves the
            // earlier items in the list.
            foreach ( ChartAxisItem chartAxisIt in chartAxisItems)
            {
                List.Add(chartAxisIt);
            }
        }
		
		/// <summary>
		/// Deletes specified ChartAxisItem from the collection
		/// </summary>
        [Description("Removes a chart axis item from the collection")]
		public void Remove(ChartAxisItem chartAxisItem)
		{
			// Removing an item that is not in the list is a no-op.
			List.Remove(chartAxisItem);
		}

        /// <summary>
        /// Deletes a ChartAxisItem at the specified position from the collection
        /// </summary>
        [Description("Removes the chart axis item at the specified position.")]
        public void RemoveAt(int index)
        {
            List.RemoveAt(index);
        }

        /// <summary>
        /// Gets the index of a ChartAxisItem in the collection
        /// </summary>
        [Description("Return the index of the specified chart axis item.")]
        public int IndexOf(ChartAxisItem chartAxisItem)
        {
            return (List.IndexOf(chartAxisItem));
        }

        /// <summary>
        /// Indicates whether a ChartAxisItem is in the collection
        /// </summary>
        [Description("Indicates whether the element is contained in the collection.")]
        public bool Contains(ChartAxisItem chartAxisItem)
        {
            return (List.Contains(chartAxisItem));
        }

        /// <summary>
        /// Adds a ChartAxisItem to the collection
        /// </summary>
        public void AddItem(ChartAxisItem axisItem)
        {
            List.Add(axisItem);
        }

        /// <summary>
        /// Inserts a ChartAxisItem at the specified position
        /// </summary>
        [Description("Inserts a new ChartAxisItem object to the collection at the specifed position.")]
        public void InsertItem(ChartAxisItem axisItem, int pos)
        {
            List.Insert(pos, axisItem);
        }

        /// <summary>
        /// Removes all ChartAxisItems from the collection
        /// </summary>
        [Description("Clears the ChartAxisItems objects from the collection.")]
        public new void Clear()
        {
            // This hides CollectionBase.Clear. List.Clear still runs the OnClear hooks.
            List.Clear();
        }
		
		/// <summary>
		/// Gets or sets the Color of the ChartAxisItem objects
		/// </summary>
		[
        TypeConverter(typeof(ColorConverter)),
        Description("Gets or sets the color of the ChartAxisItem elements.")
        ]
		public Color Color
        {
            // This is only a shared setting; the items themselves are not updated here.
            get { return _color;}
            set { _color = value;}
        }
		
		/// <summary>
		/// Gets or sets the Font of the ChartAxisItem objects
		/// </summary>
        [
        Description("Gets or sets the font of the ChartAxisItem elements.")
        ]
		public Font Font
		{
			get { return _font;}
			set { _font = value;}
		}
		
		#region Internal methods
		/// <summary>
		/// deletes ChartAxisItem at specified index from the collection
		/// </summary>
		/// <param name="itemIndex">index of ChartAxisItem to be deleted</param>
		internal void DeleteItem(int itemIndex)
		{
            // An index out of range is ignored silently, unlike RemoveAt, which throws.
            if ( (itemIndex >= 0) && (itemIndex < List.Count) ) { List.RemoveAt(itemIndex); }
		}

		#endregion // Internal methods
		
		#region Private members
		
		//default font for all ChartAxisItems in the collection
		private Font _font = new Font("Arial", 11);
		//default Axis color 
		private Color _color = Color.Black;
		#endregion //Private members
		
	}
}
