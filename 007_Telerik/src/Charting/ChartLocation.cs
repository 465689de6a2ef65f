namespace Telerik.Charting
{
	/// <summary>
	/// Specifies the location of the chart's axes relative to the plot area.
	/// </summary>
	public enum ChartLocation
	{
		/// <summary>
		/// The chart's axes are located inside the chart plot area.
		/// </summary>
		InsidePlotArea,
		/// <summary>
		/// The chart's axes are located outside the chart plot area.
		/// </summary>
		OutsidePlotArea
	}
}
