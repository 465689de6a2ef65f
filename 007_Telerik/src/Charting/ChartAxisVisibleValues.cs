namespace Telerik.Charting
{
	/// <summary>
	/// Specifies the axis styles that can be used when axis styles are applicable to
	/// the chart type.
	/// </summary>
	public enum ChartAxisVisibleValues
	{
		/// <summary>
		/// Specifies the 0 axis is shown and it runs through the middle of the plot area.
		/// </summary>
		All,
		/// <summary>
		/// Specifies the display of positive axis values only. The 0 axis is at the bottom
		/// the plot area.
		/// </summary>
		Positive,
		/// <summary>
		/// Specifies the display of negative axis values only. The 0 values is at the top.
		///  of the plot area.
		/// </summary>
		Negative
	}
}
