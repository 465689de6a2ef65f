/*
 * Lays out and paints a multi-line message built from coloured text runs, centred in a rectangle.
 * AddText appends runs to the current line and treats a lone Environment.NewLine as a line break.
 * DrawMessage first measures every run, then uses those sizes to centre a backing box and each
 * line inside it. ChartTrialMessage fills in a fixed two-line message with the caller's site URL
 * in bold.
 */
namespace Telerik.RadChartUtils
{
	using System;
	using System.Collections;
	using System.Drawing;


	internal class TextPart
	{
		/// <summary>
		/// Filled by DrawMessage's measuring pass; zero until then, so line and message sizes read
		/// zero before drawing.
		/// </summary>
		public SizeF Size;
		public Font Font;
		public string Text;
		public Color Color;
		
		public TextPart(string text, Font font, Color color)
		{
			this.Font = font;
			this.Text = text;
			this.Color = color;
		}
	}

	internal class TextLine : ArrayList
	{
		public TextLine()
		{
		}
		public void AddTextPart(TextPart part)
		{
			Add(part);
		}
		
		/// <summary>
		/// Sum of the measured part widths, since parts sit side by side; an empty line gives 0.
		/// </summary>
		public float LineWidth
		{
			get
			{
				float width = 0f;
				foreach (TextPart part in this)
				{
					width += part.Size.Width;
				}
				return width;
			}
		}	

		/// <summary>
		/// The tallest part sets the line height because all parts are drawn from the same top Y;
		/// an empty line gives 0.
		/// </summary>
		public float LineHeight
		{
			get
			{
				float height = 0f;
				foreach (TextPart part in this)
				{
					if (part.Size.Height > height)
					{
						height =  part.Size.Height;
					}
				}
				return height;
			}
		}	
	}
	
	internal class TrialMessage
    {
        public TrialMessage()
        {
        }
		
        #region Size

        /// <summary>
        /// Widest line; used as the width of the backing box.
        /// </summary>
        private float MaxLineWidth
        {
            get
            {
                float maxLineWidth = 0f;
                foreach (TextLine line in this.lines)
                {
                    if (line.LineWidth > maxLineWidth)
                    {
                        maxLineWidth = line.LineWidth;
                    }
                }
                return maxLineWidth;
            }
        }
        
        /// <summary>
        /// Line heights stacked; both the box height and the vertical centring use it.
        /// </summary>
        private float totalMessageHeight
        {
            get
            {
                float totalHeight = 0f;
                foreach (TextLine line in this.lines)
                {
                    totalHeight += line.LineHeight;
                }
                return totalHeight;
            }
        }
        
        public void DrawMessage(Graphics graphics, Rectangle rect, Pen rectPen, Brush rectBrush)
        {
            Point startPoint = new Point(0, 0);
            
            // Measuring must come first: MaxLineWidth, totalMessageHeight and the layout below all
            // read part.Size, which is only set here.
            foreach (ArrayList line in lines)
            {
                foreach (TextPart part in line)
                {
                    Rectangle partRect = Tools.GetStringRect(graphics, startPoint, part.Font, part.Text);
                    
                    // One-character runs are narrowed by 3 pixels before the size is stored, so
                    // the next run on the line starts 3 pixels closer.
                    if (part.Text.Length == 1)
                    {
                        partRect.Width -= 3;
                    }
                    
                    part.Size = new SizeF(partRect.Width, partRect.Height);
                }
            }
            
            PointF currentLocation = new PointF();
            // Centres the box, e.g. rect from 0 to 200 with a widest line of 120 gives X = (0 +
            // 200 - 120) / 2 = 40.
            currentLocation.X = (rect.Left + rect.Right - this.MaxLineWidth) / 2;
			currentLocation.Y = (rect.Top + rect.Bottom - this.totalMessageHeight) / (2);
			
 			
 			// The box spans the widest line and the total height, so every line fits inside it.
 			graphics.DrawRectangle(rectPen, currentLocation.X, currentLocation.Y, this.MaxLineWidth, this.totalMessageHeight);
			graphics.FillRectangle(rectBrush, currentLocation.X, currentLocation.Y, this.MaxLineWidth, this.totalMessageHeight);
			
			foreach (TextLine line in lines)
            {
                float lineWidth = line.LineWidth;
                // Each line is centred on its own width, so shorter lines get wider margins than
                // the box.
                currentLocation.X = (rect.Left + rect.Right - lineWidth) / 2;
                
                foreach (TextPart part in line)
                {
                    using (SolidBrush brush = new SolidBrush(part.Color))
                    {
                        graphics.DrawString(part.Text, part.Font, brush, currentLocation);
                    }
                    // The next run starts where this run's measured width ends.
                    currentLocation.X += part.Size.Width;
                }
                
                // Lines stack directly with no extra spacing.
                currentLocation.Y += line.LineHeight;
            }
        }
        #endregion

        #region Text
        /// <summary>
        /// Create a set of lines each containing one or more text parts
        /// </summary>
        public void AddText(string text, Font font, Color color)
        {
            // A line-break string ends the current line without adding a part; repeated breaks
            // create no empty lines.
            if (text == Environment.NewLine)
            {
                this.currentLine = null;
                return;
            }
			
			// Lines are created only when text arrives, so the list never holds an empty line.
			if (this.currentLine == null)
			{
				this.currentLine = new TextLine();
				lines.Add(currentLine);
			}
			
			TextPart part = new TextPart(text, font, color);
			
			currentLine.AddTextPart(part);
        }

        private TextLine currentLine;
        private ArrayList lines = new ArrayList();
        #endregion
    }

	internal class ChartTrialMessage : TrialMessage
	{
		public ChartTrialMessage(string siteUrl)
		{
			Font firstLineFont = new Font(baseFontName, baseFontSize);
			Font linkFont =	new Font(baseFontName, baseFontSize, FontStyle.Bold);
		 	Font copyRightFont = new Font(baseFontName, baseFontSize, FontStyle.Underline);
		 
		 	// Alpha 150 out of 255 makes the dark grey text partly transparent.
		 	Color trialTextColor = Color.FromArgb(150, 51, 51, 51);
			
		 	this.AddText("RadChart v3.1 (trial version)", firstLineFont, trialTextColor);
		 
		 	this.AddText(Environment.NewLine, null, Color.Empty);
		 
		 	this.AddText("2007 ", firstLineFont, trialTextColor);
		 
		 	this.AddText("Telerik, ", firstLineFont, trialTextColor);
		 
		 	// The caller's URL ends the second line in the bold font.
		 	this.AddText(siteUrl , linkFont, trialTextColor);
		}

		private static readonly string baseFontName = "Arial";
		private static readonly float baseFontSize = 10;
	}
}
