/*
 * Holds one chart data series: its items, label settings, point-mark, line, pie and bubble
 * options, shadow settings and data-binding column names. Items live in a collection created once
 * per series, and the AddItem and Set* helpers edit it by position. Label text comes from
 * GetItemLabel, which picks the item's label or the series template and lets FormatValues fill in
 * the #Y, #X, #SUM, #STSUM and #% tokens. CreateItemLabel then queues positioned rotating labels
 * that DrawItemLabels paints and ClearLabels empties. SaveToXml writes non-default settings plus
 * imagemap, labels and items child elements, and LoadFromXml reads the same names back. The
 * internal chart reference must be set before #STSUM, the one-argument GetItemLabel or item labels
 * are used.
 */
using System;
using System.Xml;
using System.Drawing;
using System.Drawing.Design;
using System.Diagnostics;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Collections;
using Telerik.RadChartUtils;
using System.Web.UI;

namespace Telerik.WebControls
{
	/// <summary>
	/// Represents a chart data series. 
	/// </summary>
	[
	ParseChildren(true),
	PersistChildren(false)
	]
	public class ChartSeries
	{
		#region Constants

		/// <summary>
		/// Default series name. SaveToXml leaves out the "name" attribute while the series still
		/// carries exactly this text.
		/// </summary>
		private const string defaultSeriesName = "Series xx";
		/// <summary>
		/// Serves both as the default label template and as the bare Y token that FormatValues
		/// replaces, so an untouched label shows each item's Y value.
		/// </summary>
		private const string defaultLabelValue = "#Y";
		/// <summary>
		/// Also the reference value for ExplodePercent, both in its DefaultValue attribute and in
		/// SaveToXml. The constructor sets the explode percent to 20 as well, so the two defaults
		/// agree.
		/// </summary>
		private const int defaultBubbleSize = 20;
		private const ChartSeriesLegendDisplayMode defaultDisplayMode = ChartSeriesLegendDisplayMode.SeriesName;

		#endregion
		#region Variables
		private bool _showLabels;
		private string _defaultLabelValue = defaultLabelValue;
		private bool _showLabelConnectors = false;
		private string _name;
		private Chart _chart = null;
		private SeriesLabel _defaultLabel;
		private string _valueStringFormat;
		private ChartSeriesType _type;
		private SeriesAppearance _appearance = new SeriesAppearance();
		private ChartSeriesItemCollection _items;
		/// <summary>
		/// Labels painted by DrawLabels from their upper-left corner. ClearLabels empties this list
		/// together with itemLabels.
		/// </summary>
		private ArrayList labels = new ArrayList();
		/// <summary>
		/// Per-item labels queued by CreateItemLabel and painted by DrawItemLabels inside a
		/// bounding rectangle.
		/// </summary>
		private ArrayList itemLabels = new ArrayList();
		private ChartPointMark _pointMark = ChartPointMark.Circle;
		private int _pointSize = 2;
		private Color _pointColor = Color.DarkGray;
		private int _lineWidth = 1;
		private double _startAngle;
		private double _diameterScale;
		private bool _notOverlapLabels;
		private int _explodePercent;
		private int _bubbleSize = defaultBubbleSize;
		private int _centerXOffset;
		private int _centerYOffset;
		private ChartSeriesLegendDisplayMode _legendDisplayMode = ChartSeriesLegendDisplayMode.SeriesName;
		private ImageMap _imageMap;
		/// <summary>
		/// Position value written only through SetIndex and exposed read-only through Index.
		/// </summary>
		private int _index;
		#endregion
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the ChartSeries class.
		/// </summary>
		public ChartSeries()
		{
			// These values are the defaults that SaveToXml compares against when it decides which
			// attributes to write.
			_showLabels = true;
			_name = defaultSeriesName;
			_valueStringFormat = string.Empty;
			// The collection is given a reference to this series when it is created.
			_items = new ChartSeriesItemCollection(this);
			// Must be created before the LabelAppearance lines below, because that property
			// returns this object.
			_defaultLabel = new SeriesLabel();
			this._startAngle = 0.0;
			this._diameterScale = 0.75;
			this._notOverlapLabels = false;
			this._explodePercent = 20;
			// default label
			LabelAppearance.TextColor = System.Drawing.Color.FromArgb(111, 111, 111); 
			LabelAppearance.TextFont = new Font("Arial", 8.25f);
			LabelAppearance.Distance = 5;

			//border
			Appearance.BorderColor = System.Drawing.Color.FromArgb(209, 209, 209);
			Appearance.FillStyle = FillStyle.Gradient;
		}
		/// <summary>
		/// Chains to the parameterless constructor first, so these three values override its
		/// defaults.
		/// </summary>
		private ChartSeries(string seriesName, Color seriesColor, ChartSeriesType seriesType)
			: this()
		{
			MainColor = seriesColor;
			Name = seriesName;
			Type = seriesType;
		}

		/// <summary>
		/// The chained constructor sets Type before the chart is assigned. At design time the chart
		/// setter then replaces that type with the chart's DefaultType.
		/// </summary>
		internal ChartSeries(string seriesName, Color seriesColor, ChartSeriesType seriesType, Chart pchart)
			:this(seriesName, seriesColor, seriesType)
		{
			chart = pchart;
		}
		internal ChartSeries(Chart pchart) : this()
		{
			chart = pchart;
		}
		#endregion
		internal Chart chart
		{
			get
			{
				return _chart;
			}
			set
			{
				// The setter does nothing when the same chart is assigned again. On a real change
				// at design time, it resets Type to the chart's DefaultType, discarding any Type
				// set earlier.
				if (_chart != value)
				{
					_chart = value;
					if (chart.DesignTime)
					{
						this.Type = _chart.DefaultType;
					}
				}
			}
		}
		#region Public Methods and Properties
		/// <summary>
		/// Specifies the settings dealing with the legend display behavior.
		/// </summary>
		/// <remarks>Default value <see cref="ChartSeriesLegendDisplayMode"/><see cref="SeriesName"></see></remarks>
		[Bindable(true)]
		[Category("Series")]
		[DefaultValue(defaultDisplayMode)]
		[Browsable(true)]
		public ChartSeriesLegendDisplayMode LegendDisplayMode
		{
			get
			{
				return _legendDisplayMode;
			}
			set
			{
				_legendDisplayMode = value;
			}
		}

