/*
 * Keeps a list of ChartSeriesPalette objects with distinct Name values and raises
 * OnCollectionChange after Add, Remove and RemoveAt. Insert, Clear and the indexer setter change
 * the list without raising the event or checking names. GetXML writes each palette as a "Palette"
 * child in list order, and LoadFromXml rebuilds the list from the children of the first node it is
 * given. Loading goes through Add, so a repeated name in the XML throws, and each loaded palette
 * raises the event once.
 */
namespace Telerik.WebControls
{
	using System;
	using System.Collections;
	using System.Runtime.CompilerServices;
	using System.Xml;

	public class ChartSeriesCustomPaletteCollection : System.Collections.CollectionBase
	{
		public ChartSeriesPalette this[int index]
		{
			get
			{
				return (ChartSeriesPalette)base.List[index];
			}
			set
			{
				base.List[index] = value;
			}
		}

        /// <summary>
        /// Handler list behind OnCollectionChange; the synchronized accessors lock on this instance
        /// while handlers are added or removed.
        /// </summary>
        private CollectionChange oEventHandler;
        public event CollectionChange OnCollectionChange
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                oEventHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                oEventHandler -= value;
            }
        }

        public void Add(ChartSeriesPalette element)
        {
            // Get searches the list by name, so a second palette with the same Name is rejected
            // before anything is stored or announced.
            if (Get(element.Name) != null)
            {
                throw new Exception("Non unique name for palette in collection.");
            }
            base.List.Add(element);
            if (this.oEventHandler != null)
            {
                this.oEventHandler(this);
            }
        }

        public void Remove(ChartSeriesPalette element)
        {
            base.List.Remove(element);
            if (this.oEventHandler != null)
            {
                this.oEventHandler(this);
            }
        }

        public void RemoveAt(int index)
        {
            base.List.RemoveAt(index);
            if (this.oEventHandler != null)
            {
                this.oEventHandler(this);
            }
        }

		public ChartSeriesCustomPaletteCollection()
		{
		}

		public ChartSeriesPalette Get(string name)
		{
			foreach(ChartSeriesPalette palette in base.List)
			{
				if(palette.Name == name)
				{
					return palette;
				}
			}
			return null;
		}

		internal XmlElement GetXML(XmlElement xmlElement, XmlDocument xmlDocument)
		{
			foreach(ChartSeriesPalette palette in base.List)
			{
				xmlElement.AppendChild(palette.GetXML(xmlDocument.CreateElement("Palette"),xmlDocument));
			}
			return xmlElement;
		}

        internal void LoadFromXml(XmlNodeList xmlNodeList)
        {
            // An empty node list leaves the current palettes in place; otherwise they are cleared
            // and only the first node's children are read.
            if (xmlNodeList.Count > 0)
            {
                this.Clear();                
                ChartSeriesPalette palette;
                foreach (XmlNode node in xmlNodeList[0].ChildNodes)
                {
                    palette = new ChartSeriesPalette();
                    this.Add(palette.LoadFromXml((XmlElement)node));
                }
            }
        }

        public delegate void CollectionChange(ChartSeriesCustomPaletteCollection collection);
	}
}
