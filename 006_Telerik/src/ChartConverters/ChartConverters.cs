/*
 * Type converters for chart properties edited in a property grid and written to page markup.
 * ListConverter turns comma-separated text into a string array and joins it back. SchemeConverter
 * offers a fixed drop-down of three names. DoubleArrayConverter parses semicolon-separated numbers
 * in the given culture and writes them back the same way. DoubleConverter2 maps unparsable text to
 * NaN and NaN to empty text. The converters share no state, and each hands any case it does not
 * handle to its base class.
 */
using System;
using System.Globalization;
using System.ComponentModel;
using System.Reflection;
using System.Web.UI;
using Telerik.WebControls;
using Telerik.RadChartUtils;
using System.ComponentModel.Design.Serialization;

namespace Telerik.ChartConverters
{
	/// <summary>
	/// Converts between comma-joined text and a string array. Splitting does no trimming, so "a, b"
	/// gives "a" and " b".
	/// </summary>
	internal class ListConverter : CollectionConverter
	{
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			if (sourceType == typeof(string))
			{
				return true;
			}
			return base.CanConvertFrom(context, sourceType);
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object sourceObj)
		{
			if (sourceObj is string)
			{
				string sourceStr = (string) sourceObj;
				// The split uses no escaping, so empty text gives one empty element and an item
				// that contains a comma cannot round-trip.
				return sourceStr.Split(',');
			}
			return base.ConvertFrom(context, culture, sourceObj);
		}

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			if (destinationType == typeof(string[]))
			{
				return true;
			}
			return base.CanConvertTo(context, destinationType);
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object destinationObj, Type destinationType)
		{
			// Only a string[] value is handled here. Any other value, or a string[] with a
			// destination other than string or InstanceDescriptor, goes to the base converter.
			if (destinationObj is string[])
			{
				string result = string.Join(",", ((string[]) destinationObj));
				// For design-time serialization the joined text is wrapped in an instance
				// descriptor built from a one-string constructor; if that lookup returns null,
				// control falls through to the base call.
				if (destinationType == typeof(InstanceDescriptor))
				{
					System.Reflection.ConstructorInfo constructor = typeof(string).GetConstructor(new Type[] {typeof(string) });
					if (constructor != null)
					{
						return new InstanceDescriptor(constructor, new string[] {result });
					}
				}
				else if (destinationType == typeof(string))
				{
					return result;
				}
			}
			return base.ConvertTo(context, culture, destinationObj, destinationType);
		}
	}

	/// <summary>
	/// Exclusive standard values make the property grid show exactly these three names as a
	/// drop-down list and reject any other text.
	/// </summary>
	internal class SchemeConverter : System.ComponentModel.TypeConverter
	{
		public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			string[] st = new string[] { "Default", "Monochrome", "Custom" };
			return new TypeConverter.StandardValuesCollection(st);
		}

		public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
		{
			return true;
		}

		public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
		{
			return true;
		}
	}

	/// <summary>
	/// Converts between semicolon-separated numeric text and double[] using the culture's decimal
	/// separator, so a comma decimal does not clash with the item separator; "1,5;2" in a
	/// comma-decimal culture gives {1.5, 2}.
	/// </summary>
	internal class DoubleArrayConverter : ArrayConverter
	{

		public DoubleArrayConverter() : base()
		{

		}

		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			if (sourceType == typeof(string))
			{
				return true;
			}
			return base.CanConvertFrom(context, sourceType);
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			if (value is string)
			{
				string input = (string)value;
				// Empty input maps to an empty array rather than to a one-element array holding
				// "", which double.Parse would reject.
				string [] array=input.Length==0 ? new string[0] : input.Split(';');
				double [] output=new double[array.Length];
				for(int i=0;i<array.Length;i++)
				{
					// An empty entry, such as one left by a trailing ";", throws FormatException.
					output[i]=(double.Parse(array[i], culture));
				}
				return output;
			}
			return base.ConvertFrom(context, culture, value);
		}

		public override Object ConvertTo(ITypeDescriptorContext context, CultureInfo culture,
			Object value, Type destinationType)
		{
			// A request for TypeDescriptor only shows a message and then continues; the checks
			// below send it to the base converter.
			if (destinationType == typeof(System.ComponentModel.TypeDescriptor)) 
			{
				Tools.ShowMessage("Convert to: TypeDescriptor");
			}

			if (destinationType == typeof(string)) 
			{
				// The culture argument is used, as in ConvertFrom. An empty array gives empty
				// text.
				if (context == null)
				{
					// With no context, any value that is not a double[] yields empty text rather
					// than an exception.
					if (value is double[])
					{
						double[] arDouble = (double[])value;
						string total = string.Empty;
						foreach (double dbl in arDouble)
						{
							// Each item gets a trailing ';' that TrimEnd removes afterwards; {1.5,
							// 2} in the invariant culture builds "1.5;2;" and returns "1.5;2".
							total += dbl.ToString(culture) + ';';
						}
						return total.TrimEnd(';');
					}
					else
						return string.Empty;
				}
				else
				{
					if (context.Instance == null)
					{
						// When there is a context but no component instance, this fixed text is
						// returned whatever the value is.
						return "5,4,3,2";
					}
					else
					{
						// On this path the value is cast directly, so it must be a double[];
						// TrimEnd runs only when something was appended.
						double[] arDouble = (double[])value;
						string total = string.Empty;
						for (int i = 0; i < arDouble.Length; i++)
						{
							total += arDouble[i].ToString(culture) + ";";
						}
						if (total != string.Empty) 
						{
							return total.TrimEnd(';');
						}
						else 
						{
							return string.Empty;
						}
					}
				}
			} 
			else 
			{
				return base.ConvertTo(context, culture, value, destinationType);
			}
		}

	}
	/// <summary>
	/// Converts a single double and treats NaN as "no value": unparsable text becomes NaN and NaN
	/// prints as empty text, so clearing the field round-trips.
	/// </summary>
	internal class DoubleConverter2 : TypeConverter
	{

		public DoubleConverter2() : base()
		{

		}

		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			if (sourceType == typeof(string))
			{
				return true;
			}
			return base.CanConvertFrom(context, sourceType);
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			if (value is string)
			{
				string strValue = (string) value;

				double dblReturnValue;
				// Any exception from double.Parse, such as on empty or non-numeric text, is
				// swallowed and NaN is returned instead.
				try 
				{
					dblReturnValue = double.Parse(strValue, culture);
				} 
				catch 
				{
					dblReturnValue = double.NaN;
				}
				return dblReturnValue;
			}
			return base.ConvertFrom(context, culture, value);
		}

		public override Object ConvertTo(ITypeDescriptorContext context, CultureInfo culture,
			Object value, Type destinationType)
		{
			if (destinationType == typeof(string)) 
			{
				if (context == null)
				{
					if (value is double)
					{
						double dblProperty = (double)value;
						if (double.IsNaN(dblProperty)) 
						{
							return string.Empty;
						} 
						else 
						{
							return dblProperty.ToString(culture);
						}
					}
					else
						return string.Empty;
				}
				else
				{
					// This is the same fixed text that DoubleArrayConverter returns when the
					// context has no instance.
					if (context.Instance == null)
					{
						return "5,4,3,2";
					}
					else
					{
						double dblValue = (double)value;

						// Unlike ==, double.Equals treats NaN as equal to NaN, so this check does
						// match a NaN value.
						if (dblValue.Equals(double.NaN))
						{
							return string.Empty;
						}

						return dblValue.ToString(culture);
					}
				}
			} 
			else 
			{
				return base.ConvertTo(context, culture, value, destinationType);
			}
		}
	}

}
