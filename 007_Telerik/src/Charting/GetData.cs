namespace Telerik.WebControls
{
	/// <summary>
	/// Card binder for the designer.
	/// </summary>
	public delegate void GetData();
}
