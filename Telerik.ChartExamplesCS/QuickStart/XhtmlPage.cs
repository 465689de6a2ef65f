namespace Telerik.QuickStart
{
	using System.Web.UI;

	/// <summary>
	/// Base page of the example pages (both example sites compile this one file). It wires no
	/// handler of its own: each page attaches its own Init and Load handlers.
	/// </summary>
	public class XhtmlPage : Page
	{
	}
}
