/*
 * Adds a border to the inherited fill settings. The border color and width are used to build pens
 * for outlining chart shapes. They are saved to and loaded from a 'border' XML element that sits
 * beside the base class's 'appearance' element. Loading, saving and resetting each call the base
 * version first and then handle the border fields. InSet reports a shape as configured only when
 * the fill has something set and the border color is non-empty.
 */
#region using
using System.Xml;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Web.UI;
using System.Drawing.Design;
using System.ComponentModel.Design;
using System.Xml.Schema;
#endregion

namespace Telerik.WebControls
{
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class ChartShape : FillTypeSettings, IBorder
	{

		private readonly Color defaultBorderColor = Color.Empty;
		private const int defaultBorderWidth = 1;

		/// <summary>
		/// Backing store for both border properties; LoadFromXml passes its fields by ref to the
		/// attribute parser, and the properties read and write it directly.
		/// </summary>
		private Border _border;

		public ChartShape() 
		{
			// The base constructor has already run FillTypeSettings.Reset; this call runs it again
			// through base.Reset and then applies the border defaults.
			Reset();
		}

		#region Public properties

		[DefaultValue(defaultBorderWidth)]
		[NotifyParentProperty(true)]
		[Browsable(true)]
		[Description("Specifies the width of the surrounding border.")]
		public int BorderWidth
		{
			get
			{
				return _border.BorderWidth;
			}
			set
			{
				_border.BorderWidth = value;
			}
		}

		[NotifyParentProperty(true)]
		[Description("Specifies the color of the border.")]
		[Browsable(true)]
		[DefaultValue(typeof(Color), "")]
		public Color BorderColor
		{
			get
			{
				return _border.BorderColor;
			}
			set
			{
				_border.BorderColor = value;
			}
		}

		#endregion Public properties


		#region Rendering methods

		internal Pen GetPen()
		{

			// Returns null when the border color is empty, so callers must treat null as "draw no
			// outline". A width of 0 or less falls back to the Pen default width, and Inset
			// alignment keeps the stroke inside the drawn bounds.
			if (_border.BorderColor != Color.Empty)
			{
				if (_border.BorderWidth > 0)
				{
					Pen p = new Pen(_border.BorderColor, _border.BorderWidth);
					p.Alignment = PenAlignment.Inset;
					return p;
				}
				else
				{
					Pen p = new Pen(_border.BorderColor);
					p.Alignment = PenAlignment.Inset;
					return p;
				}
			}
			return null;
		}

		/// <summary>
		/// Follows the same null and width rules as GetPen(), but paints the stroke with the given
		/// brush and leaves the pen alignment at its default.
		/// </summary>
		internal Pen GetPen(Brush br)
		{
			if (_border.BorderColor != Color.Empty)
			{
				if (_border.BorderWidth > 0)
				{
					return new Pen(br, _border.BorderWidth);
				}
				else
				{
					return new Pen(br);
				}
			}
			return null;
		}

		#endregion Rendering methods

		#region XML loading/saving methods

		internal void LoadFromXml(XmlNode xmlNode)
		{
			base.LoadFromXml(xmlNode);
			XmlNode xnc = Telerik.RadChartUtils.Tools.GetChildNode(xmlNode, "border");
			if (xnc != null)
			{
				Telerik.RadChartUtils.Tools.ParseAttribute(ref this._border.BorderColor, xnc, "color");
				Telerik.RadChartUtils.Tools.ParseAttribute(ref this._border.BorderWidth, xnc, "width");
			}
		}

		/// <summary>
		/// Writes the base 'appearance' element first, then a sibling 'border' element under the
		/// same parent; LoadFromXml expects both as children of one node.
		/// </summary>
		internal void SaveToXml(XmlDocument xmlDocument, XmlElement parentElement)
		{
			base.SaveToXml(xmlDocument, parentElement);
			XmlElement xel = xmlDocument.CreateElement("border");
			parentElement.AppendChild(xel);

			ColorConverter cc = new ColorConverter();
			xel.SetAttribute("color", cc.ConvertToString(_border.BorderColor));
			xel.SetAttribute("width", _border.BorderWidth.ToString());

		}
		#endregion XML loading/saving methods


		#region Default settings

		internal void Reset()
		{
			base.Reset();
			BorderColor = defaultBorderColor;
			BorderWidth = defaultBorderWidth;
		}

		#endregion Default settings

		/// <summary>
		/// True only when the fill reports IsSet and a border color is also present; for example, a
		/// fill with a MainColor but an empty border color returns false.
		/// </summary>
		public bool InSet()
		{
			return this.IsSet() && !_border.BorderColor.IsEmpty;
		}

		/// <summary>
		/// An empty string leaves the collapsed property-grid entry for this expandable object
		/// without summary text.
		/// </summary>
		public override string ToString()
		{
			return string.Empty;
		}
	}
}
