using System;
using System.ComponentModel;
using System.Drawing;
using Telerik.ChartConverters;
using System.Web.UI;


namespace Telerik.WebControls
{
	/// <summary>
	/// Represents a series item.
	/// </summary>
	[DefaultProperty("YValue"), Description("A series data item."), 
	TypeConverter(typeof(ExpandableObjectConverter))]
	public class ChartSeriesItem
	{
		private string _name					= string.Empty;
		/// <summary>
		/// Stays null when the parameterless constructor is used; the value constructors set it to
		/// an empty string.
		/// </summary>
		private string _label;
		private bool _exploded;
		/// <summary>
		/// Each item owns its shape. GetItemAppearance uses it only when IsSet reports true, and
		/// falls back to the series appearance otherwise.
		/// </summary>
		private ChartRectShape _appearance		= new ChartRectShape();
		private ImageMap _imageMap;
		private ImageMap _legendImageMap;

		private Values _values					= new Values();
		private ChartSeries _series;
		private int _index;
		/// <summary>
		/// Starts at -1, matching the DefaultValue on PointSize.
		/// </summary>
		private int	_pointSize					= -1;

		internal double relativeValue			= 0d;
		protected internal string itemName		= string.Empty;

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the ChartSeriesItem class.
		/// </summary>
		public ChartSeriesItem()
		{
		}

		/// <summary>
		/// Initializes a new instance of the ChartSeriesItem class.
		/// </summary>
		/// <param name="value"></param>
		public ChartSeriesItem(double value)
		{
			// Only Y is set here; X, X2 and Y2 stay NaN.
			this._values.Y = value;
			this._label = string.Empty;
			this._exploded = false;
		}

		/// <summary>
		/// Initializes a new instance of the ChartSeriesItem class.
		/// </summary>
		/// <param name="value"></param>
		/// <param name="label"></param>
		public ChartSeriesItem(double value, string label) : this(value)
		{
			this._label			= label;
		}

		/// <summary>
		/// Initializes a new instance of the ChartSeriesItem class.
		/// </summary>
		/// <param name="value"></param>
		/// <param name="label"></param>
		/// <param name="color"></param>
		public ChartSeriesItem(double value, string label, Color color) : this
			(value, label)
		{
			// The colour goes into the item's own appearance shape, not the series appearance.
			this.MainColor = color;
		}

		/// <summary>
		/// Initializes a new instance of the ChartSeriesItem class.
		/// </summary>
		/// <param name="value"></param>
		/// <param name="label"></param>
		/// <param name="color"></param>
		/// <param name="exploded"></param>
		public ChartSeriesItem(double value, string label, Color color, bool exploded) 
			: this(value, label, color)
		{
			this._exploded = exploded;
		}


		#endregion Constructors
		
	
		#region Public properties

		#region Common properties

		/// <summary>
		/// Specifies the X Value of a data item.
		/// </summary>
		[DefaultValue(Double.NaN), 
		Category("Basic value set"), 
		RefreshProperties(RefreshProperties.All), 
		TypeConverter(typeof(DoubleConverter2))]
		public double XValue
		{
			// All four value properties go through the Values store. Replacing it changes what
			// they read, and a null store makes each of them throw.
			get {return this.Values.X;}
			set {this.Values.X = value;}
		}

		/// <summary>
		/// Specifies the value of a data item.
		/// </summary>
		[DefaultValue(typeof(double), "NaN"), NotifyParentProperty(true), Browsable(true), 
		Bindable(true), Description("Y value of the data series item."), 
		Category("Basic value set"),TypeConverter(typeof(DoubleConverter2)), 
		RefreshProperties(RefreshProperties.All)]
		public double YValue
		{
			get {return _values.Y;}
			set {_values.Y = value;}
		}

		/// <summary>
		/// Specifies the value of a data item.
		/// </summary>
		[DefaultValue(typeof(double), "NaN"), 
		Category("Basic value set"), Browsable(true), 
		TypeConverter(typeof(DoubleConverter2)), RefreshProperties(RefreshProperties.All)]
		public double XValue2
		{
			get {return this.Values.X2;}
			set {this.Values.X2 = value;}
		}

