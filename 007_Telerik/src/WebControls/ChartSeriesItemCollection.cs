using System;
using System.ComponentModel;
using System.Collections;
using System.Drawing.Design;
using System.Security.Principal;
using System.Security.Permissions;

namespace Telerik.WebControls
{
	/// <summary>
	/// Data items collection.
	/// </summary>
	[
	Description("Data items collection.")
	]
	public class ChartSeriesItemCollection : CollectionBase
	{
		private ChartSeries _series;

		public ChartSeries Series
		{
			get
			{
				return _series;
			}
			set
			{
				_series = value;
			}
		}

		public ChartSeriesItemCollection()
		{
			Series = null;
		}

		public ChartSeriesItemCollection(ChartSeries chartSeries)
		{
			Series = chartSeries;
		}

		public ChartSeriesItem this[int index]
		{
			get
			{
				// The cast fails if a stored entry is not a ChartSeriesItem.
				return (ChartSeriesItem) List[index];
			}
			set
			{
				List[index] = value;
			}
		}

		/// <summary>
		/// Points added here are linked to this collection's Series; if Series is null (the
		/// parameterless constructor), the point's link is set to null.
		/// </summary>
		public void Add(ChartSeriesItem chartSeriesItem)
		{
			chartSeriesItem.Series = Series;
			List.Add(chartSeriesItem);
		}

		/// <summary>
		/// Points added through AddRange are linked like those added through Add. Points added
		/// through Insert or the indexer keep whatever Series they already had.
		/// </summary>
		public void AddRange(params ChartSeriesItem[] chartSeriesItems)
		{
			foreach (ChartSeriesItem seriesItem in chartSeriesItems)
			{
				Add(seriesItem);
			}
		}

		/// <summary>
		/// Same lookup as IndexOf, so membership follows the item's Equals.
		/// </summary>
		public bool Contains(ChartSeriesItem seriesItem)
		{
			// If value is not in List
			if (List.IndexOf(seriesItem) == -1)
				return false;

			return true;
		}

		public int IndexOf(ChartSeriesItem chartSeriesItem)
		{
			return List.IndexOf(chartSeriesItem);
		}

		public void Insert(int index, ChartSeriesItem chartSeriesItem)
		{
			List.Insert(index, chartSeriesItem);
		}

		public void Remove(ChartSeriesItem chartSeriesItem)
		{
			List.Remove(chartSeriesItem);
		}

		public void RemoveAt(int index)
		{
			List.RemoveAt(index);
		}
	}
}
