namespace Telerik.WebControls.ChartStyles
{
	using Telerik.RadChartUtils;
	using Telerik.WebControls;

	/// <summary>
	/// ChartGridlines
	/// </summary>
	public class ChartGridline : ChartBaseGridlines
	{
		/// <summary>
		/// Initializes a new instance of the ChartGridline class.
		/// </summary>
		public ChartGridline(): base()
		{
		}
	}
}
