using System;

namespace Telerik.WebControls.ChartStyles
{
    /// <summary>
    /// Holds data for one set of the gridline styling properties.
    /// </summary>
	public class GridlineStyle
	{
		/// <summary>
		/// With the ChartBaseGridlines constructor this is the chart's own gridline object, so the
		/// setters change the chart.
		/// </summary>
		ChartBaseGridlines _gridline;

		/// <summary>
        /// Gets or sets the color of the gridlines.
		/// </summary>
		public System.Drawing.Color Color
		{
			get { return _gridline.Color; }
			set { _gridline.Color = value; }
		}

		/// <summary>
        /// Gets or sets the pen style for the gridlines.
		/// </summary>
		public ChartGridlinesPenStyle PenStyle
		{
			get { return _gridline.PenStyle; }
			set { _gridline.PenStyle = value; }
		}

		/// <summary>
        /// Gets or sets the width of the gridlines.
		/// </summary>
		public int Width
		{
			get { return _gridline.Width; }
			set { _gridline.Width = value; }
		}

		/// <summary>
        /// Gets or sets the layout for the gridlines.
		/// </summary>
		public ChartGridlineLayoutStyle LayoutStyle
		{
			get { return _gridline.LayoutStyle; }
			set { _gridline.LayoutStyle = value; }
		}

		/// <summary>
        /// Gets or sets whether the gridline is visible.
		/// </summary>
		public bool Visible
		{
			get { return _gridline.Visible; }
			set { _gridline.Visible = value; }
		}

        /// <summary>
        /// The default constructor.
        /// </summary>
		public GridlineStyle()
		{
			// A fresh ChartGridline supplies the defaults for a style not read from a chart.
			_gridline = new ChartGridline();
		}

        /// <summary>
        /// Called by the constructor to initialize from a RadChart instance's Gridlines.
        /// </summary>
		public GridlineStyle(ChartBaseGridlines fromElem)
		{
			_gridline = fromElem;
		}


        /// <summary>
        /// Applies this style's properties to an instance of the RadChart.
        /// </summary>
		public void ApplyTo(ChartBaseGridlines toElem)
		{
			toElem.Color = Color;
			toElem.PenStyle = PenStyle;
			toElem.Width = Width;
			toElem.LayoutStyle = LayoutStyle;
			toElem.Visible = Visible;
		}

		/// <summary>
		/// Enums and bool are stored by name and color as HTML text, so alpha is not kept.
		/// </summary>
		internal System.Xml.XmlNode ToXML(System.Xml.XmlElement xmlElement)
		{
			xmlElement.SetAttribute("Color", System.Drawing.ColorTranslator.ToHtml(Color));
			xmlElement.SetAttribute("Width", Width.ToString());
			xmlElement.SetAttribute("PenStyle", PenStyle.ToString());
			xmlElement.SetAttribute("LayoutStyle", LayoutStyle.ToString());
			xmlElement.SetAttribute("Visible", Visible.ToString());
			return xmlElement;
		}

		internal void FromXML(System.Xml.XmlElement xmlElement)
		{
			// All five attributes are required; a missing one makes its parse throw, and
			// properties already set stay changed.
			Width = Int32.Parse(xmlElement.GetAttribute("Width"));
			Color = System.Drawing.ColorTranslator.FromHtml(xmlElement.GetAttribute("Color"));
			PenStyle = (ChartGridlinesPenStyle)Enum.Parse(typeof(ChartGridlinesPenStyle), xmlElement.GetAttribute("PenStyle"), true);
			LayoutStyle = (ChartGridlineLayoutStyle)Enum.Parse(typeof(ChartGridlineLayoutStyle), xmlElement.GetAttribute("LayoutStyle"), true);
			Visible = System.Boolean.Parse(xmlElement.GetAttribute("Visible"));
		}
	}
}
