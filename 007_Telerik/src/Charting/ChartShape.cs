/*
 * Holds a shape's border settings (color, width and line style) on top of the inherited fill
 * settings, turns them into GDI+ pens, and stores them as a "border" child element. The
 * constructor resets everything to defaults. Each property reads and writes the same _border value
 * that the pen builders and the XML methods use.
 */
using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Drawing;
using System.Drawing.Drawing2D;


namespace Telerik.Charting
{
	/// <summary>
	/// ChartShape - a super-base class for all graphic primitives. Defines a border.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class ChartShape : FillTypeSettings, IBorder
	{
		/// <summary>
		/// Defaults applied by Reset: width 1, an empty color (which yields no border pen) and a
		/// solid line.
		/// </summary>
		private const int defaultBorderWidth = 1;
		private readonly Color defaultBorderColor = Color.Empty;
		private const ChartLinesPenStyle defaultPenStyle = ChartLinesPenStyle.Solid;

		#region Constructor

		/// <summary>
		/// Constructor
		/// </summary>
		public ChartShape()
		{
			Reset();
		}

		#endregion // Constructor

		#region Properties

		/// <summary>
		/// Width of the border
		/// </summary>
		[
		Description("Specifies the width of the surrounding border."),
		NotifyParentProperty(true),
		DefaultValue(defaultBorderWidth),
		Browsable(true)
        ]
		public int BorderWidth
		{
			get { return _border.BorderWidth; }
			set { _border.BorderWidth = value; }
		}

		/// <summary>
		/// Line style of the border
		/// </summary>
		[
		NotifyParentProperty(true),
		Browsable(true),
		Description("Specifies the line style of the border."),
		DefaultValue(defaultPenStyle),
		]
		public ChartLinesPenStyle PenStyle
		{
			get { return _border.PenStyle; }
			set { _border.PenStyle = value; }
		}

		/// <summary>
		/// Color of the border
		/// </summary>
		[
		Browsable(true),
		Description("Specifies the color of the border."),
		DefaultValue(typeof(Color), ""),
		NotifyParentProperty(true)
        ]
		public Color BorderColor
		{
			get { return _border.BorderColor; }
			set { _border.BorderColor = value; }
		}

		#endregion // Properties

		#region Internal Members

		internal Pen GetPen(System.Drawing.Color color, int width)
		{
			// A width of zero or less falls back to the default Pen width of one. Unlike the other
			// overloads, this one builds a pen even for an empty color.
			if (width > 0)
			{
				// Create the pen and set the style
				return Tools.SetPenStyle(new Pen(color, (float)width), _border.PenStyle);
			}
			else
			{
				return Tools.SetPenStyle(new Pen(color), _border.PenStyle);
			}
		}

		internal Pen GetPen(bool usePenStyle)
		{
			// An empty border color means no border: null is returned, so callers must check for
			// it before drawing.
			if (_border.BorderColor != Color.Empty)
			{
				// With usePenStyle false the pen is plain and PenStyle is ignored. A width of zero
				// or less gives the default one-unit pen.
				if (_border.BorderWidth > 0)
				{
					// Create the pen and set the style
					Pen p = usePenStyle ? Tools.SetPenStyle(new Pen(_border.BorderColor, (float)_border.BorderWidth), _border.PenStyle) : new Pen(_border.BorderColor, (float)_border.BorderWidth);
					// Inset keeps the stroke inside the shape's outline, so a wide border does not
					// spill past the shape's edge.
					p.Alignment = PenAlignment.Inset;
					return p;
				}
				else
				{
					Pen p = usePenStyle ? Tools.SetPenStyle(new Pen(_border.BorderColor), _border.PenStyle) : new Pen(_border.BorderColor);
					p.Alignment = PenAlignment.Inset;
					return p;
				}
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Builds a brush-based pen. It follows the same null and width rules as GetPen(bool) but
		/// does not set Inset alignment.
		/// </summary>
		internal Pen GetPen(System.Drawing.Brush br)
		{
			if (_border.BorderColor != Color.Empty)
			{
				if (_border.BorderWidth > 0)
				{
					// Create the pen and set the style
					return Tools.SetPenStyle(new Pen(br, (float)_border.BorderWidth), _border.PenStyle);
				}
				else
				{
					return Tools.SetPenStyle(new Pen(br), _border.PenStyle);
				}
			}
			else
			{
				return null;
			}
		}

		internal void LoadFromXml(XmlNode xmlNode)
		{
			base.LoadFromXml(xmlNode);

			// When the node has no border child, the current border values are kept. The pen style
			// is applied only when its attribute parses.
			XmlNode borderNode = Tools.GetChildNode(xmlNode, "border");
			if (borderNode != null)
			{
				Tools.ParseAttribute(ref _border.BorderColor, borderNode, "color");
				Tools.ParseAttribute(ref _border.BorderWidth, borderNode, "width");
				object o = Tools.ParseAttribute(borderNode, "penstyle", typeof(ChartLinesPenStyle));
				if (o != null)
					_border.PenStyle = (ChartLinesPenStyle)o;
			}
		}

		internal void SaveToXml(XmlDocument xmlDocument, XmlElement parentElement)
		{
			base.SaveToXml(xmlDocument, parentElement);

			// A new border element is appended on every call, so the parent element is expected to
			// be fresh.
			XmlElement xmlElement = xmlDocument.CreateElement("border");
			parentElement.AppendChild(xmlElement);

			ColorConverter colorConverter = new ColorConverter();
			// The color is written in the string form produced by ColorConverter.
			xmlElement.SetAttribute("color", colorConverter.ConvertToString(_border.BorderColor));
			xmlElement.SetAttribute("width", _border.BorderWidth.ToString());
			Tools.SetAttribute(xmlElement, "penstyle", _border.PenStyle, typeof(ChartLinesPenStyle));
		}

		#endregion // Internal Members

		#region Public methods

		internal void Reset()
		{
			base.Reset();
			// Set through the properties, so the values end up in _border.
			BorderColor = defaultBorderColor;
			BorderWidth = defaultBorderWidth;
			PenStyle = defaultPenStyle;
		}

		public bool InSet()
		{
			// True only when the inherited fill is set and a border color is given.
			return (this.IsSet() && (!_border.BorderColor.IsEmpty));
		}

		/// <summary>
		/// User-friendly textual representation
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			return String.Empty;
		}

		#endregion

		#region Member Variables

		private Border _border;

		#endregion
	}
}