		/// <summary>
		/// Specifies the secondary value of a data item.
		/// </summary>
		[DefaultValue(typeof(double), "NaN"), Category("Basic value set"),
		TypeConverter(typeof(DoubleConverter2)), RefreshProperties(RefreshProperties.All)]
		public double YValue2
		{
			get {return this.Values.Y2;}
			set {this.Values.Y2 = value;}
		}


		/// <summary>
		/// Helper field to contain all the values for the ChartSeriesItem
		/// </summary>
		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Values Values
		{
			get {return _values;}
			set {_values = value;}
		}

		/// <summary>
		/// Gets or sets the series container for the item.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ChartSeries Series
		{
			get {return this._series; }
			set {this._series = value; }
		}

		/// <summary>
		/// Specifies the index of the current ChartSeriesItem.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
		Bindable(false)]
		public int Index
		{
			// Read-only here. It changes only through SetIndex and is 0 until then.
			get{return _index;}
		}

		/// <summary>
		/// Specifies the label of a data item.
		/// </summary>
		[DefaultValue(""), NotifyParentProperty(true), Category("General"), 
		Description("Label of the series data item.")]
		public string Label
		{
			get 
			{
				return this._label;
			}
			set 
			{
				this._label			= value;
			}
		}

		/// <summary>
		/// Specifies the name of a legend item.
		/// </summary>
		[NotifyParentProperty(true), Category("General"), DefaultValue(""), 
		Description("Legend name of the series data item.")]
		public string Name
		{
			get 
			{
				return this._name;
			}
			set 
			{
				this._name			= value;
			}
		}

		/// <summary>
		/// Specifies the color of a data item.
		/// </summary>
		[NotifyParentProperty(true), DefaultValue(typeof(Color), ""), Category("General"), 
		Description("Color of the series date item.")]
		public Color MainColor
		{
			get 
			{
				return this._appearance.MainColor;
			}
			set 
			{
				this._appearance.MainColor			= value;
			}
		}

		/// <summary>
		/// Specifies whether a data item is exploded in a pie series.
		/// </summary>
		[NotifyParentProperty(true), Category("General"), 
		Description("Specifies whether the data item is exploded in a pie series or not."), 
		DefaultValue(false)]
		public bool Exploded
		{
			get 
			{
				return this._exploded;
			}
			set 
			{
				this._exploded		= value;
			}
		}

		/// <summary>
		/// Specifies the size of the series item point.
		/// </summary>
		[NotifyParentProperty(true), Category("General"), DefaultValue(-1),
		Description("Specifies whether the data item is exploded in a pie series or not.")]
		public int PointSize
		{
			get 
			{
				return this._pointSize;
			}
			set 
			{
				this._pointSize		= value;
			}
		}


