namespace Telerik.WebControls
{
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Drawing;
    using System.ComponentModel;

	/// <summary>
	/// Represents item in chart legend 
	/// </summary>
    [TypeConverterAttribute(typeof(ExpandableObjectConverter))]
	public class ChartLegendItem
	{
		#region Properties
		
		private ChartShape _shapeAppearance;
		private string _name;		
		private ImageMap _imageMap = null;
		private ChartLegendItemMark _itemMark;
        /// <summary>
        /// Created on first read so the designer and callers never get null; assigning null makes
        /// the next read create a fresh map.
        /// </summary>
        [NotifyParentProperty(true),DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Browsable(true), Bindable(true)]
        public ImageMap ImageMap
        {
            get
            {
                if (_imageMap == null)
                {
                    _imageMap = new ImageMap();
                }
                return _imageMap;
            }

            set
            {
                this._imageMap = value;
            }
        }
		/// <summary>
		/// Describes default the appearance for all the items withing All Series collection (Legend item shape)
		/// </summary>
		[
			PersistenceMode(PersistenceMode.InnerProperty),
			NotifyParentProperty(true),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
			Bindable(true),Browsable(true) 
		]
		public ChartShape Appearance
		{
			// Same lazy rule as ImageMap: a missing shape is replaced by a default ChartShape on
			// read.
			get
			{
				if (_shapeAppearance == null)
				{		
					_shapeAppearance = new ChartShape();
				}
				return _shapeAppearance;
			}
			set
			{
				_shapeAppearance = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the names of all items that represent each Chart series
		/// </summary>
		[
			NotifyParentProperty(true),
			DefaultValue(typeof(string), "")
		]
		public string Name 
		{
			get 
			{
				return _name;
			}
			set
			{
				_name = value;
			}
		}

		
		[
			NotifyParentProperty(true),
			DefaultValue(typeof(string), "")
		]
		public ChartLegendItemMark ItemMark
		{
			// Unlike Appearance, there is no lazy creation here, so this can return null.
			get
			{
				return _itemMark;
			}
			set
			{
				_itemMark = value;
			}
		}			
		#endregion Properties

		/// <summary>
		/// Starts at the origin; X and Y write into this field directly, so their changes persist.
		/// </summary>
		private Point _pos = new Point(0,0);
	
		/// <summary>
		/// Refers the position(indexO) of the corresponding item from the CurrentSeries collection
		/// </summary>
		internal int itemIndex = -1;

		/// <summary>
		/// Indicates the index(index1) of the series item the currtent item belongs to
		/// </summary>
		internal int seriesIndex = -1;
		#region Constructors

		public ChartLegendItem()
		{
		
		}

		/// <summary>
		/// Keeps the given shape reference itself; a null shape is replaced lazily on the first
		/// read of Appearance.
		/// </summary>
		public ChartLegendItem(ChartShape shapeAppearance, string itemName  )
		{
			
			this._shapeAppearance = shapeAppearance;
			this._name = itemName;
		}
		#endregion Constructors

        #region Methods

        /// <summary>
        /// Returns string representation of the legend item
        /// </summary>
        public override string ToString()
        {
            // Constant text, so every item shows the same label in the collection editor.
            return "Legend item";
        }

		#endregion Methods

		#region Positions
		internal int X
		{
			set
			{
				this._pos.X = value; 
			}
			get
			{
				return _pos.X;
			}
			
		}
		internal int Y
		{
			set
			{
				_pos.Y = value; 
			}
			get
			{
				return _pos.Y;
			}
			
		}
		#endregion Positions
		
	}

}
