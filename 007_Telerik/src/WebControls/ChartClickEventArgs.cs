using System;

namespace Telerik.WebControls
{
	/// <summary>
	///	Provides data for the ClickEvent events.
	/// </summary>
	public class ChartClickEventArgs : EventArgs
	{
		/// <summary>
		/// Gets the ChartSeries for which the ClickEvent event has occurred.
		/// </summary>
		public ChartSeries Series;
		
		/// <summary>
		/// Gets the TelerikSeriesItem for which the ClickEvent event has occurred.
		/// </summary>
		public ChartSeriesItem SeriesItem;		

		/// <summary>
		/// Gets the TelerikLegendItem for which the ClickEvent event has occurred.
		/// </summary>
		public ChartLegendItem LegendItem;
		
		/// <summary>
		/// Indicates if the ClickEvent event has been fired by a LegendItem
		/// </summary>
		public bool IsLegendItem;

		/// <summary>
		/// Initializes a new instance of the ClickEventArgs class.
		/// </summary>
		public ChartClickEventArgs(ChartSeries series, ChartSeriesItem seriesItem, ChartLegendItem legendItem, bool isLegendItem)
		{
			// All values are stored as passed. IsLegendItem comes from the caller and is not
			// derived from whether legendItem is null.
			Series = series;
			LegendItem = legendItem;
			SeriesItem = seriesItem;
			IsLegendItem = isLegendItem;
		}
	}
}
