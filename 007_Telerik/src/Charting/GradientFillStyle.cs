namespace Telerik.Charting
{
	/// <summary>
	/// Specifies the direction of a gradient fill
	/// </summary>
	public enum GradientFillStyle
	{
		/// <summary>
		/// Gradient fill direction is Horizontal.
		/// </summary>
		Horizontal,
		/// <summary>
		/// Texture fill direction is Vertical.
		/// </summary>
		Vertical,
		/// <summary>
		/// Gradient fill direction is ForwardDiagonal.
		/// </summary>
		ForwardDiagonal,
		/// <summary>
		/// Gradient fill direction is BackwardDiagonal.
		/// </summary>
		BackwardDiagonal,
		/// <summary>
		/// Gradient fill direction is Center.
		/// </summary>
		Center
	}
}
