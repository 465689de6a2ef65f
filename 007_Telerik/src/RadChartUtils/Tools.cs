/*
 * Reads chart settings out of XML attributes into typed values, writes enum values back as
 * attributes, measures the pixel box a string takes when drawn, shows information message boxes
 * and escapes text for JavaScript string literals. The ParseAttribute overloads mostly share one
 * shape. Each looks up a named attribute on a node, converts its text and writes it through a ref
 * argument, and the return value says whether the target was set, so a caller can keep a default
 * in the target. ChartMargins.LoadFromXml, for example, first finds the element with GetChildNode
 * and then reads each attribute into a field. SetAttribute writes text in the form the enum
 * overload reads back.
 */
namespace Telerik.RadChartUtils
{
	using System;
	using System.Drawing;
	using System.Xml;
	using System.Web.UI.WebControls;
    using System.Windows.Forms;
    using System.Text;

	#region Tools class
	/// <summary>
	/// Contains various methods that perform image processing and rendering tasks.
	/// </summary>
    internal sealed class Tools
    {

        #region Methods

        #region XmlParsing

        /// <summary>
        /// Gets the child node of a specific XmlNode given its name. If no such child node was found
        /// the return value is null.
        /// </summary>
        /// <param name="parentNode">The node of which to search the childern for a child with the specific
        /// name.</param>
        /// <param name="nodeName">The name to the child node of interest.</param>
        /// <returns>The first child node of the parentNode with the given name. Null if no such child node exists.</returns>
        internal static XmlNode GetChildNode(XmlNode parentNode, string nodeName)
        {
            if (parentNode != null)
            {
                // Only direct children are scanned, in document order, so the first match wins
                // when names repeat, and deeper descendants are never found.
                foreach (XmlNode childNode in parentNode)
                {
                    // String.Equals compares ordinally, so the match is case-sensitive: "Margins"
                    // does not find a "margins" child.
                    if (String.Equals(childNode.Name, nodeName))
                    {
                        return childNode;
                    }
                }
                return null;
            }
            // A null parent yields null instead of an exception, so a null from an earlier lookup
            // can be passed straight in.
            return null;
        }

        /// <summary>
        /// Returns true only when a value was assigned. A null node, a missing attribute or an
        /// empty value return false and leave target as it was, which keeps the caller's default.
        /// </summary>
        internal static bool ParseAttribute(ref float target, XmlNode node, string targetXmlName)
        {
            if (node != null && node.Attributes[targetXmlName] != null)
            {
                if (node.Attributes[targetXmlName].Value != string.Empty)
                {
                    try
                    {
                        // The first attempt uses the current thread culture, so the decimal and
                        // group separators it expects depend on where the code runs.
                        target = float.Parse(node.Attributes[targetXmlName].Value);
                        return true;
                    }
                    catch (FormatException)
                    {
                        // Only a FormatException triggers this retry. An OverflowException from
                        // the first parse, or a second FormatException here, goes up to the
                        // caller.
                        System.Globalization.CultureInfo localCulture = new System.Globalization.CultureInfo("en-US");
                        //the value is in different format and we have to use the en-us local culture
                        target = (float)Convert.ToDouble(node.Attributes[targetXmlName].Value, localCulture.NumberFormat);
                        return true;
                    }
                }
                else 
                {
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Works like the float overload: current culture first, then an en-US retry on
        /// FormatException, with false and an untouched target for a missing or empty attribute.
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
                        return true;
                    }
                    catch (FormatException)
                    {
                        System.Globalization.CultureInfo localCulture = new System.Globalization.CultureInfo("en-US");
                        //the value is in different format and we have to use the en-us local culture
                        target = (decimal)Convert.ToDouble(node.Attributes[targetXmlName].Value, localCulture.NumberFormat);
                        return true;
                    }
                }
                else 
                {
                    return false;
                }
            }
            return false;
        }

