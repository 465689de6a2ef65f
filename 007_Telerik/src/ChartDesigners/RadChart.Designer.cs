using Telerik.ChartDesigners;

namespace Telerik.WebControls
{
    /// <summary>
    /// The chart's link to its designer, built with the design-time parts: ChartDesigner sets it
    /// when it takes the chart; the editor form and the action list reach the designer through it.
    /// </summary>
    public partial class RadChart
    {
        internal ChartDesigner Designer
        {
            get { return (ChartDesigner)Chart.designer; }
            set { Chart.designer = value; }
        }
    }
}
