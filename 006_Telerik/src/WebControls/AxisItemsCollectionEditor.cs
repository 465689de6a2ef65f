/*
 * Design-time collection editor for a chart axis's items. EditValue records the axis being edited
 * (context.Instance) before handing off to the base editor, so EditValue must run first. Each new
 * item then refreshes the chart's design-time HTML and comes back as a blank ChartAxisItem.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;

namespace Telerik.WebControls
{
    /// <summary>
    /// Summary description for AxisItemsEditor.
    /// </summary>
    internal class AxisItemsCollectionEditor : CollectionEditor
    {
        private ChartAxis axis;

        public AxisItemsCollectionEditor(Type type) : base(type)
        {
        }

        public override object EditValue(
            System.ComponentModel.ITypeDescriptorContext context,
            System.IServiceProvider isp,
            object value)
        {
            // Cast throws InvalidCastException if the edited instance is not a ChartAxis;
            // CreateInstance depends on this field being set here.
            axis = (ChartAxis)context.Instance;
            object retVal = base.EditValue(context, isp, value);
            return retVal;
        }					

        protected override object CreateInstance(Type itemType)
        {
            axis.chart.UpdateDesignTimeHtml();
            return new ChartAxisItem();
        }
    }
}
