/*
 * Holds a target rectangle and corner settings, and draws a shape from them. It builds a closed
 * outline whose corners are either arcs or sharp points. It then fills the outline, clipped to its
 * shape, with a brush fill, an aligned image or a stretched image, and strokes the outline with a
 * border pen. Both Draw overloads store the Graphics in a field, and the first also stores the
 * rectangle, before running the shared drawing sequence. DrawBorder reuses that stored state, so
 * it only works after a Draw. Corner settings are saved and loaded from the same XML element as
 * the base shape settings.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Xml;
using System.IO;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Web.UI;

namespace Telerik.WebControls
{
    /// <summary>
    /// This class holds information about a round rect shape
    /// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class ChartRectShape : ChartShape,IRectangular
	{
        /// <summary>
        /// Set by each Draw overload and read by every private drawing helper and by DrawBorder; it
        /// stays null until the first Draw call.
        /// </summary>
        Graphics graphics;

        /// <summary>
        /// Stays empty until Rect or Draw(graphics, rect) sets it; Draw(graphics, chart) uses
        /// whatever was stored last.
        /// </summary>
        Rectangle _rect = Rectangle.Empty;
        Corners _corners = new Corners();

		/// <summary>
		/// Initializes a new instance of the ChartRectShape class.
		/// </summary>
		public ChartRectShape()
		{

		}		

		#region Properties
        /// <summary>
        /// Area (relative to chart control region) of the rectangle to be drawn
        /// </summary>
		[BindableAttribute(false)]
		[BrowsableAttribute(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		internal Rectangle Rect
		{
			get			 
			{
				return _rect;
			}
			set
			{	
				_rect = value;
            }
		}

        /// <summary>
        /// Type, style and color of rectangle corners.
        /// </summary>
        [BrowsableAttribute(true),
        PersistenceMode(PersistenceMode.Attribute),
        TypeConverterAttribute(typeof(Telerik.ChartConverters.CornersConverter)),
        BindableAttribute(true),
        DefaultValue(typeof(Corners), "Rectangle, Rectangle, Rectangle, Rectangle, 3"),
        DescriptionAttribute("Specifies the types of the rectangle corners."),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
        NotifyParentProperty(true)]
        public Corners Corners
        {
            get
            {
                return _corners;
            }
            set
            {
                _corners = value;
            }
        }
		#endregion

		// check whether output region for drawing is correctly sets
		private void CheckRegion( Rectangle rect)
		{
            // Rectangle.IsEmpty is true only when X, Y, Width and Height are all zero, so a
            // zero-size rectangle at a nonzero position passes this check.
            if (rect.IsEmpty)
                throw new ArgumentException("Destination rectangular region is not set! Can not draw the rectangle.", "Rect");
		}

        /// <summary>
        /// Clamps the corner radius against the two corners that share its horizontal and vertical
        /// edges. Along an edge whose other corner is also round, two arcs must fit, so the radius
        /// is capped at half that length; otherwise it is capped at the full length. Example:
        /// radius 8, width 10 with a round neighbour gives 5; height 6 with a square neighbour
        /// leaves 5. The height check runs on the already clamped value, so the smaller limit wins.
        /// </summary>
        private int AdjustRoundSize(int roundSize, CornerType widthCorner, CornerType heightCorner, int width, int height)
        {

            if (widthCorner == CornerType.Round)
            {
                if (roundSize * 2 > width)
                {
                    roundSize = width / 2;
                }
            }
            else
            {
                if (roundSize > width)
                {
                    roundSize = width;
                }
            }

            if (heightCorner == CornerType.Round)
            {
                if (roundSize * 2 > height)
                {
                    roundSize = height / 2;
                }
            }
            else
            {
                if (roundSize > height)
                {
                    roundSize = height;
                }
            }
            return roundSize;
        }
        /// <summary>
        /// Walks the corners clockwise from top-left, adding each arc with a 90-degree sweep (180,
        /// 270, 0, 90 start angles). GraphicsPath joins consecutive segments with straight lines,
        /// which form the edges, and CloseFigure draws the left edge back to the start. Example:
        /// rect (0,0,100,40) with RoundSize 3 and a round top-left corner gives an arc in box
        /// (0,0,6,6). A new path is returned on each call.
        /// </summary>
        internal GraphicsPath GetGraphicsPath()
        {
            GraphicsPath path = new GraphicsPath();
            int shapeRoundSize = _corners.RoundSize;
            int roundSize;

            if (_corners.TopLeft == CornerType.Round)
            {
                // TopRight shares the top edge (width) and BottomLeft shares the left edge
                // (height) with this corner; the other corners pass their own edge neighbours the
                // same way.
                roundSize = AdjustRoundSize(shapeRoundSize, _corners.TopRight, _corners.BottomLeft, _rect.Width, _rect.Height);
                // A zero-length line still puts the exact corner point into the path, so the edges
                // meet at a sharp corner when the radius clamps to zero or the corner is square.
                if (roundSize > 0) path.AddArc(_rect.Left, _rect.Top, 2 * roundSize, 2 * roundSize, 180, 90);
                else path.AddLine(_rect.Left, _rect.Top, _rect.Left, _rect.Top);
            }
            else
                path.AddLine(_rect.Left, _rect.Top, _rect.Left, _rect.Top);

            if (_corners.TopRight == CornerType.Round)
            {
                roundSize = AdjustRoundSize(shapeRoundSize, _corners.TopLeft, _corners.BottomRight, _rect.Width, _rect.Height);
                if (roundSize > 0) path.AddArc(_rect.Right - (2 * roundSize), _rect.Top, 2 * roundSize, 2 * roundSize, 270, 90);
                else path.AddLine(_rect.Right, _rect.Top, _rect.Right, _rect.Top);
            }
            else
                path.AddLine(_rect.Right, _rect.Top, _rect.Right, _rect.Top);

            if (_corners.BottomRight == CornerType.Round)
            {
                roundSize = AdjustRoundSize(shapeRoundSize, _corners.BottomLeft, _corners.TopRight, _rect.Width, _rect.Height);
                if (roundSize > 0) path.AddArc(_rect.Right - (2 * roundSize), _rect.Bottom - (2 * roundSize), 2 * roundSize, 2 * roundSize, 0, 90);
                else path.AddLine(_rect.Right, _rect.Bottom, _rect.Right, _rect.Bottom);
            }
            else
                path.AddLine(_rect.Right, _rect.Bottom, _rect.Right, _rect.Bottom);

            if (_corners.BottomLeft == CornerType.Round)
            {
                roundSize = AdjustRoundSize(shapeRoundSize, _corners.BottomRight, _corners.TopLeft, _rect.Width, _rect.Height);
                if (roundSize > 0) path.AddArc(_rect.Left, _rect.Bottom - (2 * roundSize), 2 * roundSize, 2 * roundSize, 90, 90);
                else path.AddLine(_rect.Left, _rect.Bottom, _rect.Left, _rect.Bottom);
            }
            else
                path.AddLine(_rect.Left, _rect.Bottom, _rect.Left, _rect.Bottom);

            path.CloseFigure();
            return path;
        }
        private void DrawRoundRect( GraphicsPath grPath)
        {
            // A null brush from the base class means no fill. Any exception from FillPath is
            // discarded, so the border is still drawn afterwards, and the brush is always
            // disposed.
            Brush brush = GetBrush(_rect);
            if (null != brush)
            {
                try
                {
                    graphics.FillPath(brush, grPath);
                }
                catch { }
                finally
                {
                    brush.Dispose();
                }
            }
        }
        /// <summary>
        /// The image path is mapped with MapPath here, as in the aligned mode. The
        /// whole image is scaled into the rectangle.
        /// </summary>
        private void DrawStretchedImage()
        {
            // Needs the inherited chart reference for MapPath; ChartBaseLabel assigns it before
            // each background Draw.
            string ImageFileName = chart.MapPath(this.ImageUrl);
            try
            {
                using (Image img = Image.FromFile(ImageFileName))
                {
                    GraphicsUnit graphUnit = GraphicsUnit.World;
                    // With GraphicsUnit.World the source rectangle is the whole image, which is
                    // scaled into _rect regardless of aspect ratio. Only a missing file is
                    // rethrown with the path in the message; other failures propagate as they are.
                    graphics.DrawImage(img, _rect, img.GetBounds(ref graphUnit), graphUnit);
                }
            }
            catch (FileNotFoundException)
            {
                throw new FileNotFoundException("The specified file was not found: " + ImageFileName, ImageFileName);
            }
        }

        private void DrawAlignedImage()
        {
            string filePath = chart.MapPath(ImageUrl);
            Image img = null;
            try
            {
                using (Image img2 = Image.FromFile(filePath))
                {
                    // The stream is left open, because an Image created by FromStream keeps
                    // reading from its stream while the image lives.
                    MemoryStream ms = new MemoryStream();
                    img2.Save(ms, System.Drawing.Imaging.ImageFormat.Bmp);
                    // create a copy of the objext which is stored in memory to avoid locking
                    img = Image.FromStream(ms);
                }
            }
            catch (FileNotFoundException fileNotFound)
            {
                // Rethrown with the mapped path as FileName and the original exception as the
                // inner exception.
                throw new FileNotFoundException(string.Empty, filePath, fileNotFound);
            }

            try
            {
                Point pt = _rect.Location;

                // Horizontal placement: centered for Top, Center and BottomCenter, flush right for
                // the Right group, and left otherwise. Example: width 100 and image 40 give
                // offsets of 30 and 60. An image wider than the rectangle gets a negative offset
                // and is cut by the clip set in DrawManager.
                switch (ImageAlign)
                {
                    case ImageAlign.Top:
                    case ImageAlign.Center:
                    case ImageAlign.BottomCenter:
                        pt.X += (_rect.Width - img.Width) / 2;
                        break;

                    case ImageAlign.TopRight:
                    case ImageAlign.Right:
                    case ImageAlign.BottomRight:
                        pt.X += _rect.Width - img.Width;
                        break;
                }

                // Vertical placement works the same way: centered for the Left, Center and Right
                // values, flush bottom for the Bottom group, and at the top otherwise.
                switch (ImageAlign)
                {
                    case ImageAlign.Left:
                    case ImageAlign.Center:
                    case ImageAlign.Right:
                        pt.Y += (_rect.Height - img.Height) / 2;
                        break;

                    case ImageAlign.BottomLeft:
                    case ImageAlign.BottomCenter:
                    case ImageAlign.BottomRight:
                        pt.Y += _rect.Height - img.Height;
                        break;
                }

                {
                    GraphicsUnit graphUnit = GraphicsUnit.World;

                    // The whole rectangle is first filled with MainColor, so any area the image
                    // does not cover shows that color within the rounded clip.
                    SolidBrush brush = new SolidBrush(this.MainColor);
					try
					{
						graphics.FillRectangle(brush, this._rect);

					}
					finally
					{
						if (brush != null)
							brush.Dispose();
					}
                    // The image is drawn at its own pixel size, not scaled, at the aligned point.
                    graphics.DrawImage(img, new RectangleF((float)pt.X, (float)pt.Y, (float)img.Width, (float)img.Height), img.GetBounds(ref graphUnit), graphUnit);
                }
            }
            finally
            {
                if (img != null) img.Dispose();
            }
        }

        /// <summary>
        /// Returns a fresh path on every call; the caller owns it and must dispose it.
        /// </summary>
        public GraphicsPath GetPath()
        {
            return GetGraphicsPath();
        }
        /// <summary>
        /// The order matters. The clip makes the fill follow the rounded outline within the
        /// caller's clip. The caller's clip is then restored before the border is drawn, so the
        /// border pen is not cut in half along the path.
        /// </summary>
        private void DrawManager()
        {
            using (GraphicsPath grPath = GetGraphicsPath())
            {
                GraphicsState state = graphics.Save();
                graphics.SetClip(grPath, CombineMode.Intersect);

                // The image modes are used only when FillStyle is Image together with ImageMode
                // Align or Stretch. Every other combination falls through to the brush fill.
                if (this.FillStyle == FillStyle.Image && this.ImageMode == ImageMode.Align)
                {
                    DrawAlignedImage();
                }
                else if (this.FillStyle == FillStyle.Image && this.ImageMode == ImageMode.Stretch)
                {
                    DrawStretchedImage();
                }
                else
                {
                    DrawRoundRect(grPath);
                }

                graphics.Restore(state);

                // A null pen means no border. DrawPath exceptions are discarded, and the pen is
                // disposed either way.
                Pen rectPen = GetPen();
                if (null != rectPen)
                {
                    try
                    {
                        graphics.DrawPath(rectPen, grPath);
                    }
                    catch { }
                    finally
                    {
                        rectPen.Dispose();
                    }
                }
            }
        }
		// draw rectangle
		private void Draw()
		{
			// Throws ArgumentException before anything is drawn if no rectangle has been set.
			CheckRegion( _rect);
            DrawManager();
		}

		/// <summary>
		/// Returns an empty string.
		/// </summary>
		public override string ToString()
		{
            return string.Empty;
		}

        /// <summary>
        /// Checks whether the shape values are still the defaults: the negation of IsSet.
        /// </summary>
		public bool IsUnset()
		{
			return !IsSet();
		}

        /// <summary>
        /// Copies the appearance settings from the source rectangular shape
        /// </summary>
        /// <param name="sourceShape">A source chart rectangular shape.</param>
        [DescriptionAttribute("Copies the appearance settings from the source rectangular shape")]
        public void CopyFrom(ChartRectShape sourceShape)
        {
            // Copies appearance and the chart reference but not _rect or the Graphics, so the copy
            // still needs a Draw with a rectangle. Corners are copied into this shape's own
            // Corners object rather than shared with the source.
            SecondColor = sourceShape.SecondColor;
            BorderColor = sourceShape.BorderColor;
            BorderWidth = sourceShape.BorderWidth;
            chart = sourceShape.chart;
            FillStyle = sourceShape.FillStyle;
            MainColor = sourceShape.MainColor;
            GammaCorrection = sourceShape.GammaCorrection;
            GradientFocus = sourceShape.GradientFocus;
            GradientFillStyle = sourceShape.GradientFillStyle;
            HatchStyle = sourceShape.HatchStyle;
            ImageAlign = sourceShape.ImageAlign;
            ImageMode = sourceShape.ImageMode;
            ImageUrl = sourceShape.ImageUrl;
            Corners.CopyFrom(sourceShape.Corners);
        }

        /// <summary>
        /// Sets the shape to its defaults.
        /// </summary>
        public new void Reset()
        {
            // This method hides the base Reset rather than overriding it, so a call through a
            // ChartShape reference resets only the base settings and leaves the corners unchanged.
            this.Corners.Reset();
            base.Reset();
        }

        /// <summary>
        /// Used by ChartBaseLabel to paint a label background into its padded text rectangle.
        /// </summary>
        internal void Draw(Graphics graphics, Rectangle rect)
        {
            _rect = rect;
            this.graphics = graphics;
            Draw();
        }
        /// <summary>
        /// The chart argument is not read; drawing uses the rectangle stored earlier and throws if
        /// none was set.
        /// </summary>
        internal void Draw(Graphics graphics, Chart chart)
        {
            this.graphics = graphics;
            Draw();
        }

        /// <summary>
        /// Draws only the border, over what was drawn since the shape itself, with the rectangle
        /// and graphics of the last Draw.
        /// </summary>
        internal void DrawBorder()
        {
            // Unlike DrawManager, no clip is applied and DrawPath exceptions are not caught.
            // Calling it before any Draw fails, because graphics is still null.
            using (GraphicsPath grPath = GetGraphicsPath())
            {
                using (Pen rectPen = GetPen())
                {
                    if (rectPen != null)
                    {
                        graphics.DrawPath(rectPen, grPath);
                    }
                }
            }
        }

		internal void LoadFromXml(XmlNode xmlNode)
		{
            // Corners and base settings are read from the same node that ChartBaseLabel also uses
            // for its text, color, font and position attributes.
            Corners.LoadFromXml(xmlNode);
			base.LoadFromXml(xmlNode);
		}

		internal void SaveToXml(XmlDocument xmlDocument, XmlElement xmlElement)
		{
			// Writes onto the same element as the label's own attributes, mirroring LoadFromXml,
			// which reads the same node.
			base.SaveToXml(xmlDocument, xmlElement);
            Corners.SaveToXml(xmlDocument, xmlElement);
		}
	}
}
