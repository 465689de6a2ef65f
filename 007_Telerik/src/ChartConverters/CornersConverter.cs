/*
 * Converts Corners to and from its comma-separated text form for property grids, while the
 * ExpandableObjectConverter base still lets the value expand into sub-properties. ConvertFrom
 * splits and parses the text. ConvertTo formats it through Corners.ToString.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using Telerik.WebControls;

namespace Telerik.ChartConverters
{
	/// <summary>
	/// Converts Corners to and from "TopLeft, TopRight, BottomLeft, BottomRight, RoundSize",
	/// e.g. "Round, Round, Rectangle, Rectangle, 6".
	/// </summary>
	public class CornersConverter : ExpandableObjectConverter
	{
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
		}

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return destinationType == typeof(string) || base.CanConvertTo(context, destinationType);
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			string text = value as string;
			if (text == null)
			{
				// Non-string input goes to the base converter, which throws NotSupportedException
				// for types it cannot handle.
				return base.ConvertFrom(context, culture, value);
			}
			Corners corners = new Corners();
			if (text.Trim().Length == 0)
			{
				// Empty or whitespace-only text gives a default Corners, not an error.
				return corners;
			}
			string[] parts = text.Split(',');
			// Exactly five comma-separated parts are required, so "Round, Round" (two parts)
			// throws.
			if (parts.Length != 5)
			{
				throw new ArgumentException("Corners are given as \"TopLeft, TopRight, BottomLeft, BottomRight, RoundSize\".", "value");
			}
			// Enum.Parse ignores case, so "round" is accepted. An unknown name throws
			// ArgumentException.
			corners.TopLeft = (CornerType)Enum.Parse(typeof(CornerType), parts[0].Trim(), true);
			corners.TopRight = (CornerType)Enum.Parse(typeof(CornerType), parts[1].Trim(), true);
			corners.BottomLeft = (CornerType)Enum.Parse(typeof(CornerType), parts[2].Trim(), true);
			corners.BottomRight = (CornerType)Enum.Parse(typeof(CornerType), parts[3].Trim(), true);
			// RoundSize always uses the invariant culture, whatever the culture argument is.
			// Non-numeric text such as "six" throws FormatException.
			corners.RoundSize = int.Parse(parts[4].Trim(), CultureInfo.InvariantCulture);
			return corners;
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == typeof(string) && value is Corners)
			{
				return value.ToString();
			}
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}
}
