/*
 * Provides a design-time drop-down of column names for chart properties. EditValue finds the
 * owning RadChart from the edited chart, series or axis. It fills the shared list box from the
 * chart's DataSource or from the data source control named by DataSourceID. It then shows the list
 * through the editor service and returns the picked item.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing.Design;
using System.Web.UI;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using Telerik.WebControls.Data;

namespace Telerik.WebControls
{
	/// <summary>
	/// Drop-down editor of a data column name: lists "(None)" and the columns of the chart's
	/// data (DataSource, or the data source control named by DataSourceID). Picking an item
	/// closes the list and returns that item.
	/// </summary>
	public class DataColumnEditor : UITypeEditor
	{
		/// <summary>
		/// Kept in a field so the selection handler can close the drop-down. If the provider is
		/// null, the service from an earlier call is kept.
		/// </summary>
		private IWindowsFormsEditorService editorService;
		/// <summary>
		/// A single list box is reused for every edit and cleared at the start of each one.
		/// </summary>
		public ListBox columnsListing = new ListBox();

		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.DropDown;
		}

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			if (provider != null)
			{
				editorService = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
			}
			if (editorService == null || context == null)
			{
				return value;
			}

			columnsListing.Items.Clear();
			// The callback re-adds this handler after each fill, so detaching here keeps it
			// attached at most once.
			columnsListing.SelectedIndexChanged -= new EventHandler(this.columnsListing_SelectedIndexChanged);
			RadChart radChart = GetRadChart(context.Instance);
			// A DataSource set on the chart takes precedence over DataSourceID.
			IEnumerable data = radChart == null ? null : radChart.DataSource as IEnumerable;
			if (data != null)
			{
				DataSourceViewSelectCallback(data);
			}
			else
			{
				IDataSource dataSource = FindDataSource(context, radChart);
				if (dataSource == null)
				{
					// In this branch the selection handler is never attached, so picking "(None)"
					// does not close the drop-down.
					columnsListing.Items.Add("(None)");
				}
				else
				{
					dataSource.GetView(radChart.DataMember).Select(DataSourceSelectArguments.Empty,
						new DataSourceViewSelectCallback(this.DataSourceViewSelectCallback));
				}
			}

			columnsListing.Size = columnsListing.PreferredSize;
			columnsListing.Height = columnsListing.PreferredHeight;
			editorService.DropDownControl(columnsListing);
			// SelectedItem is null when the list is dismissed without a pick, so the incoming
			// value is returned. A pick returns the item string itself, including "(None)".
			if (columnsListing.SelectedItem != null)
			{
				value = columnsListing.SelectedItem;
			}
			return value;
		}

		/// <summary>
		/// Lists "(None)" and every column of the data.
		/// </summary>
		public virtual void DataSourceViewSelectCallback(IEnumerable data)
		{
			columnsListing.Items.Add("(None)");
			DataHelper dataHelper = DataHelper.CreateDataHelper(data, "", true);
			// If no DataHelper can be built, the list holds only "(None)".
			if (dataHelper != null)
			{
				foreach (DataColumn column in dataHelper.DataTable.Columns)
				{
					columnsListing.Items.Add(column.ColumnName);
				}
			}
			columnsListing.SelectedIndexChanged += new EventHandler(this.columnsListing_SelectedIndexChanged);
		}

		/// <summary>
		/// Closing on selection change lets a single click commit the choice.
		/// </summary>
		public void columnsListing_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (editorService != null)
			{
				editorService.CloseDropDown();
			}
		}

		private static RadChart GetRadChart(object instance)
		{
			if (instance is RadChart)
			{
				return (RadChart)instance;
			}
			ChartSeries series = instance as ChartSeries;
			// A series or axis reaches its RadChart through chart.parent. A missing chart gives
			// null.
			if (series != null && series.chart != null)
			{
				return series.chart.parent;
			}
			ChartAxis axis = instance as ChartAxis;
			if (axis != null && axis.chart != null)
			{
				return axis.chart.parent;
			}
			return null;
		}

		private static IDataSource FindDataSource(ITypeDescriptorContext context, RadChart radChart)
		{
			if (radChart == null || string.IsNullOrEmpty(radChart.DataSourceID))
			{
				return null;
			}
			// Looks in the designer container's components first, then falls back to FindControl
			// on the chart's naming container.
			if (context.Container != null)
			{
				IDataSource component = context.Container.Components[radChart.DataSourceID] as IDataSource;
				if (component != null)
				{
					return component;
				}
			}
			System.Web.UI.Control container = radChart.NamingContainer;
			return container == null ? null : container.FindControl(radChart.DataSourceID) as IDataSource;
		}
	}
}
