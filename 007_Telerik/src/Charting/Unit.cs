using System;
using System.Globalization;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;

namespace Telerik.Charting
{
	/// <summary>
	/// Provides members to construct a Unit, a length using the unit of measure in pixels or percentage change.
	/// </summary>
	[TypeConverter(typeof(UnitConverter))]
	public struct Unit
	{
		private double _value;
		private UnitType _type;

		/// <summary>
		/// The default struct has a type of default(UnitType). IsEmpty tests exactly that.
		/// </summary>
		public static readonly Unit Empty = new Unit();

		/// <summary>
		/// Membership operation '!= '.
		/// </summary>
		/// <param name="left"></param>
		/// <param name="right"></param>
		/// <returns>&nbsp;</returns>
		public static bool operator !=(Unit left, Unit right)
		{
			// Equality compares the raw double value together with the type, so 30 px and 30 %
			// differ.
			return (left.Type != right.Type || left.Value != right.Value);
		}

		/// <summary>
		/// Membership operation '== '.
		/// </summary>
		/// <param name="left"></param>
		/// <param name="right"></param>
		/// <returns>&nbsp;</returns>
		public static bool operator ==(Unit left, Unit right)
		{
			return (left.Type == right.Type && left.Value == right.Value);
		}

		/// <summary>
		/// Casting an int to a Unit. Provides compatibility with the ASP.NET Unit.
		/// </summary>
		/// <param name="n"></param>
		/// <returns>&nbsp;</returns>
		public static implicit operator Unit(int n)
		{
			return new Unit(n);
		}

		/// <summary>
		/// Returns a unit given a string representation. For example "30px" or "20%"
		/// </summary>
		/// <param name="s"></param>
		/// <returns></returns>
		public static Unit Parse(string s)
		{
			return new Unit(s);
		}

		/// <summary>
		/// A percentage or length that is calculated from a reference length in the context of the application.
		/// </summary>
		/// <param name="n"></param>
		/// <returns></returns>
		public static Unit Percentage(Double n)
		{
			return new Unit(n, UnitType.Percentage);
		}

		/// <summary>
		/// A length that corresponds to screen pixels.
		/// </summary>
		/// <param name="n"></param>
		/// <returns></returns>
		public static Unit Pixel(int n)
		{
			return new Unit(n, UnitType.Pixel);
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="value"></param>
		public Unit(Double value)
		{
			this._value = value;
			this._type = UnitType.Pixel;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="value"></param>
		public Unit(int value)
		{
			this._value = value;
			this._type = UnitType.Pixel;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="value"></param>
		public Unit(string value)
			: this(value, System.Globalization.CultureInfo.CurrentCulture, UnitType.Pixel)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="value"></param>
		/// <param name="culture"></param>
		public Unit(string value, CultureInfo culture)
			: this(value, culture, UnitType.Pixel)
		{
		}

		internal Unit(string value, CultureInfo culture, UnitType defaultType)
		{
			this._value = 0;
			this._type = UnitType.Pixel;
			// A null or empty string gives 0 px, which is not the Empty unit.
			if (value == null || value.Length == 0)
			{
				this._value = 0;
				this._type = UnitType.Pixel;
				return;
			}
			if (culture == null)
			{
				culture = CultureInfo.CurrentCulture;
			}
			// The numeric prefix is made of digits, '-', '.' and ','. Everything after it is read
			// as the unit suffix, so "20 %" gives 20 percent. A string with no digits produces an
			// empty prefix.
			value = value.Trim().ToLower(CultureInfo.InvariantCulture);
			int length = value.Length;
			int numEnd = -1;
			for (int num = 0; num < length; num++)
			{
				char ch = value[num];
				if ((((ch < '0') || (ch > '9')) && ((ch != '-') && (ch != '.'))) && (ch != ',')) break;
				numEnd = num;
			}

			if (numEnd < (length - 1))
				this._type = GetTypeFromString(value.Substring(numEnd + 1).Trim());
			else
				this._type = defaultType;

			string s = value.Substring(0, numEnd + 1);
			try
			{
				// Pixel values parse as an int, so "2.5px" fails. Parse failures are passed on
				// to the caller.
				if (this._type == UnitType.Pixel)
					this._value = (int) new Int32Converter().ConvertFromString(null, culture, s);
				else
					this._value = (float) new SingleConverter().ConvertFromString(null, culture, s);
			}
			catch
			{
				throw;
			}
		}

		private static string GetStringFromType(UnitType type)
		{
			switch (type)
			{
				case (UnitType.Pixel):
					return "px";

				case UnitType.Percentage:
					return "%";

				default:
					return String.Empty;
			}
		}

		private static UnitType GetTypeFromString(string value)
		{
			if (value == null || value.Length <= 0)
			{
				return UnitType.Pixel;
			}

			if (value.Equals("px"))
			{
				return UnitType.Pixel;
			}

			if (value.Equals("%"))
			{
				return UnitType.Percentage;
			}

			// Any unknown suffix is treated as pixels rather than rejected.
			return UnitType.Pixel;
		}

		/// <summary>
		/// Returns the string representation of the unit.
		/// </summary>
		/// <returns>&nbsp;</returns>
		public override string ToString()
		{
			if (this.IsEmpty)
				return String.Empty;

			string num;
			// Pixels are written truncated to an integer, and percentages as float. Both use the
			// current culture here.
			if (this._type == UnitType.Pixel)
				num = ((int)this._value).ToString();
			else
				num = ((float)this._value).ToString();

			return (num + GetStringFromType(this._type));
		}

		/// <summary>
		/// Returns the string representation of the unit, using the provided culture information.
		/// </summary>
		/// <returns>&nbsp;</returns>
		public string ToString(CultureInfo culture)
		{
			if (this.IsEmpty)
				return String.Empty;

			string num;
			if (this._type == UnitType.Pixel)
				num = ((int)this._value).ToString(culture);
			else
				num = ((float)this._value).ToString(culture);

			return (num + GetStringFromType(this._type));
		}

		/// <summary>
		/// Gets whether this Unit is empty.
		/// </summary>
		public bool IsEmpty
		{
			get { return this._type == default(UnitType); }
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="value"></param>
		/// <param name="type"></param>
		public Unit(double value, UnitType type)
		{
			this._value = value;
			this._type = type;
		}

		/// <summary>
		/// Returns the hashcode
		/// </summary>
		/// <returns>&nbsp;</returns>
		public override int GetHashCode()
		{
			// Units that are Equals produce the same hash. The hash is the value plus the length
			// of the type name, truncated to int.
			return ((int)(this._value + this.Type.ToString().Length));
		}

		/// <summary>
		/// Overrides the basic equals operator
		/// </summary>
		/// <param name="obj"></param>
		/// <returns>&nbsp;</returns>
		public override bool Equals(object obj)
		{
			bool flag;
			try
			{
				// A null argument or one that is not a Unit throws on the cast, which is caught
				// and returns false.
				Unit unit = (Unit)obj;
				flag = ((unit.Value == this.Value) && ((Unit)obj).Type == this.Type);
			}
			catch
			{
				flag = false;
			}
			return flag;
		}

		/// <summary>
		/// Size(in pixel or percentage)
		/// </summary>
		public UnitType Type
		{
			get
			{
				return this._type;
			}
		}

		public double Value
		{
			get
			{
				return this._value;
			}
			set
			{
				this._value = value;
			}
		}
	}
}
