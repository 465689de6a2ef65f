/*
 * Holds the fill description for a chart area and turns it into a GDI+ Brush for a given
 * rectangle. The description covers style, two colors, and the gradient, hatch and texture
 * options. GetBrush picks a branch from FillStyle and reads only the settings that branch needs;
 * the gradient branch goes through GetGradientBrush, then applies gamma and focus to linear
 * brushes. The same fields round-trip through one 'appearance' XML element via SaveToXml and
 * LoadFromXml, and Reset restores the defaults declared at the top. The image branch relies on the
 * chart field being assigned beforehand so it can map the URL to a file path.
 */
#region using
using System;
using System.Xml;
using System.Drawing;
using System.Web.UI;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.IO;
using System.ComponentModel.Design;
#endregion

namespace Telerik.WebControls
{
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class FillTypeSettings : IColors, IGradientFill, IHatchFill, ITextureFill
	{

		private readonly Color defaultMainColor = Color.Empty;
		private readonly Color defaultSecondColor = Color.Empty;

		private const bool defaultGammaCorrection = true;
		private const GradientFillStyle defaultGradientFillStyle = GradientFillStyle.Horizontal;
		private const float defaultGradientFocus = 1.0f;
		private const HatchStyle defaultHatchStyle = HatchStyle.BackwardDiagonal;
		private const string defaultImageUrl = "";
		private const ImageAlign defaultImageAlign = ImageAlign.TopLeft;
		private const ImageMode defaultImageMode = ImageMode.Align;

		#region PrivateMembers

		/// <summary>
		/// Only this initializer sets the starting style; Reset doesn't touch it, so a reset keeps
		/// whatever fill style is current.
		/// </summary>
		private FillStyle _fillStyle = FillStyle.Gradient;

		private Colors _colors;

		private GradientFill _gradientFill;

		private HatchFill _hatchFill;

		private TextureFill _textureFill;

		/// <summary>
		/// Used only by the Image branch of GetBrush to resolve ImageUrl through MapPath, so it
		/// must be assigned before an image fill is rendered.
		/// </summary>
		internal Chart chart;

		#endregion PrivateMembers

		public FillTypeSettings()
		{
			Reset();
		}

		[DefaultValue(typeof(FillStyle), "Gradient")]
		[Browsable(true)]
		[NotifyParentProperty(true)]
		[Description("Specifies the fill style for the background.")]
		public FillStyle FillStyle
		{
			get
			{
				return this._fillStyle;
			}
			set
			{
				this._fillStyle = value;
			}
		}

		[Browsable(true)]
		[Description("Specifies the main color for drawing.")]
		[DefaultValue(typeof(Color), "")]
		[NotifyParentProperty(true)]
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

		[DefaultValue(typeof(Color), "")]
		[Browsable(true)]
		[NotifyParentProperty(true)]
		[Description("Specifies the second color for drawing. Used in gradient and hatched fills.")]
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

		[Description("Specifies the gradient type for gradient fills.")]
		[Browsable(true)]
		[DefaultValue(typeof(GradientFillStyle), "Horizontal")]
		[NotifyParentProperty(true)]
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

		[DefaultValue(defaultGradientFocus)]
		[Description("Sets the focus of the second color in gradient fill styles. Value should be between 0 and 1. " +
			"Value of 0.5 sets the second color to center position.")]
		[Browsable(true)]
		[NotifyParentProperty(true)]
		public float GradientFocus
		{
			get
			{
				return _gradientFill.GradientFocus;
			}
			set
			{
				// Rejects values outside 0..1, the range the focus takes when GetBrush passes it
				// to SetSigmaBellShape; 0.5 puts the SecondColor peak at the center, and the
				// default 1.0 puts it at the far edge.
				if (value < 0 || value > 1)
				{
					throw new Exception("The gradient focus should be between 0 and 1.");
				}
				_gradientFill.GradientFocus = value;
			}
		}

		[NotifyParentProperty(true)]
		[DefaultValue(defaultGammaCorrection)]
		[Browsable(true)]
		[Description("Specifies whether gamma correction should be used in gradient fills to set more uniform intensity between colors.")]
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

		[DefaultValue(typeof(HatchStyle), "BackwardDiagonal")]
		[Browsable(true)]
		[NotifyParentProperty(true)]
		[Description("Specifies the hatch fill style.")]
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

		[DefaultValue(typeof(ImageMode), "Align")]
		[Browsable(true)]
		[NotifyParentProperty(true)]
		[Description("Specifies how the background image fits the background.")]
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

		[NotifyParentProperty(true)]
		[Description("Specifies the url for the background picture.")]
		[DefaultValue("")]
		[Editor(typeof(System.Web.UI.Design.ImageUrlEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[Browsable(true)]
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

		[DefaultValue(typeof(ImageAlign), "TopLeft")]
		[Description("Specifies the alignment of the background image.")]
		[Browsable(true)]
		[NotifyParentProperty(true)]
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

		#region Rendering methods

		/// <summary>
		/// Builds the gradient brush before gamma and focus are applied. The four linear styles map
		/// one-to-one onto LinearGradientMode; Center uses a path brush over the rectangle with
		/// MainColor in the middle and SecondColor around the edge. An ArgumentException from the
		/// brush constructors, as for a rectangle with zero width or height, yields null, and so
		/// does a style with no case.
		/// </summary>
		private Brush GetGradientBrush(Rectangle rect)
		{
			try
			{
				switch (_gradientFill.GradientFillStyle)
				{
					case GradientFillStyle.Horizontal:
						return new LinearGradientBrush(rect, _colors.MainColor, _colors.SecondColor, LinearGradientMode.Horizontal);

					case GradientFillStyle.Vertical:
						return new LinearGradientBrush(rect, _colors.MainColor, _colors.SecondColor, LinearGradientMode.Vertical);

					case GradientFillStyle.ForwardDiagonal:
						return new LinearGradientBrush(rect, _colors.MainColor, _colors.SecondColor, LinearGradientMode.ForwardDiagonal);

					case GradientFillStyle.BackwardDiagonal:
						return new LinearGradientBrush(rect, _colors.MainColor, _colors.SecondColor, LinearGradientMode.BackwardDiagonal);

					case GradientFillStyle.Center:
						GraphicsPath gp = new GraphicsPath();
						gp.AddRectangle(rect);
						PathGradientBrush pgb = new PathGradientBrush(gp);
						pgb.CenterColor = _colors.MainColor;
						pgb.SurroundColors = new Color[] { _colors.SecondColor };
						return pgb;
				}
			}
			catch (ArgumentException)
			{
				return null;
			}

			return null;
		}

		/// <summary>
		/// Returns a new Brush that the caller must dispose, or null for an unmatched fill style or
		/// a failed gradient. Solid uses MainColor only; Hatch draws MainColor lines over a
		/// SecondColor background.
		/// </summary>
		internal Brush GetBrush(Rectangle rect)
		{
			switch (_fillStyle)
			{
				case FillStyle.Solid:
					return new SolidBrush(_colors.MainColor);

				case FillStyle.Hatch:
					HatchBrush hb = new HatchBrush(_hatchFill.HatchStyle, _colors.MainColor, _colors.SecondColor);
					return hb;

				case FillStyle.Gradient:
					Brush br = GetGradientBrush(rect);
					// Gamma correction and the sigma-bell focus apply only to linear gradients; a
					// Center path brush is returned unchanged.
					if (br is System.Drawing.Drawing2D.LinearGradientBrush)
					{
						LinearGradientBrush lgb = br as LinearGradientBrush;
						lgb.GammaCorrection = _gradientFill.GammaCorrection;
						lgb.SetSigmaBellShape(_gradientFill.GradientFocus);
						return lgb;
					}
					return br;

				case FillStyle.Image:
					string path = chart.MapPath(_textureFill.ImageUrl);
					Image img = null;
					try
					{
						img = Image.FromFile(path);
					}
					catch (FileNotFoundException ex)
					{
						// Rethrows a missing file with the mapped path as FileName, so the
						// exception carries the file that was looked for.
						throw new FileNotFoundException("", path, ex);
					}
					TextureBrush tb;
					// The image is disposed as soon as the TextureBrush has been constructed; only
					// the brush leaves this method.
					using (img)
					{
						tb = new TextureBrush(img);
					}
					// Align and Stretch both set Clamp, so the texture is drawn once without
					// repeating. The tile modes repeat it with the matching mirroring, and any
					// other value keeps the brush's default Tile mode.
					switch (_textureFill.ImageMode)
					{
						case ImageMode.Align:
							tb.WrapMode = WrapMode.Clamp;
							break;

						case ImageMode.Tile:
							tb.WrapMode = WrapMode.Tile;
							break;

						case ImageMode.TileFlipX:
							tb.WrapMode = WrapMode.TileFlipX;
							break;

						case ImageMode.TileFlipY:
							tb.WrapMode = WrapMode.TileFlipY;
							break;

						case ImageMode.TileFlipXY:
							tb.WrapMode = WrapMode.TileFlipXY;
							break;

						case ImageMode.Stretch:
							tb.WrapMode = WrapMode.Clamp;
							break;
					}
					return tb;
			}
			return null;
		}

		#endregion Rendering methods

		#region XML loading/saving methods

		/// <summary>
		/// Writes every fill setting as an attribute of one 'appearance' child of parentElement.
		/// The attribute names must match the ones LoadFromXml reads, and colors go through
		/// ColorConverter so they are stored as strings.
		/// </summary>
		internal void SaveToXml(XmlDocument xmlDocument, XmlElement parentElement)
		{
			XmlElement xel = xmlDocument.CreateElement("appearance");
			parentElement.AppendChild(xel);

			Telerik.RadChartUtils.Tools.SetAttribute(xel, "fillstyle", _fillStyle, typeof(FillStyle));

			ColorConverter cc = new ColorConverter();
			xel.SetAttribute("maincolor", cc.ConvertToString(_colors.MainColor));

			xel.SetAttribute("secondcolor", cc.ConvertToString(_colors.SecondColor));
			xel.SetAttribute("gammacorrection", _gradientFill.GammaCorrection.ToString());
			Telerik.RadChartUtils.Tools.SetAttribute(xel, "gradientfillstyle", _gradientFill.GradientFillStyle, typeof(GradientFillStyle));
			xel.SetAttribute("gradientfocus", _gradientFill.GradientFocus.ToString());
			Telerik.RadChartUtils.Tools.SetAttribute(xel, "hatchstyle", _hatchFill.HatchStyle, typeof(HatchStyle));
			Telerik.RadChartUtils.Tools.SetAttribute(xel, "imagealign", _textureFill.ImageAlign, typeof(ImageAlign));
			Telerik.RadChartUtils.Tools.SetAttribute(xel, "imagemode", _textureFill.ImageMode, typeof(ImageMode));
			xel.SetAttribute("imageurl", _textureFill.ImageUrl);
		}

		internal void LoadFromXml(XmlNode parentNode)
		{
			// Without an 'appearance' child nothing changes. Enum attributes are applied only when
			// the parse returns non-null, so otherwise the current value stays; the remaining
			// fields are updated in place through the ref overloads.
			XmlNode infoNode = Telerik.RadChartUtils.Tools.GetChildNode(parentNode, "appearance");
			if (infoNode != null)
			{
				object ob = null;
				ob = Telerik.RadChartUtils.Tools.ParseAttribute(infoNode, "fillstyle", typeof(FillStyle));
				if (ob != null)
				{
					_fillStyle = (FillStyle)ob;
				}

				Telerik.RadChartUtils.Tools.ParseAttribute(ref this._colors.MainColor, infoNode, "maincolor");
				Telerik.RadChartUtils.Tools.ParseAttribute(ref this._colors.SecondColor, infoNode, "secondcolor");

				Telerik.RadChartUtils.Tools.ParseAttribute(ref _gradientFill.GammaCorrection, infoNode, "gammacorrection");
				ob = Telerik.RadChartUtils.Tools.ParseAttribute(infoNode, "gradientfillstyle", typeof(GradientFillStyle));
				if (ob != null)
				{
					_gradientFill.GradientFillStyle = (GradientFillStyle)ob;
				}
				Telerik.RadChartUtils.Tools.ParseAttribute(ref _gradientFill.GradientFocus, infoNode, "gradientfocus");

				ob = Telerik.RadChartUtils.Tools.ParseAttribute(infoNode, "hatchstyle", typeof(HatchStyle));
				if (ob != null)
				{
					_hatchFill.HatchStyle = (HatchStyle)ob;
				}

				ob = Telerik.RadChartUtils.Tools.ParseAttribute(infoNode, "imagealign", typeof(ImageAlign));
				if (ob != null)
				{
					_textureFill.ImageAlign = (ImageAlign)ob;
				}

				ob = Telerik.RadChartUtils.Tools.ParseAttribute(infoNode, "imagemode", typeof(ImageMode));
				if (ob != null)
				{
					_textureFill.ImageMode = (ImageMode)ob;
				}

				Telerik.RadChartUtils.Tools.ParseAttribute(ref _textureFill.ImageUrl, infoNode, "imageurl");
			}
		}
		#endregion

		#region Default settings

		/// <summary>
		/// Restores the declared defaults for colors, gradient, hatch and texture; ChartShape.Reset
		/// calls this before resetting its border.
		/// </summary>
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

		#endregion Default settings

		/// <summary>
		/// True when either color is non-empty or the style is Image. After Reset both colors are
		/// empty, so a Gradient fill reports false until a color is set.
		/// </summary>
		public bool IsSet()
		{
			return (!_colors.MainColor.IsEmpty ||
				!_colors.SecondColor.IsEmpty ||
				FillStyle == FillStyle.Image);
		}
	}
}
