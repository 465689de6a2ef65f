using System;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Web.UI;
using System.Web.UI.Design;

namespace Telerik.WebControls
{
	/// <summary>
	/// Collection of the data items of a chart series.
	/// </summary>
	[Description("Data items collection.")]
	public class ChartSeriesItemCollection : CollectionBase
	{
		/// <summary>
		/// Series, the collection belongs to.
		/// </summary>
		private ChartSeries _series;
		public ChartSeries Series
		{
			get { return _series; }
			set { _series = value; }
		}
		public ChartSeriesItemCollection()
		{
			Series = null;
		}

		public ChartSeriesItemCollection( ChartSeries chartSeries )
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
				List[index] = value;
			}
		}


		/// <summary>
		/// Add new ChartSeriesItem to the collection
		/// </summary>
		/// <param name="chartSeriesItem">New item to add</param>
		public void Add( ChartSeriesItem chartSeriesItem )
		{
			// Add stamps this collection's series on the item before storing it, so items added
			// this way point back to the owner. With the parameterless constructor that series is
			// null.
			chartSeriesItem.Series = Series;
			List.Add( chartSeriesItem );
		}
		/// <summary>
		/// Add new ChartSeriesItems to the collection
		/// </summary>
		/// <param name="chartSeriesItems">New items to add</param>
		public void AddRange( params ChartSeriesItem[] chartSeriesItems )
		{
			foreach( ChartSeriesItem chartSeriesItem in chartSeriesItems )
			{
				List.Add( chartSeriesItem );
			}
		}


		public bool Contains( ChartSeriesItem seriesItem )
		{
			// List.IndexOf returns -1 when the item is absent, so any other index means the item
			// is present.
			if( List.IndexOf( seriesItem ) != -1 )
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Gets item index
		/// </summary>
		/// <param name="chartSeriesItem">item</param>
		/// <returns>item index</returns>
		public int IndexOf( ChartSeriesItem chartSeriesItem )
		{
			return List.IndexOf( chartSeriesItem );
		}


		/// <summary>
		/// Inserts ChartSeriesItem to the specified index
		/// </summary>
		public void Insert( int index, ChartSeriesItem chartSeriesItem )
		{
			List.Insert( index, chartSeriesItem );
		}
		public void Remove( ChartSeriesItem chartSeriesItem )
		{
			List.Remove( chartSeriesItem );
		}
		public void RemoveAt( int index )
		{
			List.RemoveAt( index );
		}
	}
	#region CollectionEditor
	/// <summary>
	/// Designer editor for a series' items that gives each new item a default name no existing item
	/// of the series already has.
	/// </summary>
	internal class SeriesItemsCollectionEditor1 : CollectionEditor
	{
		private ChartSeries series;

		public SeriesItemsCollectionEditor1( Type type ) : base ( type )
		{

		}

		public override object EditValue( System.ComponentModel.ITypeDescriptorContext context, System.IServiceProvider isp, object value )
		{
			// Keeps the edited series so CreateInstance can scan its items. context.Instance must
			// be a ChartSeries, or the cast throws.
			series = ( ChartSeries ) context.Instance;
			object returnValue = base.EditValue( context, isp, value );
			return returnValue;
		}
		/// <summary>
		/// Create instance of new ChartSeriesItem
		/// </summary>
		/// <param name="itemType">ChartSeriesItem</param>
		/// <returns>New ChartSeriesItem</returns>
		protected override object CreateInstance( Type itemType )
		{
			// Always ensure that the new name is not used by an existing item
			int counter = 1;
			Boolean isGenerated;
			// The scan restarts from the first item after each clash, so the result is the lowest
			// free number. With "Item 1" and "Item 2" present, it gives "Item 3". With only "Item
			// 2" present, it gives "Item 1".
			do
			{
				isGenerated = true;
                foreach (ChartSeriesItem item in series.Items)
				{
					if( string.Equals( item.itemName, "Item " + counter.ToString() ) )
					{
						isGenerated = false;
						counter++;
						break;
					}
				}
			} while( isGenerated == false );
			{
				ChartSeriesItem chartSeriesItem = new ChartSeriesItem();
				chartSeriesItem.itemName = "Item " + counter.ToString();

				return chartSeriesItem;
			}
		}
	}
	#endregion CollectionEditor
}
