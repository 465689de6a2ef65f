namespace Telerik.WebControls
{
	/// <summary>
	/// Specifies the style of the lines, used in different parts of the ChartControl
	/// </summary>
	public enum ChartLinesPenStyle
	{
		/// <summary>
		/// The - - - - pen style.
		/// </summary>
		Dash,
		/// <summary>
		/// The _ . _ . pen style.
		/// </summary>
		DashDot,
		/// <summary>
		/// The _ . . _ . . pen style.
		/// </summary>
		DashDotDot,
		/// <summary>
		/// The . . . . pen style.
		/// </summary>
		Dot,
		/// <summary>
		/// The _________ pen style.
		/// </summary>
		Solid
	}
}
