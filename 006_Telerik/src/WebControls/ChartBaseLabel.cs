using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Xml;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Web.UI;

namespace Telerik.WebControls
{
    /// <summary>
    /// Represents a base class for all labels in a RadChart control and provides methods used by all
    /// derived classes.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
	public class ChartBaseLabel 
	{
        /// <summary>
        /// Describes the X label coordinate value
        /// </summary>
		protected int m_x = 0;

        /// <summary>
        /// Describes the Y label coordinate value
        /// </summary>
		protected int m_y = 0;

        /// <summary>
        /// The RadChart control object.
        /// </summary>
        internal Chart chart;
        /// <summary>
        /// Holds the label text
        /// </summary>
		protected string m_text = "";

        /// <summary>
        /// Holds the label text color
        /// </summary>
		protected Color m_color = System.Drawing.Color.Black;

        /// <summary>
        /// Holds the label text font.
        /// </summary>
        protected Font m_font = new Font("Times New Roman", 10);

        /// <summary>
        /// Holds the background rectangular shape properties.
        /// </summary>
		protected ChartRectShape m_background = new ChartRectShape();

        /// <summary>
        /// Holds the label position as System.Drawing.Point object.
        /// </summary>
		protected Point m_pos = Point.Empty;

        /// <summary>
        /// Holds the Visible property value.
        /// </summary>
		protected bool m_visible = true;

        /// <summary>
        /// Holds the space between the label text and the vertical borders of its rectangular area.
        /// </summary>
		protected int m_horPadding = 3;

        /// <summary>
        /// Holds the space between the label text and the horizontal borders of its rectangular area.
        /// </summary>
        protected int m_verPadding = 1;			

		#region Initializations
		/// <summary>
		/// Initializes a new instance of the ChartBaseLabel class.
		/// </summary>
		protected ChartBaseLabel() 
		{
		}
		#endregion

		#region Properties
		/// <summary>
		/// Default label Y position
		/// </summary>
        [DefaultValue(0)]
		[BrowsableAttribute(false)]
        [NotifyParentProperty(false)]
		public int Y
		{
			get { return m_y; }
			set 
			{ 
				m_y = value;
				// The X and Y setters keep m_pos in step with the stored coordinates.
				m_pos.Y = value;
			}
		}

		/// <summary>
		/// Default label X position
		/// </summary>
		[DefaultValue(0)]
        [NotifyParentProperty(false)]
		[BrowsableAttribute(false)]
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
		/// Get or set the label Text.
		/// </summary>
		[NotifyParentProperty(false)]
        [DefaultValue("")]
		[BrowsableAttribute(false)]
		public string Text
		{
			get { return m_text; }
			set { m_text = value;		}
		}

	    /// <summary>
		///  Get or set the text color
		/// </summary> 
        [BrowsableAttribute(true)]
        [NotifyParentProperty(true)]
		[DefaultValueAttribute(typeof(Color), "Black")]
		public Color TextColor
		{
			get	{ return m_color; }
			set	{ m_color = value;	}
		}

		/// <summary>
		/// Get or set the font fot the label text
		/// </summary>
        [DefaultValue(typeof(Font), "Times New Roman, 10pt")]
        [BrowsableAttribute(true)]
        [NotifyParentProperty(true)]
		public Font TextFont
		{
			get { return m_font; }
			set { m_font = value; }
		}
        /// <summary>
        /// Gets or sets a Boolean value indicating whether the label is visible.
        /// </summary>
        [NotifyParentProperty(true)]
        [BrowsableAttribute(true)]
        [DefaultValue(true)]
        public bool Visible
        {
            get { return m_visible; }
            set { m_visible = value; }
        }

        /// <summary>
        /// Space between the label text and the vertical borders of its rectangular area.
        /// </summary>
		[BrowsableAttribute(true)]
        [NotifyParentProperty(true)]
        [DefaultValue(3)]
        [DescriptionAttribute("Specifies the distance between the text and vertical borders of the label.")]
		public int HorPadding
		{
			get { return m_horPadding; }
			set { m_horPadding = value; }
		}

        /// <summary>
        /// Space between the label text and the horizontal borders of its rectangular area.
        /// </summary>
		[BrowsableAttribute(true)]
        [NotifyParentProperty(true)]
        [DefaultValue(1)]
        [DescriptionAttribute("Specifies the distance between the text and horizontal borders of the label.")]
		public int VerPadding
		{
			get { return m_verPadding; }
			set { m_verPadding = value; }
		}

