/*
 * Holds a chart label's text, colour, font, position, padding, background shape and shadow
 * settings, writes them to and reads them from XML attributes, and draws the label on a GDI+
 * Graphics. Each draw method measures the text with GetStringRect and picks a position, either
 * given directly or aligned to a shape rectangle through AlignRotatedLabel or
 * AlignNotRotatedLabel. It then pads the measured rectangle into the background rectangle and
 * paints the shadow, the background and the text, in that order. The shared m_background object
 * has its chart and Rect overwritten on every draw, and Rect is set before its graphics path is
 * taken for the shadow. Shadows appear only when chart is set and the shadow distance is above
 * zero, and rotated draws leave the Graphics transform reset to identity.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Xml;
using System.ComponentModel;
using System.Web.UI;

namespace Telerik.WebControls
{
	/// <summary>
    /// This class is used as base for the main label element.
    /// In addition, it contains all variables and functions 
    /// required for drawing scaled and rotated strings.
    /// </summary>
	[TypeConverterAttribute(typeof(ExpandableObjectConverter))]
	public class ChartBaseLabel
	{
		#region Fields...

		/// <summary>
		/// m_x and m_y mirror m_pos; the X and Y setters write both, while LoadFromXml writes only
		/// m_x and m_y.
		/// </summary>
		protected int  m_x;
		protected int  m_y;
        /// <summary>
        /// Copied onto the background before each draw. When it is null no shadow is drawn;
        /// otherwise its parent's Width and Height are passed to Shadow.DrawPolygonShadow as
        /// integers.
        /// </summary>
        internal Chart chart;
        /// <summary>
        /// Every shadow branch below checks for a value above zero, so the default of 0 turns
        /// shadows off.
        /// </summary>
        protected int _shadowDistance;
        protected float _shadowBlur;

		protected string m_text = String.Empty;
		protected Color m_color = Color.Black;
		protected Font  m_font = new Font("Times New Roman", 10);
		protected ChartRectShape m_background = new ChartRectShape();
		protected Point m_pos = Point.Empty;
		protected bool m_visible = true;
		
		/// <summary>
		/// Pixels added on each side of the measured text to form the background rectangle, so its
		/// width grows by 2 * m_horPadding (6 by default) and its height by 2 * m_verPadding (2 by
		/// default).
		/// </summary>
		protected int m_horPadding = 3;
		protected int m_verPadding = 1;

        protected Shadow.ShadowPositions _shadowPosition = Shadow.ShadowPositions.BottomRight;
        protected Color _shadowColor = Color.FromArgb(180, Color.Black);
		#endregion

		/// <summary>
		/// Protected, so instances come only from derived label classes.
		/// </summary>
		protected ChartBaseLabel()
		{
		}

        #region Properties...
		[DescriptionAttribute("Specifies the shadow blur")]
        [BrowsableAttribute(true),CategoryAttribute("Shadow"),NotifyParentProperty(true),DefaultValue(0f)]
		public float ShadowBlur
		{
			get { return _shadowBlur; }
			set 
			{ 
				// Negative blur throws; zero and any positive value are stored as given, and no
				// upper bound is checked here.
				if (value >= 0) 
				{
					_shadowBlur = value; 					
				}
				else
				{
					throw new Exception("Value should be between 0 and 1");
				}
			}
		}
        
        [DefaultValue(typeof(Color), "Color.FromArgb(180, Color.Black)"), NotifyParentProperty(true),
        Browsable(true), Description("Specifies the shadow color."), Category("Shadow")]
        public Color ShadowColor
        {
            get { return _shadowColor; }
            set
            {
                _shadowColor = value;
            }
        }

		[BrowsableAttribute(true), NotifyParentProperty(true), 
        DefaultValue(typeof(Shadow.ShadowPositions), "BottomRight"), Description("Specifies the shadow position."),
        Category("Shadow")]
		public Shadow.ShadowPositions ShadowPosition
		{
			get { return _shadowPosition; }
			set {  _shadowPosition = value; }
		}
		
		[DefaultValue(0), NotifyParentProperty(true),
        Description("Specifies the distance between object and its shadow."), Category("Shadow"), Browsable(true)]
		public int ShadowDistance
		{
			get	{ return _shadowDistance; }
			set
			{
				// Negative distance throws; zero is accepted and disables shadows.
				if (value >= 0)
				{ 
					_shadowDistance = value; 
				}
				else 
				{
					throw new Exception("Distance must be >= 0");
				}
			}
		}

		/// <summary>
		/// Gets or sets an y-coordinate of label.
		/// </summary>
        [Browsable(false), NotifyParentProperty(false), DefaultValue(0)]
		public int Y
		{
			get { return m_y; }
            set
            {
                // Writes m_pos as well so the point and the separate coordinate fields stay equal.
                m_y = value; 
                m_pos.Y = value;
            }
		}

		/// <summary>
		/// Gets or sets an x-coordinate of label.
		/// </summary>
        [Browsable(false), DefaultValue(0), NotifyParentProperty(false)]
		public int X
		{
			get { return m_x; }
			set 
            {
                m_x = value;
                m_pos.X = value;
            }
		}
		
		/// <summary>
		/// Gets or sets a text of the label.
		/// </summary>
        [Browsable(false), DefaultValue(""), NotifyParentProperty(false)]
		public string Text
		{
			get { return m_text; }
			set { m_text = value; }
		}

		/// <summary>
		/// Gets or sets a text color of the label.
		/// </summary>
        [DefaultValue(typeof(Color), "Black"), NotifyParentProperty(true), Browsable(true)]
		public Color TextColor
		{
			get { return  m_color; }
			set { m_color = value; }
		}

		/// <summary>
		/// Gets or sets a font of the label.
		/// </summary>
        [Browsable(true), DefaultValue(typeof(Font), "Times New Roman, 10pt"), NotifyParentProperty(true)]
		public Font TextFont
		{
			get { return m_font; }
			set { m_font = value; }
		}
		
		/// <summary>
		/// Gets or sets a visibility flag of the label.
		/// </summary>
        [NotifyParentProperty(true), DefaultValue(true), Browsable(true)]
		public bool Visible
		{
			get { return m_visible; }
			set { m_visible = value; }
		}
		
		[Description("Specifies the distance between the text and vertical borders of the label.")]
        [DefaultValue(3), NotifyParentProperty(true), Browsable(true)]
		public int HorPadding
		{
			get { return m_horPadding; }
			set { m_horPadding = value; }
		}
		
		[Description("Specifies the distance between the text and horizontal borders of the label.")]
        [Browsable(true), DefaultValue(1), NotifyParentProperty(true)]
		public int VerPadding
		{
			get { return m_verPadding; }
			set { m_verPadding = value; }
		}
		
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content), DefaultValue(""), Browsable(true),
        NotifyParentProperty(true), PersistenceModeAttribute(PersistenceMode.InnerProperty)]
		public ChartRectShape Background
		{
            get { return m_background;  }
			set { m_background = value; }
		}

        #endregion Properties

		#region Save/Load from/to XML

		internal void SaveToXml(XmlDocument xmlDocument, XmlElement xmlElement)
		{
			System.Drawing.ColorConverter colorConv = new System.Drawing.ColorConverter();

			// Label values go on xmlElement itself as strings through the colour and font
			// converters, and the background then writes its own attributes onto the same element.
			// LoadFromXml reads back these same attribute names.
			xmlElement.SetAttribute("text", m_text);
			xmlElement.SetAttribute("color", colorConv.ConvertToString(m_color));
			System.Drawing.FontConverter fontConv = new System.Drawing.FontConverter();
			xmlElement.SetAttribute("font", fontConv.ConvertToString(m_font));
			xmlElement.SetAttribute("x", m_x.ToString());
			xmlElement.SetAttribute("y", m_y.ToString());
			xmlElement.SetAttribute("visible", m_visible.ToString());
            
			xmlElement.SetAttribute("horpadding", m_horPadding.ToString());
			xmlElement.SetAttribute("verpadding", m_verPadding.ToString());

			this.m_background.SaveToXml(xmlDocument, xmlElement);

			// Shadow settings go in a child element named "shadow", which LoadFromXml looks up by
			// that name.
			XmlElement shadow = xmlDocument.CreateElement("shadow");
			shadow.SetAttribute("shadowcolor", colorConv.ConvertToString(this._shadowColor));
			shadow.SetAttribute("shadowblur", this._shadowBlur.ToString());			
			shadow.SetAttribute("shadowdistance", this._shadowDistance.ToString());
			Telerik.RadChartUtils.Tools.SetAttribute(shadow, "shadowposition", (object)this._shadowPosition, typeof(Shadow.ShadowPositions));
			xmlElement.AppendChild(shadow);
		}

		internal void LoadFromXml(XmlNode labelNode)
		{
			// A null node leaves every field as it is.
			if (labelNode != null)
			{
				Telerik.RadChartUtils.Tools.ParseAttribute(ref this.m_text, labelNode, "text");
				Telerik.RadChartUtils.Tools.ParseAttribute(ref this.m_color, labelNode, "color");
                Telerik.RadChartUtils.Tools.ParseAttribute(ref this.m_font, labelNode, "font");
				Telerik.RadChartUtils.Tools.ParseAttribute(ref this.m_x, labelNode, "x");
				Telerik.RadChartUtils.Tools.ParseAttribute(ref this.m_y, labelNode, "y");
				Telerik.RadChartUtils.Tools.ParseAttribute(ref this.m_visible, labelNode, "visible");
				Telerik.RadChartUtils.Tools.ParseAttribute(ref this.m_horPadding, labelNode, "horpadding");
				Telerik.RadChartUtils.Tools.ParseAttribute(ref this.m_verPadding, labelNode, "verpadding");

				// The background reads from the same node it wrote its attributes to in SaveToXml.
				this.m_background.LoadFromXml(labelNode);

				XmlNode shadow = RadChartUtils.Tools.GetChildNode(labelNode, "shadow");
				Telerik.RadChartUtils.Tools.ParseAttribute(ref this._shadowColor, shadow, "shadowcolor");
				Telerik.RadChartUtils.Tools.ParseAttribute(ref this._shadowBlur, shadow, "shadowblur");				
				Telerik.RadChartUtils.Tools.ParseAttribute(ref this._shadowDistance, shadow, "shadowdistance");
				// The position is assigned only when parsing returns a value; otherwise the
				// current position is kept.
				object o = Telerik.RadChartUtils.Tools.ParseAttribute(shadow, "shadowposition", typeof(Shadow.ShadowPositions));
				if(o != null)
				{
                    this._shadowPosition = (Shadow.ShadowPositions)o;
				}
			}
		}

		#endregion Save/Load from/to XML

		#region Graphic functions

		private Rectangle GetStringRect(Graphics graphics, Point stringPos, System.Drawing.Font stringFont, string measureString)
		{
            // Null or empty text gives Rectangle.Empty, a 0x0 size, without any GDI+ measuring.
            if (measureString == string.Empty || measureString == null)
                return Rectangle.Empty;
			CharacterRange[]    characterRanges;
			RectangleF          rect;
			StringFormat        stringFormat;
			Region[]            regions;
	
			characterRanges = new CharacterRange[1];
			// A single character range covering the whole string, so the one returned region
			// bounds all of the text.
			characterRanges[0] = new CharacterRange(0, measureString.Length);

			// The layout rectangle starts at stringPos with a fixed size. Callers that draw
			// overwrite the X and Y of the result, so mainly its size matters.
			rect =  new RectangleF(stringPos.X, stringPos.Y, 1154, 1024);

			stringFormat = new StringFormat();
			stringFormat.SetMeasurableCharacterRanges(characterRanges);
			regions     = new Region[1];
			regions     = graphics.MeasureCharacterRanges(measureString, stringFont, rect, stringFormat);
			RectangleF bounds = regions[0].GetBounds(graphics);
			// The width is widened by (font size - 6) / 2, truncated to an int. A 10 pt font adds
			// 2 px; a 7 pt font gives 0.5, which truncates to 0; 6 pt or smaller adds nothing.
			int extraWidth = (int)((stringFont.Size - 6f)/2);
			if(extraWidth > 0)
			{
				bounds.Width = bounds.Width + extraWidth;
			}
			
			return Rectangle.Round(bounds);
		}

        /// <summary>
        /// Determines wheter the label has a background, which must 
        /// be drawn or not. 
        /// </summary>
        /// <returns>true - the background must be drawn, otherwise - false.</returns>
        internal bool IsBackgroundNotEmpty()
        {
            // With any fill style, the background counts unless both colours have alpha of 10 or
            // less. For example, MainColor alpha 255 with SecondColor alpha 0 returns true.
            if (m_background.FillStyle != FillStyle.None)
            {
                if (!(m_background.MainColor.A <= 10 && m_background.SecondColor.A <= 10))
                    return true;                
            }
            else
                if (m_background.MainColor.A > 10) return true;
            return false;
        }

        /// <summary>
        /// Draws the rotated from upper left point label
        /// </summary>
		internal void DrawRotatedFromUpperLeft(Graphics graphic, Point pos, double rotationAngle)
		{
			// A hidden label or one with empty text draws nothing and leaves the transform
			// untouched.
			if (!m_visible || m_text == string.Empty) 
				return;

			Point stringPos = new Point(pos.X, pos.Y);
			
			// Only the measured size is used, because X and Y are replaced by stringPos below.
			Rectangle strRect = GetStringRect(graphic, stringPos, m_font, m_text);

			if (rotationAngle != 0)
			{
				// Both steps are prepended, so the text is rotated about pos. Drawing then
				// continues at the origin of the rotated space, which is why stringPos becomes (0,
				// 0).
				graphic.TranslateTransform((float) pos.X, (float) pos.Y, MatrixOrder.Prepend);
				graphic.RotateTransform((float) rotationAngle, MatrixOrder.Prepend);
				stringPos.X = 0X0;
				stringPos.Y = 0X0;
			}

            SolidBrush brush = new SolidBrush(m_color);

			strRect.X = stringPos.X;
			strRect.Y = stringPos.Y;
			// Example with default padding: text measured at 40x12 at (0, 0) gives rcShape (-3,
			// -1, 46, 14).
			Rectangle rcShape = strRect;
			rcShape.X -= m_horPadding;
			rcShape.Width += m_horPadding * 2;
			rcShape.Y -= m_verPadding;
			rcShape.Height += m_verPadding * 2;

			// Rect must be assigned before GetGraphicsPath is called for the shadow. Both values
			// are overwritten on every draw, because one background object is shared by all calls.
			this.m_background.chart = chart;
			this.m_background.Rect = rcShape;
            bool hasBackground = IsBackgroundNotEmpty();
            
            // A shadow, with or without a background, needs chart to be set; without it no
            // shadow is drawn.
            if (chart != null)
            {
                // The shadow is painted before the background and the text so that it lies beneath
                // them. When a background is visible, the shadow takes the background's path
                // shape.
                if (_shadowDistance > 0)
                {
                    if (hasBackground)
                    {
                        GraphicsPath path = Background.GetGraphicsPath();
                        Shadow.DrawPolygonShadow(path, graphic, Convert.ToInt32(chart.parent.Width.Value), Convert.ToInt32(chart.parent.Height.Value), this._shadowDistance, this._shadowColor, this._shadowBlur, this._shadowPosition);						
                    }
                }
            }
            // With no visible background, the shadow follows the outline of the text itself, built
            // as a path.
            if (!hasBackground)
            {
                if (this._shadowDistance > 0 && chart != null)
                {
                    // No text-shaped shadow is drawn for the Behind position in this overload.
                    if (_shadowPosition != Shadow.ShadowPositions.Behind)
                    {
                        GraphicsPath tmpPath = new GraphicsPath();
                        StringFormat stringFormat = new StringFormat();
                        PointF orgn = new PointF(stringPos.X, stringPos.Y);
			            // The path uses the font's family and style, with GetHeight() as the em
			            // size, starting at the current stringPos.
			            tmpPath.AddString(m_text, m_font.FontFamily, (int) m_font.Style, m_font.GetHeight(), orgn, stringFormat);

                        Shadow.DrawPolygonShadow(tmpPath, graphic, Convert.ToInt32(chart.parent.Width.Value), Convert.ToInt32(chart.parent.Height.Value), this._shadowDistance, this._shadowColor, this._shadowBlur, this._shadowPosition);			
						            
                        tmpPath.Dispose();
                        stringFormat.Dispose();
                    }
                }
            }
			// Only the text moves one pixel left; rcShape was fixed earlier, so the background
			// does not move.
			stringPos.X -= 1;
			this.m_background.Draw(graphic, rcShape);
			graphic.DrawString(m_text, m_font, brush, stringPos.X,  stringPos.Y);
            
			brush.Dispose();


			// ResetTransform sets the identity matrix, which also discards any transform the
			// Graphics carried before the call.
			if (rotationAngle != 0)
				graphic.ResetTransform();			
		}

		/// <summary>
		/// This overload has no rotation. It assigns Background.Rect before
		/// GetGraphicsPath, like the other overloads.
		/// </summary>
		internal void DrawRotatedFromUpperLeft(Graphics graphic, Point pos)
		{
			// Same steps as the rotating overload, but with no transform applied and with the text
			// drawn at pos.
			if (!m_visible || m_text == string.Empty) 
				return;

			Point stringPos = new Point(pos.X, pos.Y);
			
			Rectangle strRect = GetStringRect(graphic, stringPos, m_font, m_text);
            
            SolidBrush brush = new SolidBrush(m_color);

			strRect.X = stringPos.X;
			strRect.Y = stringPos.Y;
			Rectangle rcShape = strRect;
			rcShape.X -= m_horPadding;
			rcShape.Width += m_horPadding * 2;
			rcShape.Y -= m_verPadding;
			rcShape.Height += m_verPadding * 2;

			this.m_background.chart = chart;
			this.m_background.Rect = rcShape;
            bool hasBackground = this.IsBackgroundNotEmpty();
            
            if (chart != null)
            {
                if (_shadowDistance > 0)
                {
                    if (hasBackground)
                    {
                        GraphicsPath path = Background.GetGraphicsPath();
                        Shadow.DrawPolygonShadow(path, graphic, Convert.ToInt32(chart.parent.Width.Value), Convert.ToInt32(chart.parent.Height.Value), this._shadowDistance, this._shadowColor, this._shadowBlur, this._shadowPosition);
                    }
                }
            }
			// The one-pixel left shift happens here, before the text shadow path is built, so in
			// this overload the shadow path starts at the shifted point too. This overload also
			// draws the text shadow for every position, Behind included.
			stringPos.X -= 1;

            if (!hasBackground)
            {
                if (this._shadowDistance > 0 && chart != null)
                {                    
                    GraphicsPath tmpPath = new GraphicsPath();
                    StringFormat stringFormat = new StringFormat();
                    PointF orgn = new PointF(stringPos.X, stringPos.Y);
			        tmpPath.AddString(m_text, m_font.FontFamily, (int) m_font.Style, m_font.GetHeight(), orgn, stringFormat);

                    Shadow.DrawPolygonShadow(tmpPath, graphic, Convert.ToInt32(chart.parent.Width.Value), Convert.ToInt32(chart.parent.Height.Value), this._shadowDistance, this._shadowColor, this._shadowBlur, this._shadowPosition);			
						
                    tmpPath.Dispose();
                    stringFormat.Dispose();
                }
            }
			this.m_background.Draw(graphic, rcShape);
			graphic.DrawString(m_text, m_font, brush, stringPos.X,  stringPos.Y);
			brush.Dispose();
		}
		

		/// <summary>
		/// True for angles from 90 to 180 and from 270 to 360, inclusive. For example 45 gives
		/// false, 135 true and 360 true. Angles above 360 give false, because DrawRotated only
		/// raises negative angles and never reduces large ones.
		/// </summary>
		private bool Rotate90(double rotationAngle)
		{
			return ((( rotationAngle >= 90 ) && ( rotationAngle <= 180 ))
				|| (( rotationAngle >= 270) && ( rotationAngle <= 360 )));
		}
		
		private void AlignRotatedLabel(ref Point labelPos, ContentAlignment alignment, int distance, 
			double rotationAngle, Rectangle rectShape, Rectangle textRect, Rectangle boundingRectangle)
		{
			// Converts degrees to radians. Taking absolute sin and cos gives the size of the
			// rotated text's axis-aligned box in any quadrant. Example: 40x10 text at 90 degrees
			// gives width 10 and height 40; at 30 degrees it gives width 40*0.866+10*0.5 = 39.6
			// and height 20+8.66 = 28.7.
			double angle = rotationAngle * 3.141592653589793 / 180.0;
			double sin = Math.Abs((double) Math.Sin(angle));
			double cos = Math.Abs((double) Math.Cos(angle));
			float textRectWidthRotated = (float) (textRect.Width * cos + textRect.Height * sin);
			float textRectHeightRotated = (float) (textRect.Width * sin + textRect.Height * cos);

			// labelPos here is the centre of the label, since DrawRotated translates to it and
			// draws the text offset by minus half its width and height. Example for MiddleRight:
			// Right 100, distance 5 and rotated width 10 put the centre at X 110.
			switch(alignment)
			{
                case ContentAlignment.TopCenter:
				case ContentAlignment.MiddleCenter:
				case ContentAlignment.BottomCenter:
					labelPos.X = (rectShape.Left + rectShape.Right) / 2;
					break;
				case ContentAlignment.MiddleLeft:
					labelPos.X = (int) (rectShape.Left - distance - textRectWidthRotated / 2F);
					break;
				case ContentAlignment.MiddleRight:
					labelPos.X = (int) (rectShape.Right + distance + textRectWidthRotated / 2F);
					break;
			}

			switch(alignment)
			{
				case ContentAlignment.MiddleLeft:
				case ContentAlignment.MiddleCenter:
				case ContentAlignment.MiddleRight:
					// Middle alignments use the vertical centre of rectShape. TopCenter and
					// BottomCenter move out from the edge by distance plus half the rotated
					// height.
					labelPos.Y = (rectShape.Top + rectShape.Bottom) / 2;
					break;
                case ContentAlignment.TopCenter:
					labelPos.Y = (int) (rectShape.Top - distance - textRectHeightRotated / 2F);
					break;
				case ContentAlignment.BottomCenter:
					// This is textRectHeightRotated computed again in double precision.
					labelPos.Y = (int) (rectShape.Bottom + distance + (textRect.Width * sin + textRect.Height * cos) / 2.0);
					break;
			}

			// Corner alignments are set only here and replace both coordinates, because the two
			// switches above have no corner cases. Each offset is distance plus half the text
			// height or width, projected through sin or cos, and Rotate90 picks which pair is used
			// for X and which for Y.
			switch(alignment)
			{
				case ContentAlignment.TopLeft:
				case ContentAlignment.TopRight:
				case ContentAlignment.BottomLeft:
				case ContentAlignment.BottomRight:
				{
					// textRect.Height / 2 is integer division, so a height of 13 contributes 6.
					double deltaY1 = Math.Abs((distance + textRect.Height / 2) * Math.Sin(angle));
					double deltaY2 = Math.Abs((distance + textRect.Height / 2) * Math.Cos(angle));
					double deltaX1 = Math.Abs((distance + textRect.Width / 2) * Math.Sin(angle));
					double deltaX2 = Math.Abs((distance + textRect.Width / 2) * Math.Cos(angle));
					switch(alignment)
					{
						case ContentAlignment.TopLeft:
							if ( Rotate90(rotationAngle) )
							{
								labelPos.X = (int) (rectShape.Left - deltaY1);
								labelPos.Y = (int) (rectShape.Top - deltaY2);
							}
							else
							{
								labelPos.X = (int) (rectShape.Left - deltaX2);
								labelPos.Y = (int) (rectShape.Top - deltaX1);
							}
							break;
						case ContentAlignment.TopRight:
							if ( Rotate90(rotationAngle) )
							{
								labelPos.X = (int) (rectShape.Right + deltaX2);
								labelPos.Y = (int) (rectShape.Top - deltaX1);
							}
							else
							{
								labelPos.X = (int) (rectShape.Right + deltaY1);
								labelPos.Y = (int) (rectShape.Top - deltaY2);
							}
							break;
						case ContentAlignment.BottomLeft:
							if ( Rotate90(rotationAngle) )
							{
								labelPos.X = (int) (rectShape.Left - deltaX2);
								labelPos.Y = (int) (rectShape.Bottom + deltaX1);
							}
							else
							{
								labelPos.X = (int) (rectShape.Left - deltaY1);
								labelPos.Y = (int) (rectShape.Bottom + deltaY2);
							}
							break;
						case ContentAlignment.BottomRight:
							if ( Rotate90(rotationAngle) )
							{
								labelPos.X = (int) (rectShape.Right + deltaY1);
								labelPos.Y = (int) (rectShape.Bottom + deltaY2);
							}
							else
							{
								labelPos.X = (int) (rectShape.Right + deltaX2);
								labelPos.Y = (int) (rectShape.Bottom + deltaX1);
							}
							break;
					}
					break;
				}
			}

			// This is the rotated text's box around the centre just chosen. The checks below
			// compare it with the bounds and shift the centre so the box falls inside.
			RectangleF rectangleF = new RectangleF(
				(float) (labelPos.X - textRectWidthRotated / 2F), 
				(float) (labelPos.Y - textRectHeightRotated / 2F),
				textRectWidthRotated, 
				textRectHeightRotated);
			
			// An empty boundingRectangle turns off all clamping. Each check uses the box from
			// before any shift, so when the box is larger than the bounds on both sides, both
			// corrections are applied.
			if (!boundingRectangle.IsEmpty)
			{
				if (rectangleF.Left < boundingRectangle.Left)
				{
					labelPos.X = labelPos.X + (int) (boundingRectangle.Left - rectangleF.Left);
				}
				if (rectangleF.Right > boundingRectangle.Right)
				{
					labelPos.X = labelPos.X - (int) (rectangleF.Right - boundingRectangle.Right);
				}
				if (rectangleF.Top < boundingRectangle.Top)
				{
					labelPos.Y = labelPos.Y + (int) (boundingRectangle.Top - rectangleF.Top);
				}
				if (rectangleF.Bottom > boundingRectangle.Bottom)
				{
					labelPos.Y = labelPos.Y - (int) (rectangleF.Bottom - boundingRectangle.Bottom);
				}
			}
		}
		
		/// <summary>
		/// Here labelPos is the upper-left corner of the text, which DrawString uses directly.
		/// </summary>
		private void AlignNotRotatedLabel(ref Point labelPos, ContentAlignment alignment, int distance,
			Rectangle rectShape, Rectangle textRect, Rectangle boundingRectangle)
		{
			// The sin and cos of this angle both come to about 0.7071, so corner labels are offset
			// by the same truncated fraction of distance in X and in Y. A distance of 10 gives 7
			// px in each direction.
			double angle = 0.7853981633974483;
			double sin = Math.Sin(angle );
			double cos = Math.Cos(angle );
			
			switch(alignment)
			{
				case ContentAlignment.TopCenter:
				case ContentAlignment.MiddleCenter:
				case ContentAlignment.BottomCenter:
					// Centres the text horizontally. Example: Left 0, Right 100 and text width 40
					// give X = 30.
					labelPos.X = (rectShape.Left + rectShape.Right - textRect.Width) / 2;
					break;
				case ContentAlignment.TopLeft:
				case ContentAlignment.BottomLeft:
					labelPos.X = rectShape.Left - textRect.Width - (int)(distance * cos);
					break;
				case ContentAlignment.TopRight:
				case ContentAlignment.BottomRight:
					labelPos.X = rectShape.Right + (int)(distance * cos);
					break;
			}

			switch(alignment)
			{
				case ContentAlignment.BottomCenter:
					labelPos.Y = rectShape.Bottom + distance;
					break;
				case ContentAlignment.MiddleCenter:
					labelPos.Y = (rectShape.Top + rectShape.Bottom - textRect.Height) / 2;
					break;
                case ContentAlignment.TopCenter:
					// Example: Top 50, distance 5 and text height 12 give Y = 33.
					labelPos.Y = rectShape.Top - distance - textRect.Height;
					break;
				case ContentAlignment.BottomLeft:
				case ContentAlignment.BottomRight:
					labelPos.Y = rectShape.Bottom + (int) (distance * sin);
					break;
				// MiddleLeft and MiddleRight get their X here, because the first switch has no
				// case for them.
				case ContentAlignment.MiddleLeft:
					labelPos.X = rectShape.Left - distance - textRect.Width;
					labelPos.Y = (rectShape.Top + rectShape.Bottom - textRect.Height) / 2;
					break;
				case ContentAlignment.MiddleRight:
					labelPos.X = rectShape.Right + distance;
					labelPos.Y = (rectShape.Top + rectShape.Bottom - textRect.Height) / 2;
					break;
				case ContentAlignment.TopLeft:
				case ContentAlignment.TopRight:
					labelPos.Y = rectShape.Top - textRect.Height - (int)(distance * sin);
					break;
			}

			// The same clamp as in the rotated case, applied to the unrotated text rectangle at
			// labelPos; an empty boundingRectangle skips it.
			if (!boundingRectangle.IsEmpty)
			{
				RectangleF rectangleF = new RectangleF(labelPos.X, labelPos.Y, textRect.Width, textRect.Height);
				if (rectangleF.Left < boundingRectangle.Left)
				{
					labelPos.X = labelPos.X + (int) (boundingRectangle.Left - rectangleF.Left);
				}
				if (rectangleF.Right > boundingRectangle.Right)
				{
					labelPos.X = labelPos.X - (int) (rectangleF.Right - boundingRectangle.Right);
				}
				if (rectangleF.Top < boundingRectangle.Top)
				{
					labelPos.Y = labelPos.Y + (int) (boundingRectangle.Top - rectangleF.Top);
				}
				if (rectangleF.Bottom > boundingRectangle.Bottom)
				{
					labelPos.Y = labelPos.Y - (int) (rectangleF.Bottom - boundingRectangle.Bottom);
				}
			}
		}
		

        internal int DrawRotated(Graphics graphic, Rectangle rectShape, double rotationAngle, int distance, ContentAlignment alignment, Rectangle boundingRectangle)
		{
			// Hidden or empty labels draw nothing and return 0.
			if (!m_visible || m_text == string.Empty) 
				return 0;

			// Negative angles are raised in steps of 360, so -90 becomes 270. Positive angles are
			// left as they are.
			while ( rotationAngle < 0 )
				rotationAngle += 360;

			// Measured at the origin, since only the size feeds the alignment.
			Rectangle strRect = GetStringRect(graphic, new Point(0, 0), m_font, m_text);
			Point stringPos = new Point();
			int dx = 0;
			if (rotationAngle != 0)
			{
				// For rotation, the aligned point becomes the centre: the Graphics is moved there
				// and rotated, and the text is drawn centred on the origin. For example, 40x12
				// text is drawn at (-20, -6).
				AlignRotatedLabel(ref stringPos, alignment, distance, rotationAngle, rectShape, strRect, boundingRectangle);
				graphic.TranslateTransform((float) stringPos.X, (float) stringPos.Y, MatrixOrder.Prepend);
				graphic.RotateTransform((float) rotationAngle, MatrixOrder.Prepend);
				stringPos.X = -strRect.Width / 2;
				stringPos.Y = -strRect.Height / 2;
			}
			else
				AlignNotRotatedLabel(ref stringPos, alignment, distance, rectShape, strRect, boundingRectangle);

			strRect.X = stringPos.X;
			strRect.Y = stringPos.Y;
			Rectangle rcShape = strRect;
			rcShape.X -= m_horPadding;
			rcShape.Width += m_horPadding * 2;
			rcShape.Y -= m_verPadding;
			rcShape.Height += m_verPadding * 2;

			this.m_background.chart = chart;
			this.m_background.Rect = rcShape;
            // From here the steps follow DrawRotatedFromUpperLeft: the background Rect is set
            // first, then a shadow is drawn from the background path or the text path, then the
            // background and the text.
            bool hasBackground = this.IsBackgroundNotEmpty();

            if (chart != null)
            {
                if (_shadowDistance > 0)
                {
                    if (hasBackground)
                    {
                        GraphicsPath path = this.m_background.GetGraphicsPath();
                        Shadow.DrawPolygonShadow(path, graphic, Convert.ToInt32(chart.parent.Width.Value), Convert.ToInt32(chart.parent.Height.Value), this._shadowDistance, this._shadowColor, this._shadowBlur, this._shadowPosition);						
                    }                    
                }
            }

			m_pos.X -= 1;
            if (!hasBackground)
            {
                if (this._shadowDistance > 0 && chart != null)
                {                    
                    GraphicsPath tmpPath = new GraphicsPath();
                    StringFormat stringFormat = new StringFormat();
                    // dx is how far left of zero the text starts. Clamping X to 0 keeps the shadow
                    // path of unrotated text from starting at a negative X; rotated text stays
                    // centred on the origin.
                    dx = -stringPos.X;
                    if (dx > 0 && rotationAngle == 0)
                    {
                        stringPos.X = Math.Max(0, stringPos.X);
                    }
                    tmpPath.AddString(m_text, m_font.FontFamily, 0, m_font.GetHeight(), stringPos, stringFormat);

                    Shadow.DrawPolygonShadow(tmpPath, graphic, Convert.ToInt32(chart.parent.Width.Value), Convert.ToInt32(chart.parent.Height.Value), this._shadowDistance, this._shadowColor, this._shadowBlur, this._shadowPosition);

                }
            }
			this.m_background.Draw(graphic, rcShape);
            // The using block disposes the brush even if DrawString throws.
            using(SolidBrush brush = new SolidBrush(m_color))
            {
                // dx is taken from stringPos before the clamp and feeds the return value.
                dx = -stringPos.X;
                if (dx > 0 && rotationAngle == 0)
                {
                    stringPos.X = Math.Max(0, stringPos.X);
                }
                
                graphic.DrawString(m_text, m_font, brush, stringPos.X, stringPos.Y);
            }
            // As in DrawRotatedFromUpperLeft, this resets to identity rather than undoing only
            // this method's transform.
            if (rotationAngle != 0)
            {
                graphic.ResetTransform();
            }
            // Returns dx plus the padded width. Unrotated examples with rcShape width 46:
            // stringPos.X -5 gives 5 + 46 = 51, and stringPos.X 20 gives -20 + 46 = 26. Rotated
            // 40-wide text starts at -20, giving 20 + 46 = 66.
            return dx + rcShape.Width;
		}

		#endregion

		#region Interface

		internal SizeF MeasureLabel(Graphics graphics)
		{
			// Returns the size of the text alone, without padding, measured at (m_x, m_y). Null or
			// empty text yields 0x0.
			Rectangle strRect = GetStringRect(graphics, new Point(m_x, m_y), m_font, m_text);			
			return new SizeF(strRect.Width, strRect.Height);
		}

		#endregion Interface
	}
}
