namespace Telerik.Charting
{
	/// <summary>
	/// Specifies the type of corner decoration.
	/// </summary>
	public enum CornerType
	{
		/// <summary>
		/// The corner decoration is a straight edge.
		/// </summary>
		Rectangle,
		/// <summary>
		/// The corner decoration is a rounded edge.
		/// </summary>
		Round
	}
}
