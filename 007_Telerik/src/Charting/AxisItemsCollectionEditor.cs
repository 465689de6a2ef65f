using System;
using System.ComponentModel.Design;
using System.ComponentModel;

namespace Telerik.Charting
{
	/// <summary>
	/// Provides a value for associated property in the PropertyGrid.
	/// </summary>
	internal class AxisItemsCollectionEditor: CollectionEditor
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		public AxisItemsCollectionEditor(Type type): base( type )
		{
		}

		/// <summary>
		/// Performs a specific action before the dialog is shown.
		/// </summary>
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider isp, object value)
		{
			// The axis is kept here because CreateInstance gets only the item type, not the
			// editing context.
			axis = (ChartAxis) context.Instance;
			return base.EditValue( context, isp, value );
		}

		private ChartAxis axis;

		/// <summary>
		/// Performs a specific action before CollectionEditor creates a specified item.
		/// </summary>
		protected override object CreateInstance( Type itemType )
		{
			// EditValue must run first, since it sets the axis whose chart is refreshed before
			// each new item.
			axis.chart.UpdateDesign();
			return new ChartAxisItem();
		}
	}
}
