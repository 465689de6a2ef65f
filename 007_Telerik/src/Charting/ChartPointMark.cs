namespace Telerik.Charting
{
	/// <summary>
	/// Specifies the shape of the point on a line chart.
	/// </summary>
	public enum ChartPointMark
	{
		/// <summary>
		/// None.
		/// </summary>
		None,
		/// <summary>
		/// Rectangle.
		/// </summary>
		Rectangle,
		/// <summary>
		/// Circle.
		/// </summary>
		Circle,
		/// <summary>
		/// Triangle.
		/// </summary>
		Triangle,
        /// <summary>
        /// Diamond.
        /// </summary>
        Diamond,
        /// <summary>
        /// Cross.
        /// </summary>
        Cross,
        /// <summary>
        /// Star3.
        /// </summary>
        Star3,
        /// <summary>
        /// Star4.
        /// </summary>
        Star4,
        /// <summary>
        /// Star5.
        /// </summary>
        Star5,
        /// <summary>
        /// Star6.
        /// </summary>
        Star6,
        /// <summary>
        /// Star7.
        /// </summary>
        Star7
	}
}
