namespace Telerik.Charting
{
	/// <summary>
	/// Specifies the axis styles that can be used when axis styles are applicable to
	/// the chart type.
	/// </summary>
	public enum ChartAxisLayoutStyle
	{
		/// <summary>
		/// The standard axis is used.
		/// </summary>
		Normal,
		/// <summary>
		/// The axis is inside the plot area of the chart.
		/// </summary>
		Inside,
		/// <summary>
		/// The axis has large ticks between series so that when activated each gap highlights.
		/// </summary>
		Between
	}
}
