/*
 * Supplies three TypeConverter classes for design-time property editing. ListConverter splits a
 * comma-separated string into a string array and joins such an array back with commas.
 * SchemeConverter offers a closed drop-down of three scheme names. DoubleArrayConverter parses a
 * semicolon-separated string into a double array with the culture it is given, and formats an
 * array back the same way, with separate handling when the context or its instance is missing.
 */
namespace Telerik.ChartConverters
{
	using System;
	using System.Globalization;
	using System.ComponentModel;
	using System.ComponentModel.Design.Serialization;
	using System.Reflection;
	using Telerik.RadChartUtils;

	/// <summary>
	/// ListConverter
	/// </summary>
	class ListConverter: CollectionConverter
	{
		/// <summary>
		/// Determines if a conversion is possible.
		/// </summary>
		public override bool CanConvertFrom(
			ITypeDescriptorContext context, 
			Type sourceType)
		{
			if(sourceType == typeof(string))
			{				
				return true;
			}
			else
				return base.CanConvertFrom(
					context,
					sourceType );
		}
		/// <summary>
		/// Converts the given value to the type of this converter.
		/// </summary>
		public override object ConvertFrom(
			ITypeDescriptorContext context,
			CultureInfo culture,
			object sourceObj)
		{
			if(sourceObj is string)
			{
				// Split keeps spaces and empty entries, so "a, b,,c" yields "a", " b", "" and "c";
				// an element that itself contains a comma comes back as two elements after a round
				// trip.
				string[] val = ((string)sourceObj).Split(',');
				return val;
			}
			else
				return base.ConvertFrom(
					context,
					culture,
					sourceObj);
		}
		/// <summary>
		/// Determines if this converter can  convert an object in the given source type to the native type of the converter.
		/// </summary>
		public override bool CanConvertTo(
			ITypeDescriptorContext context,
			Type destinationType)
		{
			if(destinationType == typeof(String[]))
				return true;
			else
				return base.CanConvertTo(
					context,
					destinationType);
		}
		/// <summary>
		/// Converts the given object to another type.
		/// </summary>
		public override object ConvertTo(
			ITypeDescriptorContext context,
			CultureInfo culture,
			object destinationObj,
			Type destinationType)
		{	
			if(destinationObj is String[])
			{
				// Joining is the inverse of the split in ConvertFrom: {"x","y"} becomes "x,y".
				string val = String.Join(",",(string[])destinationObj);
				if(destinationType == typeof(InstanceDescriptor))
				{
					ConstructorInfo ci = typeof(string).GetConstructor(
						new Type[]{typeof(string)});
					// When the lookup finds no matching constructor, control falls through to the
					// base conversion at the end of the method.
					if(ci != null)
					{
						return new InstanceDescriptor(ci, 
							new object[]{val});
					}
				}
				else if(destinationType == typeof(string))
				{
					return val;
				}
			}

			return base.ConvertTo(
				context, 
				culture,
				destinationObj,
				destinationType);
		}
	}

	internal class SchemeConverter:TypeConverter
	{
		public override TypeConverter.StandardValuesCollection GetStandardValues(
			ITypeDescriptorContext context)
		{
			string[] valuess;
			// Because GetStandardValuesExclusive returns true, an editor limits the value to
			// exactly these three strings.
			valuess = new string[]{"Default","Monochrome","Custom"};
			return new TypeConverter.StandardValuesCollection(valuess);
		}
		public override bool GetStandardValuesSupported(
			ITypeDescriptorContext context)
		{
			return true;
		}

		public override bool GetStandardValuesExclusive(
			ITypeDescriptorContext context)
		{
			return true;
		}
	}
	internal class DoubleArrayConverter : ArrayConverter
	{
		public DoubleArrayConverter()
		{
		}
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			if (sourceType == typeof(string))
				return true;
			return base.CanConvertFrom(context, sourceType);
		}
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			if (value is string)
			{
				string chartStrWidths = (string)value;
				// An empty string maps to an empty array instead of one empty item that
				// Double.Parse would reject; an empty item elsewhere, as in "1;;2", still throws
				// FormatException.
				string[] items = chartStrWidths.Length == 0 ? new string[0] : chartStrWidths.Split(';');
				double[] widths = new double[items.Length];
				for (int i = 0; i < items.Length; i++)
					widths[i] = Double.Parse(items[i], culture);
				return widths;
			}
			return base.ConvertFrom(context, culture, value);
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == typeof(TypeDescriptor))
				Tools.ShowMessage("Convert to: TypeDescriptor");
			if (destinationType == typeof(string))
			{
				// Conversion to string
				if (context == null)
				{
					// Without a context, a value that is not a double[] gives "". Numbers are
					// formatted with the culture argument, which ConvertFrom also parses with.
					if (value is double[])
					{
						double[] separators = (double[])value;
						string result = string.Empty;

						foreach (double par in separators)
						{
							double d = (double)par;
							result +=  (d).ToString(culture)  + ';';
						}

						// Each number is followed by ';', so {1, 2.5} builds "1;2.5;" and the trim
						// removes the final separator.
						return result.TrimEnd(';');
					}
					return string.Empty;
				}
				else if (context.Instance == null)
				{
					// With a context but no instance, this fixed text is returned and value is
					// ignored.
					return "5,4,3,2";
				}
				else
				{
                    
					// The direct cast throws InvalidCastException when value is not a double[],
					// and the Length access below throws NullReferenceException when it is null.
					double[] separators = (double[])value;
					string result = string.Empty;

					for (int i = 0; i < separators.Length; i++)
						result += separators[i].ToString(culture) + ";";

					// An empty array leaves result empty, so both returns give an empty string.
					if (result != string.Empty)
					{
						return result.TrimEnd(';');
					}
					return string.Empty;
				}
			}
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}

}
