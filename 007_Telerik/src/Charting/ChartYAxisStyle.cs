namespace Telerik.Charting

{
	/// <summary>
	/// Specifies whether the axis items overlap the gridlines.
	/// </summary>
	public enum ChartYAxisStyle 
	{
		/// <summary>
		/// Axis item style is Normal.
		/// </summary>
		Normal,
		/// <summary>
		/// Axis item style is Extended.
		/// </summary>
		Extended
	}
}
