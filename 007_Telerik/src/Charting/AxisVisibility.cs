namespace Telerik.WebControls
{
	/// <summary>
	/// Sets whether the chart area and data will be displayed permanently, whether
	/// it will be preserved and an empty area will be displayed or there won't be
	/// any trace of it.
	/// </summary>
	public enum AxisVisibility 
	{
		/// <summary>
		/// The chart and its axes will be displayed if there is data to display.
		/// </summary>
		Auto,
		/// <summary>
		/// The chart and its axes will always be displayed, whether there is data
		/// to display or not.
		/// </summary>
		True,
		/// <summary>
		/// The chart area will not be shown at all, even if  there is data to display.
		/// </summary>
		False
	}
}
