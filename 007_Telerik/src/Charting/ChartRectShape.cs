/*
 * Draws a filled, bordered rectangle whose four corners can each be sharp or rounded, and stores
 * the corner settings alongside the inherited fill and border settings. The Graphics object and
 * the target rectangle are kept in fields: the internal Draw overloads store them, Draw checks the
 * rectangle, and DrawManager builds the outline path, clips to it, fills it with a brush or a
 * background image, and then strokes the border. GetPath uses the same path builder, so callers
 * get exactly the outline that is drawn. The private drawing methods read the graphics field, so
 * an internal Draw overload must set it before any of them runs.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Drawing;
using System.Web.UI;
using System.Drawing.Drawing2D;

namespace Telerik.Charting
{
	/// <summary>
	/// ChartRectShape - base class defines rectangular shapes.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class ChartRectShape : ChartShape, IRectangular
	{
		#region Constructor

		/// <summary>
		/// Constructor.
		/// </summary>
		public ChartRectShape() {}

		#endregion Constructor

		#region Private and internal members

		/// <summary>
		/// Set by each internal Draw overload and read by the private drawing methods. It is null
		/// until the first Draw call.
		/// </summary>
		private Graphics graphics;
		/// <summary>
		/// The target area. Draw throws if it is empty. Draw(Graphics, Rectangle) overwrites it,
		/// while Draw(Graphics, Chart) uses whatever Rect already holds.
		/// </summary>
		private Rectangle _rect = Rectangle.Empty;
		private Corners _corners = new Corners();

		[
		Browsable(false),
		Bindable(false),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		internal Rectangle Rect
		{
			get { return _rect; }
			set { _rect = value; }
		}

		#endregion Private and internal members

		#region Public members

		/// <summary>
		/// Type and radius of the rectangle corners
		/// </summary>
		[
		TypeConverter(typeof(CornersConverter)),
		Browsable(true),
		Bindable(true),
		Description("Specifies the types of the rectangle corners."),
		DefaultValue(typeof(Corners), "Rectangle, Rectangle, Rectangle, Rectangle, 3"),
		NotifyParentProperty(true),
		 DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		PersistenceMode(PersistenceMode.Attribute),
		]
		public Corners Corners
		{
			get { return _corners; }
			set { _corners = value; }
		}

		#endregion Public members

		#region Private members
		// Check the passed rectangle
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId = "System.ArgumentException.#ctor(System.String,System.String)"), System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", MessageId = "1")]
		private void CheckRegion(Rectangle rect)
		{
			if (rect.IsEmpty)
			{
				throw new ArgumentException("Destination rectangular region is not set! Can not draw the rectangle.", "Rect");
			}
		}

		// Adjust roundSize of the corners in case of the insufficient dimensions
		private int AdjustRoundSize(int roundSize, CornerType widthCorner, CornerType heightCorner, int width, int height)
		{
			// Adjust the horizontal component
			if (widthCorner == CornerType.Round)
			{
				// A round neighbor uses the same edge for its own arc, so each arc may take at
				// most half of it. Example: roundSize 10 on a width of 15 becomes 15 / 2 = 7
				// (integer division).
				if (roundSize * 2 > width)
				{
					roundSize = width / 2;
				}
			}
			else
			{
                // A sharp neighbor uses none of the edge, so the arc may take the whole edge
                // length.
                if (roundSize > width)
                {
                    roundSize = width;
                }
			}

			// Adjust the vertical component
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

			// The vertical check starts from the horizontally adjusted value, so the result fits
			// both the width and the height.
			return roundSize;
		}

		// Creates the rectangle graphics path
		internal GraphicsPath GetGraphicsPath()
		{
			// The outline runs clockwise from the top-left. Each corner adds either a quarter arc
			// or a zero-length line at the corner point. GraphicsPath joins consecutive segments
			// with straight lines, and those lines form the rectangle's edges.
			GraphicsPath gp = new GraphicsPath();
			// RoundSize acts as the radius: each arc is drawn in a bounding square twice that
			// size.
			int roundSize = _corners.RoundSize, roundSizeCorrected;

			// Draw the top left corner of the rectangle
			if (_corners.TopLeft == CornerType.Round)
			{
				// For the top-left corner the horizontal neighbor is TopRight and the vertical one
				// is BottomLeft. The other corners pass their own neighbors in the same order.
				roundSizeCorrected = AdjustRoundSize(roundSize, _corners.TopRight, _corners.BottomLeft, _rect.Width, _rect.Height);
				// A corrected size of zero, for example on a zero-width rectangle, would give an
				// empty arc. A single point at the corner is added instead.
				if (roundSizeCorrected > 0)
					gp.AddArc(_rect.Left, _rect.Top, 2f * roundSizeCorrected, 2f * roundSizeCorrected, 180f, 90f);
                else
				    gp.AddLine((float)_rect.Left, (float)_rect.Top, (float)_rect.Left, (float)_rect.Top);
			}
			else
				gp.AddLine((float)_rect.Left, (float)_rect.Top, (float)_rect.Left, (float)_rect.Top);

			// Draw the top right corner of the rectangle
			if (_corners.TopRight == CornerType.Round)
			{
				roundSizeCorrected = AdjustRoundSize(roundSize, _corners.TopLeft, _corners.BottomRight, _rect.Width, _rect.Height);
				if (roundSizeCorrected > 0)
					gp.AddArc(_rect.Right - 2f * roundSizeCorrected, _rect.Top, 2f * roundSizeCorrected, 2f * roundSizeCorrected, 270f, 90f);
                else
				    gp.AddLine((float)_rect.Right, (float)_rect.Top, (float)_rect.Right, (float)_rect.Top);
			}
			else
				gp.AddLine((float)_rect.Right, (float)_rect.Top, (float)_rect.Right, (float)_rect.Top);

			// Draw the bottom right of the rectangle
			if (_corners.BottomRight == CornerType.Round)
			{
				roundSizeCorrected = AdjustRoundSize(roundSize, _corners.BottomLeft, _corners.TopRight, _rect.Width, _rect.Height);
				if (roundSizeCorrected > 0)
					gp.AddArc((int)_rect.Right - 2f * roundSizeCorrected, (int)_rect.Bottom - 2f * roundSizeCorrected, 2f * roundSizeCorrected, 2f * roundSizeCorrected, 0f, 90f);
                else
				    gp.AddLine((float)_rect.Right, (float)_rect.Bottom, (float)_rect.Right, (float)_rect.Bottom);
			}
			else
				gp.AddLine((float)_rect.Right, (float)_rect.Bottom, (float)_rect.Right, (float)_rect.Bottom);

			// Draw the bottom left of the rectangle
			if (_corners.BottomLeft == CornerType.Round)
			{
				roundSizeCorrected = AdjustRoundSize(roundSize, _corners.BottomRight, _corners.TopLeft, _rect.Width, _rect.Height);
				if (roundSizeCorrected > 0)
					gp.AddArc(_rect.Left, _rect.Bottom - 2f * roundSizeCorrected, 2f * roundSizeCorrected, 2f * roundSizeCorrected, 90f, 90f);
                else
				    gp.AddLine((float)_rect.Left, (float)_rect.Bottom, (float)_rect.Left, (float)_rect.Bottom);
			}
			else
				gp.AddLine((float)_rect.Left, (float)_rect.Bottom, (float)_rect.Left, (float)_rect.Bottom);
			// Closing the figure adds the left edge, from the bottom-left corner back to the
			// start.
			gp.CloseFigure();
			return gp;
		}

		// Drawing manager
		private void DrawRoundRect(GraphicsPath gp)
		{
			// If GetBrush yields null, nothing is filled. An exception thrown by FillPath is
			// caught and the fill is skipped.
			using (Brush brush = GetBrush(_rect))
			{
				if (brush != null)
				{
					try
					{
						graphics.FillPath(brush, gp);
					}
					catch
					{
					}
				}
			}
		}

		private void DrawStretchedImage()
		{
			// MapPath turns the BackgroundImage setting into a file path. A missing file is
			// rethrown with that path in the message.
			string fileName = chart.MapPath(this.BackgroundImage);
			try
			{
				using (System.Drawing.Image image = System.Drawing.Image.FromFile(fileName))
				{
					GraphicsUnit unit = GraphicsUnit.World;
					// The whole source image, in world units, is scaled into _rect without keeping
					// its aspect ratio.
					graphics.DrawImage(image, _rect, image.GetBounds(ref unit), unit);
				}
			}
			catch (FileNotFoundException)
			{
				throw new FileNotFoundException("The specified file was not found: " + fileName, fileName);
			}
		}

		private void DrawAlignedImage()
		{
			string fileName = chart.MapPath(this.BackgroundImage);

			System.Drawing.Image image = null;
			try
			{
				try
				{
					// Any load failure other than a missing file clears BackgroundImage and leaves
					// image null, so this call draws nothing.
					image = new Bitmap(fileName);
				}
                catch (System.IO.FileNotFoundException e)
                {
                    throw new System.IO.FileNotFoundException(String.Empty, fileName, e);
                }
				catch
				{
					BackgroundImage = String.Empty;
				}

				if (image != null)
				{
                    #region image alignment handling

					// Starts at the area's top-left corner. Left-side and top-side alignments
					// leave the coordinate there.
					Point pt = _rect.Location;

					switch (ImageAlign)
					{
						case ImageAlign.Top:
						case ImageAlign.Center:
						case ImageAlign.BottomCenter:
							// Example: an area 200 wide and an image 50 wide give an offset of 75,
							// which centers the image.
							pt.X += (_rect.Width - image.Width) / 2;
							break;
						case ImageAlign.TopRight:
						case ImageAlign.Right:
						case ImageAlign.BottomRight:
							// If the image is larger than the area the offset goes negative, and
							// the clip set in DrawManager trims the overflow.
							pt.X += _rect.Width - image.Width;
							break;
					}

					switch (ImageAlign)
					{
						case ImageAlign.Left:
						case ImageAlign.Center:
						case ImageAlign.Right:
							pt.Y += (_rect.Height - image.Height) / 2;
							break;
						case ImageAlign.BottomLeft:
						case ImageAlign.BottomCenter:
						case ImageAlign.BottomRight:
							pt.Y += _rect.Height - image.Height;
							break;
					}
                    #endregion

					GraphicsUnit unit = GraphicsUnit.World;

					// The area is filled with MainColor first, so any part the image does not
					// cover shows that color.
					using (SolidBrush brush = new SolidBrush(this.MainColor))
						graphics.FillRectangle(brush, _rect);

					// The image is drawn at its own size, not scaled to the area.
					graphics.DrawImage(image, new RectangleF((float)pt.X, (float)pt.Y, (float)image.Width, (float)image.Height), image.GetBounds(ref unit), unit);
				}
			}
			finally
			{
				// The bitmap is disposed on every path, including when drawing throws.
				if (image != null)
					image.Dispose();
			}
		}

		/// <summary>
		/// Rich interface method. Gets the graphic path from the chart shape.
		/// </summary>
		/// <returns></returns>
		public GraphicsPath GetPath()
		{
			// Each call builds a new path, and this method does not dispose it.
			return this.GetGraphicsPath();
		}

		// Checks the rectangular region and fills it
		private void DrawManager()
		{
			using (GraphicsPath gp = GetGraphicsPath())
			{
				// The current state is saved so the caller's clip can be restored afterwards,
				// then the clip on the Graphics is narrowed to the shape's path.
				GraphicsState state = graphics.Save();
				graphics.SetClip(gp, CombineMode.Intersect);

				// A picture is drawn only for the Image fill style in Align or Stretch mode. Every
				// other combination is filled through the brush.
				if (FillStyle == FillStyle.Image && ImageMode == ImageMode.Align)
					DrawAlignedImage();
				else if (FillStyle == FillStyle.Image && ImageMode == ImageMode.Stretch)
					DrawStretchedImage();
				else
					DrawRoundRect(gp);

				// The border is drawn after the fill so it paints over the fill's edge. The
				// caller's clip is then restored.
				DrawBorder();
				graphics.Restore(state);
			}
		}

		// GDI+ drawing entry point
		private void Draw()
		{
			// Throws ArgumentException for an empty rectangle before anything is drawn.
			CheckRegion(_rect);
			DrawManager();
		}

		/// <summary>
		/// User-friendly textual representation
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			return string.Empty;
		}

		/// <summary>
		/// Addition to disambiguate similar functions coming from the inherited members.
		/// </summary>
		/// <returns></returns>
		public bool IsUnset()
		{
			return !base.IsSet();
		}

        /// <summary>
        /// Copies appearance settings from a source chart rectangular shape
        /// </summary>
        /// <param name="sourceShape">Source shape to copy from</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1808:AvoidCallsThatBoxValueTypes"), 
        Description("Copies the appearance settings from the source rectangular shape")]
        public void CopyFrom(ChartRectShape sourceShape) 
        {
			SecondColor = sourceShape.SecondColor;
			BorderColor = sourceShape.BorderColor;
			BorderWidth = sourceShape.BorderWidth;
            PenStyle = sourceShape.PenStyle;
			// The chart reference is copied too, because the image drawing methods resolve file
			// paths through it. The target rectangle and the Graphics object are not copied.
			chart = sourceShape.chart;
			FillStyle = sourceShape.FillStyle;
			MainColor = sourceShape.MainColor;
			GammaCorrection = sourceShape.GammaCorrection;
			GradientFocus = sourceShape.GradientFocus;
			GradientFillStyle = sourceShape.GradientFillStyle;
			HatchStyle = sourceShape.HatchStyle;
			ImageAlign = sourceShape.ImageAlign;
			ImageMode = sourceShape.ImageMode;
			BackgroundImage = sourceShape.BackgroundImage;

            // Corner settings go through Corners.CopyFrom on this shape's own Corners object, so
            // its reference is unchanged.
            Corners.CopyFrom(sourceShape.Corners);
        }

        public void Reset()
        {
            // Corners are reset first, then the inherited fill and border defaults.
            Corners.Reset();
            base.Reset();
        }

		// Used in the built-in components - note Rect property
		internal void Draw(Graphics graphics, Rectangle rect)
		{
			// Both fields are stored before drawing because the private drawing methods read them
			// rather than taking parameters.
			_rect = rect;
			this.graphics = graphics;
			Draw();
		}

		// Used in the built-in components - note Rect property
		internal void Draw(Graphics graphics, Chart chart)
		{
			// Draws into the rectangle last stored through Rect.
			this.graphics = graphics;
			Draw();
		}

		// This function draws the border of the rectangle
		internal void DrawBorder()
		{
			using (GraphicsPath gp = GetGraphicsPath())
			{
				// GetPen(true) returns null when the border color is empty, and then no border is
				// drawn.
				using (Pen p = GetPen(true))
				{
					if (p != null)
					{
						try
						{
  							graphics.DrawPath(p, gp);
						}
						catch
						{
						}
					}
				}
			}
		}

		internal void LoadFromXml(XmlNode xmlNode)
		{
			// Corner settings are read from the same node as the inherited settings.
			_corners.LoadFromXml(xmlNode);
			base.LoadFromXml(xmlNode);
		}

		internal void SaveToXml(XmlDocument xmlDocument, XmlElement xmlElement)
		{
			base.SaveToXml(xmlDocument, xmlElement);
			// Base attributes are written first, then the corner settings into the same element.
			_corners.SaveToXml(xmlDocument, xmlElement);
		}


		#endregion Private and internal members
	}
}
