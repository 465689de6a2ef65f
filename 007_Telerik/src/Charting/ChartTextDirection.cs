namespace Telerik.Charting
{
	/// <summary>
	/// Choose ChartTextPosition from this enumerating type.
	/// </summary>
	public enum ChartTextDirection
	{
		/// <summary>
		/// Text direction is Normal.
		/// </summary>
		Normal,
		/// <summary>
		/// Text direction is Left.
		/// </summary>
		Left,
		/// <summary>
		/// Text direction is Right.
		/// </summary>
		Right
	}
}
