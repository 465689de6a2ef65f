/*
 * Keeps a label's text font and color together with the BoxStyle background. It copies them from a
 * ChartBaseLabel, applies them back to one, and stores them as XML attributes next to the
 * background's own attributes.
 */
using System.Drawing;
using System.Xml;
using Telerik.RadChartUtils;

namespace Telerik.WebControls.ChartStyles
{
	/// <summary>
	/// LabelStyle
	/// </summary>
	public class LabelStyle: BoxStyle
	{
		private Font _textfont;
		private Color _textColor;

		/// <summary>
		/// Gets or sets  the Font used fot the Label
		/// </summary>
		public Font TextFont
		{
			get {return _textfont;}
			set {_textfont = value;}
		}
		/// <summary>
		/// Gets or sets the ForeColor of the label
		/// </summary>
		public Color TextColor
		{
			get {return _textColor;}
			set {_textColor = value;}
		}	
		public LabelStyle()
		{
			TextColor = new Color();
			TextFont = new Font(FontFamily.GenericSerif, 8);
		}

		public LabelStyle(ChartBaseLabel fromElem):base(fromElem.Background)
		{
			_textColor = fromElem.TextColor;
			_textfont = fromElem.TextFont;
		}

		public void ApplyTo(ChartBaseLabel toElem)
		{
			base.ApplyTo(toElem.Background);
			toElem.TextFont = _textfont;
			toElem.TextColor = _textColor;
		}
		
		public XmlElement ToXML(XmlElement xmlElement)
		{
			FontConverter fontConv = new FontConverter();
			xmlElement.SetAttribute("TextFont", fontConv.ConvertToString(this.TextFont));
			xmlElement.SetAttribute("TextColor", ColorTranslator.ToHtml(this.TextColor));
			base.ToXML(xmlElement);
			return xmlElement;
		}
		public void FromXML(XmlElement xmlElement)
		{
			this.TextColor = ColorTranslator.FromHtml(xmlElement.GetAttribute("TextColor"));
			FontConverter fontConv = new FontConverter();
			try
			{
				// An unreadable TextFont leaves the current font in place, while an invalid
				// TextColor above throws from ColorTranslator.FromHtml before the font or the
				// background is read.
				this.TextFont = (Font)fontConv.ConvertFromString(xmlElement.GetAttribute("TextFont"));
			}
			catch{}
			base.FromXML(xmlElement);
		}
	}
}
