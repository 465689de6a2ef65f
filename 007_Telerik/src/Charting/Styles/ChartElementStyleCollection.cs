using System;
using System.Collections;
using System.Xml;

namespace Telerik.Charting.Styles
{
    /// <summary>
    /// Represents a collection of ChartElementsStyle objects
    /// </summary>
    public class ChartElementStyleCollection : CollectionBase
    {
        /// <summary>
        /// Gets or sets the palette to use for chart series coloring.
        /// </summary>
        public String Palette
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

        /// <summary>
        /// Empty means no palette was recorded. In the item overload of ApplyTo, "(None)" removes
        /// the palette.
        /// </summary>
        private String _palette = String.Empty;

        /// <summary>
        /// Gets or sets a ChartElementsStyle object on the specified index in the collection.
        /// </summary>
        public ChartElementsStyle this[int index]
        {
            get
            {
                return (ChartElementsStyle)List[index];
            }
            set
            {
                List[index] = value;
            }
        }

        /// <summary>
        /// Instantiates an empty ChartElementStyleCollection object.
        /// </summary>
        public ChartElementStyleCollection()
        {
            
        }

        /// <summary>
        /// Instantiates a ChartElementStyleCollection object and fills its ChartElementsStyle objects
        /// with the settings from the specified ChartSeriesCollection object.
        /// </summary>
        /// <param name="fromElem">The ChartSeriesCollection object bases this style from.</param>
        public ChartElementStyleCollection(ChartSeriesCollection fromElem)
        {           
            // The palette is stored by name, and ApplyTo looks it up again in paletteCollection by
            // that string.
            if (fromElem.chart.Palette != null)
               _palette = fromElem.chart.Palette.ToString();
            foreach(ChartSeries Series in fromElem)
            {
                this.Add(new ChartElementsStyle(Series));
            }
        }

        /// <summary>
        /// Instantiates a ChartElementStyleCollection object and fills its ChartElementsStyle objects
        /// with the settings from the items in a specified pie series use.
        /// </summary>
        /// <param name="fromElem">The ChartSeriesItemCollection object to use as a base for this instance.</param>
        public ChartElementStyleCollection(ChartSeriesItemCollection fromElem)
        {            
            if ( fromElem.Series.chart.Palette != null )
                _palette = fromElem.Series.chart.Palette.ToString();
            foreach(ChartSeriesItem Item in fromElem)
            {
                this.Add(new ChartElementsStyle(Item));
            }
        }

        /// <summary>
        /// Adds a new ChartElementsStyle object to the collection.
        /// </summary>
        /// <param name="element">The element to add.</param>
        public void Add(ChartElementsStyle element)
        {
            this.List.Add(element);
        }

        /// <summary>
        /// Removes a specified element from the collection.
        /// </summary>
        /// <param name="element">The element to remove.</param>
        public void Remove(ChartElementsStyle element)
        {
            this.List.Remove(element);
        }

        /// <summary>
        /// Removes an element at the specified index.
        /// </summary>
        /// <param name="index">The index to remove an element from.</param>
        public void RemoveAt(int index)
        {
            this.List.RemoveAt(index);
        }

        /// <summary>
        /// Applies this ChartElementStyleCollection object to a specified ChartSeriesCollection object
        /// </summary>
        /// <param name="toElem"></param>
        public void ApplyTo(ChartSeriesCollection toElem)
        {
            int i=0;
            foreach (ChartSeries Series in toElem)
            {
                // Pie series are styled item by item and do not advance the series index.
                if (Series.Type != ChartSeriesType.Pie)
                {
                    // With no styles, nothing is applied to the series, but the palette is still
                    // assigned below.
                    if (this.Count>0)
                        this[i].ApplyTo(Series);
                    // Styles repeat in a cycle: with 3 styles, series 0 to 4 get styles 0, 1, 2,
                    // 0, 1.
                    i=i<this.Count-1?i+1:0;
                }
                else
                    this.ApplyTo(Series.Items);
            }
            // This runs after any pie series has set its own palette, so this assignment is the
            // one that stays.
            toElem.chart.Palette = toElem.chart.paletteCollection.Get(Palette);

        }

        /// <summary>
        /// Applies this ChartElementStyleCollection object to a specified ChartSeriesItemCollection object
        /// </summary>
        /// <param name="toElem"></param>
        public void ApplyTo(ChartSeriesItemCollection toElem)
        {
            int i=0;

            foreach (ChartSeriesItem item in toElem)
            {
                if (this.Count>0)
                    this[i].ApplyTo(item);
                // Items cycle through the styles the same way, starting again at 0 for each
                // series.
                i=i<this.Count-1?i+1:0;
            }
            
            // "(None)" clears the palette and returns before any colours are cleared.
            if (Palette == "(None)")
            {
                toElem.Series.chart.Palette = null;
                return;
            }

            // Only a named palette clears the existing colours on both the runtime and the
            // design-time series.
            if (Palette != String.Empty)
            {
                toElem.Series.chart.Series.ClearColors();
                toElem.Series.chart.designTimeSeriesCollection.ClearColors();
            }
            toElem.Series.chart.Palette = toElem.Series.chart.paletteCollection.Get(Palette);
        }

        public XmlElement ToXML(XmlDocument xml)
        {
            // One Element is written per style, in list order, and that order decides which series
            // gets which style.
            XmlElement styleEl = xml.CreateElement("Elements");
            styleEl.SetAttribute("Palette", Palette);
            foreach (ChartElementsStyle avp in this.List)
            {
                XmlElement elementEl = avp.ToXML(xml);
                styleEl.AppendChild(elementEl);
            }
            return styleEl;
        }

        public void FromXML(XmlElement xmlElement)
        {
            XmlNodeList nodeList;
            nodeList = xmlElement.GetElementsByTagName("Element");
            // A missing attribute gives an empty Palette.
            Palette = xmlElement.GetAttribute("Palette");

            // New styles are appended after any styles already in the collection; existing entries
            // are not cleared.
            foreach (XmlNode node in nodeList)
            {
                ChartElementsStyle s = new ChartElementsStyle();
                s.FromXML((XmlElement) node);
                    Add(s);
            }
        }
    }
}
