/*
 * Captures the styles of a chart's series or items into a list, along with the chart's palette
 * name, and later writes them back onto series or items by position. When there are more targets
 * than styles, the stored styles are reused in rotation. The styles and palette can round-trip
 * through an "Elements" XML element that holds one "Element" child per style. The palette string
 * is shared state: the constructors read it from the chart, ApplyTo pushes it to the chart's
 * parent, and ToXML and FromXML carry it.
 */
using System;
using System.Web;
using System.Collections;
using System.Design;
using System.Drawing.Design;
using System.Web.UI;
using System.Web.UI.Design;
using System.Web.UI.WebControls;
using System.Windows.Forms.Design;
using System.Xml;

namespace Telerik.WebControls.ChartStyles
{
    public class ChartElementStyleCollection : CollectionBase
    {
        public ChartElementStyleCollection()
		{
        }

        /// <summary>
        /// One style is captured per series, in enumeration order, so ApplyTo later pairs styles
        /// with series by position.
        /// </summary>
        public ChartElementStyleCollection(ChartSeriesCollection fromElem)
        {
            if (fromElem.chart._palette != null)
            {
                _palette = fromElem.chart._palette.ToString();
            }

            foreach (ChartSeries series in fromElem)
            {
                this.Add(new ChartElementsStyle(series));
            }
        }
        
        public ChartElementStyleCollection(ChartSeriesItemCollection fromElem)
        {            
            if (fromElem.Series.chart._palette != null)
            {
                _palette = fromElem.Series.chart._palette.ToString();
            }

            foreach (ChartSeriesItem item in fromElem)
            {
                this.Add(new ChartElementsStyle(item));
            }
        }

        public void Add(ChartElementsStyle element)
        {
            this.List.Add(element);
        }

        public void Remove(ChartElementsStyle element)
        {
            this.List.Remove(element);
        }

        public void RemoveAt(int index)
        {
            this.List.RemoveAt(index);
        }            

        /// <summary>
        /// Non-pie series take styles in rotation: with 2 styles and series A, B, C, A gets style
        /// 0, B style 1 and C style 0 again. A pie series is styled item by item instead,
        /// restarting at style 0, and does not advance the series counter.
        /// </summary>
        public void ApplyTo(ChartSeriesCollection toElem)
        {
            int i = 0;
            foreach (ChartSeries series in toElem)
            {
                if (series.Type != ChartSeriesType.Pie)
                {
                    if (this.Count > 0)
                    {
                        this[i].ApplyTo(series);
                    }

                    // With an empty collection, Count - 1 is -1, so the test fails and i stays 0
                    // instead of indexing past the end.
                    i = i < this.Count - 1 ? i + 1 : 0;
                }
                else
                {
                    this.ApplyTo(series.Items);
                }
            }

            // The palette is assigned even when no style was applied.
            toElem.chart.parent.Palette = this.Palette;
        }

        /// <summary>
        /// Uses the same rotation as the series overload, but per item.
        /// </summary>
        public void ApplyTo(ChartSeriesItemCollection toElem)
        {       
            int i = 0;
            foreach (ChartSeriesItem item in toElem)
            {
                if (this.Count > 0)
                {
                    this[i].ApplyTo(item);
                }
                
                i = i < this.Count - 1 ? i + 1 : 0;
            }

            toElem.Series.chart.parent.Palette = this.Palette;
        }

        public XmlElement ToXML(XmlDocument xml)
        {            
            XmlElement xmlElement = xml.CreateElement("Elements");
            xmlElement.SetAttribute("Palette", this.Palette);

            foreach (ChartElementsStyle element in this.List)
            {                                
                xmlElement.AppendChild(element.ToXML(xml));
            }

            return xmlElement;
        }

        public void FromXML(XmlElement xmlElement)
        {
            // GetElementsByTagName matches all descendants, not only direct children.
            XmlNodeList elementNodes = xmlElement.GetElementsByTagName("Element");
            
            // A missing attribute yields an empty string rather than null.
            this.Palette = xmlElement.GetAttribute("Palette");

            // Loaded styles are appended after any entries already in the collection.
            foreach (XmlNode elementNode in elementNodes)
            {
                ChartElementsStyle element = new ChartElementsStyle();
                element.FromXML((XmlElement)elementNode);
                this.Add(element);
            }
        }

        #region Properties
        public string Palette
        {
            get
            {
                return _palette;
            }

            set
            {   
                _palette = value;
            }
        }
        public ChartElementsStyle this[int index]
        {
            get
            {
                return (ChartElementsStyle)this.List[index];
            }

            set
            {
                this.List[index] = value;
            }
        }

        /// <summary>
        /// Starts empty, so ToXML writes a Palette attribute even if the chart had no palette.
        /// </summary>
        private string _palette = string.Empty;
        #endregion
    }
}
