using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Xml;

namespace Telerik.Charting.Styles
{
    /// <summary>
    /// Represents a style for a <see cref="T:Telerik.Charting.ChartRectShape"/> object or object that derives from the ChartRectShape class.
    /// </summary>
    public class BoxStyle 
    {
        /// <summary>
        /// Every property passes straight through to this shape. A style built from a shape
        /// therefore changes that shape, not a copy of it.
        /// </summary>
        private ChartRectShape _backgroundOptions;

        /// <summary>
        /// Represents the pen's style to be used when drawing.
        /// </summary>
        public ChartLinesPenStyle PenStyle
        {
            get
            {
                return _backgroundOptions.PenStyle;
            }
            set
            {
                _backgroundOptions.PenStyle = value;
            }
        }

        /// <summary>
        /// Gets or sets the background fill style.
        /// </summary>
        public FillStyle FillStyle
        {
            get
            {
                return _backgroundOptions.FillStyle;
            }
            set
            {
                _backgroundOptions.FillStyle = value;
            }
        }

        /// <summary>
        /// Gets or sets the background gradient fill style.
        /// </summary>
        public GradientFillStyle GradientFillStyle
        {
            get
            {
                return _backgroundOptions.GradientFillStyle;                
            }
            set
            {
                _backgroundOptions.GradientFillStyle = value;
            }
        }

        /// <summary>
        /// Gets or sets the background's pattern hatch fill style.
        /// </summary>
        public HatchStyle HatchStyle
        {
            get
            {
                return _backgroundOptions.HatchStyle;
            }
            set
            {
                _backgroundOptions.HatchStyle = value;
            }
        }

        /// <summary>
        /// Represents the main color of the chart background.
        /// </summary>
        public Color MainColor
        {
            get
            {
                return _backgroundOptions.MainColor;
            }
            set
            {
                _backgroundOptions.MainColor = value;
            }
        }

        /// <summary>
        /// Represents the secondary color of the chart background.
        /// </summary>
        public Color SecondColor
        {
            get
            {
                return _backgroundOptions.SecondColor;
            }
            set
            {
                _backgroundOptions.SecondColor = value;
            }
        }

        /// <summary>
        /// Represents the border color of the chart background.
        /// </summary>
        public Color BorderColor
        {
            get
            {
                return _backgroundOptions.BorderColor;
            }
            set
            {
                _backgroundOptions.BorderColor = value;
            }
        }

        /// <summary>
        /// Represents the border width of the chart background.
        /// </summary>
        public int BorderWidth
        {
            get
            {
                return _backgroundOptions.BorderWidth;
            }
            set
            {
                _backgroundOptions.BorderWidth = value;
            }
        }

        /// <summary>
        /// Represents the corner style of the chart background.
        /// </summary>
        public Corners Corners
        {
            get
            {
                return _backgroundOptions.Corners;
            }
            set
            {
                _backgroundOptions.Corners = value;
            }
        }

        /// <summary>
        /// Gets or sets the image url.
        /// </summary>
        public string ImageUrl
        {
            get
            {
                return _backgroundOptions.BackgroundImage;
            }
            set
            {
                _backgroundOptions.BackgroundImage = value;
            }
        }

        /// <summary>
        /// Creates a new instance of the <see cref="BoxStyle"/> class.
        /// </summary>
        public BoxStyle()
        {
            // The default style takes the ChartBackground defaults: a 247-grey solid fill, a
            // 229-grey border one pixel wide and rectangular corners.
            _backgroundOptions = new ChartBackground();
        }

        /// <summary>
        /// Creates a new instance of the <see cref="BoxStyle"/> class using a specified object.
        /// </summary>
        /// <param name="fromElem">A ChartRectShape-derived object to base this style from.</param>
        public BoxStyle(ChartRectShape fromElem)
        {
            _backgroundOptions = fromElem;
        }

        /// <summary>
        /// Applies the settings of this style object to a specified ChartRectShape object.
        /// </summary>
        /// <param name="toElem">The ChartRectShape object to apply the settings to.</param>
        public void ApplyTo(ChartRectShape toElem)
        {            
            // Image fill is never carried over and becomes Solid, although ImageUrl is still
            // copied below.
            toElem.FillStyle = (_backgroundOptions.FillStyle == FillStyle.Image)
                                ? FillStyle.Solid
                                : this.FillStyle;

            toElem.HatchStyle = HatchStyle;
            toElem.GradientFillStyle = this.GradientFillStyle;
            toElem.MainColor = MainColor;
            toElem.SecondColor = SecondColor;
            toElem.BorderColor = BorderColor;
            toElem.BorderWidth = BorderWidth;
            toElem.Corners = this.Corners;
            toElem.BackgroundImage = ImageUrl;
            toElem.PenStyle = PenStyle;
        }

