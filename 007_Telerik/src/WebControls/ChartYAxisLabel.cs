/*
 * Y-axis label type that attaches a designer default of Left to its inherited text direction.
 */
namespace Telerik.WebControls
{
	public class ChartYAxisLabel: ChartAxisLabel
	{
		[System.ComponentModel.DefaultValue(typeof(ChartTextDirection), "Left")]
		public new ChartTextDirection TextDirection
		{
			get { return base.TextDirection; }
			set { base.TextDirection = value; }
		}

		public ChartYAxisLabel(): base()
		{
		}
	}
}
