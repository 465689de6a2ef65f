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
	/// Provides an editor for the chart Titles collection.
	/// </summary>
	internal class TitlesCollectionEditor : CollectionEditor
	{
		private RadChart _radchart;
		public TitlesCollectionEditor(Type type)
			: base(type)
		{
		}

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider isp, object value)
		{
			_radchart = (RadChart)(context.Instance);

			return base.EditValue(context, isp, value);
		}

		/// <summary>
		/// Finds the lowest free "r.a.d.chart title N", starting at 1. With titles 1 and 2 taken,
		/// the result is title 3.
		/// </summary>
		protected override object CreateInstance(Type itemType)
		{
			int nameNumber = 1;

			while (true)
			{
				//Proceed with seeking master checking
				bool notFound = true;

				foreach (ChartTitle master in _radchart.Titles)
				{
					if (string.Equals(master.Name, "r.a.d.chart title " + nameNumber))
					{
						notFound = false;
						nameNumber++;
						break;
					}
				}

				//if the name is not taken, create the title with it
				//Else continue the loop with the incremented nameNumber
				if (notFound)
				{
					String defaultName = "r.a.d.chart title " + nameNumber;
					// The number that made the name free is also passed as the second constructor
					// argument.
					return new ChartTitle(defaultName, nameNumber);
				}
				else
				{
					continue;
				}
			}
		}
	}
}
