using System;
using System.Collections;
using System.Xml;

using Telerik.RadChartUtils;

namespace Telerik.WebControls
{
	/// <summary>
	/// The series of a chart. Series added here (also by the page parser through IList.Add) are
	/// bound to the chart that owns the collection.
	/// </summary>
	public class ChartSeriesCollection : CollectionBase
	{
		internal Chart chart;

		internal ChartSeriesCollection(Chart chart)
		{
			this.chart = chart;
		}

		public ChartSeries this[int index]
		{
			get
			{
				return (ChartSeries)List[index];
			}
			set
			{
				List[index] = value;
			}
		}

		public void Add(ChartSeries series)
		{
			List.Add(series);
		}

		public void RemoveSeriesAt(int index)
		{
			List.RemoveAt(index);
		}

		protected override void OnValidate(object value)
		{
			base.OnValidate(value);
			if (!(value is ChartSeries))
			{
				throw new ArgumentException("Only ChartSeries can be added to the series collection.", "value");
			}
		}

		protected override void OnInsertComplete(int index, object value)
		{
			if (chart != null)
			{
				((ChartSeries)value).chart = chart;
			}
		}

		protected override void OnSetComplete(int index, object oldValue, object newValue)
		{
			OnInsertComplete(index, newValue);
		}

		#region Internal Methods
		/// <summary>
		/// The largest item count of all series.
		/// </summary>
		internal int GetMaxItemsCount()
		{
			int max = 0;
			foreach (ChartSeries series in this)
			{
				max = Math.Max(max, series.Items.Count);
			}
			return max;
		}

		/// <summary>
		/// The largest item count of the series of the given type.
		/// </summary>
		internal int GetMaxItemsCount(ChartSeriesType seriesType)
		{
			int max = 0;
			foreach (ChartSeries series in this)
			{
				if (series.Type == seriesType)
				{
					max = Math.Max(max, series.Items.Count);
				}
			}
			return max;
		}

		internal int GetSeriesCount(ChartSeriesType seriesType)
		{
			int count = 0;
			foreach (ChartSeries series in this)
			{
				if (series.Type == seriesType)
				{
					count++;
				}
			}
			return count;
		}

		/// <summary>
		/// Number of bar slots in a category: each Bar and Gantt series takes one, and all
		/// StackedBar series (and all StackedBar100 series) share one.
		/// </summary>
		internal int BarSeriesCount
		{
			get
			{
				int count = GetSeriesCount(ChartSeriesType.Bar) + GetSeriesCount(ChartSeriesType.Gantt);
				if (GetSeriesCount(ChartSeriesType.StackedBar) > 0)
				{
					count++;
				}
				if (GetSeriesCount(ChartSeriesType.StackedBar100) > 0)
				{
					count++;
				}
				return count;
			}
		}

		/// <summary>
		/// Total of the stacked series' values at one item position (the #STSUM label value).
		/// Series shorter than the position add nothing; a negative position gives 0.
		/// </summary>
		internal double GetSummForStacked(int position)
		{
			double sum = 0;
			if (position < 0)
			{
				return sum;
			}
			foreach (ChartSeries series in this)
			{
				if (series.IsStacked && position < series.Items.Count)
				{
					sum += series.Items[position].YValue;
				}
			}
			return sum;
		}

		/// <summary>
		/// Smallest and largest X and Y values of the non-pie series. Stacked series count with
		/// their stacks: positive values add up above zero, negative ones below; 100% stacks span
		/// 0 to 100 (or -100 when they hold negative values). NaN values are skipped. Without values
		/// a minimum stays +Infinity and its maximum -Infinity, which the axes read as "no values".
		/// </summary>
		internal ValueLimits GetValueLimits()
		{
			double minX = double.PositiveInfinity, maxX = double.NegativeInfinity;
			double minY = double.PositiveInfinity, maxY = double.NegativeInfinity;

			foreach (ChartSeries series in this)
			{
				if (series.Type == ChartSeriesType.Pie)
				{
					continue;
				}
				foreach (ChartSeriesItem item in series.Items)
				{
					Extend(ref minX, ref maxX, item.XValue);
					if (!series.IsStacked)
					{
						Extend(ref minY, ref maxY, item.YValue);
						if (series.Type == ChartSeriesType.Gantt)
						{
							Extend(ref minY, ref maxY, item.YValue2);
						}
					}
				}
			}

			foreach (ChartSeriesType stackedType in new ChartSeriesType[] {
				ChartSeriesType.StackedBar, ChartSeriesType.StackedArea,
				ChartSeriesType.StackedBar100, ChartSeriesType.StackedArea100 })
			{
				int positions = GetMaxItemsCount(stackedType);
				bool percent = stackedType == ChartSeriesType.StackedBar100 || stackedType == ChartSeriesType.StackedArea100;
				for (int k = 0; k < positions; k++)
				{
					double positive = 0, negative = 0;
					foreach (ChartSeries series in this)
					{
						if (series.Type == stackedType && k < series.Items.Count)
						{
							double y = series.Items[k].YValue;
							if (y > 0)
							{
								positive += y;
							}
							else if (y < 0)
							{
								negative += y;
							}
						}
					}
					if (percent)
					{
						Extend(ref minY, ref maxY, negative < 0 ? -100 : 0);
						Extend(ref minY, ref maxY, positive > 0 ? 100 : 0);
					}
					else
					{
						Extend(ref minY, ref maxY, negative);
						Extend(ref minY, ref maxY, positive);
					}
				}
			}

			return new ValueLimits(minX, maxX, minY, maxY);
		}

		private static void Extend(ref double min, ref double max, double value)
		{
			if (double.IsNaN(value))
			{
				return;
			}
			min = Math.Min(min, value);
			max = Math.Max(max, value);
		}
		#endregion

		#region Serialization Methods
		/// <summary>
		/// Writes one "series" element per series, in collection order, inside "seriescollection".
		/// </summary>
		internal void SaveToXml(XmlDocument xmlDocument, XmlElement rootElement)
		{
			XmlElement seriesCollectionElement = xmlDocument.CreateElement("seriescollection");
			foreach (ChartSeries series in this)
			{
				XmlElement seriesElement = xmlDocument.CreateElement("series");
				series.SaveToXml(xmlDocument, seriesElement);
				seriesCollectionElement.AppendChild(seriesElement);
			}
			rootElement.AppendChild(seriesCollectionElement);
		}

		/// <summary>
		/// Replaces the series with those read from "seriescollection"; without that element the
		/// series stay as they are.
		/// </summary>
		internal void LoadFromXml(XmlNode parentNode, Chart chart)
		{
			XmlNode seriesCollectionNode = Tools.GetChildNode(parentNode, "seriescollection");
			if (seriesCollectionNode == null)
			{
				return;
			}
			Clear();
			foreach (XmlNode node in seriesCollectionNode.ChildNodes)
			{
				if (node.Name.Equals("series"))
				{
					ChartSeries series = new ChartSeries(chart);
					series.LoadFromXml(node);
					Add(series);
				}
			}
		}
		#endregion
	}
}
