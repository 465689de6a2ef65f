namespace Telerik.WebControls
{
	/// <summary>
	/// Chart minimal and maximal values.
	/// </summary>
	internal class ValueLimits
	{
		/// <summary>
		/// Public fields with no checks, so nothing ensures that a minimum does not exceed its
		/// maximum.
		/// </summary>
		public double MinXValue;
		public double MaxXValue;
		public double MinYValue;
		public double MaxYValue;

		/// <summary>
		/// Chart minimal and maximal values.
		/// </summary>
		/// <param name="minXValue"></param>
		/// <param name="maxXValue"></param>
		/// <param name="minYValue"></param>
		/// <param name="maxYValue"></param>
		public ValueLimits(double minXValue, double maxXValue, double minYValue, double maxYValue)
		{
			MinXValue = minXValue;
			MaxXValue = maxXValue;
			MinYValue = minYValue;
			MaxYValue = maxYValue;
		}
	}
}
