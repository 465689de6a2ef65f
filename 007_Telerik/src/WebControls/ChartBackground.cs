/*
 * Represents the chart's background rectangle, starting with a light grey solid fill, rectangular
 * corners and a one-pixel grey border. It redeclares the inherited appearance properties only to
 * give them designer default values. Drawing and XML load/save delegate to the base shape after
 * shrinking the rectangle or selecting a "background" child element.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Xml;
using Telerik.RadChartUtils;

namespace Telerik.WebControls
{
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class ChartBackground : ChartRectShape
	{
		/// <summary>
		/// These values must match the DefaultValue attributes below, or the designer will treat
		/// the defaults as changed values.
		/// </summary>
		public ChartBackground() : base()
		{
			MainColor	= Color.FromArgb(247, 247, 247);
			SecondColor = Color.Empty;
			FillStyle	= FillStyle.Solid;
			GradientFillStyle = GradientFillStyle.Vertical;
			Corners.SetCornersType(CornerType.Rectangle);
			Corners.RoundSize = 6;
			BorderColor = Color.FromArgb(229, 229, 229);
			BorderWidth = 1;
		}

		/// <summary>
		/// The parent is cast directly to Chart, so any other object type throws
		/// InvalidCastException.
		/// </summary>
		public ChartBackground(object parent) : this()
		{
			this.chart = (Chart) parent;
		}

		#region Properties
		/// <summary>
		/// Each redeclared property only forwards to the base, so getting and setting behave
		/// exactly as before.
		/// </summary>
		[System.ComponentModel.DefaultValue(typeof(Color), "247, 247, 247")]
		public new Color MainColor
		{
			get { return base.MainColor; }
			set { base.MainColor = value; }
		}

		[System.ComponentModel.DefaultValue(typeof(Color), "")]
		public new Color SecondColor
		{
			get { return base.SecondColor; }
			set { base.SecondColor = value; }
		}

		[System.ComponentModel.DefaultValue(typeof(GradientFillStyle), "Vertical")]
		public new GradientFillStyle GradientFillStyle
		{
			get { return base.GradientFillStyle; } 
			set { base.GradientFillStyle = value; }
		}

		[System.ComponentModel.DefaultValue(typeof(Color), "229, 229, 229")]
		public new Color BorderColor
		{
			get { return base.BorderColor; } 
			set { base.BorderColor = value; }
		}			

		[DefaultValue(typeof(FillStyle), "Solid")]
		public new FillStyle FillStyle
		{
			get { return base.FillStyle; }
			set { base.FillStyle = value; }
		}

		[DefaultValue(1)]
		public new int BorderWidth
		{
			get { return base.BorderWidth; }
			set { base.BorderWidth = value; }
		}
		#endregion

		#region Methods
		
		internal void Draw(Graphics graphics, Rectangle rect)
		{
			// The outline draws one pixel past width and height, so a 200x100 area is drawn as
			// 199x99 to keep it inside.
			rect.Width  -= 1;
			rect.Height -= 1;

			base.Draw(graphics, rect);
		}

		#endregion
		
		#region XmlSerialization
		internal void LoadFromXml(XmlNode parentNode)
		{
			XmlNode backNode = Tools.GetChildNode(parentNode, "background");
			// With no "background" child, the current values, such as the constructor defaults,
			// stay unchanged.
			if (backNode != null)
				base.LoadFromXml(backNode);
		}

		internal void SaveToXml(XmlDocument xmlDocument, XmlElement parentElement)
		{
			// A new element is appended on every save, even when all values are defaults.
			XmlElement backElement = xmlDocument.CreateElement("background");
			parentElement.AppendChild(backElement);
			base.SaveToXml(xmlDocument, backElement);
		}

		#endregion

		public override string ToString()
		{
			// Returns an empty string, so the collapsed property shows no summary text.
			return string.Empty;
		}
	}
}
