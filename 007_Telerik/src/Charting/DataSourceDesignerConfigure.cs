namespace Telerik.WebControls
{
	/// <summary>
	/// Sets the data string to the appropriate chart control.
	/// </summary>
	public delegate void DataSourceDesignerConfigure();
}
