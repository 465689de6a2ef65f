using System;
using System.ComponentModel.Design;
using System.ComponentModel;

namespace Telerik.Charting
{
    /// <summary>
    /// Collection editor for a chart's plot areas that gives each added plot area a name of the
    /// form "PlotArea N" not already in use.
    /// </summary>
    class ChartPlotAreasCollectionEditor : CollectionEditor
    {
        private IChartComponent chartComponent;

        /// <summary>
        /// Initializes a new instance of the <see cref="ChartPlotAreasCollectionEditor"/> class.
        /// </summary>
        /// <param name="type">The <see cref="T:System.Type"/> of the collection for this editor to edit.</param>
        public ChartPlotAreasCollectionEditor(Type type) : base(type)
        {
        }

        /// <summary>
        /// Edits the given <see cref="T:System.Object"/> value using the editor style provided by <see cref="M:System.Drawing.Design.UITypeEditor.GetEditStyle"/>.
        /// </summary>
        /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext"/> that can be used to gain additional context information.</param>
        /// <param name="isp">An <see cref="T:System.IServiceProvider"/> that this editor can use to obtain services.</param>
        /// <param name="value">The <see cref="T:System.Object"/> to edit.</param>
        /// <returns>
        /// The new value of the object. If the value of the object has not changed, this should return the same object it was passed.
        /// </returns>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider isp, object value)
        {
            // The chart is taken from the edited instance here because CreateInstance gets no
            // context; a non-IChartComponent instance throws InvalidCastException.
            this.chartComponent = (IChartComponent)context.Instance;

            return base.EditValue(context, isp, value);
        }

        /// <summary>
        /// Creates a new instance of the specified collection item type.
        /// </summary>
        /// <param name="itemType">The <see cref="T:System.Type"/> of the item to create. This type must be one of the types returned from the <see cref="M:System.Design.CollectionEditor.CreateCollectionItemType"/> method.</param>
        /// <returns>
        /// A new instance of the specified object.
        /// </returns>
        protected override object CreateInstance(Type itemType)
        {
            // Finds the lowest N from 1 whose name is free, e.g. with "PlotArea 1" and "PlotArea
            // 3" present the new area is "PlotArea 2".
            int num = 1;
            bool bAllNamesValid;
            do
            {
                bAllNamesValid = true;
                // Every match restarts the scan with N + 1, so the loop ends only once a full pass
                // finds no plot area with the candidate name.
                foreach (ChartPlotArea plotArea in chartComponent.Chart.PlotAreas)
                {
                    // The comparison is ordinal and case-sensitive, so "plotarea 1" does not block
                    // "PlotArea 1".
                    if (String.Equals(plotArea.Name, "PlotArea " + num))
                    {
                        bAllNamesValid = false;
                        num++;
                        break;
                    }
                }
            } while (!bAllNamesValid);

            // The new plot area is given the chart's collection, which the editor has already used
            // for the name check.
            ChartPlotArea newPlotArea = new ChartPlotArea(this.chartComponent.Chart.PlotAreas);
            newPlotArea.Name = "PlotArea " + num;
            return newPlotArea;
        }
    }
}
