using System;
using System.Xml;

namespace Telerik.WebControls.ChartStyles
{
    /// <summary>
    /// One BoxStyle object defines all aspects of the visual appearance of everything pertaining to rectangular elements within the char.
    /// It applies to the background of the chart, plotarea, series elements, etc.
    /// </summary>
    public class BoxStyle
    {
        /// <summary>
        /// With the ChartRectShape constructor this is the chart's own object, not a copy, so every
        /// setter below changes the live chart.
        /// </summary>
        ChartRectShape _backgroundOptions;
        /// <summary>
        /// Returns the fill style of the associated rectangle based on FillStyle enumeration.
        /// </summary>
        public FillStyle FillStyle
        {
            get { return _backgroundOptions.FillStyle; }
            set { _backgroundOptions.FillStyle = value; }
        }
        /// <summary>
        /// Gets the gradient fill style for the associated rectangle based on GradientFillStyle enumeration.
        /// </summary>
        public GradientFillStyle GradientFillStyle
        {
            get { return _backgroundOptions.GradientFillStyle; }
            set { _backgroundOptions.GradientFillStyle = value; }
        }
        /// <summary>
        /// Gets the hatch style for the associated rectangle based on HatchStyle enumeration.
        /// </summary>
        public System.Drawing.Drawing2D.HatchStyle HatchStyle
        {
            get { return _backgroundOptions.HatchStyle; }
            set { _backgroundOptions.HatchStyle = value; }
        }
        /// <summary>
        /// Returns the main color of the associated rectangle.
        /// </summary>
        public System.Drawing.Color MainColor
        {
            get { return _backgroundOptions.MainColor; }
            set { _backgroundOptions.MainColor = value; }
        }
        /// <summary>
        /// Returns the secondary color of the associated rectangle.
        /// </summary>
        public System.Drawing.Color SecondColor
        {
            get { return _backgroundOptions.SecondColor; }
            set { _backgroundOptions.SecondColor = value; }
        }
        /// <summary>
        /// Returns the border color of the associated rectangle.
        /// </summary>
        public System.Drawing.Color BorderColor
        {
            get { return _backgroundOptions.BorderColor; }
            set { _backgroundOptions.BorderColor = value; }
        }
        /// <summary>
        /// Gets the width of the border of the associated rectangle.
        /// </summary>
        public int BorderWidth
        {
            get { return _backgroundOptions.BorderWidth; }
            set { _backgroundOptions.BorderWidth = value; }
        }
        /// <summary>
        /// Gets the corners of the associated rectangle.
        /// </summary>
        public Corners Corners
        {
            get { return _backgroundOptions.Corners; }
            set { _backgroundOptions.Corners = value; }
        }
        /// <summary>
        /// Gets the ImageUrl of the image used in the associated rectangle.
        /// </summary>
        public string ImageUrl
        {
            get { return _backgroundOptions.ImageUrl; }
            set { _backgroundOptions.ImageUrl = value; }
        }
        /// <summary>
        /// The constructor.
        /// </summary>
        public BoxStyle()
        {
            // A fresh ChartBackground supplies the defaults for a style not read from a chart.
            _backgroundOptions = new ChartBackground();
        }
        /// <summary>
        /// The constructor.
        /// </summary>
        public BoxStyle(ChartRectShape fromElem)
        {
            // Aliases the caller's shape; reading a style from a chart and then editing the style
            // edits the chart.
            _backgroundOptions = fromElem;
        }

        /// <summary>
        /// Applies the Box style to the corresponding instance of the Chart.
        /// </summary>
        public void ApplyTo(ChartRectShape toElem)
        {
            // An Image fill is never carried over; the target gets None instead, although ImageUrl
            // is still copied below.
            toElem.FillStyle = (FillStyle == Telerik.WebControls.FillStyle.Image) ? Telerik.WebControls.FillStyle.None : this.FillStyle;
            toElem.HatchStyle = HatchStyle;
            toElem.GradientFillStyle = GradientFillStyle;
            toElem.MainColor = MainColor;
            toElem.SecondColor = SecondColor;
            toElem.BorderColor = BorderColor;
            toElem.BorderWidth = BorderWidth;
            toElem.Corners = Corners;
            toElem.ImageUrl = ImageUrl;
        }

