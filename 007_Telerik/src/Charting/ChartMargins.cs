/*
 * Holds the four chart margins as Unit values, which start as percentages of the chart size, and
 * moves them between XML, pixel and percentage forms. LoadFromXml reads the four attributes of a
 * "margins" child element, and SaveToXml writes the same four attribute names. ConvertToPixels and
 * ConvertToPercent rewrite the fields in place. Each one changes only the margins that are in the
 * other unit type. Clone copies the four values into a new instance.
 */
using System;
using System.ComponentModel;
using System.Web.UI.WebControls;
using System.Xml;
using System.Web.UI;
using Telerik.Charting.Styles;

namespace Telerik.Charting
{
	/// <summary>
	/// Chart Margins
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class ChartMargins 
	{
		/// <summary>
		/// These are fields, not properties, so LoadFromXml can pass them by ref. Their starting
		/// values agree with the DefaultValue attributes on the properties below, which the
		/// designer compares against when it decides what to persist.
		/// </summary>
		internal Unit _left = Unit.Percentage(10);
		internal Unit _right = Unit.Percentage(22);
		internal Unit _top = Unit.Percentage(24);
		internal Unit _bottom = Unit.Percentage(12);

		/// <summary>
		/// Gets or sets left margin.
		/// </summary>
		[
		Description("Left margin."),
		NotifyParentProperty(true),
		DefaultValue(typeof(Unit), "10%"),
		TypeConverter(typeof(UnitConverter)),
		Browsable(true),
		PersistenceMode(PersistenceMode.Attribute)
		]
		public Unit Left
		{
		    get { return _left; }
		    set { _left = value; }
		}
		
		/// <summary>
		/// Gets or sets right margin.
		/// </summary>
		[
		Description("Right margin."),
		NotifyParentProperty(true),
		DefaultValue(typeof(Unit), "22%"),
		Browsable(true),
		TypeConverter(typeof(UnitConverter)),
		PersistenceMode(PersistenceMode.Attribute)
		]
		public Unit Right
		{
			get {return _right;}
			set {_right = value;}
		}
		
		/// <summary>
		/// Gets or sets top margin.
		/// </summary>
		[
		Description("Top margin."),
		NotifyParentProperty(true),
		DefaultValue(typeof(Unit), "24%"),
		Browsable(true),
		TypeConverter(typeof(UnitConverter)),
		PersistenceMode(PersistenceMode.Attribute)
		]
		public Unit Top
		{
			get {return _top;}
			set {_top = value;}
		}

		/// <summary>
		/// Gets or sets bottom margin.
		/// </summary>
		[
		Description("Bottom margin."),
		NotifyParentProperty(true),
		DefaultValue(typeof(Unit), "12%"),
		Browsable(true),
		TypeConverter(typeof(UnitConverter)),
		PersistenceMode(PersistenceMode.Attribute)
		]
		public Unit Bottom
		{
			get {return _bottom;}
			set {_bottom = value;}
		}

		/// <summary>
		/// Empty string shown for the margins in the properties window.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			return string.Empty;
		}

		internal void LoadFromXml(XmlNode parentNode)
		{
			// If there is no "margins" child, every margin keeps its current value.
			XmlNode marginsNode = Tools.GetChildNode(parentNode, "margins");
			if(marginsNode != null)
			{
				Tools.ParseAttribute(ref _left, marginsNode, "left");
				Tools.ParseAttribute(ref _right, marginsNode, "right");
				Tools.ParseAttribute(ref _top, marginsNode, "top");
				Tools.ParseAttribute(ref _bottom, marginsNode, "bottom");
			}
		}

		internal void SaveToXml(XmlDocument xmlDocument, XmlElement rootElement)
		{
			XmlElement marginsXmlElement = xmlDocument.CreateElement("margins");
			rootElement.AppendChild(marginsXmlElement);

			// Unit.ToString keeps the unit suffix, for example "10%" or "40px", so the unit type
			// is saved with the number.
			marginsXmlElement.SetAttribute("left", _left.ToString());
			marginsXmlElement.SetAttribute("right", _right.ToString());
			marginsXmlElement.SetAttribute("top", _top.ToString());
			marginsXmlElement.SetAttribute("bottom", _bottom.ToString());
		}

		/// <summary>
		/// Left and right scale by width, top and bottom by height. For example, with width 500 a
		/// left margin of 10% gives 10*500/100 = 50px. The int cast truncates, so 22% of 333
		/// (73.26) becomes 73px. Margins already in pixels are left as they are.
		/// </summary>
		internal void ConvertToPixels(int width, int height)
		{
			if(_left.Type == UnitType.Percentage)
				_left = Unit.Pixel((int)(_left.Value * width / 100));
			if(_right.Type == UnitType.Percentage)
				_right = Unit.Pixel((int)(_right.Value * width / 100));
			if(_top.Type == UnitType.Percentage)
				_top = Unit.Pixel((int)(_top.Value * height / 100));
			if(_bottom.Type == UnitType.Percentage)
				_bottom = Unit.Pixel((int)(_bottom.Value * height / 100));
		}

		/// <summary>
		/// Converts current chart margins in pixels to percent.
		/// </summary>
		/// <param name="width"></param>
		/// <param name="height"></param>
		internal void ConvertToPercent(double width, double height)
		{
			// For example, 50px over width 500 gives 50/500*100 = 10%. The int cast truncates, so
			// 73px over 333 (21.92) becomes 21%. A pixel-to-percent round trip can therefore lose
			// up to one point per margin.
			if(_left.Type == UnitType.Pixel)
				_left = Unit.Percentage((int)(_left.Value / width * 100));
			if(_right.Type == UnitType.Pixel)
				_right = Unit.Percentage((int)(_right.Value / width * 100));
			if(_top.Type == UnitType.Pixel)
				_top = Unit.Percentage((int)(_top.Value / height * 100));
			if(_bottom.Type == UnitType.Pixel)
				_bottom = Unit.Percentage((int)(_bottom.Value / height * 100));
		}

		/// <summary>
		/// Cloned copy of the instance.
		/// </summary>
		/// <returns></returns>
		public ChartMargins Clone()
		{
			// Unit is a struct, so the clone's margins are separate values. Converting the clone
			// does not change this instance.
			ChartMargins newMargins = new ChartMargins();
			newMargins.Left = Left;
			newMargins.Right = Right;
			newMargins.Top = Top;
			newMargins.Bottom = Bottom;
			return newMargins;
		}
	}
}
