/*
 * Fills the inherited drop-down list with "(None)" and then only the names of columns the helper
 * reports as numeric, then hooks the selection handler.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.Windows.Forms.Design.Behavior;
using System.Windows.Forms.ComponentModel;
using System.Collections;
using System.Data;
using Telerik.WebControls.Data;

namespace Telerik.WebControls
{
	public class NumericDataColumnEditor : DataColumnEditor
	{
		public override void DataSourceViewSelectCallback(IEnumerable data)
		{
			DataTableDataHelper dataHelper = (DataTableDataHelper)DataHelper.CreateDataHelper(data, "", true);
			columnsListing.Items.Add("(None)");

			int i = 0;
			foreach (DataColumn column in dataHelper.DataTable.Columns)
			{
				// The counter advances for every column, numeric or not, so it stays equal to the
				// position of the current column.
				if (dataHelper.IsColumnNumeric(i++))
				{
					columnsListing.Items.Add(column.ColumnName);
				}
			}

			columnsListing.SelectedIndexChanged += new EventHandler(this.columnsListing_SelectedIndexChanged);
		}
	}
}
