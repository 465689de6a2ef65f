/*
 * Holds the link, tooltip, extra attribute text and click handlers for an area of a chart image.
 * Its event arguments report the series, item and legend indices of a click. Merge builds a new
 * map that fills this map's empty strings from another map and combines both maps' click handlers,
 * leaving both inputs unchanged. Only non-empty strings are written to XML, as attributes of the
 * caller's element, and click handlers are not saved.
 */
using System;
using System.Xml;
using System.ComponentModel;


namespace Telerik.Charting
{
	public class ImageMapEventArgs : EventArgs
	{ 
	
		private int _seriesIndex;
		private int _itemIndex;
		private int _legendIndex;

		public int SeriesIndex
		{
			get
			{
				return _seriesIndex;
			}
			set
			{
				_seriesIndex = value;
			}
		}

		public int ItemIndex
		{
			get
			{
				return _itemIndex;
			}
			set
			{
				_itemIndex = value;
			}
		}
		public int LegendIndex
		{
			get
			{
				return _legendIndex;
			}
			set
			{
				_legendIndex = value;
			}
		}

		public ImageMapEventArgs(  
			int seriesIndex,
			int itemIndex,
			int legendIndex) : base()
		{

			_itemIndex = itemIndex;
			_seriesIndex = seriesIndex;
			_legendIndex = legendIndex;
		}

	}

	public class ImageMapConverter : ExpandableObjectConverter
	{
	}

	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class ImageMap
	{	
		#region Members

		string					_href = String.Empty;
		string					_tooltip = String.Empty;
		string					_attributes = String.Empty;
		public event ChartClickEventHandler	Click;
		#endregion

		#region Constructors
		/// <summary>Initializes a new instance of this class</summary>
		/// <remarks>This constructor initializes members</remarks>
		public ImageMap() : base()
		{
		}

		/// <summary>
		/// Copies the source's Click delegate. Delegates are immutable, so later subscriptions to
		/// either map do not affect the other.
		/// </summary>
		public ImageMap(ImageMap imageMap) : this()
		{
			_attributes = imageMap.Attributes;
			_href = imageMap.HRef;
			_tooltip = imageMap.ToolTip;
			Click = imageMap.Click;
		}
		#endregion
		 
		#region Public Properties
		[DefaultValue("")]
		public string HRef
		{
			get
			{
				return _href;
			}
			set
			{
				_href = value;		 
			}
		}

		[DefaultValue("")]
		public string ToolTip
		{
			get
			{
				return _tooltip;
			}
			set
			{
				_tooltip = value;		 
			}
		}
		[DefaultValue("")]
		public string Attributes
		{
			get
			{
				return _attributes;
			}
			set
			{
				_attributes = value;		 
			}
		}

		#endregion
		
		#region Public Methods
		public override string ToString()
		{
			return String.Empty;
		}

		public bool IsEmpty()
		{
			// Counts as empty only when all three strings have zero length and no click handler is
			// attached.
			return (_href.Length==0 && _tooltip.Length==0 && _attributes.Length==0 && Click==null);
		}
		/// <summary>
		/// Example: if this map has HRef "a" and an empty ToolTip, and the other has ToolTip "t",
		/// the result has HRef "a" and ToolTip "t". On the result's Click, this map's handlers run
		/// first, then the other map's.
		/// </summary>
		public ImageMap Merge(ImageMap imageMap)
		{ 
			ImageMap newImageMap = new ImageMap(this);
			
			if (_attributes.Length==0) 
				newImageMap.Attributes = imageMap.Attributes;

			if (_href.Length==0) 
				newImageMap.HRef = imageMap.HRef;

			if (_tooltip.Length==0) 
				newImageMap.ToolTip = imageMap.ToolTip;

			newImageMap.Click += imageMap.Click;

			return newImageMap;
		}

		#endregion

		#region Serialization

		/// <summary>
		/// Raises Click only when at least one handler is attached.
		/// </summary>
		internal void OnClick(object sender, ImageMapEventArgs e)
		{
			if (Click!=null)
				Click(sender, e);
		}

		internal void SaveToXml(XmlDocument xmlDocument, XmlElement rootElement)
		{ 
			if (_href!=String.Empty)
				rootElement.SetAttribute("href", _href);
			if (_tooltip!=String.Empty)
				rootElement.SetAttribute("tooltip", _tooltip);
			if (_attributes!=String.Empty)
				rootElement.SetAttribute("attributes", _attributes);
		}

		/// <summary>
		/// A null node leaves the current values. Otherwise ParseAttribute writes each attribute
		/// through ref into its field.
		/// </summary>
		internal void LoadFromXml(XmlNode node)
		{
			if (node != null)
			{
				Tools.ParseAttribute(ref _href, node, "href");
				Tools.ParseAttribute(ref _tooltip, node, "tooltip");
				Tools.ParseAttribute(ref _attributes, node, "attributes");
			}
		}


		#endregion

	}
}
