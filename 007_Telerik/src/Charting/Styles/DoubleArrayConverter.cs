/*
 * Converts between semicolon-separated text and double arrays for property editing. ConvertFrom
 * splits the text on ';' and parses each piece, and ConvertTo joins the elements with ';'. The
 * string output of ConvertTo depends on the context: a null context uses default number
 * formatting, a context without an instance returns a fixed string, and otherwise each element is
 * formatted with the given culture. Any other conversion falls through to ArrayConverter.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;

namespace Telerik.Charting.Styles
{
    class DoubleArrayConverter : ArrayConverter 
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            if (sourceType == typeof(string))
            {
                return true;
            }
            return base.CanConvertFrom(context, sourceType);
        }
        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            string text = value as string;
            if (text != null)
            {
                string[] textArray = text.Split(new char[] { ';' });
                double[] doubleArray = new double[textArray.Length];
                for (int i = 0; i < textArray.Length; i++)
                {
                    // Parses with the current culture, not the culture argument, so "1;2.5" gives
                    // {1, 2.5} only where '.' is the decimal mark; an empty piece, as from "" or
                    // "1;;2", throws FormatException.
                    doubleArray[i] = double.Parse(textArray[i]);
                }
                return doubleArray;
            }
            return base.ConvertFrom(context, culture, value);
        }
        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string))
            {
                string list_separator = ";";
                if (context == null)
                { 
                    double[] array = value as double[];
                    if (array != null)
                    {
                        StringBuilder arrayString = new StringBuilder();
                        foreach (double d in array)
                        {
                            arrayString.Append(d);
                            arrayString.Append(list_separator);
                        }

                        // Drops the separator added after the last element, so {1, 2} becomes
                        // "1;2;" and then "1;2"; an empty array leaves the builder empty and
                        // returns "".
                        if (arrayString.Length > 0)
                        {
                            arrayString.Remove(arrayString.Length - 1, 1);
                        }
                        return arrayString.ToString();
                    }
                    return String.Empty;
                }
                if (context.Instance == null)
                {
                    return "5,4,3,2";
                }

                // The value must be a double[] here, or the cast throws.
                double[] pref = (double[])value;
                StringBuilder sb = new StringBuilder();
                for (int x = 0; x < pref.Length; x++)
                {
                    sb.Append(pref[x].ToString(culture));
                    sb.Append(list_separator);
                }

                string s = sb.ToString();
                if (!String.IsNullOrEmpty(s))
                {
                    // Elements formatted as numbers never end in ';', so TrimEnd strips only the
                    // final separator.
                    return s.TrimEnd(new char[] { ';' });
                }
                return String.Empty;
            }

            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
