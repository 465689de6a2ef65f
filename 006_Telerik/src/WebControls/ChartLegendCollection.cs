namespace Telerik.WebControls
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Drawing;
    using System.Drawing.Design;
    using System.Web.UI;

    #region ChartLegendItem: Represents an element in the chart legend.

    [TypeConverter( typeof( ExpandableObjectConverter ) )]
    public class ChartLegendItem
    {
        private ChartShape _shapeAppearance;
        private string _name;
        private Point _pos;
        private ImageMap _imageMap;
        private ChartLegendItemMark _itemMark;
        
        /// <summary>
        /// Set by internal code with the item's position and its series, and never persisted; both
        /// start at zero on a new item.
        /// </summary>
        internal int itemIndex;
        internal int seriesIndex;

        [Browsable( true )]
        [Bindable( true )]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Content )]
        [NotifyParentProperty( true )]
        public ImageMap ImageMap
        {
            get
            {
                // Created on first read so callers and the designer can set nested values without
                // a null check; assigning null makes the next read create a fresh empty map.
                if ( this._imageMap == null )
                    this._imageMap = new ImageMap();
                return this._imageMap;
            }
            set
            {
                this._imageMap = value;
            }
        }

        [NotifyParentProperty( true )]
        [PersistenceMode( PersistenceMode.InnerProperty )]
        [Browsable( true )]
        [Bindable( true )]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Content )]
        public ChartShape Appearance
        {
            get
            {
                // Lazily created for the same reason as ImageMap; the Content serialization
                // setting persists the nested values rather than replacing the object.
                if ( this._shapeAppearance == null )
                    this._shapeAppearance = new ChartShape();

                return this._shapeAppearance;
            }
            set
            {
                this._shapeAppearance = value;
            }
        }

        [NotifyParentProperty( true )]
        [DefaultValue( typeof( string ), "" )]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }

        [NotifyParentProperty( true )]
        [DefaultValue( typeof( string ), "" )]
        public ChartLegendItemMark ItemMark
        {
            get
            {
                return this._itemMark;
            }
            set
            {
                this._itemMark = value;
            }
        }

        /// <summary>
        /// Point is a struct, so X and Y write straight into the stored field; copying _pos into a
        /// local and changing the copy would leave the item's position unchanged.
        /// </summary>
        internal int X
        {
            get
            {
                return this._pos.X;
            }
            set
            {
                this._pos.X = value;
            }
        }

        internal int Y
        {
            get
            {
                return this._pos.Y;
            }
            set
            {
                this._pos.Y = value;
            }
        }

        /// <summary>
        /// Fixed text shown for each entry in property grids and the collection editor, so entries
        /// are told apart only by their index there.
        /// </summary>
        public override string ToString()
        {
            return "Legend item";
        }
    }

    #endregion

    #region LegendItemsCollectionEditor

    internal class LegendItemsCollectionEditor : CollectionEditor
    {
        public LegendItemsCollectionEditor( Type type )
            : base( type )
        {
        }

        public override object EditValue( ITypeDescriptorContext context, IServiceProvider isp, object value )
        {
            // Assumes the edited property belongs to a ChartLegend; any other owner throws
            // InvalidCastException here, and a null context throws NullReferenceException.
            ChartLegend legend = ( ChartLegend )context.Instance;

            // The base editor commits edits to the collection before returning, so the designer
            // refresh must come after it; refreshing first would render the old legend items.
            object obj = base.EditValue( context, isp, value );

            // Runs even when the dialog is cancelled and the returned value is unchanged, so the
            // designer view is redrawn after every edit session.
            legend.chart.UpdateDesignTimeHtml();

            return obj;
        }

        /// <summary>
        /// Ignores itemType and always creates a ChartLegendItem, so the editor adds only this item
        /// type whatever type it is asked for.
        /// </summary>
        protected override object CreateInstance( Type itemType )
        {
            return new ChartLegendItem();
        }
    }

    #endregion

    #region ChartLegendItemsCollection: Represents a collection of ChartLegendItem objects.
    /// <summary>
    /// Represents a collection of ChartLegendItem objects.
    /// </summary>
    public class ChartLegendItemsCollection : System.Collections.CollectionBase
    {	
        public ChartLegendItemsCollection()
        {		
        }

        ///<summary>
        ///Adds the specified <see cref="ChartLegendItem"/> object to the collection.
        ///</summary>
        /// <param name="legendItem">
        /// The <see cref="ChartLegendItem"/> item to be added to
        /// the current collection.
        /// </param>
        public void Add(ChartLegendItem legendItem)
        {	
            // CollectionBase does not check item types or null here, so a null entry can be added
            // and the indexer then returns null.
            List.Add(legendItem);
        }

        ///<summary>
        ///Removes all members of the collection.
        ///</summary>
        public void Clear()
        {	
            List.Clear();
        }
		
        /// <summary>
        /// Indicates whether the collection contains the specified <see cref="ChartLegendItem"/>.
        /// </summary>
        /// <param name="legendItem">The <see cref="ChartLegendItem"/> item.</param>
        /// <returns>true if the collection contains the specified object; otherwise, false.</returns>
        public bool Contains(ChartLegendItem legendItem)
        {	
            return List.Contains(legendItem);
        }

        /// <summary>
        /// Returns the index of a specified <see cref="ChartLegendItem"/>.
        /// </summary>
        /// <param name="legendItem">The <see cref="ChartLegendItem"/> item.</param>
        /// <returns>The zero-based index value of the <see cref="ChartLegendItem"/> item if found in the collection; otherwise, -1.</returns>
        public int IndexOf(ChartLegendItem legendItem)
        {	
            return List.IndexOf(legendItem);
        }

        /// <summary>
        /// Inserts the specified <see cref="ChartLegendItem"/> object in the collection at the specified index location.
        /// </summary>
        /// <param name="index">The zero-based index location at which to insert the <see cref="ChartLegendItem"/> item.</param>
        /// <param name="legendItem">The <see cref="ChartLegendItem"/> item to insert.</param>
        public void Insert(int index, ChartLegendItem legendItem)
        {	
            List.Insert(index, legendItem);
        }
		
        /// <summary>
        /// Removes a specified <see cref="ChartLegendItem"/> object from the collection.
        /// </summary>
        /// <param name="legendItem">The <see cref="ChartLegendItem">LegendItem</see> item to remove from the collection.</param>
        public void Remove(ChartLegendItem legendItem)
        {	
            List.Remove(legendItem);
        }

        /// <summary>
        /// Gets or sets the specified <see cref="ChartLegendItem"/> object in the collection.
        /// </summary>
        public ChartLegendItem this[int itemIndex]
        {	
            get 
            {		
                // Throws ArgumentOutOfRangeException for an index below zero or at or beyond
                // Count.
                return (ChartLegendItem)List[itemIndex];	
            }
            set 
            {
                List[itemIndex] = value;
            }
        }

    }
    #endregion
}
