using System;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Windows.Forms.Design.Behavior;
using System.Windows.Forms.ComponentModel;
using System.Data.Design;


namespace Telerik.WebControls
{
	/// <summary>
	/// Provides an editor for the chart Series collection.
	/// </summary>
	internal class SeriesCollectionEditor : CollectionEditor
	{
		private RadChart chart;
		public SeriesCollectionEditor(Type type)
			: base(type)
		{
		}

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider isp, object value)
		{
			chart = (RadChart)(context.Instance);

			return base.EditValue(context, isp, value);
		}

		/// <summary>
		/// Finds the lowest free "Series N" the same way. With "Series 1" and "Series 2" taken, the
		/// result is "Series 3".
		/// </summary>
		protected override object CreateInstance(Type itemType)
		{
			int nameNumber = 1;

			while (true)
			{

				//Proceed with seeking series checking
				bool notFound = true;

				foreach (ChartSeries master in chart.Series)
				{
					if (string.Equals(master.Name, "Series " + nameNumber))
					{
						notFound = false;
						nameNumber++;
						break;
					}
				}
				//if the name is not taken, create the series with it
				//Else continue the loop with the incremented nameNumber
				if (notFound)
				{
					ChartSeries series = new ChartSeries(chart.Chart);
					// Colors use the zero-based index nameNumber - 1. So "Series 3" gets the
					// default colors at index 2, however many series exist.
					series.Appearance.MainColor = ChartDefaultValues.GetDefaultMainColor(nameNumber - 1);
                    series.Appearance.SecondColor = ChartDefaultValues.GetDefaultSecondColor(nameNumber - 1);
					series.Name = "Series " + nameNumber;

					return series;
				}
				else
				{
					continue;
				}
			}
		}
	}
}
