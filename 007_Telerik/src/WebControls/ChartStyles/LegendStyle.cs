/*
 * Keeps a legend's item font and color on top of the BoxStyle background, moving them between a
 * ChartLegend, this object and XML attributes, with the base class handling the background in each
 * direction.
 */
using System.Drawing;
using System.Xml;
using Telerik.RadChartUtils;


namespace Telerik.WebControls.ChartStyles
{
	/// <summary>
	/// LegendStyle
	/// </summary>
	public class LegendStyle: BoxStyle
	{
		private Font _itemfont;
		private Color _itemColor;
		public Font ItemFont
		{
			get {return _itemfont;}
			set {_itemfont = value;}
		}
		public Color ItemColor
		{
			get {return _itemColor;}
			set {_itemColor = value;}
		}	
		public LegendStyle()
		{
			ItemColor = new Color();
			ItemFont = new Font(FontFamily.GenericSerif, 8);
		}

		public LegendStyle(ChartLegend fromElem):base(fromElem.Background)
		{
			ItemColor = fromElem.ItemColor;
			ItemFont = fromElem.ItemFont;
		}

		public void ApplyTo(ChartLegend toElem)
		{
			base.ApplyTo(toElem.Background);
			toElem.ItemFont = ItemFont;
			toElem.ItemColor = ItemColor;
		}
		public XmlElement ToXML(XmlElement xmlElement)
		{
			FontConverter fontConv = new FontConverter();
			xmlElement.SetAttribute("ItemFont", fontConv.ConvertToString(this.ItemFont));
			xmlElement.SetAttribute("ItemColor", ColorTranslator.ToHtml(this.ItemColor));
			base.ToXML(xmlElement);
			return xmlElement;
		}
		public void FromXML(XmlElement xmlElement)
		{
			this.ItemColor = ColorTranslator.FromHtml(xmlElement.GetAttribute("ItemColor"));
			FontConverter fontConv = new FontConverter();
			try
			{
				// A font the converter rejects is ignored and the current ItemFont is kept; the
				// background is still read afterwards.
				this.ItemFont = (Font)fontConv.ConvertFromString(xmlElement.GetAttribute("ItemFont"));
			}
			catch{}
			base.FromXML(xmlElement);
		}		
	}
}
