namespace Telerik.Charting
{
	/// <summary>
	/// Determines the position of the Width/Height.
	/// </summary>
	public enum ChartPosition
	{
		/// <summary>
		/// Left to Width/Height.
		/// </summary>
		Left,
		/// <summary>
		/// Right to Width/Height
		/// </summary>
		Right,
		/// <summary>
		/// Top to Width/Height.
		/// </summary>
		Top,
		/// <summary>
		/// Bottom to Width/Height.
		/// </summary>
		Bottom
	}
}
