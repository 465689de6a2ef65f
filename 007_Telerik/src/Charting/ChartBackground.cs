using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Xml;


namespace Telerik.Charting
{
	/// <summary>
	/// Represents chart's background.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class ChartBackground : ChartRectShape
	{
		/// <summary>
		/// Creates a new instance of the <see cref="ChartBackground"/> class.
		/// </summary>
		public ChartBackground()
		{
			// The colour, fill and gradient defaults set here are the values named in the
			// DefaultValue attributes below, so the designer treats them as unchanged.
			base.MainColor = Color.FromArgb(247, 247, 247);
			base.SecondColor = Color.Empty;

			base.FillStyle = FillStyle.Solid;
			base.GradientFillStyle = GradientFillStyle.Vertical;

            this.Corners.SetCornersType(CornerType.Rectangle);
            this.Corners.RoundSize = 6;

			base.BorderColor = Color.FromArgb(229,229,229);
			base.BorderWidth = 1;
		}

		/// <summary>
		/// Creates a new instance of the <see cref="ChartBackground"/> class for a specified chart.
		/// </summary>
		public ChartBackground( object parent ) : this()
		{
			// The parent must be a Chart or null; any other object makes this cast throw.
			chart = (Chart) parent;
		}

		/// <summary>
		/// Specifies the background's color.
		/// </summary>
		[DefaultValue(typeof(Color),"247, 247, 247")]
		public new Color MainColor
		{
			get { return base.MainColor; }
			set { base.MainColor = value; }
		}

		/// <summary>
		/// Specifies the background's second color used upon gradient fill.
		/// </summary>
		[DefaultValue(typeof(Color),"")]
		public new Color SecondColor
		{
			get { return base.SecondColor; }
			set { base.SecondColor = value; }
		}

		/// <summary>
		/// Specifies the background's gradient fill style.
		/// </summary>
		[DefaultValue(typeof(GradientFillStyle), "Vertical")]
		public new GradientFillStyle GradientFillStyle
		{
			get { return base.GradientFillStyle; }
			set { base.GradientFillStyle = value; }
		}

		/// <summary>
		/// Specifies the border color of the background.
		/// </summary>
		[DefaultValue(typeof(Color),"229, 229, 229")]
		public new Color BorderColor
		{
			get { return base.BorderColor; }
			set { base.BorderColor = value; }
		}
		/// <summary>
		/// Specifies the fill style of the background.
		/// </summary>
		[DefaultValue(typeof(FillStyle), "Solid")]
		public new FillStyle FillStyle
		{
			get { return base.FillStyle; }
			set { base.FillStyle = value; }
		}

		/// <summary>
		/// Specifies the width of the border.
		/// </summary>
		[DefaultValue(1)]
		public new int BorderWidth
		{
			get { return base.BorderWidth; }
			set { base.BorderWidth = value; }
		}

		internal void Draw(Graphics graphics, Rectangle rect)
		{
			// Shrinks the area by one pixel each way, so a 200x100 area is drawn as 199x99. A GDI+
			// outline covers Width+1 pixels, so this keeps the right and bottom edges inside the
			// area.
			rect.Width -= 1;
			rect.Height -= 1;
			base.Draw(graphics, rect);
		}

		internal void LoadFromXml(System.Xml.XmlNode parentNode)
		{
			// If there is no background element, the current settings stay as they are.
			XmlNode node = Tools.GetChildNode(parentNode, "background");
			if (node != null)
				base.LoadFromXml(node);
		}

		internal void SaveToXml(XmlDocument xmlDocument, XmlElement parentElement)
		{
			// The element name must match the one LoadFromXml looks for. The element is attached
			// to the parent before the base writes into it.
			XmlElement node = xmlDocument.CreateElement("background");
			parentElement.AppendChild(node);
			base.SaveToXml(xmlDocument, node);
		}

		/// <summary>
		/// Returns an empty string.
		/// </summary>
		public override String ToString() 
		{
			// The property grid shows this text beside the expandable node, so the row stays
			// blank.
			return String.Empty;
		}
	}
}
