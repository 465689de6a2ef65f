namespace Telerik.Charting
{
	/// <summary>
	/// Specifies if only lines will be drawn, if the shape will be filled or if the
	/// shape will be filled and surrounded with a thin line for better visual effect.
	/// </summary>
	public enum DrawType
	{
		/// <summary>
		/// The border will be drawn with primary color.
		/// </summary>
		Line,
		/// <summary>
		/// Fill will be performed with secondary color and with underground line of
		/// primary color.
		/// </summary>
		Fill,
		/// <summary>
		/// Line will be drawn with primary color and fill will be performed with secondary
		/// color.
		/// </summary>
		LineAndFill
	}
}
