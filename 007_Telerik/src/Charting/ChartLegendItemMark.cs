namespace Telerik.Charting
{
	/// <summary>
	/// Specifies the symbol left/right to the text.
	/// </summary>
	public enum ChartLegendItemMark
	{
		/// <summary>
		/// Standard rectangle.
		/// </summary>
		Rectangle,
        /// <summary>
        /// Standard circle.
        /// </summary>
        Circle,
        /// <summary>
        /// Standard triangle.
        /// </summary>
        Triangle
	}
}
