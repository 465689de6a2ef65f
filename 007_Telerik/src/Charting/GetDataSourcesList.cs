using System.Collections.Generic;

namespace Telerik.WebControls
{
	/// <summary>
	/// Gets a list of data views used for the current chart control.
	/// </summary>
	public delegate List<string> GetDataSourcesList();
}
