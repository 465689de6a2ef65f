using System;
using System.Collections;
using System.ComponentModel;
using System.Xml;

namespace Telerik.Charting
{
	/// <summary>
	/// Represents a typed collection of ChartTitle objects.
	/// </summary>
	public class ChartTitlesCollection : CollectionBase
	{
		/// <summary>
		/// Owning chart. It stays null when the collection is created through the public
		/// constructor.
		/// </summary>
		internal Chart chart;

		/// <summary>
		/// Gets the title at the specified index.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		System.ComponentModel.NotifyParentProperty(false)]
        public ChartTitle this[int index]
		{
			get{ return (ChartTitle) List[index]; }
			set{ List[index] = value; }
		}


		internal ChartTitlesCollection(Chart chart)
		{
			this.chart = chart;
		}

		/// <summary>
		/// Initializes a new instance of the ChartTitlesCollection class.
		/// </summary>
		public ChartTitlesCollection()
		{
			this.chart = null;
		}

		/// <summary>
		/// Writes one "titlescollection" element under rootElement, with one "titles" child per
		/// title in list order. An empty collection still writes the empty wrapper element.
		/// </summary>
		internal void SaveToXml(XmlDocument xmlDocument, XmlElement rootElement)
		{
			XmlElement titlesCollectionElement = xmlDocument.CreateElement("titlescollection");
			XmlElement titleElement;

			foreach(ChartTitle t in this)
			{
				titleElement = xmlDocument.CreateElement("titles");
				titlesCollectionElement.AppendChild(titleElement);
				t.SaveToXml(xmlDocument,titleElement);
			}

			rootElement.AppendChild(titlesCollectionElement);
		}

		internal void LoadFromXml(XmlNode parentNode)
		{
			XmlNode newNode = Telerik.Charting.Tools.GetChildNode(parentNode, "titlescollection");
			// If parentNode has no "titlescollection" child, the current titles are left
			// untouched. Otherwise they are cleared and replaced.
			if (newNode != null)
			{
				Clear();

				ChartTitle t;

				foreach(XmlNode node in newNode.ChildNodes)
				{
					// Child nodes with any other name are skipped.
					if (node.Name.Equals("titles"))
					{
						// Each loaded title is a new instance, so no earlier title object is
						// reused.
						t = new ChartTitle();
						t.LoadFromXml(node);
						Add(t);
					}
				}
			}
		}


		internal int GetSeriesCount(ChartSeriesType seriesType)
		{
			int s = 0;
			foreach(object o in this)
			{
				ChartSeries series = o as ChartSeries;
				if (series != null && series.Type == seriesType)
				{
					s++;
				}
			}
			return s;
		}

		/// <summary>
		/// Adds a title to the end of the ChartTitlesCollection.
		/// </summary>
		public void Add(ChartTitle title)
		{
			List.Add(title);
		}

		/// <summary>
		/// Removes the title at the specified index.
		/// </summary>
		public void RemoveTitleAt(int index)
		{
			List.RemoveAt(index);
		}		

		/// <summary>
		/// Returns the title at the specified index.
		/// </summary>
		public ChartTitle GetTitle(int index)
		{
			return (ChartTitle) List[index];
		}

		/// <summary>
		/// Removes all titles in the ChartTitlesCollection.
		/// </summary>
		public void RemoveTitles()
		{
			Clear();
		}

		/// <summary>
		/// Inserts a title into the ChartTitlesCollection at the specified index.
		/// </summary>
		public void InsertTitle(int index, ChartTitle title)
		{
			List.Insert(index, title);
		}
	}
}
