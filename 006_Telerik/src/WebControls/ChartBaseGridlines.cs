/*
 * Base class for horizontal and vertical gridlines. It holds visibility, color, width, layout
 * style and pen style, with field defaults that match the DefaultValue attributes. SetPenStyle
 * maps the pen style onto a GDI+ DashStyle for the subclasses' drawing code. LoadFromXml and
 * SaveToXml read and write these five settings as attributes of an element that the subclass
 * names.
 */
using System.Xml;
using System.Drawing.Drawing2D;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.ComponentModel;
using System.Drawing;
using Telerik.RadChartUtils;

namespace Telerik.WebControls
{
	public abstract class ChartBaseGridlines
	{								
		protected bool m_visible = true;
		/// <summary>
		/// RGB 230,230,230 equals the "#E6E6E6" in the Color DefaultValue attribute; the two must
		/// stay in step so the designer can tell a default from a changed value.
		/// </summary>
		protected Color m_color =  Color.FromArgb(230,230,230);
		protected int m_width = 1;
		protected ChartGridlineLayoutStyle m_layoutStyle = ChartGridlineLayoutStyle.Normal;
		protected ChartGridlinesPenStyle m_penStyle = ChartGridlinesPenStyle.Dot;

		public ChartBaseGridlines()
		{
		}

		/// <summary>
		/// NotifyParentProperty makes an edit to this property mark the owning chart property as
		/// changed in the designer.
		/// </summary>
		[NotifyParentProperty(true), DefaultValue(true), Browsable(true)]
		public bool Visible
		{
			get{ return m_visible; }
			set{ m_visible = value; }
		}

		[TypeConverter(typeof(WebColorConverter)), NotifyParentProperty(true), DefaultValue(typeof(Color), "#E6E6E6"), Browsable(true)]
		public Color Color
		{
			get{ return m_color; }
			set{ m_color = value; }
		}

		[NotifyParentProperty(true), DefaultValue(1), Browsable(true)]
		public int Width
		{
			get{ return m_width; }
			set{ m_width = value; }
		}

		[NotifyParentProperty(true), DefaultValue(typeof(ChartGridlineLayoutStyle), "Normal"), Browsable(true)]
		public ChartGridlineLayoutStyle LayoutStyle
		{
			get{ return m_layoutStyle; }
			set{ m_layoutStyle = value; }
		}

		[NotifyParentProperty(true), DefaultValue(typeof(ChartGridlinesPenStyle), "Dot"), Browsable(true)]
		public ChartGridlinesPenStyle PenStyle
		{
			get{ return m_penStyle; }
			set{ m_penStyle = value; }
		}

		/// <summary>
		/// Sets the dash style for lines in drawn gridlines.
		/// </summary>
		/// <param name="linePen">The Pen object to set the dash style for.</param>
		protected void SetPenStyle(Pen linePen)
		{
			// A value outside these five cases leaves the pen's current dash style unchanged.
			switch (m_penStyle)
			{
				case ChartGridlinesPenStyle.Dash: linePen.DashStyle = DashStyle.Dash;
					break;
				case ChartGridlinesPenStyle.DashDot: linePen.DashStyle = DashStyle.DashDot;
					break;
				case ChartGridlinesPenStyle.DashDotDot: linePen.DashStyle = DashStyle.DashDotDot;
					break;
				case ChartGridlinesPenStyle.Dot: linePen.DashStyle = DashStyle.Dot;
					break;
				case ChartGridlinesPenStyle.Solid: linePen.DashStyle = DashStyle.Solid;
					break;
			}
		}

		internal void LoadFromXml(XmlNode xmlNode)
		{
			if (xmlNode != null)
			{
				Tools.ParseAttribute(ref m_visible, xmlNode, "visible");
				Tools.ParseAttribute(ref m_color, xmlNode, "color");
				Tools.ParseAttribute(ref m_width, xmlNode, "width");

				// For the two enum attributes, a null parse result leaves the field at its current
				// value.
				object type = Tools.ParseAttribute(xmlNode, "layoutstyle", typeof(ChartGridlineLayoutStyle));				
				if (type != null) m_layoutStyle = (ChartGridlineLayoutStyle)type;

				type = Tools.ParseAttribute(xmlNode, "penstyle", typeof(ChartGridlinesPenStyle));				
				if (type != null) m_penStyle = (ChartGridlinesPenStyle)type;
			}
		}

		internal void SaveToXml(XmlDocument xmlDocument, XmlElement rootElement)
		{
			// Only attributes are added here, under the same lowercase names that LoadFromXml
			// reads; the caller creates and appends the element.
			ColorConverter colorConverter = new ColorConverter();

			rootElement.SetAttribute("visible", m_visible.ToString());
			rootElement.SetAttribute("color", colorConverter.ConvertToString(m_color));
			rootElement.SetAttribute("width", m_width.ToString());			
			Tools.SetAttribute(rootElement, "layoutstyle", m_layoutStyle, typeof(ChartGridlineLayoutStyle));
			Tools.SetAttribute(rootElement, "penstyle", m_penStyle, typeof(ChartGridlinesPenStyle));
		}		
	}		
}
