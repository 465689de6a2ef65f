namespace Telerik.Charting
{
	/// <summary>
	/// Delegate for the ClickEvent event.
	/// </summary>
	public delegate void ChartClickEventHandler(object sender, ImageMapEventArgs e);
}
