/*
 * Holds one line of mixed-style text as an ordered list of runs, each with its own text, font,
 * color and size. The line's width is the sum of the run widths and its height is that of the
 * tallest run.
 */
namespace Telerik.RadChartUtils
{
	using System.Drawing;
	using System.Collections;

	class TextPart
	{
		/// <summary>
		/// The constructor does not set this, so it stays zero until assigned elsewhere, and the
		/// line measures count it as zero.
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

	class TextLine : ArrayList
	{
		public TextLine()
		{
		}

		public void AddTextPart(TextPart part)
		{
			this.Add(part);
		}

		public float LineWidth
		{
			get
			{
				float result = 0;
				foreach (TextPart part in this)
				{
					result += part.Size.Width;
				}
				return result;
			}
		}

		/// <summary>
		/// An empty line, or one whose runs are all unmeasured, has height 0.
		/// </summary>
		public float LineHeight
		{
			get
			{
				float result = 0;
				foreach (TextPart part in this)
				{
					if (part.Size.Height > result)
						result = part.Size.Height;
				}
				return result;
			}
		}
	}
}
