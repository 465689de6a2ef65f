/*
 * Describes how a chart surface is painted and stored. FillTypeSettings keeps colors, gradient,
 * hatch and texture options in four grouped fields, and GetBrush turns them into a GDI+ brush for
 * a rectangle, passing gradients to GetGradientBrush. ChartShape adds a border color and width and
 * turns them into a Pen. Both classes write their settings to XML and read them back: the base
 * class uses an "appearance" element, and the derived class adds a sibling "border" element under
 * the same parent. The constructors call Reset to load the defaults, and image fills need the
 * chart field to be set first.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Xml;
using System.Drawing.Design;
using System.Web.UI.Design;
using System.Web.UI;
using System.Drawing.Drawing2D;
using System.IO;
using Telerik.RadChartUtils;

namespace Telerik.WebControls
{

	/// <summary>
	/// Defines the style of filling that a shape can have.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class FillTypeSettings :  IColors, IGradientFill, IHatchFill, ITextureFill
	{
		/// <summary>
		/// These grouped fields are never created with new; they are only written field by field in
		/// Reset, LoadFromXml and the property setters. The public properties forward to them.
		/// </summary>
		Colors _colors;
		GradientFill _gradientFill;
		HatchFill _hatchFill;
		TextureFill _textureFill;

		#region defaults
		/// <summary>
		/// These are the values Reset applies. They match the DefaultValue attributes on the
		/// properties, so designers treat a freshly reset instance as unchanged.
		/// </summary>
		private readonly Color defaultMainColor = Color.Empty;
		private readonly Color defaultSecondColor = Color.Empty;
		/// <summary>
		/// Reset never writes this field, so a fill style chosen before a Reset call survives it;
		/// only the initializer here and LoadFromXml set it.
		/// </summary>
		private FillStyle _fillStyle = FillStyle.Gradient;

		private const bool defaultGammaCorrection = true;
		private const GradientFillStyle defaultGradientFillStyle = GradientFillStyle.Horizontal; 
		private const float defaultGradientFocus = 1F;
		private const HatchStyle defaultHatchStyle = HatchStyle.BackwardDiagonal;
		private const string defaultImageUrl = "";		
		private const ImageAlign defaultImageAlign = ImageAlign.TopLeft;
		private const ImageMode defaultImageMode = ImageMode.Align;

		#endregion
		/// <summary>
		/// GetBrush uses this only to map ImageUrl to a file path for FillStyle.Image, so it must
		/// be assigned before an image brush is requested.
		/// </summary>
		internal Chart chart = null;


		/// <summary>
		/// The main constructor.
		/// </summary>
		public FillTypeSettings()
		{
			Reset();
		}

		/// <summary>
		/// Specifies the fill style for the background.
		/// </summary>
		[NotifyParentProperty(true),
		Description("Specifies the fill style for the background."),
		DefaultValue(typeof(FillStyle), "Gradient"),
		Browsable(true)
		]
		public FillStyle FillStyle
		{
			get
			{
				return _fillStyle;
			}
			set
			{
				_fillStyle = value;
			}
		}
		#region IColors Members

		/// <summary>
		/// Specifies the main color for drawing.
		/// </summary>
		[Browsable(true),
		NotifyParentProperty(true),
		Description("Specifies the main color for drawing."),
		DefaultValue(typeof(Color), "")
		]
		public Color MainColor
		{
			get
			{
				return _colors.MainColor;
			}
			set
			{
				_colors.MainColor = value;
			}
		}

		/// <summary>
		/// Specifies the second color for drawing. Used in gradient and hatched fills.
		/// </summary>
		[Browsable(true),
		NotifyParentProperty(true),
		Description("Specifies the second color for drawing. Used in gradient and hatched fills."),
		DefaultValue(typeof(Color), "")
		]
		public Color SecondColor
		{
			get
			{
				return _colors.SecondColor;
			}
			set
			{
				_colors.SecondColor = value;
			}
		}
		#endregion

		#region IGradientFill Members
		/// <summary>
		/// Specifies the gradient type for gradient fills.
		/// </summary>
		[Browsable(true),
		NotifyParentProperty(true),
		Description("Specifies the gradient type for gradient fills."),
		DefaultValue(typeof(GradientFillStyle), "Horizontal")
		]
		public GradientFillStyle GradientFillStyle
		{
			get
			{
				return _gradientFill.GradientFillStyle;
			}
			set
			{
				_gradientFill.GradientFillStyle = value;
			}
		}


		/// <summary>
		/// Sets the focus of the second color in gradient fill styles. 
		/// Value should be between 0 and 1.
		/// Value of 0.5 sets the second color to center position.
		/// </summary>
		[Browsable(true),
		NotifyParentProperty(true),
		Description("Sets the focus of the second color in gradient fill styles. Value should be between 0 and 1. Value of 0.5 sets the second color to center position."),
		DefaultValue(1F)
		]
		public float GradientFocus
		{
			get
			{
				return _gradientFill.GradientFocus;
			}
			set
			{
				// Both bounds are inclusive: 0 and 1 are stored, while -0.1 or 1.5 throw.
				// LoadFromXml writes the field directly, so loaded values skip this check.
				if (value < 0)
					throw(new Exception("The gradient focus should be between 0 and 1.")); 
				else
					if (value > 1)
					throw(new Exception("The gradient focus should be between 0 and 1.")); 
				else
				_gradientFill.GradientFocus = value;
			}
		}
		
		/// <summary>
		/// Specifies whether gamma correction should be used in gradient fills to set more uniform intensity between colors.
		/// </summary>
		[Browsable(true),
		NotifyParentProperty(true),
		Description("Specifies whether gamma correction should be used in gradient fills to set more uniform intensity between colors."),
		DefaultValue(true)]
		public bool GammaCorrection
		{
			get
			{
				return _gradientFill.GammaCorrection;
			}
			set
			{
				_gradientFill.GammaCorrection = value;
			}
		}
		#endregion

		#region IHatchFill Members

		/// <summary>
		/// Specifies the hatch fill style.
		/// </summary>
		[Browsable(true),
		NotifyParentProperty(true),
		Description("Specifies the hatch fill style."),
		DefaultValue(typeof(HatchStyle), "BackwardDiagonal")
		]
		public HatchStyle HatchStyle
		{
			get
			{
				return _hatchFill.HatchStyle;
			}
			set
			{
				_hatchFill.HatchStyle = value;
			}
		}

		
		#endregion

		#region ITextureFill Members
		/// <summary>
		/// Specifies how the background image fits the background.
		/// </summary>
		[Browsable(true),
		NotifyParentProperty(true),
		Description("Specifies how the background image fits the background."),
		DefaultValue(typeof(ImageMode), "Align")
		]
		public ImageMode ImageMode
		{
			get
			{
				return _textureFill.ImageMode;
			}
			set
			{
				_textureFill.ImageMode = value;
			}
		}


		/// <summary>
		/// Specifies the url for the background picture.
		/// </summary>
		[Browsable(true),
		NotifyParentProperty(true),
		Editor(typeof(ImageUrlEditor), typeof(UITypeEditor)),
		UrlProperty,
		Description("Specifies the url for the background picture."),
		DefaultValue("")
		]
		public string ImageUrl
		{
			get
			{
				return _textureFill.ImageUrl;
			}
			set
			{
				_textureFill.ImageUrl = value;
			}
		}


		/// <summary>
		/// Specifies the alignment of the background image.
		/// </summary>
		[Browsable(true),
		NotifyParentProperty(true),
		Description("Specifies the alignment of the background image."),
		DefaultValue(typeof(ImageAlign), "TopLeft")
		]
		public ImageAlign ImageAlign
		{
			get
			{
				return _textureFill.ImageAlign;
			}
			set
			{
				_textureFill.ImageAlign = value;
			}
		}
		#endregion

		/// <summary>
		/// Returns null when the gradient style has no case below, or when GDI+ rejects the
		/// arguments with an ArgumentException, as it does for a rectangle with zero width or
		/// height.
		/// </summary>
		Brush GetGradientBrush(Rectangle rect)
		{
			Brush br;
			try
			{
				// Each pair of equivalent style names shares one linear mode. MainColor is the
				// start color and SecondColor the end color.
				switch (_gradientFill.GradientFillStyle)
				{
					case GradientFillStyle.Horizontal :
					case GradientFillStyle.LeftToRightGradient :
						br = new LinearGradientBrush(rect, _colors.MainColor, _colors.SecondColor, LinearGradientMode.Horizontal);
						return br;
					case GradientFillStyle.Vertical :
					case GradientFillStyle.TopToBottomGradient :
					case GradientFillStyle.PinnedToClosestEdge :
						br = new LinearGradientBrush(rect, _colors.MainColor, _colors.SecondColor, LinearGradientMode.Vertical);
						return br;
					// The colors are swapped here, so SecondColor is at the top and MainColor at
					// the bottom of a vertical gradient.
					case GradientFillStyle.PinnedToFarEdge :
						br = new LinearGradientBrush(rect, _colors.SecondColor, _colors.MainColor, LinearGradientMode.Vertical);
						return br;
					case GradientFillStyle.ForwardDiagonal :
						br = new LinearGradientBrush(rect, _colors.MainColor, _colors.SecondColor, LinearGradientMode.ForwardDiagonal);
						return br;
					case GradientFillStyle.BackwardDiagonal :
						br = new LinearGradientBrush(rect, _colors.MainColor, _colors.SecondColor, LinearGradientMode.BackwardDiagonal);
						return br;
					// A path gradient over the rectangle puts MainColor at the center and blends
					// out to SecondColor at every edge.
					case GradientFillStyle.Center :
						GraphicsPath gp = new GraphicsPath();
						gp.AddRectangle(rect);
						br = new PathGradientBrush(gp){CenterColor = _colors.MainColor, SurroundColors = new Color[]{_colors.SecondColor}};
						return br;
				}
			}
			catch (ArgumentException) 
			{
				return null;
			}
			return null;
		}

		/// <summary>
		/// Chooses the brush type from _fillStyle. Returns null for a style with no case, and also
		/// when the gradient helper returns null. The caller owns the new brush.
		/// </summary>
		internal Brush GetBrush(Rectangle rect)
		{
			Brush br;
			switch (_fillStyle)
			{
				case FillStyle.Solid :
				case FillStyle.MainColor :
					br = new SolidBrush(_colors.MainColor);
					return br;
				case FillStyle.Hatch :
					// The hatch lines use MainColor as the foreground and SecondColor as the
					// background.
					return new HatchBrush(_hatchFill.HatchStyle, _colors.MainColor, _colors.SecondColor);
				case FillStyle.Gradient :
				case FillStyle.Linear :
					br = GetGradientBrush(rect);
					// Only linear brushes receive gamma correction and the focus.
					// SetSigmaBellShape puts the end color at the focus: with the default of 1 it
					// sits at the far edge, and with 0.5 the gradient peaks at the center and
					// returns to MainColor at both ends. The path brush from the Center style is
					// returned as it is.
					if (br is LinearGradientBrush)
					{
						LinearGradientBrush lbr = br as LinearGradientBrush;
						lbr.GammaCorrection = _gradientFill.GammaCorrection;
						lbr.SetSigmaBellShape(_gradientFill.GradientFocus);
						return lbr;
					}
					else
						return br;
				case FillStyle.Image :
					// The URL is turned into a file path through the owning chart.
					string imageFile = chart.MapPath(_textureFill.ImageUrl);
					Image image = null ;
					try
					{
						image = Image.FromFile(imageFile);
					}
					catch(FileNotFoundException ex)
					{
						// The exception is rethrown with the mapped path as its file name, so the
						// error shows which file on disk was looked for.
						throw new FileNotFoundException("",imageFile,ex);
					}
					TextureBrush tbr = new TextureBrush(image);
					image.Dispose();
					// ImageAlign is not read anywhere in this method. Align and Stretch both map
					// to Clamp, so this method applies no placement and no scaling.
					switch (_textureFill.ImageMode)
					{
						case ImageMode.Align :
							tbr.WrapMode = WrapMode.Clamp;
							break;
						case ImageMode.Tile :
							tbr.WrapMode = WrapMode.Tile;
							break;
						case ImageMode.TileFlipX :
							tbr.WrapMode = WrapMode.TileFlipX;
							break;
						case ImageMode.TileFlipY :
							tbr.WrapMode = WrapMode.TileFlipY;
							break;
						case ImageMode.TileFlipXY :
							tbr.WrapMode = WrapMode.TileFlipXY;
							break;
						case ImageMode.Stretch :
							tbr.WrapMode = WrapMode.Clamp;
							break;
					}
					return tbr;
				case FillStyle.None :
					// Nothing shows through a transparent brush.
					return new SolidBrush(Color.Transparent);
			}
			
			return null;
		}


		/// <summary>
		/// Writes one "appearance" element under parentElement. Enum values go through
		/// Tools.SetAttribute, and colors are written as ColorConverter strings so that LoadFromXml
		/// can read them back.
		/// </summary>
		internal void SaveToXml(XmlDocument xmlDocument, XmlElement parentElement)
		{
			XmlElement xmlNode = xmlDocument.CreateElement("appearance");
			parentElement.AppendChild(xmlNode);
			ColorConverter colorConverter = new ColorConverter();

			Tools.SetAttribute(xmlNode, "fillstyle", _fillStyle, typeof(FillStyle));
			xmlNode.SetAttribute("maincolor", colorConverter.ConvertToString(_colors.MainColor));
			xmlNode.SetAttribute("secondcolor", colorConverter.ConvertToString(_colors.SecondColor));
			xmlNode.SetAttribute("gammacorrection", _gradientFill.GammaCorrection.ToString());
			Tools.SetAttribute(xmlNode, "gradientfillstyle", _gradientFill.GradientFillStyle, typeof(GradientFillStyle));
			// float.ToString uses the current culture, so the decimal separator written here
			// depends on the culture the code runs in.
			xmlNode.SetAttribute("gradientfocus", _gradientFill.GradientFocus.ToString());
			Tools.SetAttribute(xmlNode, "hatchstyle", _hatchFill.HatchStyle, typeof(HatchStyle));
			Tools.SetAttribute(xmlNode, "imagealign", _textureFill.ImageAlign, typeof(ImageAlign));
			Tools.SetAttribute(xmlNode, "imagemode", _textureFill.ImageMode, typeof(ImageMode));
			xmlNode.SetAttribute("imageurl", _textureFill.ImageUrl);
		}

		/// <summary>
		/// Reads the "appearance" child of parentNode. If that element is missing, nothing changes.
		/// </summary>
		internal void LoadFromXml(XmlNode parentNode)
		{
			XmlNode xmlNode = Tools.GetChildNode(parentNode, "appearance");
			if (xmlNode != null)
			{
				object o;
				// An enum value is applied only when parsing returns non-null, so an absent
				// attribute keeps the current value.
				o = Tools.ParseAttribute(xmlNode, "fillstyle", typeof(FillStyle));
				if (o != null)
					_fillStyle = (FillStyle)o; 
				Tools.ParseAttribute(ref _colors.MainColor, xmlNode, "maincolor");
				Tools.ParseAttribute(ref _colors.SecondColor, xmlNode, "secondcolor");
				Tools.ParseAttribute(ref _gradientFill.GammaCorrection, xmlNode, "gammacorrection");
				o = Tools.ParseAttribute(xmlNode, "gradientfillstyle", typeof(GradientFillStyle));
				if (o != null)
					_gradientFill.GradientFillStyle = (GradientFillStyle)o;
				Tools.ParseAttribute(ref _gradientFill.GradientFocus, xmlNode, "gradientfocus");
				o = Tools.ParseAttribute(xmlNode, "hatchstyle", typeof(HatchStyle));
				if (o != null)
					_hatchFill.HatchStyle = (HatchStyle)o;
				o = Tools.ParseAttribute(xmlNode, "imagealign", typeof(ImageAlign));
				if (o != null)
					_textureFill.ImageAlign = (ImageAlign)o;
				o = Tools.ParseAttribute(xmlNode, "imagemode", typeof(ImageMode));
				if (o != null)
					_textureFill.ImageMode = (ImageMode)o;
				Tools.ParseAttribute(ref _textureFill.ImageUrl, xmlNode, "imageurl");
			}
		}

		internal void Reset()
		{
			_colors.MainColor = defaultMainColor;
			_colors.SecondColor = defaultSecondColor;
			_gradientFill.GammaCorrection = defaultGammaCorrection;
			_gradientFill.GradientFillStyle = defaultGradientFillStyle;
			_gradientFill.GradientFocus = defaultGradientFocus;
			_hatchFill.HatchStyle = defaultHatchStyle;
			_textureFill.ImageUrl = defaultImageUrl;
			_textureFill.ImageAlign = defaultImageAlign;
			_textureFill.ImageMode = defaultImageMode;
		}

		/// <summary>
		/// True when either color is set, or when the fill is an image, which needs no colors. A
		/// default instance returns false, and a hatch fill with both colors empty also returns
		/// false.
		/// </summary>
		public bool IsSet()
		{
			return (!_colors.MainColor.IsEmpty ||
				!_colors.SecondColor.IsEmpty ||
				this.FillStyle == FillStyle.Image);
		}

	}

	/// <summary>
	/// A chart shape with fill and border settings.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class ChartShape : FillTypeSettings, IBorder
	{
		#region defaults
		/// <summary>
		/// Reset applies these border defaults: an empty color, which GetPen treats as "no border",
		/// and a width of 1.
		/// </summary>
		private readonly Color defaultBorderColor = Color.Empty;
		private const int defaultBorderWidth = 1;
		#endregion

		Border	_border;

		/// <summary>
		/// The main constructor.
		/// </summary>
		public ChartShape()
		{
			// The base constructor has already run FillTypeSettings.Reset. This call runs
			// ChartShape.Reset, which repeats the base reset and then adds the border defaults.
			Reset();
		}

		#region IBorder Members
		/// <summary>
		/// Specifies the width of the surrounding border.
		/// </summary>
		[Browsable(true),
		NotifyParentProperty(true),
		Description("Specifies the width of the surrounding border."),
		DefaultValue(1)
		]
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

		/// <summary>
		/// Specifies the color of the border.
		/// </summary>
		[Browsable(true),
		NotifyParentProperty(true),
		Description("Specifies the color of the border."),
		DefaultValue(typeof(Color), "")
		]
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
		#endregion IBorder Members

		/// <summary>
		/// Returns null when no border color is set, so callers can skip drawing the outline. A
		/// width of 0 or less falls back to the default one-unit pen.
		/// </summary>
		internal Pen GetPen()
		{

			if (_border.BorderColor != Color.Empty)
			{
				Pen pen;
				if (_border.BorderWidth > 0)
				{
					pen = new Pen(_border.BorderColor, _border.BorderWidth);
					// Inset alignment draws the stroke inside the shape's bounds rather than
					// centered on its edge, so wide borders do not spill outside the rectangle.
					pen.Alignment = PenAlignment.Inset; // Absolutely Necessary!
					return pen;
				}
				else
				{
					Pen pen2 = new Pen(_border.BorderColor);
					pen2.Alignment = PenAlignment.Inset; // Absolutely Necessary!
					return pen2;
				}
			}
			return null;
		}
		/// <summary>
		/// This overload strokes with the given brush and does not set Inset alignment. It still
		/// returns null when BorderColor is empty, even though the color itself is never used.
		/// </summary>
		internal Pen GetPen(Brush br)
		{
			if (_border.BorderColor != Color.Empty)
			{
				if (_border.BorderWidth > 0)
				{
					return new Pen(br,_border.BorderWidth);
				}
				else
				{
					return new Pen(br);
				}
			}
			return null;
		}

		

		/// <summary>
		/// This method hides the base method rather than overriding it, so a call through a
		/// FillTypeSettings reference reads only the appearance. The "border" element is looked up
		/// under the same node as "appearance", which matches where SaveToXml puts it.
		/// </summary>
		internal void LoadFromXml(XmlNode xmlNode)
		{
			base.LoadFromXml(xmlNode);
			
			XmlNode childNode = Tools.GetChildNode(xmlNode, "border");
			if (childNode != null)
			{
				Tools.ParseAttribute(ref _border.BorderColor, childNode, "color");
				Tools.ParseAttribute(ref _border.BorderWidth, childNode, "width");
			}
		}

		/// <summary>
		/// Also hides the base method. The "border" element is appended to parentElement next to
		/// the "appearance" element, not inside it.
		/// </summary>
		internal void SaveToXml(XmlDocument xmlDocument, XmlElement parentElement)
		{
			base.SaveToXml(xmlDocument, parentElement);
			XmlElement xmlNode = xmlDocument.CreateElement("border");
			parentElement.AppendChild(xmlNode);
			ColorConverter colorConverter = new ColorConverter();
			xmlNode.SetAttribute("color", colorConverter.ConvertToString(_border.BorderColor));
			xmlNode.SetAttribute("width", _border.BorderWidth.ToString());
		}
		/// <summary>
		/// Also hides the base method, so a Reset call through a FillTypeSettings reference leaves
		/// the border settings unchanged.
		/// </summary>
		internal void Reset()
		{
			base.Reset();
			this.BorderColor =	defaultBorderColor;
			this.BorderWidth =	defaultBorderWidth;
		}
		/// <summary>
		/// Needs both a fill that IsSet accepts and a non-empty border color. For example, an image
		/// fill with no border color returns false.
		/// </summary>
		public bool InSet()
		{
			return this.IsSet() && !_border.BorderColor.IsEmpty;
		}

		/// <summary>
		/// ExpandableObjectConverter shows this text in the row of the collapsed object, so that
		/// row stays blank instead of showing the type name.
		/// </summary>
		public override string ToString()
		{
			return string .Empty ;
		}
	}
}