        /// <summary>
        /// FromXML reads these attribute names back. Corners are stored as four corner types plus a
        /// round size.
        /// </summary>
        public XmlElement ToXML(XmlElement xmlElement)
        {
            xmlElement.SetAttribute("FillStyle", FillStyle.ToString());
            xmlElement.SetAttribute("GradientFillStyle", GradientFillStyle.ToString());
            xmlElement.SetAttribute("HatchStyle", HatchStyle.ToString());
            xmlElement.SetAttribute("MainColor", ChartStyle.Color2String(MainColor));
            xmlElement.SetAttribute("SecondColor", ChartStyle.Color2String(SecondColor));
            xmlElement.SetAttribute("BorderColor", ChartStyle.Color2String(BorderColor));
            xmlElement.SetAttribute("BorderWidth", BorderWidth.ToString());
            xmlElement.SetAttribute("CornerTopLeft", Corners.TopLeft.ToString());
            xmlElement.SetAttribute("CornerTopRight", Corners.TopRight.ToString());
            xmlElement.SetAttribute("CornerBottomLeft", Corners.BottomLeft.ToString());
            xmlElement.SetAttribute("CornerBottomRight", Corners.BottomRight.ToString());
            xmlElement.SetAttribute("CornerRoundSize", Corners.RoundSize.ToString());
            xmlElement.SetAttribute("ImageUrl", ImageUrl);
            xmlElement.SetAttribute("PenStyle", PenStyle.ToString());
            return xmlElement;
        }

        /// <summary>
        /// Apart from PenStyle, every attribute is required. A missing or unknown value makes
        /// Enum.Parse or Int32.Parse throw, with the earlier settings already applied. Enum names
        /// are matched ignoring case.
        /// </summary>
        internal void FromXML(XmlElement xmlNode)
        {
            this.FillStyle = (FillStyle)Enum.Parse(typeof(FillStyle), xmlNode.GetAttribute("FillStyle"), true);
            HatchStyle = (HatchStyle)Enum.Parse(typeof(HatchStyle), xmlNode.GetAttribute("HatchStyle"), true);
            this.GradientFillStyle = (GradientFillStyle)Enum.Parse(typeof (GradientFillStyle), xmlNode.GetAttribute("GradientFillStyle"), true);  
            MainColor = ChartStyle.String2Color(xmlNode.GetAttribute("MainColor"));
            SecondColor = ChartStyle.String2Color(xmlNode.GetAttribute("SecondColor"));
            BorderColor = ChartStyle.String2Color(xmlNode.GetAttribute("BorderColor"));
            BorderWidth = Int32.Parse(xmlNode.GetAttribute("BorderWidth"));

            // A new Corners is assigned before it is filled, so the Corners object held until now
            // is not changed.
            Corners = new Corners();
            this.Corners.RoundSize = Int32.Parse(xmlNode.GetAttribute("CornerRoundSize"));
            this.Corners.TopLeft = (CornerType) Enum.Parse(typeof(CornerType), xmlNode.GetAttribute("CornerTopLeft"), true);
            this.Corners.TopRight = (CornerType) Enum.Parse(typeof(CornerType), xmlNode.GetAttribute("CornerTopRight"), true);
            this.Corners.BottomLeft = (CornerType) Enum.Parse(typeof(CornerType), xmlNode.GetAttribute("CornerBottomLeft"), true);
            this.Corners.BottomRight = (CornerType) Enum.Parse(typeof(CornerType), xmlNode.GetAttribute("CornerBottomRight"), true);

            // A missing attribute gives an empty string here, not null.
            ImageUrl = xmlNode.GetAttribute("ImageUrl");
            
            // PenStyle is optional; a missing or unknown value falls back to Solid.
            try
            {
                PenStyle = (ChartLinesPenStyle)Enum.Parse(typeof(ChartLinesPenStyle), xmlNode.GetAttribute("PenStyle"), true);
            }
            catch
            {
                PenStyle = ChartLinesPenStyle.Solid;
            }
        }
    }
}
