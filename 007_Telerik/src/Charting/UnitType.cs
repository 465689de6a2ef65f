namespace Telerik.Charting
{
	/// <summary>
	/// Sets which units to use
	/// </summary>
	public enum UnitType
	{
		/// <summary>
		/// Pixels.
		/// </summary>
		Pixel=1,
		/// <summary>
		/// Percentage.
		/// </summary>
		Percentage=2
	}
}
