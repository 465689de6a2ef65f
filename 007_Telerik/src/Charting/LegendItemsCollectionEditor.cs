/*
 * Designer collection editor for legend items. New entries are blank ChartLegendItem objects, and
 * every edit ends with a redesign of the owning chart.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;

namespace Telerik.Charting
{
    internal class LegendItemsCollectionEditor : CollectionEditor
    {
        public LegendItemsCollectionEditor(Type type) : base(type)
        {

        }
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider isp, object value)
        {
            // The cast throws if the edited property's owner is not a ChartLegend.
            ChartLegend legend = (ChartLegend)context.Instance;
            object editedValue = base.EditValue(context, isp, value);
            // This runs after the base editor returns, so the chart redraws with the edited
            // collection.
            legend.chart.UpdateDesign();
            return editedValue;
        }

        protected override object CreateInstance(Type itemType)
        {
            return new ChartLegendItem();
        }
    }

}
