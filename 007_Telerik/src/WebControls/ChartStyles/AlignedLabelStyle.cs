/*
 * Holds the text, padding and alignment settings of a ChartAlignedLabel on top of the background
 * settings kept by BoxStyle. A style is captured from a label through the second constructor,
 * written back with ApplyTo, and persisted as XML attributes with ToXML and FromXML. Each of these
 * handles its own fields first and then hands the background to the base class.
 */
using System;
using System.Drawing;
using System.Xml;
using Telerik.RadChartUtils;

namespace Telerik.WebControls.ChartStyles
{
	/// <summary>
	/// AlignedLabelStyle
	/// </summary>
	public class AlignedLabelStyle: BoxStyle
	{
		private Font _textfont;
		private Color _textColor;
		private int _hPadding;
		private int _vPadding;
		private ChartHAlignment _hAlignment;
		private ChartVAlignment _vAlignment;

		public Font TextFont
		{
			get {return _textfont;}
			set {_textfont = value;}
		}	
		public Color TextColor
		{
			get {return _textColor;}
			set {_textColor = value;}
		}	
		public int HPadding
		{
			get {return _hPadding;}
			set {_hPadding = value;}
		}		
		public int VPadding
		{
			get {return _vPadding;}
			set {_vPadding = value;}
		}	
		public ChartHAlignment HAlignment
		{
			get {return _hAlignment;}
			set {_hAlignment = value;}
		}
		public ChartVAlignment VAlignment
		{
			get {return _vAlignment;}
			set {_vAlignment = value;}
		}
		public AlignedLabelStyle()
		{
			// new Color() is Color.Empty, which ToXML writes as an empty TextColor attribute and
			// FromXML reads back as Color.Empty.
			TextColor = new Color();
			TextFont = new Font(FontFamily.GenericSerif, 8);
			_hAlignment = ChartHAlignment.Center;
			_vAlignment = ChartVAlignment.Top;
			// These defaults apply only to this constructor; the copying constructor takes every
			// value from the label.
			_hPadding = 3;
			_vPadding = 1;		
		}

		public AlignedLabelStyle(ChartAlignedLabel fromElem):base(fromElem.Background)
		{
			_textColor = fromElem.TextColor;
			_textfont = fromElem.TextFont;
			_hAlignment = fromElem.HAlignment;
			_vAlignment = fromElem.VAlignment;
			_hPadding = fromElem.HorPadding;
			_vPadding = fromElem.VerPadding;
		}

		public void ApplyTo(ChartAlignedLabel toElem)
		{
			base.ApplyTo(toElem.Background);
			toElem.TextFont = _textfont;
			toElem.TextColor = _textColor;
			toElem.HorPadding = _hPadding;
			toElem.VerPadding = _vPadding;
			toElem.HAlignment = _hAlignment;
			toElem.VAlignment = _vAlignment;
		}
		public XmlElement ToXML(XmlElement xmlElement)
		{
			FontConverter fontConv = new FontConverter();
			xmlElement.SetAttribute("TextFont", fontConv.ConvertToString(this.TextFont));
			xmlElement.SetAttribute("TextColor", ColorTranslator.ToHtml(this.TextColor));
			xmlElement.SetAttribute("HorPadding", _hPadding.ToString());
			xmlElement.SetAttribute("VerPadding", _vPadding.ToString());
			Tools.SetAttribute(xmlElement, "HAlignment", _hAlignment, typeof(ChartHAlignment));
			Tools.SetAttribute(xmlElement, "VAlignment", _vAlignment, typeof(ChartVAlignment));
			base.ToXML(xmlElement);
			return xmlElement;
		}
		public void FromXML(XmlElement xmlElement)
		{
			this.TextColor = ColorTranslator.FromHtml(xmlElement.GetAttribute("TextColor"));
			FontConverter fontConv = new FontConverter();
			try
			{
				// A TextFont value the converter cannot read is ignored and the current font
				// stays, whereas an invalid TextColor above throws before anything else is read.
				this.TextFont = (Font)fontConv.ConvertFromString(xmlElement.GetAttribute("TextFont"));
			}
			catch{}
			object chAlignment = Tools.ParseAttribute(xmlElement, "HAlignment", typeof(ChartHAlignment));
			if (chAlignment != null)
				_hAlignment = (ChartHAlignment)chAlignment;
			chAlignment = Tools.ParseAttribute(xmlElement, "VAlignment", typeof(ChartVAlignment));
			if (chAlignment != null)
				_vAlignment = (ChartVAlignment)chAlignment;
			
			// TryParse writes 0 on failure, so a missing or malformed HorPadding or VerPadding
			// resets the padding to 0 instead of keeping the previous value.
			Int32.TryParse(xmlElement.GetAttribute("HorPadding"), out _hPadding);
			Int32.TryParse(xmlElement.GetAttribute("VerPadding"), out _vPadding);
			base.FromXML(xmlElement);
		}
	}
}
