namespace Telerik.WebControls
{
	using System.ComponentModel;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Xml;
	using System.Web.UI.WebControls;
	using Telerik.RadChartUtils;
	using Telerik.WebControls.ChartStyles;

	/// <summary>
	/// An abstract class for gridline class hierarchy.
	/// </summary>
	public abstract class ChartBaseGridlines
	{
		/// <summary>
		/// m_layoutStyle has no initializer, so it starts as the enum's zero value; the
		/// DefaultValue attribute on LayoutStyle assumes that zero value is Normal.
		/// </summary>
		protected ChartGridlineLayoutStyle	m_layoutStyle;
		protected bool			            m_visible		= true;
		/// <summary>
		/// Keep this in step with the "#E6E6E6" DefaultValue on Color, which is the same RGB value;
		/// if they differ, the designer treats the real default as a change and persists it.
		/// </summary>
		protected System.Drawing.Color		m_color			= System.Drawing.Color.FromArgb(230, 230, 230);
		protected int			            m_width			= 1;
		/// <summary>
		/// Must match the DefaultValue(ChartGridlinesPenStyle.Dot) attribute on PenStyle for the
		/// same reason.
		/// </summary>
		protected ChartGridlinesPenStyle    m_penStyle      = ChartGridlinesPenStyle.Dot;

		/// <summary>
		/// Basic ChartBaseGridlines constructor
		/// </summary>
		public ChartBaseGridlines()
		{
		}

		/// <summary>
		/// Indicates whether to render the gridlines or not. Set this property to False to 
		/// hide the respective gridlines for this axis.
		/// </summary>
		[NotifyParentProperty(true),
		DefaultValue(true),
		Browsable(true)]
		public bool Visible
		{
			get
			{
				return m_visible;
			}
			set
			{
				m_visible = value;
			}
		}

		/// <summary>
		/// The color for the gridlines
		/// </summary>
		[NotifyParentProperty(true),
		Browsable(true),
		TypeConverter( typeof( WebColorConverter ) ),
		DefaultValue(typeof(System.Drawing.Color), "#E6E6E6")]
		public Color Color
		{
			get
			{
				return m_color;
			}
			set
			{
				m_color = value;
			}
		}

		/// <summary>
		/// The width of the gridlines
		/// </summary>
		[NotifyParentProperty(true),
		DefaultValue(1),
		Browsable(true)]
		public int Width
		{
			get
			{
				return m_width;
			}
			set
			{
				m_width = value;
			}
		}

		/// <summary>
		/// Determines the layout style of the gridlines in regard to the scale division marks.
		/// The default value is ChartGridlineLayoutStyle.Normal.
		/// </summary>
		[Browsable(true),
		DefaultValue(ChartGridlineLayoutStyle.Normal),
		NotifyParentProperty(true)]
		public ChartGridlineLayoutStyle LayoutStyle
		{
			get
			{
				return m_layoutStyle;
			}
			set
			{
				m_layoutStyle = value;
			}
		}

		/// <summary>
		/// Indicates the pen style for the line drawn for the gridline.
		/// The default value is ChartGridlinesPenStyle.Dot.
		/// </summary>
		[DefaultValue(ChartGridlinesPenStyle.Dot),
		Browsable(true),
		NotifyParentProperty(true)]
		public ChartGridlinesPenStyle PenStyle
		{
			get
			{
				return m_penStyle;
			}
			set
			{
				m_penStyle = value;
			}
		}

		/// <summary>
		/// Sets the dash style property for the pen which currently draws the line for the gridline
		/// based on the PenStyle property's value.
		/// </summary>
		protected void SetPenStyle(System.Drawing.Pen linePen)
		{
			// A pen style with no case here leaves the pen's existing DashStyle untouched, so new
			// enum members need a case added.
			switch (m_penStyle)
			{
				case ChartGridlinesPenStyle.Dash:
					linePen.DashStyle = DashStyle.Dash;
					break;
				case ChartGridlinesPenStyle.DashDot:
					linePen.DashStyle = DashStyle.DashDot;
					break;
				case ChartGridlinesPenStyle.DashDotDot:
					linePen.DashStyle = DashStyle.DashDotDot;
					break;
				case ChartGridlinesPenStyle.Dot:
					linePen.DashStyle = DashStyle.Dot;
					break;
				case ChartGridlinesPenStyle.Solid:
					linePen.DashStyle = DashStyle.Solid;
					break;
			}
		}

		/// <summary>
		/// Loads the ChartBaseGridlines settings from Xml
		/// </summary>
		internal void LoadFromXml(XmlNode xmlNode)
		{	
			// A null node leaves every current setting in place, so loading from an absent section
			// keeps the defaults.
			if (xmlNode != null)
			{
				Tools.ParseAttribute(ref m_visible, xmlNode, "visible");
				Tools.ParseAttribute(ref m_color, xmlNode, "color");
				Tools.ParseAttribute(ref m_width, xmlNode, "width");                
				// A null result means the attribute was missing or could not be parsed; the field
				// is only overwritten when a value came back.
				object chartLayoutStyle = Tools.ParseAttribute(xmlNode, "layoutstyle", typeof(ChartGridlineLayoutStyle));
				if (chartLayoutStyle != null)
					m_layoutStyle = (ChartGridlineLayoutStyle)chartLayoutStyle;
				// The same local is reused for the pen style; the null check again keeps the
				// previous value when the attribute is absent.
				chartLayoutStyle = Tools.ParseAttribute(xmlNode, "penstyle", typeof(ChartGridlinesPenStyle));
				if (chartLayoutStyle != null)
					m_penStyle = (ChartGridlinesPenStyle)chartLayoutStyle;
			}
		}		

		/// <summary>
		/// Saves the ChartBaseGridlines settings to Xml
		/// </summary>
		internal void SaveToXml(XmlDocument xmlDocument, XmlElement rootElement)
		{			
			// The colour is written with ColorConverter here, while the label and legend styles
			// use HTML colour strings, so the two XML formats are not interchangeable.
			ColorConverter colorConverter = new ColorConverter();
			rootElement.SetAttribute("visible", m_visible.ToString());
			rootElement.SetAttribute("color", colorConverter.ConvertToString(m_color));
			rootElement.SetAttribute("width", m_width.ToString());
			// Enum values go through Tools.SetAttribute so that LoadFromXml can read them back
			// with Tools.ParseAttribute under the same names.
			Tools.SetAttribute(rootElement, "layoutstyle", m_layoutStyle, typeof(ChartGridlineLayoutStyle));
			Tools.SetAttribute(rootElement, "penstyle", m_penStyle, typeof(ChartGridlinesPenStyle));			
		}		
	}
}
