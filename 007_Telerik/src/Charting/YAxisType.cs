namespace Telerik.WebControls
{
	/// <summary>
	/// Sets whether to use the primary or the secondary YAxis axis.
	/// </summary>
	public enum YAxisType
	{
		/// <summary>
		/// Sets the axis to the left of the plot area.
		/// </summary>
		Primary,
		/// <summary>
		/// Sets the axis to the right of the plot area.
		/// </summary>
		Secondary		
	}
}
