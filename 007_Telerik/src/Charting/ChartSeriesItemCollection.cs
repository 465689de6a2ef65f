/*
 * Holds the ChartSeriesItem objects of one ChartSeries and links each item to it. Add and AddRange
 * set the item's Series to the collection's Series before storing it, while Insert and the indexer
 * setter store items without touching Series.
 */
using System;
using System.Collections;
using System.ComponentModel;
using Microsoft.Win32;

namespace Telerik.Charting
{
	/// <summary>
	/// Defines a collection of ChartSeriesItem.
	/// </summary>
	[Description("Data items collection.")]
	public class ChartSeriesItemCollection : CollectionBase 
	{
		/// <summary>
		/// Owning series; it is null after the parameterless constructor, and Add then assigns null
		/// to each item's Series.
		/// </summary>
		private ChartSeries _series;

		public ChartSeries Series
		{
			get
			{
				return (_series);
			}
			set
			{
				_series=value;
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
				return (ChartSeriesItem) List[index];
			}
			set
			{
				List[index]=value;
			}
		}

		public void Add(ChartSeriesItem chartSeriesItem) 
		{
			((ChartSeriesItem)chartSeriesItem).Series = Series;
			List.Add(chartSeriesItem);
		}

		public void AddRange(params ChartSeriesItem[] chartSeriesItems)
		{
			foreach ( ChartSeriesItem csi in chartSeriesItems )
			{
				Add( csi );
			}
		}


		public bool Contains(ChartSeriesItem seriesItem) 
		{
			// IndexOf returns -1 when no element equals seriesItem, which is the only case
			// reported as absent.
			if ( List.IndexOf (seriesItem) == -1 )
				return (false);
			return (true);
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
