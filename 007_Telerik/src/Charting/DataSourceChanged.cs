using System;

namespace Telerik.WebControls
{
	/// <summary>
	/// Delegate for the DataSourceChanged event.
	/// </summary>
	public delegate void DataSourceChanged(object sender, EventArgs e);
}
