namespace Telerik.WebControls
{
	using System;
	using System.ComponentModel;
	using System.ComponentModel.Design;
    using System.Windows.Forms.Design;
	using System.Windows.Forms;


	/// <summary>
	/// editor for legend items collection
	/// </summary>
	internal class LegendItemsCollectionEditor: CollectionEditor
	{
		/// <summary>
		/// Constructs new instance of the <see cref="LegendItemsCollectionEditor"/> class
		/// </summary>
		/// <param name="type">The type of the data in the collection</param>
		public LegendItemsCollectionEditor(Type type):
			base(type)
		{
		}
        
        /// <summary>
        /// Performs the editing
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider isp, object value) 
		{
			// context must be non-null and its Instance a ChartLegend, or this cast throws.
			ChartLegend legend = (ChartLegend)context.Instance;

			object retVal = base.EditValue (context, isp, value );
			
			// Refreshes the design surface after the dialog closes, whether or not any item
			// changed.
			legend.chart.UpdateDesignTimeHtml();
			
			return retVal;
		}

        /// <summary>
        /// Creates instance of the specified type.
        /// </summary>
        /// <param name="itemType">Type to initialize.</param>
		protected override object CreateInstance(Type itemType)
		{
			// itemType is ignored; new entries are always blank ChartLegendItem objects.
			return new ChartLegendItem();
		}


	}
}
