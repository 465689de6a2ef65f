namespace Telerik.Charting
{
	/// <summary>
	/// Select a value format to use when displaying values. These correspondend
	/// to system formats found in Currency format.
	/// </summary>
	public enum ChartValueFormat
	{
		/// <summary>
		///  Value format is none. The set ValueFormatString property value is included
		///  in the output.
		/// </summary>
		None,
		/// <summary>
		///  Value string is formatted as a Currency value.
		/// </summary>
		Currency,
		/// <summary>
		///  Value string is formatted as a Scientific value.
		/// </summary>
		Scientific,
		/// <summary>
		///  Value string is formatted as a General value.
		/// </summary>
		General,
		/// <summary>
		///  Value string is formatted as a Number value.
		/// </summary>
		Number,
		/// <summary>
		///  Value string is formatted as a Percent value.
		/// </summary>
		Percent,
		/// <summary>
		///  Value string is formatted as a Short Date value.
		/// </summary>
		ShortDate,
		/// <summary>
		///  Value string is formatted as a Short Time value.
		/// </summary>
		ShortTime,
		/// <summary>
		///  Value string is formatted as a Long Date value.
		/// </summary>
		LongDate,
		/// <summary>
		///  Value string is formatted as a Long Time value.
		/// </summary>
		LongTime		
	}
}