		/// <summary>
		/// Specifies the custom appearance of a series item. Used in advance, not strongly typed applications only!
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		PersistenceMode(PersistenceMode.InnerProperty),
		NotifyParentProperty(true), Category("Appearance"), 
		Description("Specifies the custom appearance of a series item."),
		DefaultValue("")]
		public ChartRectShape Appearance
		{
			get
			{
				return this._appearance;
			}
			set 
			{
				this._appearance		= value;
			}
		}

		/// <summary>
		/// Specifies image map area settings.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[Browsable(true), Category("Image maps"), Description("Specifies image map area settings."), 
		NotifyParentProperty(true), DefaultValue("")]
		public ImageMap ItemMap
		{
			get
			{
				// Created on first read, so ItemMap never returns null. _imageMap itself can still
				// be null if ItemMap was never read, which GetImageMap checks.
				if (this._imageMap == null)
				{
					this._imageMap = new ImageMap();
				}

				return this._imageMap;
			}
		}

		/// <summary>
		/// Specifies image map area settings in the legend.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[Browsable(true), Category("Image maps"), Description("Specifies image map area settings in the legend."), 
		NotifyParentProperty(true), DefaultValue("")]
		public ImageMap LegendMap
		{
			get
			{
				if (this._legendImageMap == null)
				{
					this._legendImageMap = new ImageMap();
				}

				return this._legendImageMap;
			}
		}

		#endregion Common properties

		#endregion Public properties

		#region IChartAppearance methods

		#region Diagnostic Methods
		/// <summary>
		/// Used for the displaying value at the designer
		/// </summary>
		/// <returns>a string</returns>
		public override string ToString()
		{
			return "Item";
		}
		#endregion Diagnostic methods

		/// <summary>
		/// Resets the current element appearance to use the series's one.
		/// </summary>
		public void ResetAppearance()
		{
			this.Appearance.Reset();
		}
		#endregion IChartAppearance methods


		/// <summary>
		/// Gets the custom appearance if a CustomAppearance property has assigned color. Gets
		/// the default parent's Appearance otherwise.
		/// </summary>
		/// <returns></returns>
		internal ChartRectShape GetItemAppearance()
		{
			// The assert only reports a failure. Without a series, either branch below then throws
			// NullReferenceException.
			System.Diagnostics.Trace.Assert(_series != null, "GetItemAppearance, series is NULL!!!");
			if (_appearance.IsSet())
			{
				// The custom shape gets the series' chart before it is returned.
				_appearance.chart = _series.chart;
				return _appearance;
			}
			else
				return _series.Appearance;
		}

		/// <summary>
		/// Gets the image map of a particular series item.
		/// </summary>
		/// <param name="series"></param>
		/// <returns></returns>
		internal ImageMap GetImageMap(ChartSeries series)
		{
			// A missing or empty item map falls back to the series map as a whole. Nothing is
			// merged here, unlike GetFormatedItemMap.
			if (this._imageMap != null && !this._imageMap.IsEmpty())
			{
				return _imageMap;
			}
			
			return series.ImageMap;
		}

		/// <summary>
		/// Applies the data item index to the image map of a particular item.
		/// </summary>
		/// <returns></returns>
		internal ImageMap GetFormatedItemMap()
		{
			System.Diagnostics.Trace.Assert(this._series != null, "series field not set at image map point!!!");

			ImageMap returnMap;

			// Reading ItemMap guarantees a map to merge from.
			ImageMap itemImageMap = this.ItemMap;
			returnMap = itemImageMap.Merge(this._series.ImageMap);

			// The tooltip is formatted after the merge, so a tooltip taken from the series map is
			// also filled with this item's values.
			returnMap.ToolTip = this._series.FormatValues(returnMap.ToolTip, this);

			return returnMap;
		}

		/// <summary>
		/// Applies the data item index to the image map of a particular legend item.
		/// </summary>
		/// <returns></returns>
		internal ImageMap GetFormatedLegendMap()
		{
			System.Diagnostics.Trace.Assert(this._series != null, "series field not set at image map point!!!");

			ImageMap returnMap;

			ImageMap legendImageMap = this.LegendMap;
			// The legend map is merged with the series ImageMap, the same source the item map
			// uses.
			returnMap = legendImageMap.Merge(this._series.ImageMap);

			returnMap.ToolTip = this._series.FormatValues(returnMap.ToolTip, this);

			return returnMap;			
		}

		internal string GetFormatedName()
		{
			// Needs _series set; otherwise this throws NullReferenceException.
			return this._series.FormatValues(Name, this);
		}


		/// <summary>
		/// Writes the same field as the Series setter.
		/// </summary>
		internal void SetSeries(ChartSeries series)
		{
			this._series = series;
		}

		internal void SetIndex(int itemIndex)
		{
			this._index = itemIndex;
		}

		internal bool IsCustomAppearance()
		{
			// Returns true as soon as one listed property differs from the value tested. MainColor
			// and SecondColor are not checked, so an item with only colours set reports false. A
			// null ImageUrl counts as custom.
			if (Appearance.BorderColor != Color.Empty) return true;
			if (Appearance.BorderWidth != 1) return true;
			if (Appearance.FillStyle != FillStyle.Gradient) return true;
			if (Appearance.GammaCorrection != true) return true;
			if (Appearance.GradientFocus != 1f) return true;
			if (Appearance.GradientFillStyle != GradientFillStyle.Vertical) return true;
			if (Appearance.HatchStyle != System.Drawing.Drawing2D.HatchStyle.BackwardDiagonal) return true;
			if (Appearance.ImageAlign != ImageAlign.TopLeft) return true;
			if (Appearance.ImageUrl != string.Empty) return true;

			return false;
		}
	}
}
