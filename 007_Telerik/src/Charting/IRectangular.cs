namespace Telerik.Charting
{
	/// <summary>
	/// Indicates, that the class implementing this interface provides rectangular shape.
	/// </summary>
	public interface IRectangular
	{
		/// <summary>
		/// Indicates the Corners object of the item.
		/// </summary>
		Corners Corners
		{
			// Get-only here, so callers cannot replace the Corners object through this interface.
			get;
		}
	}
}
