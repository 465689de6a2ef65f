/*
 * Holds a chart title label's settings, seeded with defaults by either constructor, and everything
 * else it has comes from the base label. LoadFromXml reads a "title" child of the given node;
 * SaveToXml writes that same element under the given parent, so the two round-trip. Each writes
 * the location, the text direction, the optional frame rectangle, the base label data and the
 * background. Draw picks the outer or the inner rectangle according to Location and hands it to
 * the base label's drawing.
 */
#region Using Directives
using System;
using Telerik.RadChartUtils;
using System.Xml;
using System.Drawing;
using System.ComponentModel;
#endregion

namespace Telerik.WebControls
{
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class ChartTitle : ChartAlignedLabel
	{
		public ChartTitle ()
		{
			// Matches the DefaultValue declared on Text, so a freshly made title looks unchanged
			// to the designer.
			m_text = "r.a.d.chart title";
			
			m_font = new Font("Arial", 14);
			m_color = Color.Gray;
			m_horPadding = 10;
			m_verPadding = 5;
			
			VAlignment = ChartVAlignment.Top;
			VSpacing = 14;
			HSpacing = 10;

			Background.BorderColor = Color.FromArgb(199, 199, 199);
			Background.FillStyle = FillStyle.Solid;
			Background.MainColor = Color.White;
		}

		#region First methods

		/// <summary>
		/// Used for indexed titles: VSpacing grows by 10 per index, so idx 0 gives 14 and idx 2
		/// gives 34. The name also becomes the initial text.
		/// </summary>
		public ChartTitle(string name, int idx)
		{
			m_text = name;
			m_font = new Font("Arial", 14);
			m_color = Color.Gray;
			m_horPadding = 10;
			m_verPadding = 5;

			VAlignment = ChartVAlignment.Top;
			VSpacing = 14+idx*10;
			HSpacing = 10;
			
			Background.BorderColor = Color.FromArgb(199, 199, 199);
			Background.FillStyle = FillStyle.Solid;
			Background.MainColor = Color.White;

			_name = name;
		}
		#endregion


		#region Fields

		private string _name;
		[Category("Misc")]
			[Browsable(true)]
			[Description("Specifies the titles name.")]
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


		/// <summary>
		/// Rectangle.Empty here is what the "0, 0, 0, 0" DefaultValue describes. SaveToXml skips
		/// the rectangle attribute while the frame stays empty.
		/// </summary>
		private Rectangle _titleFrame = Rectangle.Empty;
		[Category("Location")]
			[DefaultValue(typeof(Rectangle), "0, 0, 0, 0")]
			[Browsable(true)]
			[NotifyParentProperty(true)]
			public Rectangle TitleFrame
		{
			get
			{
				return _titleFrame;
			}
			set
			{
				_titleFrame = value;
			}
		}
	
		/// <summary>
		/// Decides which of the two rectangles passed to Draw the title is laid out in.
		/// </summary>
		private ChartLocation _location = ChartLocation.OutsidePlotArea;
		[Browsable(true)]
			[DefaultValue(typeof(ChartLocation), "OutsidePlotArea")]
			[Category("Location")]
			[NotifyParentProperty(true)]
			public ChartLocation Location
		{
			get
			{
				return _location;
			}
			set
			{
				_location = value;
			}
		}
		#endregion

		#region Overriden inherited members
	
		/// <summary>
		/// These members hide the base ones with 'new' only to attach designer attributes; reads
		/// and writes go straight to the base label.
		/// </summary>
		[NotifyParentProperty(true), 
		Browsable(true), 
		DefaultValue(typeof(string), "r.a.d.chart title")]
		public new string Text
		{
			get
			{
				return base.Text;
			}
			set
			{
				base.Text = value;
			}
		}
	
		[NotifyParentProperty(true),
		Browsable(true),
		DefaultValue(typeof(Font), "Arial, 14pt")]
		public new Font TextFont
		{
			get
			{
				return base.TextFont;
			}
			set
			{
				base.TextFont = value;
			}
		}

		[NotifyParentProperty(true),
		Browsable(true),
		DefaultValue(typeof(Color), "Gray")]
		public new Color TextColor
		{
			get
			{
				return base.TextColor;
			}
			set
			{
				base.TextColor = value;
			}
		}

		[NotifyParentProperty(true),
		Browsable(true),
		DefaultValue(typeof(ChartVAlignment), "Top")]
		public new ChartVAlignment VAlignment
		{
			get
			{
				return base.VAlignment;
			}
			set
			{
				base.VAlignment = value;
			}
		}

		[NotifyParentProperty(true),
		Browsable(true),
		DefaultValue(typeof(ChartHAlignment), "Center")]
		public new ChartHAlignment HAlignment
		{
			get
			{
				return base.HAlignment;
			}
			set
			{
				base.HAlignment = value;
			}
		}

		[NotifyParentProperty(true),
		Browsable(true),
		DefaultValue(typeof(int), "14")]
		public new int VSpacing
		{
			get
			{
				return base.VSpacing;
			}
			set
			{
				base.VSpacing = value;
			}
		}

		[NotifyParentProperty(true),
		Browsable(true),
		DefaultValue(typeof(int), "5")]
		public new int VerPadding
		{
			get
			{
				return base.VerPadding;
			}
			set
			{
				base.VerPadding = value;
			}
		}
		
		[NotifyParentProperty(true),
		Browsable(true),
		DefaultValue(typeof(int), "80")]
		public new int HorPadding
		{
			get
			{
				return base.HorPadding;
			}
			set
			{
				base.HorPadding = value;
			}
		}
		#endregion

		#region Serialization Methods
		internal void LoadFromXml(XmlNode rootNode)
		{
			XmlNode node;

			// If no "title" child exists, nothing is read and the title keeps its constructor
			// defaults.
			node = Tools.GetChildNode(rootNode, "title");
			
			if (node != null)
			{
				base.LoadFromXml (node);
				// A null result means the attribute could not be read, so the current value is
				// kept.
				object val = Tools.ParseAttribute(node, "location", typeof(ChartLocation));
				if(val != null)
					this._location = (ChartLocation)val;
				
				val = Tools.ParseAttribute(node, "direction", typeof(ChartTextDirection));
				if(val != null)
					this.TextDirection = (ChartTextDirection)val;

				// If the rectangle attribute is not read and rect stays as initialised, Split
				// yields one element and the frame is left as is. "10, 20, 300, 40" yields four
				// parts; int.Parse accepts the leading spaces left by the ", " separator that
				// SaveToXml writes.
				string rect = "";
				Tools.ParseAttribute(ref rect, node, "rectangle");				
				string[] coords = rect.Split(',');
				if (coords.Length == 4)
				{
					this._titleFrame.X      = int.Parse(coords[0]);
					this._titleFrame.Y      = int.Parse(coords[1]);
					this._titleFrame.Width  = int.Parse(coords[2]);
					this._titleFrame.Height = int.Parse(coords[3]);
				}
				
				// The background is read from the same title node, alongside the label data.
				m_background.LoadFromXml (node);				
			}			
		}
		internal void SaveToXml(XmlDocument xmlDocument, XmlElement xmlElement)
		{
			// The element is named "title" so that LoadFromXml finds it again as a child of the
			// node this method appends it to.
			XmlElement titleElement = xmlDocument.CreateElement("title");

			base.SaveToXml(xmlDocument, titleElement);

			Tools.SetAttribute(titleElement, "location", this._location, typeof(ChartLocation));
			Tools.SetAttribute(titleElement, "direction", this.TextDirection, typeof(ChartTextDirection));

			if(!this._titleFrame.IsEmpty)
				titleElement.SetAttribute("rectangle", this._titleFrame.X.ToString()+", "+this._titleFrame.Y.ToString()+", "+this._titleFrame.Width.ToString()+", "+this._titleFrame.Height.ToString());
			
			this.m_background.SaveToXml(xmlDocument, titleElement);

			xmlElement.AppendChild(titleElement);
			
		}
		#endregion

		#region INTERNAL Methods
		/// <summary>
		/// Keeps the rectangle chosen by the last Draw call. A Location outside the two handled
		/// cases reuses that previous region, which is Empty before the first call.
		/// </summary>
		private Rectangle titleRegion = Rectangle.Empty;
		internal void Draw(Graphics graphic, Rectangle outerRectangle, Rectangle innerRectangle)
		{			
			switch (this.Location)
			{
				// Outer Title
				case ChartLocation.OutsidePlotArea:
					titleRegion = outerRectangle;
					break;
				// Inner Title
				case ChartLocation.InsidePlotArea:
					titleRegion = innerRectangle;
					break;
			}

			base.Draw(graphic, titleRegion);
		}
		#endregion
		#region OVERRIDED Methods

		public override string ToString()
		{
			return string.Empty;
		}
		#endregion
	}
}
