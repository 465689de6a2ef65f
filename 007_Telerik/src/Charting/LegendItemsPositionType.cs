namespace Telerik.Charting
{
	/// <summary>
	/// Sets the type of legend positioning.
	/// </summary>
	public enum LegendItemsPositionType 
	{
		/// <summary>
		/// Specifies the presentation in rows or columns of legend's items is
		/// automatically decided.
		/// </summary>
		Auto,
		/// <summary>
		/// Specifies the legend's items will be presented in one column.
		/// </summary>
		Column,
		/// <summary>
		/// Specifies the presentation in one row of legend's items.
		/// </summary>
		Row
	}
}
