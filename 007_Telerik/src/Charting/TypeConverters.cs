using System;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Globalization;
using System.Reflection;
using System.Runtime.Serialization.Formatters;

namespace Telerik.Charting
{
	/// <summary>
	/// Converters used for the ChartLegend and the other classes
	/// 
	/// </summary>
	internal class ListConverter : CollectionConverter
	{
		public override bool CanConvertFrom(ITypeDescriptorContext context, System.Type sourceType)
		{
			if(sourceType == typeof(System.String))
			{
				return true;
			}
			return base.CanConvertFrom(context, sourceType);
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object sourceObj)
		{
			//convert a comma delimited string to a list of strings retreaveds
			//through IEnumerable
			if(sourceObj is string)
			{
				// Entries are not trimmed and empty ones are kept: "a, b,,c" gives {"a", " b", "",
				// "c"}. An empty string gives one empty entry.
				return ((string)sourceObj).Split(',');
			}
			return base.ConvertFrom(context, culture, sourceObj);
		}

		public override bool CanConvertTo(ITypeDescriptorContext context, System.Type destinationType)
		{
			if(destinationType == typeof(string[]))
			{
				return true;
			}
			return base.CanConvertTo(context, destinationType);
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object destinationObj , System.Type destinationType)
		{
			// The strings are joined with commas, the inverse of ConvertFrom. An entry that holds
			// a comma comes back as two entries: {"a,b"} gives "a,b", which splits into {"a",
			// "b"}.
			if(destinationObj is string[])
			{
				//First need to get the comma-seperated string
				string strdestinationObj = string.Join(",",(string[])destinationObj);

				if(destinationType == typeof(InstanceDescriptor))
				{
					System.Reflection.ConstructorInfo ci = typeof(string).GetConstructor(new System.Type[]{typeof(string)});
					if(ci != null)
					{
						return new InstanceDescriptor(ci, new Object[]{strdestinationObj});
					}
				} 
				else if(destinationType == typeof(string))
				{
					return strdestinationObj;
				} 
			}
			return base.ConvertTo(context, culture, destinationObj, destinationType);
		}
	}

	/// <summary>
	/// This class provides a simple converter for any 'Scheme' properties.
	/// 
	/// Schemes are basically a graphical attribute that the user will set.  In the world
	/// of radchart this will be represented by a combination edit/dropdown list.  The dropdown list will 
	/// show all named schemes which the user can select, the users also have the option to create
	/// there own scheme by editing a string property on the chart.
	/// 
	/// Since in a uiTypeEditor the property supplied to both the dropdownlist and the stringbox are the same
	/// we need a converter to transfer and translate between which ever is in control of the property.
	/// </summary>
	internal class SchemeConverter : TypeConverter
	{
		/// <summary>
		/// Return a list of StandardValues supported by this converter.
		/// Just need to add here the additional Standard schemes we support.
		/// </summary>
		/// <param name="context"></param>
		/// <returns></returns>
		public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			string[] supportedSchemes = new string[]{"Default","Monochrome","Custom"};

			return new StandardValuesCollection(supportedSchemes);
		}

		public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
		{
			return true;
		}

