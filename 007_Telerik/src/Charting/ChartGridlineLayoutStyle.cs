namespace Telerik.Charting
{
	/// <summary>
	/// Specifies the gridline layout styles that can be used when gridline layouts
	/// are applicable to the chart type.
	/// </summary>
	public enum ChartGridlineLayoutStyle
	{
		/// <summary>
		/// The standard gridline layout.
		/// </summary>
		Normal,
		/// <summary>
		/// The expanded gridline layout.
		/// </summary>
		Expanded

	}
}
