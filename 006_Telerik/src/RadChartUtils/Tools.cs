/*
 * Shared helpers for a chart control: a model that builds a message from styled text runs, a
 * JavaScript string escaper, and a family of XML attribute readers. Each ParseAttribute overload
 * looks up one attribute on one node. When the node, attribute or value is absent it returns
 * false, null or Unit.Empty; otherwise it converts the text with a parser for its type.
 * GetChildNode is used with these readers to find a named child element first. The remaining
 * helpers measure a string's pixel bounds with GDI+ and show an informational message box.
 */
using System.Text;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Design;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.ComponentModel;
using System.Collections;
using System.Xml;
using System.Globalization;
using System.Web.UI.WebControls;

namespace Telerik.RadChartUtils
{
	#region Credit message

	/// <summary>
	/// Collects styled text into lines. Each AddText call appends a TextPart to the current
	/// TextLine, and a NewLine call closes that line so the next text starts a new one. lines holds
	/// the TextLine objects in the order they were opened.
	/// </summary>
	internal class TrialMessage
	{

		private ArrayList lines = new ArrayList();
		/// <summary>
		/// The line receiving new parts; null means the next AddText must open a fresh line.
		/// </summary>
		TextLine currentLine = null;

		public TrialMessage()
		{
		}

		/// <summary>
		/// The largest LineWidth among the lines, or 0 when no lines have been added.
		/// </summary>
		private float MaxLineWidth
		{
			get
			{
				float maxWidth = 0;
				foreach (TextLine line in lines)
				{
					if (line.LineWidth > maxWidth)
						maxWidth = line.LineWidth;
				}

				return maxWidth;
			}
		}
		
		/// <summary>
		/// The sum of every line's LineHeight, giving the stacked height of the message; 0 when
		/// empty.
		/// </summary>
		private float totalMessageHeight
		{
			get
			{
				float totalHeigth = 0;
				foreach (TextLine line in lines)
				{
					totalHeigth += line.LineHeight;
				}

				return totalHeigth;
			}
		}

		public void AddText(string text, Font font, Color color)
		{
			// check for linebreaks
			if (text == Environment.NewLine)
			{
				// Only text exactly equal to Environment.NewLine breaks the line, and its font and
				// color are ignored. Two breaks in a row leave no empty line, because no TextLine
				// is created until text arrives.
				currentLine = null;
				return;
			}

			// Opens the line only when text arrives, so a break followed by text yields exactly
			// one new line.
			if (currentLine == null)
			{
				currentLine = new TextLine();
				lines.Add(currentLine);
			}
 
			TextPart part = new TextPart(text, font, color);
			currentLine.AddTextPart(part);
		}

	}

	/// <summary>
	/// Builds a fixed two-line message. The first AddText forms line one and the NewLine call ends
	/// it. The remaining parts mix regular and bold runs to form line two, ending with siteUrl in
	/// bold.
	/// </summary>
	internal class ChartTrialMessage : TrialMessage
	{
		private static readonly string baseFontName = "Arial";
		private static readonly float baseFontSize = 10;

		public ChartTrialMessage(string siteUrl)
		{
			Font baseFont = new Font(baseFontName, baseFontSize);
			Font baseFontBold = new Font(baseFontName, baseFontSize, FontStyle.Bold);
			Font baseFontUnderline = new Font(baseFontName, baseFontSize, FontStyle.Underline);
			// Alpha 150 of 255 makes the dark gray text partly transparent.
			Color messageColorFront = Color.FromArgb(150, 0x33, 0x33, 0x33);

			this.AddText("RadChart v3.1 (trial version)", baseFont, messageColorFront);
			this.AddText(Environment.NewLine, null, Color.Empty);
			this.AddText("2006 ", baseFont, messageColorFront);
			this.AddText("v", baseFontBold, messageColorFront);
			this.AddText("endor, ", baseFont, messageColorFront);
			this.AddText(siteUrl, baseFontBold, messageColorFront);
		}
	}
	#endregion

	/// <summary>
	/// Stateless helpers; EscapeJavaScriptString is an instance method while the rest are static.
	/// </summary>
	internal sealed class Tools
	{