        /// <summary>
        /// Holds information for label background
        /// </summary>
		[DefaultValue("")]
		[BrowsableAttribute(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[PersistenceMode(PersistenceMode.InnerProperty)]
        [NotifyParentProperty(true)]
		public ChartRectShape Background
		{
			get { return m_background; }
			set { m_background = value; }
		}

		#endregion
		
        // Load/Save xml settings
		internal void SaveToXml(XmlDocument xmlDocument, XmlElement xmlElement)
		{
			ColorConverter colorConv = new ColorConverter();
			xmlElement.SetAttribute("text", m_text);
			xmlElement.SetAttribute("color", colorConv.ConvertToString(m_color));
			FontConverter fontConv = new FontConverter();
			xmlElement.SetAttribute("font", fontConv.ConvertToString(m_font));
			xmlElement.SetAttribute("x", m_x.ToString());
			xmlElement.SetAttribute("y", m_y.ToString());
            xmlElement.SetAttribute("visible", m_visible.ToString());
            xmlElement.SetAttribute("horpadding", m_horPadding.ToString());
            xmlElement.SetAttribute("verpadding", m_verPadding.ToString());
			m_background.SaveToXml(xmlDocument, xmlElement);
		}

		/// <summary>
		/// A null node leaves every setting unchanged. Attributes that are missing are handled
		/// inside ParseAttribute for each field.
		/// </summary>
		internal void LoadFromXml(XmlNode labelNode)
		{
			if (labelNode != null)
			{
                Telerik.RadChartUtils.Tools.ParseAttribute(ref m_text, labelNode, "text");
                Telerik.RadChartUtils.Tools.ParseAttribute(ref m_color, labelNode, "color");
                Telerik.RadChartUtils.Tools.ParseAttribute(ref m_font, labelNode, "font");
                Telerik.RadChartUtils.Tools.ParseAttribute(ref m_x, labelNode, "x");
                Telerik.RadChartUtils.Tools.ParseAttribute(ref m_y, labelNode, "y");
                Telerik.RadChartUtils.Tools.ParseAttribute(ref m_visible, labelNode, "visible");
                Telerik.RadChartUtils.Tools.ParseAttribute(ref m_horPadding, labelNode, "horpadding");
                Telerik.RadChartUtils.Tools.ParseAttribute(ref m_verPadding, labelNode, "verpadding");
                m_background.LoadFromXml(labelNode);
			}
		}
		// measure the graphics needed to draw string
		private Rectangle GetStringRect(Graphics graphics, Point stringPos, Font stringFont, string measureString)
		{
			// An empty or null text measures as Rectangle.Empty, so the background shrinks to
			// padding only.
			if (measureString == string.Empty || measureString == null)
			{
				return Rectangle.Empty;
			}
			CharacterRange[] characterRanges = {new CharacterRange(0, measureString.Length)};
			// A fixed large layout box, so that ordinary captions measure on a single line without
			// wrapping.
			RectangleF rect = new RectangleF(stringPos.X, stringPos.Y, 1154,1024);
			StringFormat format = new StringFormat();
			format.SetMeasurableCharacterRanges(characterRanges);
			Region[] regions = new Region[1];
			regions = graphics.MeasureCharacterRanges(measureString, stringFont, rect, format);
			RectangleF boundsR = regions[0].GetBounds(graphics);
			// Widens larger fonts a little to make up for the measured bounds being tight. For
			// example, a 14pt font gives (14 - 6) / 2 = 4 extra pixels, while fonts of 8pt or less
			// give nothing.
			int fit = (int)((stringFont.Size - 6) / 2);
			if (fit > 0)
			{
				boundsR.Width += fit;
			}
			return Rectangle.Round(boundsR);
		}

        /// <summary>
        /// Draws text rotated with the given angle.
        /// </summary>
        internal void DrawRotatedFromUpperLeft(Graphics graphic, Point pos, double rotationAngle)
		{
			// label is hidden
			if (!m_visible || m_text == string.Empty)
			{
				return;
			}

			// With a rotation, the transform is moved to pos and the text is drawn at the origin,
			// so pos becomes the upper-left pivot of the rotated text.
			Point pt = new Point(pos.X, pos.Y);
			Rectangle textRect = GetStringRect(graphic, pt, m_font, m_text);
			if (rotationAngle != 0)
			{
				graphic.TranslateTransform(pos.X, pos.Y, MatrixOrder.Prepend);
				graphic.RotateTransform((float)rotationAngle, MatrixOrder.Prepend);
				pt.X = 0;
				pt.Y = 0;
			}
			
			SolidBrush textBrush = new SolidBrush(m_color);
			
			// draw background
			textRect.X = pt.X;
			textRect.Y = pt.Y;
			Rectangle backRect = textRect;
			backRect.X -= m_horPadding; 
			backRect.Width += m_horPadding * 2;
			backRect.Y -= m_verPadding; 
			backRect.Height += m_verPadding * 2;
            m_background.chart = this.chart;
			m_background.Draw(graphic, backRect);
			
            //adjustment:
			pt.X -= 1;


			// draw text
			graphic.DrawString(m_text, m_font, textBrush, pt.X, pt.Y);
			textBrush.Dispose();

			// ResetTransform clears every transform on the Graphics, not only the ones added here.
			if (rotationAngle != 0)
				graphic.ResetTransform();
		}
			
		// Check if the text is rotated 90 degrees  
		private bool Rotate90(double rotationAngle)			
		{
			// Picks which of the two corner offset formulas applies: true for angles in [90,180]
			// or [270,360].
			return ((rotationAngle >= 90 && rotationAngle <= 180) || (rotationAngle >= 270 && rotationAngle <= 360));
		}
		  
		// align rotated label
		private void AlignRotatedLabel( ref Point labelPos, ContentAlignment alignment, int distance, double rotationAngle, Rectangle rectShape, Rectangle textRect , Rectangle boundingRectangle)
		{
			double radAngle = rotationAngle * Math.PI / 180;
			// label height and width for given angle
			double sin = Math.Abs(Math.Sin(radAngle));
			double cos = Math.Abs(Math.Cos(radAngle));
			float labelWidth = (float)(textRect.Width * cos + textRect.Height * sin);
			float labelHeight = (float)(textRect.Width * sin + textRect.Height * cos);
			switch(alignment)
			{ 
				// align Horizontaly to the middle of the rectangle
				case ContentAlignment.TopCenter:
				case ContentAlignment.MiddleCenter:
				case ContentAlignment.BottomCenter:
					labelPos.X = (rectShape.Left + rectShape.Right) / 2; 
					break;
				// align Horizontaly to the left to the rectangle
				case ContentAlignment.MiddleLeft:
					labelPos.X = (int)(rectShape.Left - distance - labelWidth / 2); 
					break;
				// align Horizontaly to the right to the rectangle
				case ContentAlignment.MiddleRight:
					labelPos.X = (int)(rectShape.Right + distance + labelWidth / 2); 
					break;
			}
			// align text to the right or left to the rectngle sides if it is given angle
			switch(alignment)
			{ 
				// align Verticaly to the middle of the rectangle
				case ContentAlignment.MiddleLeft:
				case ContentAlignment.MiddleCenter:
				case ContentAlignment.MiddleRight:
					labelPos.Y = (rectShape.Top + rectShape.Bottom) / 2; 
					break;
				// align Verticaly to the top of the rectangle
				case ContentAlignment.TopCenter: 
					labelPos.Y = (int) (rectShape.Top - distance - labelHeight / 2); 
					break;
				// align Verticaly to the top of the rectangle
				case ContentAlignment.BottomCenter: 
					// Same as the labelHeight expression, written out in full.
					labelPos.Y = (int) (rectShape.Bottom + distance + (textRect.Width * sin + textRect.Height * cos) / 2); 
					break;
			}

			// align to the corners of the rectangle
			if (alignment == ContentAlignment.TopLeft || alignment == ContentAlignment.TopRight || alignment == ContentAlignment.BottomLeft || alignment == ContentAlignment.BottomRight)
			{
				// For the corner alignments, the label centre is pushed out diagonally by distance
				// plus half the text height or width, projected by the angle.
				double absSin = Math.Abs((distance + textRect.Height / 2) * Math.Sin(radAngle));
				double absCos = Math.Abs((distance + textRect.Height / 2) * Math.Cos(radAngle));
				double absSinOpposite = Math.Abs((distance + textRect.Width / 2) * Math.Sin(radAngle));
				double absCosOpposite = Math.Abs((distance + textRect.Width / 2) * Math.Cos(radAngle));
				switch(alignment)
				{ 
					// align to the TopLeft corner the rectangle
					case ContentAlignment.TopLeft:
						if (Rotate90(rotationAngle))
						{
							labelPos.X = (int)(rectShape.Left - absSin); 
							labelPos.Y = (int)(rectShape.Top - absCos);
						}
						else
						{
							labelPos.X = (int)(rectShape.Left - absCosOpposite); 
							labelPos.Y = (int)(rectShape.Top - absSinOpposite);
						}
						break;
					// align to the TopRight corner the rectangle
					case ContentAlignment.TopRight:
						if (Rotate90(rotationAngle))
						{
							labelPos.X = (int)(rectShape.Right + absCosOpposite); 
							labelPos.Y = (int)(rectShape.Top - absSinOpposite); 
						}
						else
						{
							labelPos.X = (int)(rectShape.Right + absSin); 
							labelPos.Y = (int)(rectShape.Top - absCos); 
						}					
						break;				
					// align to the BottomLeft corner the rectangle
					case ContentAlignment.BottomLeft:
						if (Rotate90(rotationAngle))
						{
							labelPos.X = (int)(rectShape.Left - absCosOpposite); 
							labelPos.Y = (int)(rectShape.Bottom + absSinOpposite); 
						}
						else
						{
							labelPos.X = (int)(rectShape.Left - absSin); 
							labelPos.Y = (int)(rectShape.Bottom + absCos);  								
						}
						break;					
					// align to the BottomRight corner the rectangle
					case ContentAlignment.BottomRight:
						if (Rotate90(rotationAngle))
						{
							labelPos.X = (int)(rectShape.Right + absSin); 
							labelPos.Y = (int)(rectShape.Bottom + absCos);  								
						}
						else
						{
							labelPos.X = (int)(rectShape.Right + absCosOpposite); 
							labelPos.Y = (int)(rectShape.Bottom + absSinOpposite); 
						}
						break;
				}
			}

            // The bounds are centred on labelPos because the rotated text is drawn centred on that
            // point.
            RectangleF labelBounds = new RectangleF(labelPos.X - labelWidth/2, labelPos.Y-labelHeight/2,
                                                    labelWidth, labelHeight);

			// Each side is shifted back inside the bounding rectangle. If the label is larger than
			// the bounds, the right and bottom checks run last and win.
			if ((null != boundingRectangle) && (!boundingRectangle.IsEmpty))
			{

				if (labelBounds.Left < boundingRectangle.Left)
				{
					labelPos.X += (int)(boundingRectangle.Left - labelBounds.Left);
				}

				if (labelBounds.Right > boundingRectangle.Right)
				{
					labelPos.X -= (int)(labelBounds.Right - boundingRectangle.Right);
				}

				if (labelBounds.Top < boundingRectangle.Top)
				{
					labelPos.Y += (int)(boundingRectangle.Top - labelBounds.Top);
				}

				if (labelBounds.Bottom > boundingRectangle.Bottom)
				{
					labelPos.Y -= (int)(labelBounds.Bottom - boundingRectangle.Bottom);
				}
			}

		}

		// align not rotated label
		private void AlignNotRotatedLabel(ref Point labelPos, ContentAlignment alignment, int distance, Rectangle rectShape, Rectangle textRect, Rectangle boundingRectangle)
		{
			// used to align skew (45 degrees) labels 
			double sin = Math.Sin(Math.PI / 4);
			double cos = Math.Cos(Math.PI / 4);
			switch(alignment)
			{ 
				// align Horizontaly to the middle of the rectangle
				case ContentAlignment.TopCenter:
				case ContentAlignment.MiddleCenter:
				case ContentAlignment.BottomCenter:
					labelPos.X = (rectShape.Left + rectShape.Right - textRect.Width) / 2; 
					break;
				// align Horizontaly to the left to the rectangle
				case ContentAlignment.TopLeft:
				case ContentAlignment.BottomLeft:
					labelPos.X = rectShape.Left - textRect.Width - (int)(distance * cos); 
					break;
				// align Horizontaly to the right to the rectangle
				case ContentAlignment.TopRight:
				case ContentAlignment.BottomRight:
					labelPos.X = rectShape.Right + (int)(distance * cos); 
					break;
			}
			// align text to the right or left to the rectngle sides if it is given angle
			switch(alignment)
			{ 
				// align Verticaly to the bottom of the rectangle
				case ContentAlignment.BottomCenter:
					labelPos.Y = rectShape.Bottom + distance; 
					break;
				// align Verticaly to the middle of the rectangle
				case ContentAlignment.MiddleCenter:
					labelPos.Y = (rectShape.Top + rectShape.Bottom - textRect.Height) / 2; 
					break;
				// align Verticaly to the top of the rectangle
				case ContentAlignment.TopCenter:
					labelPos.Y = rectShape.Top - distance - textRect.Height; 
					break;
				// align Verticaly to the bottombelow the bottom of the rectangle
				case ContentAlignment.BottomLeft:
				case ContentAlignment.BottomRight:
					labelPos.Y = rectShape.Bottom + (int) (distance * sin); 
					break;
				// MiddleLeft and MiddleRight set X in this second switch because the first switch
				// does not handle them.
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

			// Same clamping as in the rotated case, but on the text rectangle at labelPos without
			// padding.
			if ((null != boundingRectangle) && (!boundingRectangle.IsEmpty))
			{
                
                RectangleF labelBounds = new RectangleF(labelPos.X, labelPos.Y,
                                                        textRect.Width, textRect.Height) ;
				
                if (labelBounds.Left < boundingRectangle.Left) 
				{
					labelPos.X += (int)(boundingRectangle.Left - labelBounds.Left);
				}

				if (labelBounds.Right > boundingRectangle.Right) 
				{
					labelPos.X -= (int)(labelBounds.Right - boundingRectangle.Right);
				}

				if (labelBounds.Top < boundingRectangle.Top) 
				{
					labelPos.Y += (int)(boundingRectangle.Top - labelBounds.Top);
				}

				if (labelBounds.Bottom > boundingRectangle.Bottom) 
				{
					labelPos.Y -= (int)(labelBounds.Bottom - boundingRectangle.Bottom);
				}
			}

		}	

        /// <summary>
        /// Draws the label rotated with the given angle.
        /// </summary>
        internal int DrawRotated(Graphics graphic, Rectangle rectShape, double rotationAngle, int distance, ContentAlignment alignment, Rectangle boundingRectangle)
        {
            // label is hidden
            if (!m_visible || m_text == string.Empty)
            {
                return 0;
            }

            // Normalises negative angles into [0,360) so that Rotate90 sees the expected range.
            // Angles of 360 or more are left as they are.
            while (rotationAngle < 0)
                rotationAngle += 360;

            Rectangle textRect = GetStringRect(graphic, new Point(0, 0), m_font, m_text);
            Point pt = new Point();

            int verticalLabelOffset = 0;

            if (rotationAngle != 0)
            {
                AlignRotatedLabel(ref pt, alignment, distance, rotationAngle, rectShape, textRect, boundingRectangle);
                // The label is drawn centred on the aligned point: the transform is moved to that
                // point and the text is offset by half its size.
                graphic.TranslateTransform(pt.X, pt.Y, MatrixOrder.Prepend);
                graphic.RotateTransform((float)rotationAngle, MatrixOrder.Prepend);
                pt.X = - textRect.Width / 2;
                pt.Y = - textRect.Height / 2;
            }
            else
            {
                AlignNotRotatedLabel(ref pt, alignment, distance, rectShape, textRect, boundingRectangle);
            }

            // draw background

            textRect.X = pt.X;
            textRect.Y = pt.Y;


            Rectangle backRect = textRect;
            backRect.X -= m_horPadding;
            backRect.Width += m_horPadding * 2;
            backRect.Y -= m_verPadding;
            backRect.Height += m_verPadding * 2;

 
            m_background.chart = this.chart;
            m_background.Draw(graphic, backRect);

            // adjustment
            m_pos.X -=1;
        
            using (SolidBrush textBrush = new SolidBrush(m_color))
            {
                // An unrotated text is moved to x 0 when it would start left of the origin. The overflow is
                // still reported to the caller through the return value.
                verticalLabelOffset = -pt.X;
                // verical label offset (if > 0, the label is out of its original bounds)
                if (verticalLabelOffset > 0 && rotationAngle == 0)
                {
                    pt.X = Math.Max(0, pt.X);
                }
                // draw text
                graphic.DrawString(m_text, m_font, textBrush, pt.X, pt.Y);
            }
            
            if (rotationAngle != 0)
            {
                graphic.ResetTransform();
            }
            return verticalLabelOffset + backRect.Width;
        }

        /// <summary>
        /// Measures only the text, without padding or rotation. An empty text gives a size of 0,0.
        /// </summary>
        internal SizeF MeasureLabel(Graphics graphics)
        {
            Rectangle boundingRect = GetStringRect(graphics, new Point(m_x, m_y), m_font, m_text);
            SizeF size = new SizeF(boundingRect.Width, boundingRect.Height);
            return size;
        }
    }
}
