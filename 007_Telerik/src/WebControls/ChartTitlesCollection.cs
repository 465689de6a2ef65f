#region Using Directives

using System;
using System.Xml;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Resources;

using Telerik.RadChartUtils;

#endregion

namespace Telerik.WebControls
{
	public class ChartTitlesCollection : CollectionBase
	{
		internal Chart chart;
		#region Constructors

		internal ChartTitlesCollection(Chart chart)
		{
			this.chart = chart;
		}
		/// <summary>
		/// Leaves the collection with no owning chart.
		/// </summary>
		public ChartTitlesCollection()
		{
			chart = null;
		}
		#endregion

		#region Access

		/// <include file='docs/series.xml' path="doc/item[@name='Default(Int32)[Collect]']/*"/>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[NotifyParentProperty(false)]
		public ChartTitle this[int index] 
		{
			get 
			{
				return (ChartTitle) List[index];
			}
			set 
			{
				List[index] = value;
			}
		}

		#endregion

		#region Serialization Methods
		/// <summary>
		/// Each title is wrapped in its own "titles" element, and the title writes its "title"
		/// child inside it. LoadFromXml relies on this two-level nesting. Titles are written in
		/// collection order.
		/// </summary>
		internal void SaveToXml(XmlDocument xmlDocument, XmlElement rootElement)
		{
			XmlElement titlesCollectionElement = xmlDocument.CreateElement("titlescollection");

			foreach(ChartTitle tempTitle in this)
			{
	
				XmlElement temp = xmlDocument.CreateElement("titles");
				titlesCollectionElement.AppendChild(temp);
				tempTitle.SaveToXml(xmlDocument, temp);
			}

			rootElement.AppendChild(titlesCollectionElement);
		}
		
		/// <summary>
		/// Appends loaded titles without clearing the collection first, so loading twice gives
		/// duplicates.
		/// </summary>
		internal void LoadFromXml (XmlNode parentNode)
		{
			XmlNode titlesCollectionNode = Tools.GetChildNode(parentNode, "titlescollection");
	
			if (titlesCollectionNode != null)
			{
				ChartTitle cTitle;
				foreach (XmlNode node in titlesCollectionNode.ChildNodes)
				{
					// Child nodes with any other name are skipped.
					if (node.Name.Equals("titles"))
					{
						// Starts from the default constructor, so anything the XML doesn't set
						// keeps the defaults.
						cTitle = new ChartTitle();
						cTitle.LoadFromXml(node);
						Add(cTitle);
					}
				}
			}
		}
		#endregion

		#region INTERNAL Methods
		/// <summary>
		/// Counts the items whose Type equals seriesType.
		/// </summary>
		internal int GetSeriesCount (ChartSeriesType seriesType)
		{
			int i = 0;
			foreach (object o in this)
			{
				ChartSeries cSer = o as ChartSeries;
				if (cSer != null && cSer.Type == seriesType)
					i++;
			}
			return i;
		}
		#endregion

		#region PUBLIC Methods
		
		/// <summary>
		/// Adds a title to the charttitlescollection.
		/// </summary>
		/// <param name="title">Title to add to the charttitlescollection.</param>
		public void Add(ChartTitle title)
		{
			List.Add(title);
		}
		/// <summary>
		/// Removes a title from the charttitlescollection. 
		/// Needs a Refresh.
		/// </summary>
		/// <param name="index">Index of the title to remove.</param>
		public void RemoveTitleAt(int index)
		{
			List.RemoveAt(index);
		}
		/// <summary>
		/// Gets a ChartTitle object from the charttitlescollection at <paramref name="index"/>.
		/// </summary>
		/// <param name="index">Title index.</param>
		/// <returns>A ChartTitle from the charttitlescollection.</returns>
		public ChartTitle GetTitle(int index)
		{
			return (ChartTitle)List[index];
		}

		/// <summary>
		/// Clears the charttitlescollection.
		/// </summary>
		public void RemoveTitles() 
		{
			Clear();
		}


		/// <summary>
		/// Inserts a new title object in the collection at location specified by <paramref name="index"/>.
		/// Make sure that you set the title Text, TextFont, TextColor and Visible members.
		/// Don't forget to invoke Refresh() in order to render your changes.
		/// </summary>
		/// <param name="index">Index where to insert.</param>
		/// <param name="title">Title to insert at <paramref name="index"/> index.</param>
		public void InsertTitle(int index, ChartTitle title)
		{
			List.Insert(index, title);
		}

		#endregion
	}
}
