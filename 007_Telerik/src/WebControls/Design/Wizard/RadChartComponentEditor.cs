using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace Telerik.WebControls.Design.Wizard
{
    /// <summary>
    /// Opens the editor form on a chart. The form changes the chart while it is open and restores
    /// it on Cancel; after OK the designer is told the chart changed, so the host keeps the edit.
    /// </summary>
    public class RadChartComponentEditor : WindowsFormsComponentEditor
    {
        public override bool EditComponent(ITypeDescriptorContext context, object component, IWin32Window owner)
        {
            RadChart chart = (RadChart)component;
            using (RadChartComponentEditorForm form = new RadChartComponentEditorForm(chart))
            {
                bool changed = form.ShowDialog(owner) == DialogResult.OK;
                if (changed && chart.Designer != null)
                {
                    chart.Designer.RaiseComponentChanged();
                }
                return changed;
            }
        }
    }
}