		/// <summary>
		/// Exclusive values make the property grid offer only these three names.
		/// </summary>
		public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
		{
			return true;
		}
	}

	/// <summary>
	/// This converter is responsible for transforming between a double array to a string and vice-a-versa
	/// It's to be used should be used on any chart class that has an Array[] property we want to be able
	/// to modify in design time.
	/// </summary>
	internal class DoubleArrayConverter : ArrayConverter
	{
		public DoubleArrayConverter()
		{
		}

		/// <summary>
		/// Determines whether this converter can convert an object in a given source type to the
		/// native type of the converter.
		/// </summary>
		/// <param name="context"></param>
		/// <param name="sourceType"></param>
		/// <returns></returns>
		public override bool CanConvertFrom(ITypeDescriptorContext context, System.Type sourceType)
		{
			if (sourceType == typeof(string))
			{
				return true;
			}

			return base.CanConvertFrom(context, sourceType);
		}

		/// <summary>
		/// Converts the given value to the type of this converter.
		/// </summary>
		/// <param name="context"></param>
		/// <param name="culture"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			if (value is string)
			{
				string str = (string)value;

				// break the string into substrings
				string[] strValues = str.Length == 0 ? new string[0] : str.Split(';');

				// create an array of doubles (one for each substring)
				double[] Values = new double[strValues.Length];

				// for each substring, parse it into a double
				for (int i = 0; i < strValues.Length; i++)
				{
					Values[i] = Double.Parse(strValues[i], culture);
				}

				// return the parsed values
				return Values;
			}

			return base.ConvertFrom(context, culture, value);
		}

		/// <summary>
		/// Converts the given value object to the specified type, using the specified context and culture
		/// information.
		/// </summary>
		/// <param name="context"></param>
		/// <param name="culture"></param>
		/// <param name="value"></param>
		/// <param name="destinationType"></param>
		/// <returns></returns>
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, System.Type destinationType)
		{
			if (destinationType == typeof(string))
			{
				// With no context (code serialization), a double[] is formatted with the culture
				// argument and anything else becomes "".
				if (context == null)//If no context, make sure the serializer can serialize this!
				{
					if (value is double[])
					{
						double[] arrayValue = (double[])value;
						string strValue = string.Empty;

						foreach (double item in arrayValue)
						{
							strValue += item.ToString(culture) + ";";
						}

						// Every item is followed by ';', so the last one is trimmed off. {1, 2.5}
						// builds "1;2.5;" and returns "1;2.5". An empty array returns "".
						return strValue.TrimEnd(";".ToCharArray());
					}
					else
					{
						return string.Empty;
					}
				}
				else if (context.Instance == null)//There is no instance around so simulate something
				{
					// Without an instance this fixed text is returned whatever the value is. Its
					// separator is ',' and not ';'.
					return "5,4,3,2";
				}
				else
				{
					//Construct a string from our array values
					double[] arrSplitValues = (double[]) value;

					string strSplitValues = string.Empty;

					for(int i=0;i<arrSplitValues.Length;i++)
					{
						// Unlike the no-context branch, this one formats with the culture
						// argument.
						strSplitValues += arrSplitValues[i].ToString(culture)+";";
					}

					if(strSplitValues != string.Empty)
					{
						return strSplitValues.TrimEnd(";".ToCharArray());
					}
					else
					{
						return string.Empty;
					}
				}
			}


			return base.ConvertTo(context, culture, value, destinationType);
		}

	}

	/// <summary>
	/// Necessary to serialize double.NAN to an empty string in the design source code.
	/// </summary>
	internal class DoubleConverter2 : TypeConverter
	{
		public DoubleConverter2()
		{
		}

		public override bool CanConvertFrom(ITypeDescriptorContext context, System.Type sourceType)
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
				string str = (string)value;
				double tempVal;

				try
				{
					// Any parse failure, an empty string included, yields NaN instead of throwing.
					// So the "" written for NaN below reads back as NaN.
					tempVal = Double.Parse(str, culture);
				}
				catch
				{
					tempVal = Double.NaN;
				}
				return tempVal;
			}

			return base.ConvertFrom(context, culture, value);
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, System.Type destinationType)
		{
			double tempVal;
			if (destinationType == typeof(string))
			{
				if (context == null)//If no context, make sure the serializer can serialize this!
				{
					if (value is double)
					{
						tempVal = (double)value;
						
						// NaN is written as "" so that ConvertFrom turns it back into NaN.
						if (Double.IsNaN(tempVal))
						{
							return string.Empty;
						}

						return tempVal.ToString(culture);
					}
					else
					{
						return string.Empty;
					}
				}
				else if (context.Instance == null)//There is no instance around so simulate something
				{
					return "5,4,3,2";
				}
				else
				{
					tempVal= (double)value;

					// Double.Equals, unlike ==, is true for NaN compared with NaN, so this test
					// does detect NaN.
					if (tempVal.Equals(Double.NaN))
					{
						return string.Empty;
					}
					else
					{
						// This branch formats with the current culture, not the culture argument.
						return tempVal.ToString();
					}
				}
			}

			return base.ConvertTo(context, culture, value, destinationType);
		}
	}

	/// <summary>
	/// Converter used for the Width/Height properties of the ChartLegend control to make the legend able
	/// to have all of the display string variations of Unit passed to it (an int , double, etc.)
	/// </summary>
	internal class UnitConverter : TypeConverter
	{
		public UnitConverter()
		{
		}

		/// <summary>
		/// Determines whether this converter can convert an object in a given source type to the
		/// native type of the converter.
		/// </summary>
		/// <param name="context"></param>
		/// <param name="sourceType">double/integer/string</param>
		/// <returns></returns>
		public override bool CanConvertFrom(ITypeDescriptorContext context, System.Type sourceType)
		{
			if (sourceType == typeof(string) ||
				sourceType == typeof(double) ||
				sourceType == typeof(int) ||
				sourceType == typeof(System.Web.UI.WebControls.Unit) ||
				sourceType == typeof(Unit))
			{
				return true;
			}
			return base.CanConvertFrom(context, sourceType);
		}

		/// <summary>
		/// Determines whether this converter can convert an object to the given destination type.
		/// </summary>
		/// <param name="context"></param>
		/// <param name="destinationType"></param>
		/// <returns></returns>
		public override bool CanConvertTo(ITypeDescriptorContext context, System.Type destinationType)
		{
			if (destinationType == typeof(string) ||
				destinationType == typeof(double) ||
				destinationType == typeof(int) ||
				destinationType == typeof(System.Web.UI.WebControls.Unit) ||
				destinationType == typeof(Unit))
			{
				return true;
			}
			return base.CanConvertTo(context, destinationType);
		}

		/// <summary>
		/// Converts the given value to the type of this converter.
		/// </summary>
		/// <param name="context"></param>
		/// <param name="culture"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			if (value != null)
			{
				Unit theUnit = new Unit();

				try
				{
					// This is an unboxing cast, so it succeeds only for a boxed Unit. A string is
					// parsed with the Unit constructor; an int or a double becomes that many
					// pixels. Any other type returns an empty Unit.
					theUnit = (Unit)value;
				}
				catch
				{//Hack
					if (value is string)
					{
						theUnit = new Unit((string)value);
					}
					else if (value is int)
					{
						theUnit = new Unit((int)value);
					}
					else if (value is double)
					{
						theUnit = new Unit((double)value);
					}
				}
				return theUnit;
			}
			// Null goes to the base converter, which throws NotSupportedException.
			return base.ConvertFrom(context, culture, value);
		}
		
		/// <summary>
		/// Converts the given value object to the specified type, using the specified context and culture
		/// information.
		/// </summary>
		/// <param name="context"></param>
		/// <param name="culture"></param>
		/// <param name="value"></param>
		/// <param name="destinationType"></param>
		/// <returns></returns>
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, System.Type destinationType)
		{
			if (value is Unit)
			{
				if (destinationType == typeof(string))
				{
					//This should be ToString NOT ToStringValue
					Unit theUnit = (Unit)value;
					return theUnit.ToString();
				}
				if (destinationType == typeof(double))
				{
					Unit theUnit = (Unit)value;
					return theUnit.Value;
				}
				if (destinationType == typeof(int))
				{
					// The cast to int truncates toward zero: 12.7 gives 12.
					return (int)((Unit)value).Value;
				}
			}

			return base.ConvertTo(context, culture, value, destinationType);
		}
	}
}
