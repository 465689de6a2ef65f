/*
 * X-axis title label whose only change is re-declaring VAlignment to attach a DefaultValue of Top,
 * matching what ChartXAxis sets, so the designer does not persist that default.
 */
using System.Web.UI;

namespace Telerik.WebControls
{
    /// <summary>
    /// Summary description for ChartXAxisLabel.
    /// </summary>
    public class ChartXAxisLabel : ChartAxisLabel
    {
        public ChartXAxisLabel()
        {
        }

        [System.ComponentModel.DefaultValue(typeof(ChartVAlignment), "Top")]
        public new ChartVAlignment VAlignment
        {
            get
            {
                return base.VAlignment;
            }
            set
            {
                base.VAlignment = value;
            }
        }
    }
}
