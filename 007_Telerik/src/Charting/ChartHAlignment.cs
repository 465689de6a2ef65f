namespace Telerik.Charting
{
	/// <summary>
	/// Specifies the horizontal text alignment.
	/// </summary>
	public enum ChartHAlignment
	{
		/// <summary>
		/// Align to Left.
		/// </summary>
		Left,
		/// <summary>
		/// Align to Center.
		/// </summary>
		Center,
		/// <summary>
		/// Align to Right.
		/// </summary>
		Right
	}
}
