/*
 * Stores legend items in the inner list of CollectionBase and offers typed add, insert, remove,
 * search and indexer members over it.
 */
namespace Telerik.WebControls
{
	using System;
	using System.Collections;
	using System.Resources;

	/// <summary>
	/// Legend items collection
	/// </summary>
	public class ChartLegendItemsCollection : CollectionBase
	{
		public ChartLegendItemsCollection()
		{}

		public void Add(ChartLegendItem legendItem)
		{
			List.Add(legendItem);
		}

		public void Clear()
		{
			List.Clear();

		}
		public bool Contains( ChartLegendItem legendItem)
		{
			// Matching uses Equals, which ChartLegendItem does not override, so only the same
			// instance is found, not an item with equal values.
			return List.Contains( legendItem);
		}
		public int IndexOf(ChartLegendItem legendItem)
		{
			// Returns -1 when the item is not in the list.
			return List.IndexOf(legendItem);
		}
		public void Insert(int index, ChartLegendItem legendItem)
		{
			List.Insert(index, legendItem);
		}
		public void Remove( ChartLegendItem legendItem)
		{
			List.Remove(legendItem);
		}
		public ChartLegendItem this[int itemIndex]
		{
			get
			{
				return (ChartLegendItem) List[itemIndex];
			}
			set
			{
				List[itemIndex] = value;
			}
		}

	}

}
