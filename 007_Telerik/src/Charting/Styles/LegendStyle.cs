/*
 * Holds a legend's item font and item color on top of the inherited box style, so they can be
 * copied from a ChartLegend, pushed back onto one, or stored as XML. ToXML and FromXML use the
 * same attribute names on one element, and each hands the box attributes to the base class after
 * its own.
 */
using System.Drawing;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.ComponentModel.Design;
using System.Xml;

namespace Telerik.Charting.Styles
{
	public class LegendStyle: BoxStyle
	{
		private Font _itemfont;
		private Color _itemColor;
		
		public Font ItemFont
		{
			get
			{
				return _itemfont;
			}
			set
			{
				_itemfont = value;
			}
		}
				
		public Color ItemColor
		{
			get
			{
				return _itemColor;
			}
			set
			{
				_itemColor = value;
			}
		}

		public LegendStyle()
			: base()
		{
			ItemColor = Color.Empty;

			// An 8-point generic serif font is the default until a legend or XML supplies one.
			ItemFont = new Font(FontFamily.GenericSerif, 8);
		}

		public LegendStyle(ChartLegend fromElem)
			: base(fromElem.Background)
		{
			ItemColor = fromElem.ItemColor;
			// The legend's Font instance is shared, not copied.
			ItemFont = fromElem.ItemFont;
		}

		public void ApplyTo(ChartLegend toElem)
		{
			ApplyTo(toElem.Background);
				
			toElem.ItemFont = this.ItemFont;
			toElem.ItemColor = this.ItemColor;
		}

		public XmlElement ToXML(XmlElement xmlElement)
		{
			System.Drawing.FontConverter FontConv = new FontConverter();
			xmlElement.SetAttribute("ItemFont", FontConv.ConvertToString(this.ItemFont));
			xmlElement.SetAttribute("ItemColor", ChartStyle.Color2String(this.ItemColor));
			base.ToXML(xmlElement);
			return xmlElement;
		}

		public void FromXML(XmlElement xmlElement)
		{
			this.ItemColor = ChartStyle.String2Color(xmlElement.GetAttribute("ItemColor"));
			FontConverter FontConv = new FontConverter();
			try
			{
				// Any parse failure is swallowed, leaving ItemFont at its previous value.
				this.ItemFont = (Font)FontConv.ConvertFromString(xmlElement.GetAttribute("ItemFont"));
			}
			catch
			{
			}
			base.FromXML(xmlElement);
		}
	}
}