        /// <summary>
        /// Escapes CR, LF, tab, both quote kinds and backslash for a JavaScript string literal, and
        /// also '%' as %25 when forUrl is set. The builder is created only at the first escapable
        /// character, so input needing no change comes back as the same string instance. startIndex
        /// marks the start of the pending run of plain characters and count is its length. Each
        /// escape flushes that run, appends the escape and restarts the run after it. Example: a'b
        /// flushes a, adds \' and then the final flush adds b, giving a\'b. value must not be null.
        /// </summary>
        internal string EscapeJavaScriptString(string value, bool forUrl)
        {
                StringBuilder builder = null;
                int startIndex = 0;
                int count = 0;
                for (int i = 0; i < value.Length; i++)
                {
                        char ch = value[i];
                        switch (ch)
                        {

                                case '\r':
                                        if (builder == null)
                                        {
                                                builder = new StringBuilder(value.Length + 5);
                                        }
                                        if (count > 0)
                                        {
                                                builder.Append(value, startIndex, count);
                                        }
                                        builder.Append(@"\r");
                                        startIndex = i + 1;
                                        count = 0;
                                        continue;

                                case '\t':
                                        if (builder == null)
                                        {
                                                builder = new StringBuilder(value.Length + 5);
                                        }
                                        if (count > 0)
                                        {
                                                builder.Append(value, startIndex, count);
                                        }
                                        builder.Append(@"\t");
                                        startIndex = i + 1;
                                        count = 0;
                                        continue;

                                case '\'':
                                        if (builder == null)
                                        {
                                                builder = new StringBuilder(value.Length + 5);
                                        }
                                        if (count > 0)
                                        {
                                                builder.Append(value, startIndex, count);
                                        }
                                        builder.Append(@"\'");
                                        startIndex = i + 1;
                                        count = 0;
                                        continue;

                                case '"':
                                        if (builder == null)
                                        {
                                                builder = new StringBuilder(value.Length + 5);
                                        }
                                        if (count > 0)
                                        {
                                                builder.Append(value, startIndex, count);
                                        }
										builder.Append("\\\"");
                                        startIndex = i + 1;
                                        count = 0;
                                        continue;

                                case '\\':
                                        if (builder == null)
                                        {
                                                builder = new StringBuilder(value.Length + 5);
                                        }
                                        if (count > 0)
                                        {
                                                builder.Append(value, startIndex, count);
                                        }
                                        builder.Append(@"\\");
                                        startIndex = i + 1;
                                        count = 0;
                                        continue;

                                case '\n':
                                        if (builder == null)
                                        {
                                                builder = new StringBuilder(value.Length + 5);
                                        }
                                        if (count > 0)
                                        {
                                                builder.Append(value, startIndex, count);
                                        }
                                        builder.Append(@"\n");
                                        startIndex = i + 1;
                                        count = 0;
                                        continue;

                                // '%' is kept unless forUrl; the break then reaches count++ like
                                // any plain character.
                                case '%':
                                        if (forUrl)
                                        {
                                                if (builder == null)
                                                {
                                                        builder = new StringBuilder(value.Length + 6);
                                                }
                                                if (count > 0)
                                                {
                                                        builder.Append(value, startIndex, count);
                                                }
                                                builder.Append("%25");
                                                startIndex = i + 1;
                                                count = 0;
                                                continue;
                                        }
                                        break;
                        }
                        count++;
                }
                // No escapable character was found.
                if (builder == null)
                {
                        return value;
                }
                // Flushes the plain run that follows the last escape.
                if (count > 0)
                {
                        builder.Append(value, startIndex, count);
                }
                return builder.ToString();
        }