        /// <summary>
        /// Called to save the values of this Box in an Xml structure.
        /// </summary>
        public XmlElement ToXML(XmlElement xmlElement)
        {
            // Enums are stored by name and read back with Enum.Parse, so renaming an enum member
            // breaks saved styles.
            xmlElement.SetAttribute("FillStyle", FillStyle.ToString());
            xmlElement.SetAttribute("GradientFillStyle", GradientFillStyle.ToString());
            xmlElement.SetAttribute("HatchStyle", HatchStyle.ToString());

            // ColorTranslator.ToHtml writes named colors by name and others as #RRGGBB, so alpha
            // is dropped; a semi-transparent color loads back opaque.
            xmlElement.SetAttribute("MainColor", System.Drawing.ColorTranslator.ToHtml(MainColor));
            xmlElement.SetAttribute("SecondColor", System.Drawing.ColorTranslator.ToHtml(SecondColor));
            xmlElement.SetAttribute("BorderColor", System.Drawing.ColorTranslator.ToHtml(BorderColor));
            xmlElement.SetAttribute("BorderWidth", BorderWidth.ToString());

            xmlElement.SetAttribute("CornerTopLeft", Corners.TopLeft.ToString());
            xmlElement.SetAttribute("CornerTopRight", Corners.TopRight.ToString());
            xmlElement.SetAttribute("CornerBottomLeft", Corners.BottomLeft.ToString());
            xmlElement.SetAttribute("CornerBottomRight", Corners.BottomRight.ToString());
            xmlElement.SetAttribute("CornerRoundSize", Corners.RoundSize.ToString());

            // A null ImageUrl is written as an empty attribute and so reads back as an empty
            // string.
            xmlElement.SetAttribute("ImageUrl", ImageUrl);

            return xmlElement;
        }

        /// <summary>
        /// Called to retrieve the values of this Box from an Xml structure.
        /// </summary>
        internal void FromXML(XmlElement xmlNode)
        {
            // Every attribute is required: GetAttribute returns an empty string when one is
            // missing, and Enum.Parse, int.Parse and FromHtml then throw or give an empty color.
            FillStyle = (FillStyle)(Enum.Parse(typeof(FillStyle), xmlNode.GetAttribute("FillStyle"), true));
            HatchStyle = (System.Drawing.Drawing2D.HatchStyle)(Enum.Parse(typeof(System.Drawing.Drawing2D.HatchStyle), xmlNode.GetAttribute("HatchStyle"), true));
            GradientFillStyle = (GradientFillStyle)(Enum.Parse(typeof(GradientFillStyle), xmlNode.GetAttribute("GradientFillStyle"), true));

            MainColor = System.Drawing.ColorTranslator.FromHtml(xmlNode.GetAttribute("MainColor"));
            SecondColor = System.Drawing.ColorTranslator.FromHtml(xmlNode.GetAttribute("SecondColor"));
            BorderColor = System.Drawing.ColorTranslator.FromHtml(xmlNode.GetAttribute("BorderColor"));
            // int.Parse uses the current culture, while ToXML wrote with int.ToString in the
            // current culture, so this round-trips only within the same culture.
            BorderWidth = int.Parse(xmlNode.GetAttribute("BorderWidth"));

            // A new Corners object replaces the one on the backing shape, so corner settings are
            // not shared with whatever held the old instance.
            Corners = new Corners();
            Corners.RoundSize = int.Parse(xmlNode.GetAttribute("CornerRoundSize"));
            Corners.TopLeft = (CornerType)(Enum.Parse(typeof(CornerType), xmlNode.GetAttribute("CornerTopLeft"), true));
            Corners.TopRight = (CornerType)(Enum.Parse(typeof(CornerType), xmlNode.GetAttribute("CornerTopRight"), true));
            Corners.BottomLeft = (CornerType)(Enum.Parse(typeof(CornerType), xmlNode.GetAttribute("CornerBottomLeft"), true));
            Corners.BottomRight = (CornerType)(Enum.Parse(typeof(CornerType), xmlNode.GetAttribute("CornerBottomRight"), true));

            ImageUrl = xmlNode.GetAttribute("ImageUrl");
        }
    }
}
