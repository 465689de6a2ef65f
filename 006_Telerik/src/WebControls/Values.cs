namespace Telerik.WebControls
{
	using System;
	using System.Collections;

	/// <summary>
	/// Allows storing and initializing the series item values.
	/// </summary>
	public class Values
	{
		/// <summary>
		/// Seven slots, all NaN until assigned. Only slots 0 to 3 have names, so the rest are
		/// reachable only through the int indexer.
		/// </summary>
		double[] values = new double[] {Double.NaN, Double.NaN, Double.NaN, Double.NaN, 
										Double.NaN, Double.NaN, Double.NaN};

		/// <summary>
		/// Maps a value name to its slot in values. String keys compare by exact text, so "x" does
		/// not find "X".
		/// </summary>
		Hashtable ht = new Hashtable(7);

		#region Constructors

		public Values()
		{
			ht.Add("X", 0);
			ht.Add("X2", 1);			
			ht.Add("Y", 2);
			ht.Add("Y2", 3);
		}
		#endregion

		/// <summary>
		/// Gets or sets the values.
		/// </summary>
		public double this[int valueIndex]
		{
			// An index outside 0 to 6 throws IndexOutOfRangeException.
			get {return values[valueIndex];}
			set {values[valueIndex] = value;}
		}

		/// <summary>
		/// Gets or sets the values by their values' name (Y, X, ...)
		/// </summary>
		public double this[string valueName]
		{
			get 
			{
				double valueToReturn = Double.NaN;
				try
				{
					//Values are taken from "values" depending on the specified valueName.
					valueToReturn = values[(int)ht[valueName]];
				}
				catch (NullReferenceException)
				{
					throw(new Exception("Invalid value name \"" + valueName + "\"."));
				}
				return valueToReturn;
			}
			set 
			{
				try
				{
					values[(int)ht[valueName]] = value;
				}
				catch (NullReferenceException)
				{
					throw(new Exception("Invalid value name \"" + valueName + "\"."));
				}
			}
		}

		/// <summary>
		/// Gets or sets the X value.
		/// </summary>
		public double X 
		{
			// These fixed slots must match the ones registered in the constructor.
			get {return values[0];}
			set {values[0] = value;}
		}

		/// <summary>
		/// Gets or sets the X2 value.
		/// </summary>
		public double X2 
		{
			get {return values[1];}
			set {values[1] = value;}
		}

		/// <summary>
		/// Gets or sets the Y value.
		/// </summary>
		public double Y 
		{
			get {return values[2];}
			set {values[2] = value;}
		}

		/// <summary>
		/// Gets or sets the Y2 value.
		/// </summary>
		public double Y2
		{
			get {return values[3];}
			set {values[3] = value;}
		}
	}
}
