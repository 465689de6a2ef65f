using System.ComponentModel;
using System.Drawing.Design;

namespace Telerik.Charting 
{
	/// <summary>
	/// Represents the deafult Label object for the <see cref="T:Telerik.Charting.ChartYAxis"/> axis.
	/// </summary>
    public class ChartYAxisLabel : ChartAxisLabel
    {
		/// <summary>
		/// Gets or sets the automatic text direction for the chart axis.
		/// </summary>
        [DefaultValue(ChartTextDirection.Left)]
        public new ChartTextDirection TextDirection
        {
            // Redeclared only so the designer's default is Left; the value itself stays in the
            // base label.
            get 
            {
                return base.TextDirection;
            }
            set 
            {
                base.TextDirection = value;
            }
        }

    }
}