        internal static bool ParseAttribute(ref bool target, XmlNode node, string targetXmlName)
        {
            if (node != null && node.Attributes[targetXmlName] != null)
            {
                // Empty values are not filtered here. bool.Parse accepts "True" or "False" in any
                // letter case and throws FormatException for anything else, including an empty
                // string.
                target = (bool.Parse(node.Attributes[targetXmlName].Value));
                return true;
            }
            return false;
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
                        return true;
                    }
                    catch (FormatException)
                    {
                        System.Globalization.CultureInfo localCulture = new System.Globalization.CultureInfo("en-US");
                        //the value is in different format and we have to use the en-us local culture
                        target = Convert.ToDouble(node.Attributes[targetXmlName].Value, localCulture.NumberFormat);
                        return true;
                    }
                }
                else 
                {
                    return false;
                }
            }
            
            return false;
        }

        internal static bool ParseAttribute(ref string target, XmlNode node, string targetXmlName)
        {
            if (node != null && node.Attributes[targetXmlName] != null)
            {
                // The raw text is copied as is, so an empty attribute also returns true and sets
                // target to the empty string, unlike the numeric overloads.
                target = node.Attributes[targetXmlName].Value;
                return true;
            }
            return false;
        }

        internal static bool ParseAttribute(ref int target, XmlNode node, string targetXmlName)
        {
            if (node != null && node.Attributes[targetXmlName] != null)
            {
                if (node.Attributes[targetXmlName].Value != string.Empty)
                {
                    // There is no culture retry here. int.Parse throws FormatException for text
                    // such as "1.5" and OverflowException beyond the Int32 range.
                    target = int.Parse(node.Attributes[targetXmlName].Value);
                    return true;
                }
                else
                {
                    return false;
                }
            }
            return false;
        }

        internal static bool ParseAttribute(ref Color target, XmlNode node, string targetXmlName)
        {
            if (node != null && node.Attributes[targetXmlName] != null)
            {
                if (node.Attributes[targetXmlName].Value != string.Empty)
                {
                    // ColorTranslator.FromHtml accepts hex forms such as "#RRGGBB" as well as
                    // known color names.
                    target = ColorTranslator.FromHtml(node.Attributes[targetXmlName].Value);
                    return true;
                }
				// Unlike the other overloads, an empty value counts as success. It resets the
				// target to Color.Empty and returns true instead of keeping the caller's default.
				target = Color.Empty;
                return true;
            }
            return false;
        }

        internal static bool ParseAttribute(ref Font target, XmlNode node, string targetXmlName)
        {
            if (node != null && node.Attributes[targetXmlName] != null)
            {
                if (node.Attributes[targetXmlName].Value != string.Empty)
                {
                    // FontConverter reads font text in the form it writes itself, such as "Arial,
                    // 12pt". Text it cannot read throws instead of returning false.
                    FontConverter fontConvertor = new FontConverter();
                    target = (Font)fontConvertor.ConvertFromString(node.Attributes[targetXmlName].Value);
                    return true;
                }
                else
                {
                    return false;
                }
            }
            return false;
        }

        internal static bool ParseAttribute(ref Unit target, XmlNode node, string targetXmlName)
        {
            if (node != null && node.Attributes[targetXmlName] != null)
            {
                if (node.Attributes[targetXmlName].Value != string.Empty)
                {
                    // Unit.Parse turns text such as "10%" or "20px" into a Unit that keeps its
                    // unit type. ChartMargins relies on that type to tell percentages from pixels.
                    target = Unit.Parse(node.Attributes[targetXmlName].Value);
                    return true;
                }
                else
                {
                    return false;
                }
            }
            return false;
        }
        /// <summary>
        /// Returns the Unit instead of writing through ref. Unit.Empty stands for both a missing
        /// and an empty attribute, so callers cannot tell those two cases apart.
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
            return Unit.Empty;
        }

        /// <summary>
        /// EnumConverter turns the text into a value of the given enum type and accepts member
        /// names, or comma-separated names for flag enums. The result is boxed, and is null when
        /// the attribute is missing or empty, so the caller must check it before casting.
        /// </summary>
        internal static object ParseAttribute(XmlNode xmlNode, string targetXmlName, Type type)
        {
            if (xmlNode != null && xmlNode.Attributes[targetXmlName] != null)
            {
                if (xmlNode.Attributes[targetXmlName].Value != string.Empty)
                {
                    System.ComponentModel.EnumConverter converter = new System.ComponentModel.EnumConverter(type);
                    return converter.ConvertFrom(xmlNode.Attributes[targetXmlName].Value);
                }
                else
                {
                    return null;
                }
            }
            return null;
        }

        /// <summary>
        /// Writes the value as its enum name text, which ParseAttribute(XmlNode, string, Type)
        /// reads back when given the same type. An existing attribute of that name is overwritten.
        /// </summary>
        internal static void SetAttribute(XmlElement xmlElement, string attributeName, object val, Type attributeType)
        {
            System.ComponentModel.EnumConverter converter = new System.ComponentModel.EnumConverter(attributeType);
            xmlElement.SetAttribute(attributeName, converter.ConvertToString(val));
        }

		#endregion XmlParsing

		#region ImageProcessing
        /// <summary>
        /// Returns the rectangle the string covers when drawn with the font at stringPos, or
        /// Rectangle.Empty for a null or empty string.
        /// </summary>
        internal static Rectangle GetStringRect(Graphics graphics, Point stringPos, Font stringFont, string measureString)
        {
            if (measureString == string.Empty || measureString == null)
            {
                return Rectangle.Empty;
            }

            // A single character range covering the whole string makes MeasureCharacterRanges
            // return one region: the bounds of all the characters together.
            CharacterRange[] ranges = new CharacterRange[] { new CharacterRange(0, measureString.Length) };


            // The layout rectangle starts at stringPos, so the measured bounds are in the same
            // coordinates as the drawing position. Its size only limits how far the text may
            // extend before it wraps.
            RectangleF rect = new RectangleF(stringPos.X, stringPos.Y, 1154, 1024);
            StringFormat stringFormat = new StringFormat();

            stringFormat.SetMeasurableCharacterRanges(ranges);

            Region[] regions = new Region[1];

            regions = graphics.MeasureCharacterRanges(measureString, stringFont, rect, stringFormat);

            // Index 0 exists because exactly one character range was set above.
            RectangleF unitedRegionsBounds = regions[0].GetBounds(graphics);
            // The extra width grows with font size. Size 14 gives (14 - 6) / 2 = 4 pixels, size 7
            // gives 0.5, which the int cast drops to 0, and a size of 6 or less gives zero or
            // less, which the check below skips.
            int emSizeAddOn = (int)((stringFont.Size - 6) / 2);


            if (emSizeAddOn > 0)
            {
                unitedRegionsBounds.Width += emSizeAddOn;//hack for big fonts..
            }


            // Rectangle.Round rounds each coordinate and each size to the nearest integer.
            return Rectangle.Round(unitedRegionsBounds);
        }

        
		#endregion ImageProcessing

		#endregion  Methods


        public static void ShowMessage(String message)
        {
            // MessageBoxOptions.ServiceNotification shows the OK-only information box, captioned
            // "info", on the current active desktop, even when the calling code has no window of
            // its own.
            System.Windows.Forms.MessageBox.Show(message, "info", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.ServiceNotification);
        }

        /// <summary>
        /// Makes exactly the same call as ShowMessage.
        /// </summary>
        public static void MessageBox(String message)
        {
            System.Windows.Forms.MessageBox.Show(message, "info", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.ServiceNotification);
        }

        /// <summary>
        /// Replaces carriage return, tab, double quote, single quote, backslash and line feed with
        /// backslash escapes, and turns '%' into "%25" when forUrl is true. value must not be null.
        /// This is an instance method, unlike the rest of the class, so it needs a Tools object.
        /// </summary>
        internal string EscapeJavaScriptString(string value, bool forUrl)
        {
            // builder stays null until the first character that needs escaping, so a string with
            // nothing to escape never allocates a builder.
            StringBuilder builder = null;
            // startIndex and count describe the pending run of plain characters not yet copied.
            // Each escape first flushes that run, then appends its own sequence, then starts a new
            // run just after the current character.
            int startIndex = 0;
            int count = 0;
            for (int i = 0; i < value.Length; ++i)
            {
                char c = value[i];
                switch (c)
                {
                    case '\r':
                        if (builder == null)
                        {
                            // value.Length + 5 only sizes the initial buffer, and the builder
                            // grows if more escapes are appended.
                            builder = new StringBuilder(value.Length + 5);
                        }
                        if (count > 0)
                        {
                            // For "ab'c", index 2 flushes the run "ab" and appends \', and
                            // startIndex becomes 3. The trailing "c" is flushed after the loop,
                            // giving ab\'c.
                            builder.Append(value, startIndex, count);
                        }
                        builder.Append(@"\r");
                        startIndex = i + 1;
                        count = 0;
                        break;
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
                        break;
                    case '"':
                        if (builder == null)
                        {
                            builder = new StringBuilder(value.Length + 5);
                        }
                        if (count > 0)
                        {
                            builder.Append(value, startIndex, count);
                        }
                        // "\\\"" is a regular literal for the two characters backslash and double
                        // quote, the same kind of result the verbatim literals give in the other
                        // cases.
                        builder.Append("\\\"");
                        startIndex = i + 1;
                        count = 0;
                        break;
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
                        break;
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
                        break;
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
                        break;
                    // '%' is escaped only for URL use, where "%25" is its percent-encoded form.
                    // Otherwise it counts as a plain character in the current run.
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
                        }
                        else
                        {
                            count++;
                        }
                        break;
                    default:
                        count++;
                        break;
                }
            }
            if (builder == null)
            {
                // No escape was found, so the input string itself is returned.
                return value;
            }
            // This flushes the plain characters after the last escape. Without it, the tail of the
            // string would be lost.
            if (count > 0)
            {
                builder.Append(value, startIndex, count);
            }
            return builder.ToString();
        }
    }
	#endregion Tools class
}