		/// <summary>
		/// Returns the first direct child whose Name equals nodeName, compared ordinally and
		/// case-sensitively. Returns null when parentNode is null or nothing matches; deeper
		/// descendants are not searched.
		/// </summary>
		internal static XmlNode GetChildNode(XmlNode parentNode, string nodeName)
		{
			if (parentNode != null)
			{
				foreach (XmlNode node in parentNode)
				{
					if (string.Equals(node.Name, nodeName))
					{
						return node;
					}
				}
				return null;
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Returns false and leaves target unchanged when the node or attribute is missing or the
		/// value is empty. Parsing first uses the current culture; on FormatException it retries
		/// with en-US number rules, so 1.5 still parses where the current culture expects a comma.
		/// An OverflowException, or a FormatException from the retry, propagates.
		/// </summary>
		internal static bool ParseAttribute(ref float target, XmlNode node, string targetXmlName)
		{
			if (node != null && node.Attributes[targetXmlName] != null)
			{
				if (node.Attributes[targetXmlName].Value != string.Empty)
				{
					try
					{
						target = float.Parse(node.Attributes[targetXmlName].Value);
					}
					catch (FormatException)
					{
						CultureInfo culture = new CultureInfo("en-US");
						target = (float)Convert.ToDouble(node.Attributes[targetXmlName].Value, culture.NumberFormat);
					}
					return true;
				}
				else
				{
					return false;
				}
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Same flow as the float overload, but the en-US fallback goes through double, so a value
		/// parsed there keeps only double precision.
		/// </summary>
		internal static bool ParseAttribute(ref decimal target, XmlNode node, string targetXmlName)
		{
			if (node != null && node.Attributes[targetXmlName] != null)
			{
				if (node.Attributes[targetXmlName].Value != string.Empty)
				{
					try
					{
						target = decimal.Parse(node.Attributes[targetXmlName].Value);
					}
					catch (FormatException)
					{
						CultureInfo culture = new CultureInfo("en-US");
						target = (decimal)(double)Convert.ToDouble(node.Attributes[targetXmlName].Value, culture.NumberFormat);
					}
					return true;
				}
				else
				{
					return false;
				}
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Unlike the numeric overloads, an empty value is not skipped. bool.Parse accepts only
		/// true or false, ignoring case and surrounding whitespace, and throws FormatException
		/// otherwise, including on an empty string.
		/// </summary>
		internal static bool ParseAttribute(ref bool target, XmlNode node, string targetXmlName)
		{
			if (node != null && node.Attributes[targetXmlName] != null)
			{
				target = bool.Parse(node.Attributes[targetXmlName].Value);
				return true;
			}
			else
			{
				return false;
			}
		}

		internal static bool ParseAttribute(ref double target, XmlNode node, string targetXmlName)
		{
			if (node != null && node.Attributes[targetXmlName] != null)
			{
				if (node.Attributes[targetXmlName].Value != string.Empty)
				{
					try
					{
						target = double.Parse(node.Attributes[targetXmlName].Value);
					}
					catch (FormatException)
					{
						CultureInfo culture = new CultureInfo("en-US");
						target = Convert.ToDouble(node.Attributes[targetXmlName].Value, culture.NumberFormat);
					}
					return true;
				}
				else
				{
					return false;
				}
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Any present attribute is copied, even one with an empty value, and true is returned.
		/// </summary>
		internal static bool ParseAttribute(ref string target, XmlNode node, string targetXmlName)
		{
			if (node != null && node.Attributes[targetXmlName] != null)
			{
				target = node.Attributes[targetXmlName].Value;
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Parses with the current culture only and has no en-US fallback; malformed or
		/// out-of-range text throws.
		/// </summary>
		internal static bool ParseAttribute(ref int target, XmlNode node, string targetXmlName)
		{
			if (node != null && node.Attributes[targetXmlName] != null)
			{
				if (node.Attributes[targetXmlName].Value != string.Empty)
				{
					target = int.Parse(node.Attributes[targetXmlName].Value);
					return true;
				}
				else
				{
					return false;
				}
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// An empty value resets target to Color.Empty and still returns true, so a saved empty
		/// color clears the current one. Non-empty text goes to ColorTranslator.FromHtml, which
		/// takes forms such as #RRGGBB or a known color name.
		/// </summary>
		internal static bool ParseAttribute(ref Color target, XmlNode node, string targetXmlName)
		{
			if (node != null && node.Attributes[targetXmlName] != null)
			{
				if (node.Attributes[targetXmlName].Value != string.Empty)
				{
					target = ColorTranslator.FromHtml(node.Attributes[targetXmlName].Value);
					return true;
				}
				else
				{
					target = Color.Empty;
					return true;
				}
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Converts the text with FontConverter; a missing or empty value leaves target unchanged
		/// and returns false.
		/// </summary>
		internal static bool ParseAttribute(ref Font target, XmlNode node, string targetXmlName)
		{
			if (node != null && node.Attributes[targetXmlName] != null)
			{
				if (node.Attributes[targetXmlName].Value != string.Empty)
				{
					FontConverter converter = new FontConverter();
					target = (Font)converter.ConvertFromString(node.Attributes[targetXmlName].Value);
					return true;
				}
				else
				{
					return false;
				}
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Text such as 10% or 40px becomes a Unit through Unit.Parse, and malformed text throws.
		/// ChartMargins.LoadFromXml fills its margin fields through this overload.
		/// </summary>
		internal static bool ParseAttribute(ref Unit target, XmlNode node, string targetXmlName)
		{
			if (node != null && node.Attributes[targetXmlName] != null)
			{
				if (node.Attributes[targetXmlName].Value != string.Empty)
				{
					target = Unit.Parse(node.Attributes[targetXmlName].Value);
					return true;
				}
				else
				{
					return false;
				}
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Returns the Unit directly instead of through ref. Unit.Empty stands for both a missing
		/// and an empty attribute, so callers cannot tell the two apart.
		/// </summary>
		internal static Unit ParseAttribute(XmlNode node, string targetXmlName)
		{
			if (node != null && node.Attributes[targetXmlName] != null)
			{
				if (node.Attributes[targetXmlName].Value != string.Empty)
				{
					return new Unit(node.Attributes[targetXmlName].Value);
				}
				else
				{
					return Unit.Empty;
				}
			}
			else
			{
				return Unit.Empty;
			}
		}


		/// <summary>
		/// Reads an enum value of the given type by name through EnumConverter. Returns null for a
		/// missing or empty attribute, so callers must check before casting.
		/// </summary>
		internal static object ParseAttribute(XmlNode xmlNode, string targetXmlName, Type type)
		{
			if (xmlNode != null && xmlNode.Attributes[targetXmlName] != null)
			{
				if (xmlNode.Attributes[targetXmlName].Value != string.Empty)
				{
					EnumConverter converter = new EnumConverter(type);
					return converter.ConvertFrom(xmlNode.Attributes[targetXmlName].Value);
				}
				else
				{
					return null;
				}
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Writes val as its enum name through EnumConverter, the counterpart of the enum
		/// ParseAttribute reader. attributeType must be an enum type and val a value of it.
		/// </summary>
		internal static void SetAttribute(XmlElement xmlElement, string attributeName, object val, Type attributeType)
		{
			EnumConverter converter = new EnumConverter(attributeType);
			xmlElement.SetAttribute(attributeName, converter.ConvertToString(val));

		}

		/// <summary>
		/// Returns the pixel bounds of measureString drawn with stringFont at stringPos, or
		/// Rectangle.Empty for a null or empty string.
		/// </summary>
		internal static Rectangle GetStringRect(Graphics graphics, Point stringPos, Font stringFont, string measureString)
		{
			if (measureString == string.Empty || measureString == null)
			{
				return Rectangle.Empty;
			}
			else
			{

				// set string ranges
				CharacterRange[] stringRanges = new CharacterRange[]{new CharacterRange(0, measureString.Length)};

				// set string rect
				RectangleF stringRect = new RectangleF(stringPos.X, 
					stringPos.Y,
					1154,
					1024);

				// set StringFormat for string measurement
				StringFormat stringFmt = new StringFormat();
				// One range covering the whole string makes MeasureCharacterRanges return a single
				// region.
				stringFmt.SetMeasurableCharacterRanges(stringRanges);

				// actual measurement
				Region[] charRegion = new Region[1];
				// Layout is confined to a fixed 1154 by 1024 box starting at stringPos, so text
				// wider than that box is wrapped within it before its bounds are taken.
				charRegion = graphics.MeasureCharacterRanges(measureString, stringFont, stringRect, stringFmt);

				RectangleF strRectF = charRegion[0].GetBounds(graphics);

				// Widens the bounds by half of the font size above 6, truncated. Size 10 gives 2,
				// while any size below 8 gives 0 and leaves the width unchanged.
				int inc = (int)((stringFont.Size-6)/2);
				if (inc>0)
					strRectF.Width += inc;

				// Rounds position and size to whole pixels.
				return Rectangle.Round(strRectF);
			}
		}

		/// <summary>
		/// ServiceNotification shows the box on the active desktop even without an owner window;
		/// MessageBox below behaves identically.
		/// </summary>
		public static void ShowMessage(string message)
		{
			System.Windows.Forms.MessageBox.Show(message, "info", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
		}

		public static void MessageBox(string message)
		{
			System.Windows.Forms.MessageBox.Show(message, "info", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
		}
	}
}