		/// <summary>
		/// Specifies the bubble size.
		/// </summary>
		/// <remarks>Default value is 20;</remarks>
		[	
		DefaultValue(defaultBubbleSize)
		]
		public int BubbleSize
		{
			get
			{
				return _bubbleSize;
			}
			set
			{
				_bubbleSize = value;
			}
		}
		[
		Browsable(false),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		internal bool IsNormalStacked
		{
			get
			{
				// True for StackedArea and StackedBar, the stacking types that are not scaled to
				// 100 percent.
				if (this._type == ChartSeriesType.StackedArea)
				{
					return true;
				}
				if (this._type == ChartSeriesType.StackedBar)
				{
					return true;
				}
				return false;
			}
		}
		[
		Browsable(false),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		internal bool IsStacked100
		{
			get
			{
				// True only for StackedArea100 and StackedBar100. For these, FormatValues takes #%
				// from the item's relativeValue instead of dividing by Sum().
				if (this._type == ChartSeriesType.StackedArea100)
				{
					return true;
				}
				if (this._type == ChartSeriesType.StackedBar100)
				{
					return true;
				}
				return false;
			}
		}

		[
		Browsable(false),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		internal bool IsStacked
		{
			get
			{
				// True when either stacking check holds.
				if (this.IsNormalStacked || this.IsStacked100)
				{
					return true;
				}
				return false;
			}
		}
        
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ChartSeriesItem this[int itemIndex]
		{
			get
			{
				// Forwards to the item collection, so index bounds are handled there.
				return _items[itemIndex];
			}
			set
			{
				_items[itemIndex] = value;
			}
		}

		/// <summary>
		/// Gets or sets data points which apply to the series.
		/// </summary>
		[Category("Series")]
		[Description("Data items collection.")]
		[PersistenceMode(PersistenceMode.InnerDefaultProperty)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ChartSeriesItemCollection Items
		{
			get
			{
				// Read-only reference. The collection is created once in the constructor, and only
				// its contents change afterwards.
				return this._items;
			}
		}
		/// <summary>
		/// Shows series items labels.
		/// </summary>
		/// <remarks>
		/// Use this property to show the labels of every item in a series.
		/// You can use <see cref="SeriesLabel">LabelSettings</see> to configure
		/// text appearance and look of labels.
		/// </remarks>
		[
		Category("Labels"),
		Description("Indicates whether to show the labels of the data items."),
		DefaultValue(true),
		NotifyParentProperty(true)
		]
		public bool ShowLabels
		{
			get
			{
				return this._showLabels;
			}
			set
			{
				this._showLabels = value;
			}
		}
		/// <summary>
		/// Specifies series main color.
		/// </summary>
		[
		Category("Series"),
		Description("Indicates whether to show the labels of the data items."),
		DefaultValue(typeof(Color), "RoyalBlue"),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		NotifyParentProperty(true)
		]
		public Color MainColor
		{
			get
			{
				// Kept in the Appearance object rather than in a field of this class.
				return this._appearance.MainColor;
			}
			set
			{
				this._appearance.MainColor = value;
			}
		}
		/// <summary>
		/// Gets or sets the name of the series.
		/// </summary>
		[
		Category("Series"),
		Description("Specifies the series name."),
		DefaultValue("Series"),
		NotifyParentProperty(true)
		]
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
		/// <summary>
		/// Provides default settings for the text of labels.
		/// </summary>
		/// <remarks>You can set individual label appearance settings for each item as well.</remarks>
		[
		NotifyParentProperty(true),
		Category("Labels"),
		Description("Specifies the setting for the label background."),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		DefaultValue(""),
		PersistenceMode(PersistenceMode.InnerDefaultProperty)
		]
		public SeriesLabel LabelAppearance
		{
			get
			{
				// Assigning a new object swaps the settings that CreateItemLabel and SaveToXml
				// use. CopyFrom instead copies values into the existing object.
				return this._defaultLabel;
			}
			set
			{
				this._defaultLabel = value;
			}
		}

		/// <summary>
		/// Indicates if connectors between the labels and items are shown
		/// </summary>
		[Category("Labels"),
		NotifyParentProperty(false),
		Description("Specifies whether the line connecting item's top and item's label should be drawn"),
		DefaultValue(false),]
		public bool ShowLabelConnectors
		{
			get
			{
				return this._showLabelConnectors;
			}
			set
			{
				this._showLabelConnectors = value;
			}
		}	
		
			
		/// <summary>
		/// Specifies the type of series.
		/// </summary>
		/// <remarks>This property determines the way the series is 
		/// drawn, for example Bar, Pie and <see cref="ChartSeriesType">...</see></remarks>
		[
		Category("Series"),
		Description("Specifies the type of the data series."),
		DefaultValue(ChartSeriesType.Bar)
		]
		public ChartSeriesType Type
		{
			get
			{
				return this._type;
			}
			set
			{
				this._type = value;
			}
		}
		/// <summary>
		/// Specifies the shape of the item's point mark.
		/// </summary>
		/// <remarks>Only valid for point series, such as <see cref="ChartSeriesType.Point"/><see cref="ChartSeriesType.Line"/><see cref="ChartSeriesType.Spline"/> </remarks>
		[
		Category("Point marks"),
		Description("Specifies the shape of the item's point mark"),
		NotifyParentProperty(true),
		DefaultValue(typeof(ChartPointMark), "Circle")
		]
		public ChartPointMark PointMark
		{
			get
			{
				return this._pointMark;
			}
			set
			{
				this._pointMark = value;
			}
		}
		/// <summary>
		/// Specifies the shape of the item's point mark.
		/// </summary>
		/// <remarks>Only valid for point series, such as <see cref="ChartSeriesType.Point"/><see cref="ChartSeriesType.Line"/><see cref="ChartSeriesType.Spline"/> </remarks>
		[
		Category("Point marks"),
		Description("Specifies the shape of the item's point mark."),
		NotifyParentProperty(true),
		DefaultValue(2)
		]
		public int PointSize
		{
			get
			{
				return this._pointSize;
			}
			set
			{
				this._pointSize = value;
			}
		}
		/// <summary>
		/// Specifies the color of the item's point mark.
		/// </summary>
		/// <remarks>Only valid for point series, such as <see cref="ChartSeriesType.Point"/><see cref="ChartSeriesType.Line"/><see cref="ChartSeriesType.Spline"/> </remarks>
		[
		Category("Point marks"),
		Description("Specifies the color of the item's point mark."),
		NotifyParentProperty(true),
		DefaultValue(typeof(Color), "DarkGray")
		]
		public Color PointColor
		{
			get
			{
				return this._pointColor;
			}
			set
			{
				this._pointColor = value;
			}
		}

		/// <summary>
		/// Specifies the width of the line in a line series. 
		/// </summary>
		/// <remarks>Only valid for line and spline series.</remarks>
		[NotifyParentProperty(true),
		Description("Specifies the width of the line in a line series."),
		DefaultValue(1)]
		public int LineWidth
		{
			get
			{
				return this._lineWidth;
			}
			set
			{
				this._lineWidth = value;
			}
		}
		[Category("Pie"),
		NotifyParentProperty(true),
		Description("Specifies the angle at which a pie chart is started to be drawn."),
		DefaultValue(0.0)]
		public double StartAngle
		{
			get
			{
				// Stored as given, without any range check.
				return this._startAngle;
			}
			set
			{
				this._startAngle = value;
			}
		}
		/// <summary>
		/// sets the area which a pie chart occupies
		/// </summary>
		[Category("Pie"),
		NotifyParentProperty(true),
		Description("Specifies the diameter of the pie chart in correspondence to the chart's plot area."),
		DefaultValue(0.75)]
		public double DiameterScale
		{
			get
			{
				// Stored as given; the constructor default is 0.75, which SaveToXml treats as the
				// value not to write.
				return this._diameterScale;
			}
			set
			{
				this._diameterScale = value;
			}
		}
		[Category("Pie"),
		NotifyParentProperty(true),
		Description("If true the labels of a pie chart are not overlapped."),
		DefaultValue(false)]
		public bool NotOverlapLabels
		{
			get
			{
				return this._notOverlapLabels;
			}
			set
			{
				this._notOverlapLabels = value;
			}
		}
		[Category("Pie"),
		NotifyParentProperty(true),
		Description("Specifies the explode percent of a pie slice."),
		DefaultValue(defaultBubbleSize)]
		public int ExplodePercent
		{
			get
			{
				// Its DefaultValue attribute reuses the bubble-size constant, which equals the 20
				// set in the constructor.
				return this._explodePercent;
			}
			set
			{
				this._explodePercent = value;
			}
		}
		/// <summary>
		/// Determines how the data series appears.
		/// </summary>
		[
		Browsable(true),
		NotifyParentProperty(true),
		Category("Series"),
		Description(@"Specifies the representation of series items."),
		PersistenceMode(PersistenceMode.InnerDefaultProperty),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
		]
		public SeriesAppearance Appearance
		{
			get
			{
				return this._appearance;
			}
		}
		/// <summary>
		/// sets the X offset of the pie center
		/// </summary>
		[Browsable(true),
		Category("Pie"),
		NotifyParentProperty(true),
		Description("Sets the X offset of the pie center."),
		DefaultValue(0)]
		public int CenterXOffset
		{
			get
			{
				return this._centerXOffset;
			}
			set
			{
				this._centerXOffset = value;
			}
		}
		/// <summary>
		/// sets the Y offset of the pie center
		/// </summary>
		[Browsable(true),
		NotifyParentProperty(true),
		Category("Pie"),
		Description("Sets the Y offset of the pie center."),
		DefaultValue(0)]
		public int CenterYOffset
		{
			get
			{
				return this._centerYOffset;
			}
			set
			{
				this._centerYOffset = value;
			}
		}
		/// <summary>
		/// Used to set additional options for item maps.
		/// </summary>
		[
		Category("Series"),
		NotifyParentProperty(true),
		DefaultValue(""),
		Description("Specifies default image map settings for series items."),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		PersistenceMode(PersistenceMode.InnerDefaultProperty),
		Browsable(true)
		]
		public ImageMap ImageMap
		{
			get
			{
				// Created on first read, so this getter never returns null. Both SaveToXml and
				// LoadFromXml go through it.
				if (this._imageMap == null)
				{
					this._imageMap = new ImageMap();
				}
				return this._imageMap;
			}
		}
		/// <summary>
		/// Specifies a default label to be used for each item in a series.
		/// </summary>
		[
		Browsable(true),
		NotifyParentProperty(true),
		Category("Labels"),
		DefaultValue(defaultLabelValue),
		Description("Specifies the default label for series items.")
		]
		public string DefaultLabel
		{
			get
			{
				// Template used for any item whose own Label is null or empty. Tokens such as #Y
				// and #% in it are filled in per item by FormatValues.
				return this._defaultLabelValue;
			}
			set
			{
				this._defaultLabelValue = value;
			}
		}

		[ 
		Browsable(false),
		Bindable(false),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		public int Index
		{
			get
			{
				// Changed only by SetIndex and stays 0 until that is called.
				return _index;
			}
		}

		/// <summary>
		/// Shadow of the series shapes: distance in pixels (0: no shadow), colour, blur and
		/// position.
		/// </summary>
		[Category("Shadow"), DefaultValue(0), Description("Specifies the distance between the series shapes and their shadow.")]
		public int ShadowDistance
		{
			// SaveToXml writes the shadow color, blur and position only when this distance is
			// non-zero, so those settings are not saved while it is 0.
			get { return _shadowDistance; }
			set { _shadowDistance = value; }
		}

		[Category("Shadow"), Description("Specifies the shadow color.")]
		public Color ShadowColor
		{
			get { return _shadowColor; }
			set { _shadowColor = value; }
		}

		[Category("Shadow"), DefaultValue(0f), Description("Specifies the shadow blur.")]
		public float ShadowBlur
		{
			get { return _shadowBlur; }
			set { _shadowBlur = value; }
		}

		[Category("Shadow"), DefaultValue(typeof(Shadow.ShadowPositions), "BottomRight"), Description("Specifies the shadow position.")]
		public Shadow.ShadowPositions ShadowPosition
		{
			get { return _shadowPosition; }
			set { _shadowPosition = value; }
		}

		/// <summary>
		/// Data columns the items take their values and labels from when the chart is data bound.
		/// </summary>
		[Category("Data"), DefaultValue(""), Editor(typeof(NumericDataColumnEditor), typeof(UITypeEditor))]
		public string DataYColumn
		{
			get { return _dataYColumn; }
			set { _dataYColumn = value; }
		}

		[Category("Data"), DefaultValue(""), Editor(typeof(NumericDataColumnEditor), typeof(UITypeEditor))]
		public string DataXColumn
		{
			get { return _dataXColumn; }
			set { _dataXColumn = value; }
		}

		[Category("Data"), DefaultValue(""), Editor(typeof(NumericDataColumnEditor), typeof(UITypeEditor))]
		public string DataYColumn2
		{
			get { return _dataYColumn2; }
			set { _dataYColumn2 = value; }
		}

		[Category("Data"), DefaultValue(""), Editor(typeof(NumericDataColumnEditor), typeof(UITypeEditor))]
		public string DataXColumn2
		{
			get { return _dataXColumn2; }
			set { _dataXColumn2 = value; }
		}

		[Category("Data"), DefaultValue(""), Editor(typeof(DataColumnEditor), typeof(UITypeEditor))]
		public string DataLabelsColumn
		{
			get { return _dataLabelsColumn; }
			set { _dataLabelsColumn = value; }
		}

		private int _shadowDistance;
		/// <summary>
		/// Black with alpha 180 out of 255, so the shadow is partly transparent.
		/// </summary>
		private Color _shadowColor = Color.FromArgb(180, Color.Black);
		private float _shadowBlur;
		private Shadow.ShadowPositions _shadowPosition = Shadow.ShadowPositions.BottomRight;
		/// <summary>
		/// An empty string means no column is bound, and SaveToXml then writes no attribute for it.
		/// </summary>
		private string _dataYColumn = string.Empty;
		private string _dataXColumn = string.Empty;
		private string _dataYColumn2 = string.Empty;
		private string _dataXColumn2 = string.Empty;
		private string _dataLabelsColumn = string.Empty;
		#endregion
		#region Private Methods
		internal double Sum()
		{
			// Adds absolute Y values, so items 3 and -1 give 4 rather than 2. An empty series
			// gives 0.
			double itemsum = 0.0;
			foreach (ChartSeriesItem chartItem in this._items)
			{
				itemsum += Math.Abs(chartItem.YValue);
			}
			return itemsum;
		}

		//xml serialization
		
		internal void SaveToXml(XmlDocument xmlDocument, XmlElement rootElement)
		{
			FontConverter fontConverter = new FontConverter();
			ColorConverter colorConverter = new ColorConverter();
			// The type is always written. Every other setting is written only when it differs from
			// its constructor default, so a fresh series produces just the type attribute plus
			// child elements.
			Telerik.RadChartUtils.Tools.SetAttribute(rootElement, "type", this._type, typeof(ChartSeriesType));
			if (this._name != defaultSeriesName)
			{
				rootElement.SetAttribute("name", this._name);
			}
			if (!this._showLabels)
			{
				rootElement.SetAttribute("showlabels", this._showLabels.ToString());
			}
			if (this._showLabelConnectors)
			{
				rootElement.SetAttribute("showlabelconnectors", this._showLabelConnectors.ToString());
			}
			if (this._pointMark != ChartPointMark.Circle)
			{
				Telerik.RadChartUtils.Tools.SetAttribute(rootElement, "pointmark", this._pointMark, typeof(ChartPointMark));
			}
			if (this._pointSize != 2)
			{
				rootElement.SetAttribute("pointsize", this._pointSize.ToString());
			}
			if (this._pointColor != Color.DarkGray)
			{
				rootElement.SetAttribute("pointcolor", colorConverter.ConvertToString(this._pointColor));
			}
			if (this._lineWidth != 1)
			{
				rootElement.SetAttribute("linewidth", colorConverter.ConvertToString(this._lineWidth));
			}
			if (this._startAngle != 0.0)
			{
				rootElement.SetAttribute("startangle", this._startAngle.ToString());
			}
			if (this._diameterScale != 0.75)
			{
				rootElement.SetAttribute("diameterscale", this._diameterScale.ToString());
			}
			if (this._notOverlapLabels)
			{
				rootElement.SetAttribute("notoverlaplabels", this._notOverlapLabels.ToString());
			}
			if (this._explodePercent != defaultBubbleSize)
			{
				rootElement.SetAttribute("explodepercent", this._explodePercent.ToString());
			}
			if (this._centerXOffset != 0)
			{
				rootElement.SetAttribute("piexoffset", this._centerXOffset.ToString());
			}
			if (this._centerYOffset != 0)
			{
				rootElement.SetAttribute("pieyoffset", this._centerYOffset.ToString());
			}
			if (!this._defaultLabelValue.Equals(defaultLabelValue))
			{
				rootElement.SetAttribute("defaultlabel", this._defaultLabelValue);
			}
			if (this._shadowDistance != 0)
			{
				// The shadow attributes are grouped under the distance check, so a zero distance
				// drops all four.
				rootElement.SetAttribute("shadowdistance", this._shadowDistance.ToString());
				rootElement.SetAttribute("shadowcolor", colorConverter.ConvertToString(this._shadowColor));
				rootElement.SetAttribute("shadowblur", this._shadowBlur.ToString());
				Telerik.RadChartUtils.Tools.SetAttribute(rootElement, "shadowposition", this._shadowPosition, typeof(Shadow.ShadowPositions));
			}
			// Parallel arrays: entry i pairs a column with its attribute stem. For example,
			// "datay" plus "column" gives "dataycolumn", the name LoadFromXml reads.
			string[] dataColumns = { _dataYColumn, _dataXColumn, _dataYColumn2, _dataXColumn2, _dataLabelsColumn };
			string[] dataColumnNames = { "datay", "datax", "datay2", "datax2", "datalabels" };
			for (int i = 0; i < dataColumns.Length; i++)
			{
				if (!string.IsNullOrEmpty(dataColumns[i]))
				{
					rootElement.SetAttribute(dataColumnNames[i] + "column", dataColumns[i]);
				}
			}

			if (this._bubbleSize != defaultBubbleSize)
			{
                 rootElement.SetAttribute("bubblesize", this._bubbleSize.ToString());
			}

			if (this._legendDisplayMode != ChartSeriesLegendDisplayMode.SeriesName)
			{
				rootElement.SetAttribute("legendmode", this._legendDisplayMode.ToString());
			}

			//image map
			XmlElement imageMapEl = xmlDocument.CreateElement("imagemap");
			this.ImageMap.SaveToXml(xmlDocument, imageMapEl);
			rootElement.AppendChild(imageMapEl);
			XmlElement labels = xmlDocument.CreateElement("labels");
			this._defaultLabel.SaveToXml(xmlDocument, labels);
			_appearance.SaveToXml(xmlDocument, rootElement);
			rootElement.AppendChild(labels);
			
			XmlElement itemsElement = xmlDocument.CreateElement("items");
			foreach (ChartSeriesItem chartItem in this._items)
			{
				XmlElement itemElement;
				itemElement = xmlDocument.CreateElement("item");
				if (chartItem.Name != string.Empty)
				{
					itemElement.SetAttribute("name", chartItem.Name);
				}
				if (chartItem.Label != string.Empty)
				{
					itemElement.SetAttribute("label", chartItem.Label);
				}
				// The Y, Y2, X, X2 and point size values are written for every item. Name, label
				// and exploded are written only when set.
				itemElement.SetAttribute("yvalue", chartItem.YValue.ToString());
				itemElement.SetAttribute("yvalue2", chartItem.YValue2.ToString());
				itemElement.SetAttribute("xvalue", chartItem.XValue.ToString());
				itemElement.SetAttribute("xvalue2", chartItem.XValue2.ToString());
				itemElement.SetAttribute("pointsize", chartItem.PointSize.ToString());
				if (chartItem.Exploded)
				{
					itemElement.SetAttribute("exploded", chartItem.Exploded.ToString());
				}
				chartItem.Appearance.SaveToXml(xmlDocument, itemElement);
				XmlElement itemMapElement = xmlDocument.CreateElement("itemmap");
				chartItem.ItemMap.SaveToXml(xmlDocument, itemMapElement);
				itemElement.AppendChild(itemMapElement);

				XmlElement legendMapElement = xmlDocument.CreateElement("legendmap");
				chartItem.LegendMap.SaveToXml(xmlDocument, legendMapElement);
				itemElement.AppendChild(legendMapElement);
				itemsElement.AppendChild(itemElement);
			}
			rootElement.AppendChild(itemsElement);
		}
		internal void LoadFromXml(XmlNode xmlNode)
		{
			// Reads the attribute names that SaveToXml writes. Enum attributes use the
			// object-returning ParseAttribute overload, and a null result leaves the field
			// unchanged.
			Tools.ParseAttribute(ref this._name, xmlNode, "name");
			Tools.ParseAttribute(ref this._showLabels, xmlNode, "showlabels");
			Tools.ParseAttribute(ref this._showLabelConnectors, xmlNode, "showlabelconnectors");
			object attrValue = Tools.ParseAttribute(xmlNode, "pointmark", typeof(ChartPointMark));
			if (attrValue != null)
			{
				this._pointMark = (ChartPointMark) attrValue;
			}
			Tools.ParseAttribute(ref this._pointSize, xmlNode, "pointsize");
			Tools.ParseAttribute(ref this._pointColor, xmlNode, "pointcolor");
			Tools.ParseAttribute(ref this._lineWidth, xmlNode, "linewidth");
			Tools.ParseAttribute(ref this._startAngle, xmlNode, "startangle");
			Tools.ParseAttribute(ref this._diameterScale, xmlNode, "diameterscale");
			Tools.ParseAttribute(ref this._notOverlapLabels, xmlNode, "notoverlaplabels");
			Tools.ParseAttribute(ref this._explodePercent, xmlNode, "explodepercent");
			Tools.ParseAttribute(ref this._centerXOffset, xmlNode, "piexoffset");
			Tools.ParseAttribute(ref this._centerYOffset, xmlNode, "pieyoffset");
			Tools.ParseAttribute(ref this._defaultLabelValue, xmlNode, "defaultlabel");
			Tools.ParseAttribute(ref this._shadowDistance, xmlNode, "shadowdistance");
			Tools.ParseAttribute(ref this._shadowColor, xmlNode, "shadowcolor");
			Tools.ParseAttribute(ref this._shadowBlur, xmlNode, "shadowblur");
			attrValue = Tools.ParseAttribute(xmlNode, "shadowposition", typeof(Shadow.ShadowPositions));
			if (attrValue != null)
			{
				this._shadowPosition = (Shadow.ShadowPositions) attrValue;
			}
			Tools.ParseAttribute(ref this._dataYColumn, xmlNode, "dataycolumn");
			Tools.ParseAttribute(ref this._dataXColumn, xmlNode, "dataxcolumn");
			Tools.ParseAttribute(ref this._dataYColumn2, xmlNode, "datay2column");
			Tools.ParseAttribute(ref this._dataXColumn2, xmlNode, "datax2column");
			Tools.ParseAttribute(ref this._dataLabelsColumn, xmlNode, "datalabelscolumn");
			Tools.ParseAttribute(ref this._bubbleSize, xmlNode, "bubblesize");
			// Goes through the ImageMap property, so the map object exists even if it has never
			// been read before.
			this.ImageMap.LoadFromXml(Tools.GetChildNode(xmlNode, "imagemap"));
			attrValue = Tools.ParseAttribute(xmlNode, "type", typeof(ChartSeriesType));
			if (attrValue != null)
			{
				this._type = (ChartSeriesType) attrValue;
			}
			attrValue = Tools.ParseAttribute(xmlNode, "legendmode", typeof(ChartSeriesLegendDisplayMode));
			if (attrValue != null)
			{
				this._legendDisplayMode = (ChartSeriesLegendDisplayMode) attrValue;
			}
			this._appearance.LoadFromXml(xmlNode);
			XmlNode labelsNode = Tools.GetChildNode(xmlNode, "labels");
			if (labelsNode != null)
			{
				this._defaultLabel.LoadFromXml(labelsNode);
			}

			// Items read here are appended to the existing collection, which is not cleared first,
			// so loading into a series that already has items keeps the old ones.
			XmlNode itemsNode = Tools.GetChildNode(xmlNode, "items");
			if (itemsNode != null)
			{
				foreach (XmlNode itemNode in itemsNode.ChildNodes)
				{
					// Only child elements named "item" become items; any other child node is
					// skipped.
					if (itemNode.Name.Equals("item"))
					{
						string name = string.Empty;
						string itemlabel = string.Empty;
						// Local defaults used before the item's attributes are parsed into them.
						double yvalue = double.NaN;
						double xvalue = double.NaN;
						double yvalue2 = double.NaN;
						double xvalue2 = double.NaN;
						bool exploded = false;
						int pointsize = 0;
						ChartSeriesItem chartItem = null;

						Tools.ParseAttribute(ref name, itemNode, "name");
						Tools.ParseAttribute(ref itemlabel, itemNode, "label");
						Tools.ParseAttribute(ref yvalue, itemNode, "yvalue");
						Tools.ParseAttribute(ref exploded, itemNode, "exploded");
						Tools.ParseAttribute(ref yvalue2, itemNode, "yvalue2");
						Tools.ParseAttribute(ref xvalue, itemNode, "xvalue");
						Tools.ParseAttribute(ref xvalue2, itemNode, "xvalue2");
						Tools.ParseAttribute(ref pointsize, itemNode, "pointsize");

						if (yvalue != double.NaN)
						{
							chartItem = new ChartSeriesItem();
							if (name != string.Empty)
							{
								chartItem.Name = name;
							}
							if (exploded)
							{
								chartItem.Exploded = exploded;
							}
							chartItem.Values.Y = yvalue;
							chartItem.Values.X = xvalue;
							chartItem.Values.Y2 = yvalue2;
							chartItem.Values.X2 = xvalue2;

							chartItem.PointSize = pointsize;

							chartItem.Label = itemlabel;
						}
						// The item's appearance comes from its own node, and its maps come from
						// the "itemmap" and "legendmap" children. All of this happens before the
						// item joins the collection.
						if (chartItem != null)
						{
							chartItem.Appearance.LoadFromXml(itemNode);
							chartItem.ItemMap.LoadFromXml(Tools.GetChildNode(itemNode, "itemmap"));
							chartItem.LegendMap.LoadFromXml(Tools.GetChildNode(itemNode, "legendmap"));
							this._items.Add(chartItem);
						}
					}
				}
			}
		}
		#endregion

		

		#region Internal Methods

		internal string GetCustomFormat(ref string s, string expression)
		{
			// Cuts a "{format}" suffix out of s and returns the format text. Example: for s =
			// "Total #Y{N2} units" and expression "#Y{", the expression starts at 6, so the format
			// starts at 9 and the brace is at 11. The method returns "N2" and removes four
			// characters from index 8, leaving "Total #Y units". It returns an empty string when
			// the expression is absent. A closing brace must follow, otherwise Substring gets a
			// negative length and throws.
			int indOfExpression = s.IndexOf(expression);
			if (indOfExpression > -1)
			{
				indOfExpression += expression.Length;
				int ind = s.IndexOf('}', indOfExpression);
				string rs = s.Substring(indOfExpression, ind - indOfExpression);
				s = s.Remove(indOfExpression - 1, ind - indOfExpression + 2);
				return rs;
			}
			return String.Empty;
		}

		private void ReplaceString(ref string s, string expression, double val, string defaultFormat)
		{
			// Loops while the token remains. For a braced token, the first "{format}" is cut out,
			// and then every bare token (the expression minus "{") is replaced using that format.
			// An empty format makes double.ToString use the general format.
			while (s.IndexOf(expression) > -1)
			{
				string customFormat = defaultFormat;
				if (expression.EndsWith("{"))
				{
					string ecustomFormat = GetCustomFormat(ref s, expression);
					if (ecustomFormat.Length > 0)
					{
						customFormat = ecustomFormat;
					}
				}
				s = s.Replace(expression.TrimEnd('{'), val.ToString(customFormat));
			}
		}

		internal string FormatValues(string s, ChartSeriesItem chartItem)
		{
			// Tokens are replaced in a fixed order, and each braced form runs before its bare
			// form. If bare "#Y" ran first, "#Y{N2}" would become the value followed by a literal
			// "{N2}".
			System.Diagnostics.Trace.Assert(s != null, "Sring is null");
			//#Y
			ReplaceString(ref s, "#Y{", chartItem.YValue, string.Empty);
			ReplaceString(ref s, defaultLabelValue, chartItem.YValue, string.Empty);
			//#SUM
			ReplaceString(ref s, "#SUM", Sum(), string.Empty);

			// Asks the chart's series collection for a stacked total at this item's position, so
			// the chart must be set. FindItemPosition gives -1 for an item that is not in this
			// series.
			ReplaceString(ref s, "#STSUM", chart.Series.GetSummForStacked(this.FindItemPosition(chartItem)), string.Empty);
			//#X
			ReplaceString(ref s, "#X{", chartItem.XValue, string.Empty);
			ReplaceString(ref s, "#X", chartItem.XValue, string.Empty);
			//#%
			if (IsStacked100)
			{
                // For 100-percent stacking, the share comes from the item's relativeValue. Bare
                // "#%" uses "P0" by default.
                ReplaceString(ref s, "#%{", chartItem.relativeValue, string.Empty);
				ReplaceString(ref s, "#%", chartItem.relativeValue, "P0");
			}
			else
			{
				// Share of the series total by magnitude. Y 3 in a series of 3 and -1 gives 3/4,
				// which "P0" shows as 75 percent. A zero Sum gives NaN or infinity rather than an
				// exception.
				ReplaceString(ref s, "#%{", chartItem.YValue / Sum(), string.Empty);
				ReplaceString(ref s, "#%", chartItem.YValue / Sum(), "P0");
			}
			return s;
		}

		private int FindItemPosition(ChartSeriesItem chartItem)
		{
			// Linear search comparing with ==; returns the zero-based position, or -1 when the
			// item is not found.
			int i = 0;
			foreach (ChartSeriesItem item in this.Items)
			{
				if (item == chartItem)
				{
					return i;
				}
				i++;
			}
			return -1;
		}

		internal string GetItemLabel(ChartSeriesItem chartItem, double minValue, double maxValue)
		{
			string itemLabel = string.Empty;

			// The item's own label wins when it is non-empty; otherwise the series template is
			// used. When ShowLabels is false, the result is an empty string regardless of either.
			if (chartItem.Label == null || chartItem.Label.Length == 0)
			{
				itemLabel = this.DefaultLabel;
			}
			else
			{
				itemLabel = chartItem.Label;
			}
			
			if (_showLabels)
			{
				return FormatValues(itemLabel, chartItem);
			}

			
			return string.Empty;
		}
		internal string GetItemLabel(ChartSeriesItem chartItem)
		{
			// Reads the chart's Y axis range, so the chart must be set before this overload is
			// called.
			return GetItemLabel(chartItem, chart.YAxis.MinValue, chart.YAxis.MaxValue);
		}
		#region Rotated Label Support
		internal ContentAlignment DetermineLabelAlignment(ContentAlignment alignment, LabelFlipMode flipMode)
		{
			// Vertical flips swap top and bottom, and leave middle alignments unchanged.
			// Horizontal flips swap left and right, and leave center alignments unchanged. Any
			// other flip mode returns the alignment as given.
			switch (flipMode)
			{
				case LabelFlipMode.Vertical:
					switch (alignment)
					{
						case ContentAlignment.BottomCenter:
							return ContentAlignment.TopCenter;
						case ContentAlignment.BottomLeft:
							return ContentAlignment.TopLeft;
						case ContentAlignment.BottomRight:
							return ContentAlignment.TopRight;
						case ContentAlignment.TopCenter:
							return ContentAlignment.BottomCenter;
						case ContentAlignment.TopLeft:
							return ContentAlignment.BottomLeft;
						case ContentAlignment.TopRight:
							return ContentAlignment.BottomRight;
					}
					break;
				case LabelFlipMode.Horizontal:
					switch (alignment)
					{
						case ContentAlignment.BottomLeft:
							return ContentAlignment.BottomRight;
						case ContentAlignment.BottomRight:
							return ContentAlignment.BottomLeft;
						case ContentAlignment.MiddleLeft:
							return ContentAlignment.MiddleRight;
						case ContentAlignment.MiddleRight:
							return ContentAlignment.MiddleLeft;
						case ContentAlignment.TopLeft:
							return ContentAlignment.TopRight;
						case ContentAlignment.TopRight:
							return ContentAlignment.TopLeft;
					}
					break;
			}
			
			return alignment;
		}
		#endregion

		internal void CreateItemLabel(string s, Rectangle shapeRect, LabelFlipMode flipMode)
		{
			// An empty string creates no label. Otherwise the label takes the series default label
			// settings, an alignment adjusted for the flip, this series' chart, the text and the
			// item's rectangle, and is queued in itemLabels.
			if (s != string.Empty)
			{
				ChartRotatingLabel label = new ChartRotatingLabel();
				
				if (flipMode != default(LabelFlipMode))
				{
					label.Distance = -label.Distance;
				}


				label.CopyFrom(this._defaultLabel);
                label.Alignment = DetermineLabelAlignment(label.Alignment, flipMode);
				
				label.chart = this.chart;
				label.Text = s;
				label.RectShape = shapeRect;
				this.itemLabels.Add(label);
			}
		}


		internal void ClearLabels()
		{
			this.labels.Clear();
			this.itemLabels.Clear();

		}
		internal void DrawLabels(Graphics graphic)
		{
			// A null Graphics draws nothing. Labels that already reference a chart are pointed at
			// this series' chart before drawing.
			if (graphic != null)
			{
				foreach (ChartRotatingLabel label in this.labels)
				{
					if (label.chart != null)
					{
						label.chart = this.chart;
					}
					label.DrawRotatedFromUpperLeft(graphic);
				}
			}
		}
		internal void DrawItemLabels(Graphics graphic, Rectangle boundingRectangle)
		{
			// Same pattern as DrawLabels, but for the per-item labels, drawn against the given
			// bounding rectangle.
			if (graphic != null)
			{
				foreach (ChartRotatingLabel label in this.itemLabels)
				{
					if (label.chart != null)
					{
						label.chart = this.chart;
					}
					label.DrawRotated(graphic, boundingRectangle);
				}
			}
		}

		#endregion

		#region Protected Methods

		internal void SetIndex(int index)
		{
			// The only writer of the value returned by Index.
			_index = index;
		}

		#endregion

		#region Internal Methods

		/// <summary>
		/// Makes this <c>ChartSeries</c> instance a copy of  another. 
		/// </summary>
		/// <param name="originalSeries">The <c>ChartSeries</c>
		/// instance to make this instance a copy of.
		/// </param>
		protected internal void CopyFrom(ChartSeries originalSeries)
		{
			// Copies settings onto this existing instance, leaving its items and chart untouched.
			// Label and series appearance are copied into this instance's own objects rather than
			// shared.
			this.ShowLabels = originalSeries.ShowLabels;
			this.MainColor = originalSeries.MainColor;
			this.Name = originalSeries.Name;
			this.LabelAppearance.CopyFrom(originalSeries.LabelAppearance);
			this.ShowLabelConnectors = originalSeries.ShowLabelConnectors;
			this.Type = originalSeries.Type;
			this.PointMark = originalSeries.PointMark;
			this.PointSize = originalSeries.PointSize;
			this.PointColor = originalSeries.PointColor;
			this.LineWidth = originalSeries.LineWidth;
			this.StartAngle = originalSeries.StartAngle;
			this.DiameterScale = originalSeries.DiameterScale;
			this.NotOverlapLabels = originalSeries.NotOverlapLabels;
			this.ExplodePercent = originalSeries.ExplodePercent;
			this.Appearance.CopyFrom(originalSeries.Appearance);
			this.CenterXOffset = originalSeries.CenterXOffset;
			this.CenterYOffset = originalSeries.CenterYOffset;
			this.BubbleSize = originalSeries.BubbleSize;

			this.DefaultLabel = originalSeries.DefaultLabel;
			this.LegendDisplayMode = originalSeries.LegendDisplayMode;
		}
		protected internal ChartSeries Clone(bool cloneItems)
		{
			// Builds a fresh series from the parameterless constructor and copies the presentation
			// settings into it. Items are not copied into the result.
			ChartSeries series = new ChartSeries();
			series.ShowLabels = this.ShowLabels;
			series.MainColor = this.MainColor;
			series.Name = this.Name;
			series.LabelAppearance.CopyFrom(this.LabelAppearance);
			series.ShowLabelConnectors = this.ShowLabelConnectors;
			series.Type = this.Type;
			series.PointMark = this.PointMark;
			series.PointSize = this.PointSize;
			series.PointColor = this.PointColor;
			series.LineWidth = this.LineWidth;
			series.StartAngle = this.StartAngle;
			series.DiameterScale = this.DiameterScale;
			series.NotOverlapLabels = this.NotOverlapLabels;
			series.ExplodePercent = this.ExplodePercent;
			series.Appearance.CopyFrom(this.Appearance);
			series.CenterXOffset = this.CenterXOffset;
			series.CenterYOffset = this.CenterYOffset;
			series.BubbleSize = this.BubbleSize;
			// Assigned last. On a non-null chart at design time, the setter replaces the Type
			// copied above with the chart's DefaultType.
			series.chart = this.chart;

			return series;
		}
		#endregion

		

		/// <summary>
		/// Returns the string equivalent of the <c>ChartSeries</c> object.
		/// </summary>
		/// <returns>The string that represents this <c>ChartSeries</c>
		/// object.</returns>
		public override string ToString()
		{
			return this.Name;
		}
		
		
		public void ResetItemsAppearance()
		{
			// Calls ResetAppearance on every item; an empty series does nothing.
			foreach(ChartSeriesItem item in _items)
				item.ResetAppearance();
		}

		/// <summary>
		/// Adds a new item to the series with only the
		/// series value.
		/// </summary>
		public void AddItem(double value)
		{
			// Each AddItem overload appends one new item at the end of the collection.
			this._items.Add(new ChartSeriesItem(value));
		}

		/// <summary>
		/// Adds a single item to the series with just a
		/// value and a label.
		/// </summary>
		public void AddItem(double value, string label)
		{
			ChartSeriesItem item = new ChartSeriesItem(value, label);
			this._items.Add(item);
		}

		/// <summary>
		/// Adds a single item with a label a 
		/// value and a specified color.
		/// </summary>
		public void AddItem(double value, string label, Color color)
		{
			ChartSeriesItem item = new ChartSeriesItem(value, label, color);			
			this._items.Add(item);
		}

		/// <summary>
		/// Adds a single item which includes
		/// a value, a label, a color and an
		/// "exploded" setting, all in one line.
		/// </summary>
		public void AddItem(double value, string label, Color color, bool exploded)
		{
			ChartSeriesItem item = new ChartSeriesItem(value, label, color, exploded);			
			this._items.Add(item);
		}

		public void SetItemColor(int itemIndex, Color newColor)
		{
			// Only indices below Count are applied; a larger index is ignored without an error.
			// The same check guards the other single-item setters below.
			if (itemIndex < this._items.Count)
			{
				this[itemIndex].MainColor = newColor;
			}
		}

		public void SetItemValue(int itemIndex, double newValue)
		{
			if (itemIndex < this._items.Count)
			{
				this[itemIndex].YValue = newValue;
			}
		}

		public void SetItemLabel(int itemIndex, string newLabel)
		{
			if (itemIndex < this._items.Count)
			{
				this[itemIndex].Label = newLabel;
			}
		}

		public void SetItemExplode(int itemIndex, bool exploded)
		{
			if (itemIndex < this._items.Count)
			{
				this[itemIndex].Exploded = exploded;
			}
		}

		public void SetValues(params double[] values)
		{
			// Adds zero-valued items until there are as many items as values, then writes every
			// value in order. Example: with 2 items and 5 values, diff starts at -3, three items
			// are added, and the post-increment leaves diff at 1, so count becomes 5. With 5 items
			// and 2 values, only the first 2 items change and the rest keep their values.
			int diff = this._items.Count - values.Length;
			int count = this._items.Count;
			while (diff++ < 0)
			{
				ChartSeriesItem item = new ChartSeriesItem(0.0);
				this._items.Add(item);
			}
			if (diff > 0)
			{
				count = values.Length;
			}
			for (int index = 0; index < count; ++index)
			{
				this[index].YValue = values[index];
			}
		}

		public void SetColors(params Color[] colors)
		{
			// Only the overlap is applied: the colors for as many items as both the item count and
			// the array length allow. Extra colors or extra items are left alone.
			int count = Math.Min(this._items.Count, colors.Length);
			for (int index = 0; index < count; ++index)
			{
				this[index].MainColor = colors[index];
			}
		}
		
		public void SetLabels(params string[] labels)
		{
			
			// Writes each string to the item's Name, not its Label, over the overlap of items and
			// strings.
			int count = Math.Min(this._items.Count, labels.Length);
			
			for (int index = 0; index < count; ++index)
			{
				this._items[index].Name = labels[index];
			}
		}

		public void SetExplodes(params bool[] explodes)
		{
			// Applies explode flags over the overlap of items and flags.
			int count = Math.Min(this._items.Count, explodes.Length);
			for (int index = 0; index < count; ++index)
			{
				this[index].Exploded = explodes[index];
			}

		}
		

		public void SetItems(params ChartSeriesItem[] seriesItems)
		{
			// Replaces the whole content; an empty argument leaves the series with no items.
			this._items.Clear();
			
			foreach (ChartSeriesItem item in seriesItems)
			{
				this._items.Add(item);
			}
		}

		public void RemoveItem(int itemIndex)
		{
			// Out-of-range indices, negative or too large, are ignored.
			if (itemIndex >= 0 && itemIndex < this._items.Count)
			{
				this._items.RemoveAt(itemIndex);
			}
		}

		public void Clear()
		{
			this._items.Clear();
		}

		public ChartSeriesItem GetSeriesItem(int itemIndex)
		{
			// Same lookup as the indexer, so bounds are handled by the collection.
			return this[itemIndex];
		}
	} // class ChartSeries
}
