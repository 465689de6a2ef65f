/*
 * Defines event data for a clicked chart series item and the fill settings used to paint chart
 * areas. FillTypeSettings exposes its colour, gradient, hatch and texture option groups as flat
 * designer-visible properties. GetBrush turns them into a GDI+ brush according to FillStyle, and
 * SaveToXml and LoadFromXml store them as attributes of an appearance element. The constructor
 * calls Reset to put the option groups at their defaults. The chart field must be set before an
 * image fill is turned into a brush.
 */
namespace Telerik.WebControls
{
    using System;

    #region ChartSeriesItem

    /// <summary>
    /// Represents an item from a series that is clicked in the chart area.
    /// </summary>
    public class RadChartEventArgs : EventArgs
    {
        /// <summary>
        /// The current clicked item.
        /// </summary>
        public Telerik.Charting.ChartSeriesItem ClickedSeriesItem;

        /// <summary>
        /// Creates a new instance of the RadChartEventArgs class.
        /// </summary>
        /// <param name="clickedItem">A value specifying the current clicked item.</param>
        public RadChartEventArgs(Telerik.Charting.ChartSeriesItem clickedItem)
        {
            ClickedSeriesItem = clickedItem;
        }
    }
    #endregion
}

namespace Telerik.Charting 
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Web.UI;
    using System.Drawing.Design;
    using System.Xml;
    using System.Web.UI.Design;
    using System.IO;

    #region Fill
    /// <summary>
    /// ExpandableObjectConverter shows these settings as a nested, expandable entry in a property
    /// grid.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class FillTypeSettings : IColors, IGradientFill, IHatchFill, ITextureFill {
        /// <summary>
        /// Set only by this initializer and by the property or XML load; Reset leaves it unchanged.
        /// </summary>
        private FillStyle _fillStyle = FillStyle.Gradient;
        /// <summary>
        /// Empty colours mean "not set"; IsSet relies on this.
        /// </summary>
        private readonly System.Drawing.Color defaultMainColor = Color.Empty;
        private readonly System.Drawing.Color defaultSecondColor = Color.Empty;
        private const bool defaultGammaCorrection = true;
        private const GradientFillStyle defaultGradientFillStyle = GradientFillStyle.Horizontal;
        private const float defaultGradientFocus = 1;
        private const HatchStyle defaultHatchStyle = HatchStyle.BackwardDiagonal;
        private const string defaultImageUrl = "";
        private const ImageAlign defaultImageAlign = ImageAlign.TopLeft;
        private const ImageMode defaultImageMode = ImageMode.Align;
        /// <summary>
        /// The four option groups behind the flat properties below; LoadFromXml passes their
        /// members by ref.
        /// </summary>
        private Colors _colors;
        private GradientFill _gradientFill;
        private HatchFill _hatchFill;
        private TextureFill _textureFill;
        /// <summary>
        /// Used to resolve BackgroundImage to a file path when FillStyle is Image; GetBrush uses it
        /// without a null check.
        /// </summary>
        internal Chart chart;

        #region Parameters

        /// <summary>
        /// NotifyParentProperty makes the designer refresh the owning property on change; the
        /// DefaultValue attributes here should match what Reset assigns, so that only changed
        /// values are persisted.
        /// </summary>
        [NotifyParentProperty(true),Description("Specifies the fill style for the background."),
        DefaultValue(FillStyle.Gradient), Browsable(true)]
        public FillStyle FillStyle
        {
            get { return _fillStyle; }
            set { _fillStyle = value; }
        }
        
        [NotifyParentProperty(true),Description("Specifies the main color for drawing."),
        DefaultValue(typeof(Color), ""), Browsable(true)]
        public Color MainColor
        {
            get { return _colors.MainColor; }
            set { _colors.MainColor = value; }
        }

        [NotifyParentProperty(true),Browsable(true),
        Description("Specifies the second color for drawing. Used in gradient and hatched fills."),
        DefaultValue(typeof(Color), "")]
        public Color SecondColor
        {
            get { return _colors.SecondColor; }
            set { _colors.SecondColor = value; }
        }

        [NotifyParentProperty(true),Description("Specifies the gradient type for gradient fills."),
        DefaultValue(GradientFillStyle.Horizontal), Browsable(true)]
        public GradientFillStyle GradientFillStyle
        {
            get { return _gradientFill.GradientFillStyle; }
            set { _gradientFill.GradientFillStyle = value; }
        }

        [NotifyParentProperty(true),Description("Sets the focus of the second color in gradient fill styles. Value should be between 0 and 1. Value of 0.5 sets the second color to center position."),
        DefaultValue(defaultGradientFocus), Browsable(true)]
        public float GradientFocus
        {
            get { return _gradientFill.GradientFocus; }
            set {
                // Values outside 0 to 1 throw before anything is stored, e.g. 1.5 leaves the old
                // focus in place.
                if (value < 0 || value > 1)
                    throw new Exception("The gradient focus should be between 0 and 1.");
                _gradientFill.GradientFocus = value; }
        }
        
        [NotifyParentProperty(true),Description("Specifies whether gamma correction should be used in gradient fills to set more uniform intensity between colors."),
        DefaultValue(defaultGammaCorrection), Browsable(true)]
        public bool GammaCorrection
        {
            get { return _gradientFill.GammaCorrection; }
            set { _gradientFill.GammaCorrection = value; }
        }

        [NotifyParentProperty(true),Description("Specifies the hatch fill style."),
        DefaultValue(defaultHatchStyle), Browsable(true)]
        public HatchStyle HatchStyle
        {
            get { return _hatchFill.HatchStyle; }
            set { _hatchFill.HatchStyle = value; }
        }

        [NotifyParentProperty(true),Description("Specifies how the background image fits the background."),
        DefaultValue(defaultImageMode), Browsable(true)]
        public ImageMode ImageMode
        {
            get { return _textureFill.ImageMode; }
            set { _textureFill.ImageMode = value; }
        }

        /// <summary>
        /// The editor lets the designer pick an image URL; GetBrush later resolves it through
        /// chart.MapPath.
        /// </summary>
        [NotifyParentProperty(true),
        Description("Specifies the path (url) for the background picture."), DefaultValue(defaultImageUrl), 
        Browsable(true),
        Editor(typeof(ImageUrlEditor), typeof(UITypeEditor))]
        public string BackgroundImage
        {
            get { return _textureFill.BackgroundImage; }
            set { _textureFill.BackgroundImage = value; }
        }

        [NotifyParentProperty(true),Description("Specifies the alignment of the background image."),
        DefaultValue(defaultImageAlign), Browsable(true)]
        public ImageAlign ImageAlign
        {
            get { return _textureFill.ImageAlign; }
            set { _textureFill.ImageAlign = value; }
        }
        #endregion
       
        public FillTypeSettings()
        {
            // Puts all option groups at their defaults; FillStyle keeps its field initializer
            // value.
            this.Reset();
        }

        #region Fill

        /// <summary>
        /// Returns null for a style not listed or when GDI+ rejects the rectangle with an
        /// ArgumentException, for example a linear gradient over a rectangle of zero width or
        /// height.
        /// </summary>
        private Brush GetGradientBrush ( Rectangle rect )
        {
            GraphicsPath path;
            PathGradientBrush brush;
            try
            {
                switch (_gradientFill.GradientFillStyle)
                {
                    case GradientFillStyle.Horizontal:
                        return new LinearGradientBrush(rect, _colors.MainColor, _colors.SecondColor,
                            LinearGradientMode.Horizontal);
                    case GradientFillStyle.Vertical:
                        return new LinearGradientBrush(rect, _colors.MainColor, _colors.SecondColor,
                            LinearGradientMode.Vertical);
                    case GradientFillStyle.ForwardDiagonal:
                        return new LinearGradientBrush(rect, _colors.MainColor, _colors.SecondColor,
                            LinearGradientMode.ForwardDiagonal);
                    case GradientFillStyle.BackwardDiagonal:
                        return new LinearGradientBrush(rect, _colors.MainColor, _colors.SecondColor,
                            LinearGradientMode.BackwardDiagonal);
                    case GradientFillStyle.Center:
                        // Center style: the rectangle outline is the path, with MainColor at its
                        // centre and SecondColor at its edge.
                        path = new GraphicsPath();
                        path.AddRectangle(rect);
                        brush = new PathGradientBrush(path);
                        brush.CenterColor = _colors.MainColor;
                        brush.SurroundColors = new Color[] { _colors.SecondColor };
                        return brush;
                }
            }
            catch (ArgumentException)
            {
                return null;
            }
            return null;
        }

        /// <summary>
        /// Creates a new brush on each call from FillStyle and the option groups; it returns null
        /// for an unknown style or a failed gradient, so callers must check for null. Only the
        /// gradient case uses rect.
        /// </summary>
        internal Brush GetBrush(Rectangle rect)
        {
            switch (_fillStyle)
            {
                case FillStyle.Solid:
                {
                        SolidBrush brush = new SolidBrush(_colors.MainColor);
                        return brush;
                }
                case FillStyle.Hatch:
                {
                    // Hatch lines use MainColor as the foreground and SecondColor as the
                    // background.
                    HatchBrush brush = new HatchBrush(_hatchFill.HatchStyle, _colors.MainColor, _colors.SecondColor);
                    return brush;
                }
                case FillStyle.Gradient:
                {
                    Brush g = GetGradientBrush(rect);
                    // Only linear gradients get gamma correction and focus; the Center path brush
                    // is returned as built.
                    if (g is LinearGradientBrush) {
                        LinearGradientBrush lg = g as LinearGradientBrush;
                        lg.GammaCorrection = _gradientFill.GammaCorrection;
                        // Bell-shaped blend that peaks at the second colour at the focus point: 1
                        // puts the peak at the far end, 0.5 in the middle.
                        lg.SetSigmaBellShape( _gradientFill.GradientFocus );
                        return lg;
                    }
                    return g;
                }
                case FillStyle.Image:
                {
                    // Requires chart to be set; the relative image URL becomes a server file path.
                    string imagePath = chart.MapPath(_textureFill.BackgroundImage);
                    
                    Image image = null;
                    
                    try
                    {
                        image = Image.FromFile(imagePath);
                    }
                    catch (FileNotFoundException e)
                    {
                        // Rethrown with the resolved path as FileName and the original as inner
                        // exception; other load errors propagate unchanged.
                        throw new FileNotFoundException("", imagePath, e);
                    }

                    TextureBrush brush;
                    try
                    {
                        brush = new TextureBrush(image);
                    }
                    finally
                    {
                        // The loaded image is disposed even if creating the brush throws.
                        image.Dispose();
                    }
                    // Align and Stretch both clamp, so the image is not repeated; no transform is
                    // set and ImageAlign is not read here. An unlisted mode keeps the brush's
                    // default tiling.
                    switch (_textureFill.ImageMode)
                    {
                        case ImageMode.Align:
                            brush.WrapMode = WrapMode.Clamp;
                            break;
                        case ImageMode.Tile:
                            brush.WrapMode = WrapMode.Tile;
                            break;
                        case ImageMode.TileFlipX:
                            brush.WrapMode = WrapMode.TileFlipX;
                            break;
                        case ImageMode.TileFlipY:
                            brush.WrapMode = WrapMode.TileFlipY;
                            break;
                        case ImageMode.TileFlipXY:
                            brush.WrapMode = WrapMode.TileFlipXY;
                            break;
                        case ImageMode.Stretch:
                            brush.WrapMode = WrapMode.Clamp;
                            break;
                    }

                    return brush;
                }
                default: 
                    return null;
            }
        }
        
        #endregion

        #region Xml

        /// <summary>
        /// Writes one appearance child under parentElement holding every option as an attribute;
        /// LoadFromXml reads the same names.
        /// </summary>
        internal void SaveToXml(XmlDocument xmlDocument, XmlElement parentElement)
        {
            XmlElement element = xmlDocument.CreateElement("appearance");
            parentElement.AppendChild(element);

            // Colours are stored as ColorConverter strings, so named colours appear by name.
            ColorConverter converter = new ColorConverter();

            Tools.SetAttribute(element, "fillstyle", this._fillStyle, typeof(FillStyle));
            element.SetAttribute("maincolor", converter.ConvertToString(_colors.MainColor));
            element.SetAttribute("secondcolor", converter.ConvertToString(_colors.SecondColor));
            element.SetAttribute("gammacorrection", _gradientFill.GammaCorrection.ToString());
            Tools.SetAttribute(element, "gradientfillstyle", _gradientFill.GradientFillStyle, typeof(GradientFillStyle));
            // float.ToString uses the current culture, so the decimal separator depends on the
            // server's culture settings.
            element.SetAttribute("gradientfocus", _gradientFill.GradientFocus.ToString());
            Tools.SetAttribute(element, "hatchstyle", _hatchFill.HatchStyle, typeof(HatchStyle));
            Tools.SetAttribute(element, "imagealign", _textureFill.ImageAlign, typeof(ImageAlign));
            Tools.SetAttribute(element, "imagemode", _textureFill.ImageMode, typeof(ImageMode));
            element.SetAttribute("imageurl", _textureFill.BackgroundImage);
        }

        /// <summary>
        /// If the appearance child is missing nothing changes; when Tools.ParseAttribute returns
        /// null for an enum attribute, that option keeps its current value.
        /// </summary>
        internal void LoadFromXml(XmlNode parentNode)
        {
            XmlNode node = Tools.GetChildNode(parentNode, "appearance");
            if (node != null)
            {
                object v = Tools.ParseAttribute(node, "fillstyle", typeof(FillStyle));
                if( v != null )
                    _fillStyle = (FillStyle)v;
                
                Tools.ParseAttribute( ref _colors.MainColor, node, "maincolor" );
                Tools.ParseAttribute( ref _colors.SecondColor, node, "secondcolor" );
                Tools.ParseAttribute( ref _gradientFill.GammaCorrection, node, "gammacorrection" );

                v = Tools.ParseAttribute(node, "gradientfillstyle", typeof(GradientFillStyle));
                if (v != null)
                    _gradientFill.GradientFillStyle = (GradientFillStyle)v;
                
                // Written straight into the field, so the setter's 0-to-1 check does not run for
                // loaded values.
                Tools.ParseAttribute( ref _gradientFill.GradientFocus, node, "gradientfocus" );
                
                v = Tools.ParseAttribute(node, "hatchstyle", typeof(HatchStyle));
                
                if (v != null)
                    _hatchFill.HatchStyle = (HatchStyle)v;
               
               v = Tools.ParseAttribute(node, "imagealign", typeof(ImageAlign));
               
                if (v != null)
                    _textureFill.ImageAlign = (ImageAlign)v;
               
               v = Tools.ParseAttribute(node, "imagemode", typeof(ImageMode));
                
                if (v != null)
                    _textureFill.ImageMode = (ImageMode)v;
               
                Tools.ParseAttribute(ref _textureFill.BackgroundImage, node, "imageurl");
            }
        }

        /// <summary>
        /// Restores the four option groups to their defaults; FillStyle and chart are left as they
        /// are.
        /// </summary>
        internal void Reset()
        {
            _colors.MainColor           = defaultMainColor;
            _colors.SecondColor         = defaultSecondColor;
            
            _gradientFill.GammaCorrection       = defaultGammaCorrection;
            _gradientFill.GradientFillStyle     = defaultGradientFillStyle;
            _gradientFill.GradientFocus         = defaultGradientFocus;
            _hatchFill.HatchStyle               = defaultHatchStyle;
            
            _textureFill.BackgroundImage        = defaultImageUrl;
            _textureFill.ImageAlign             = defaultImageAlign;
            _textureFill.ImageMode              = defaultImageMode;
        }

        #endregion

        /// <summary>
        /// True when either colour is non-empty or the style is Image; e.g. fresh settings give
        /// false, and Image style with empty colours gives true.
        /// </summary>
        public bool IsSet()
        {
            return (!this._colors.MainColor.IsEmpty || 
                    !this._colors.SecondColor.IsEmpty || 
                    this.FillStyle == FillStyle.Image);
        }
    }

    #endregion
}
