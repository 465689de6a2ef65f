namespace Telerik.Charting
{
	/// <summary>
	/// Sets the type of positioning.
	/// </summary>
	public enum PositionType 
	{
		/// <summary>
		/// Specifies the automatic positioning.
		/// </summary>
		Auto,
		/// <summary>
		/// Specifies the manual positioning.
		/// </summary>
		Manual
	}
}
