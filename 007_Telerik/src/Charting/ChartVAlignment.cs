namespace Telerik.Charting
{
	/// <summary>
	/// Specifies the vertical text alignment.
	/// </summary>
	public enum ChartVAlignment
	{
		/// <summary>
		/// Align to Top.
		/// </summary>
		Top,
		/// <summary>
		/// Align to Middle.
		/// </summary>
		Middle,
		/// <summary>
		/// Align to Bottom.
		/// </summary>
		Bottom
	}
}
