namespace Telerik.WebControls
{
	/// <summary>
	/// Sets the name of the data view to be used for the designer.
	/// </summary>
	public delegate string GetSelectedDataSourceName();
}
