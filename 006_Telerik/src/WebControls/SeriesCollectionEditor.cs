using System;
using System.ComponentModel;
using System.ComponentModel.Design;

namespace Telerik.WebControls
{
	/// <summary>
	/// Represents a collection editor for the chart series.
	/// </summary>
	internal class SeriesCollectionEditor : CollectionEditor
	{
		RadChart chart;

		public SeriesCollectionEditor(Type type) : base(type)
		{
		}

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider isp, object value)
		{
			// CreateInstance reads chart.Series, so the chart is captured here first. The cast
			// throws if the edited instance is not a RadChart.
			chart = (RadChart)context.Instance;

			object editValue = base.EditValue (context, isp, value);

			return editValue;
		}

		/// <summary>
		/// Creates a new instance of the specified collection item type.
		/// </summary>
		/// <param name="itemType">The type of item to create.</param>
		/// <returns>A new instance of the specified object.</returns>
		protected override object CreateInstance(Type itemType)
		{
			int index = 1;
			bool success;

			// Finds the lowest unused "Series N" name, starting at 1. Each match restarts the scan
			// with the next number, so with "Series 1" and "Series 2" present the new series
			// becomes "Series 3".
			do
			{
				success = true;

                foreach (ChartSeries chartSeries in chart.Series)
				{
					if (chartSeries.Name == "Series " + index)
					{
						index++;
						success = false;
						break;
					}
				}
			}
			while (!success);

            ChartSeries series = new ChartSeries(chart.Chart);
            // Colour slots are zero-based, so "Series 3" takes default colour 2.
            series.Appearance.MainColor = ChartDefaultValues.GetDefaultMainColor(index-1);
            series.Appearance.SecondColor = ChartDefaultValues.GetDefaultSecondColor(index-1);
            series.Name = "Series " + index;

			return series;					
		}
	}
}
