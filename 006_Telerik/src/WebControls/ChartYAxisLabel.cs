/*
 * Y-axis title label whose only change is re-declaring TextDirection to attach a DefaultValue of
 * Left, matching what ChartYAxis sets, so the designer does not persist that default.
 */
using System.Web.UI;
using System.ComponentModel;

namespace Telerik.WebControls
{
    /// <summary>
    /// Summary description for ChartYAxisLabel.
    /// </summary>
    public class ChartYAxisLabel : ChartAxisLabel
    {
        public ChartYAxisLabel()
        {
        }

        [DefaultValue(typeof(ChartTextDirection), "Left")]
        public new ChartTextDirection TextDirection
        {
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
