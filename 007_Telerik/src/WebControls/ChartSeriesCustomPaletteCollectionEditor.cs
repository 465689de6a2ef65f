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
	/// Provides an editor for the chart custom palettes collection.
	/// </summary>
	public class ChartSeriesCustomPaletteCollectionEditor : CollectionEditor
	{
		private RadChart chart;
		public ChartSeriesCustomPaletteCollectionEditor(Type type)
			: base(type)
		{
		}

		public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, IServiceProvider isp, object value)
		{
			// The chart is kept so that CreateInstance, called by the base editor while the dialog
			// is open, can scan its existing palettes.
			chart = (RadChart)(context.Instance);

			return base.EditValue(context, isp, value);
		}

		protected override object CreateInstance(Type itemType)
		{
			// Finds the lowest free "Palette N", starting at 1. With "Palette 1" and "Palette 3"
			// taken, the result is "Palette 2". Each hit rescans the whole collection with the
			// next number, and the name match is case-sensitive.
			int nameNumber = 1;

			while (true)
			{
				//Proceed with seeking palette master checking
				bool notFound = true;

				foreach (ChartSeriesPalette master in chart.CustomPalettes)
				{
					if (string.Equals(master.Name, "Palette " + nameNumber))
					{
						notFound = false;
						nameNumber++;
						break;
					}
				}
				//if the name is not taken, create the palette with it
				//Else continue the loop with the incremented nameNumber
				if (notFound)
				{
					ChartSeriesPalette palette = new ChartSeriesPalette();
					palette.Name = "Palette " + nameNumber;

					return palette;
				}
				else
				{
					continue;
				}
			}
		}
	}
}
