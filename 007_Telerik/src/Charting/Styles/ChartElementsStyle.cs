using System.Xml;

namespace Telerik.Charting.Styles
{
    /// <summary>
    /// Represents the style of all chart series items
    /// </summary>
    public class ChartElementsStyle
    {
        private BoxStyle _element;
        /// <summary>
        /// Represents the box style of all chart series items.
        /// </summary>
        public BoxStyle Element
        {
            get { return _element; }
            set { _element = value; }
        }

        private LabelStyle _label;
        /// <summary>
        /// Represents the style of all items' labels.
        /// </summary>
        public LabelStyle Label
        {
            get { return _label; }
            set { _label = value; }
        }

        /// <summary>
        /// Instantiates a new ChartElementsStyle object.
        /// </summary>
        public ChartElementsStyle()
        {
            Element = new BoxStyle();
            Label = new LabelStyle();
        }

        /// <summary>
        /// Instantiates a new ChartElementsStyle object using the settings of a specified ChartSeries object.
        /// </summary>
        /// <param name="fromElem">The object to use as a base for this instance of the ChartElementsStyle.</param>
        public ChartElementsStyle(ChartSeries fromElem)
        {
            // The box part wraps the series' own Appearance, so editing this style edits the
            // series.
            Element = new BoxStyle(fromElem.Appearance);
            Label = new LabelStyle(fromElem.LabelAppearance);
        }

        /// <summary>
        /// Instantiates a new ChartElementsStyle object using the settings of a specified ChartSeriesItem object.
        /// </summary>
        /// <param name="fromElem">The object to use as a base for this instance of the ChartElementsStyle.</param>
        public ChartElementsStyle(ChartSeriesItem fromElem)
        {
            Element = new BoxStyle(fromElem.Appearance);
            // The label style comes from the parent series, because an item's label appearance is
            // not kept separately here.
            Label = new LabelStyle(fromElem.Series.LabelAppearance);
        }

        /// <summary>
        /// Applies the element style to a specified ChartSeries object.
        /// </summary>
        /// <param name="toElem"></param>
        public void ApplyTo(ChartSeries toElem)
        {
            Element.ApplyTo(toElem.Appearance);
            Label.ApplyTo(toElem.LabelAppearance);
        }
        
        /// <summary>
        /// Applies the element style to a specified ChartSeriesItem object.
        /// </summary>
        /// <param name="toElem"></param>
        public void ApplyTo(ChartSeriesItem toElem)
        {
            Element.ApplyTo(toElem.Appearance);
            // This changes the labels of the whole parent series, not just this item.
            Label.ApplyTo(toElem.Series.LabelAppearance);
        }

        public XmlElement ToXML(XmlDocument xml)
        {
            // The label element is nested inside Element, which is where FromXML looks for it.
            XmlElement elementEl = Element.ToXML(xml.CreateElement("Element"));
            XmlElement labelEl = Label.ToXML(xml.CreateElement("ElementLabel"));
            elementEl.AppendChild(labelEl);
            return elementEl;
        }

        public void FromXML(XmlElement xmlElement)
        {
            Element.FromXML(xmlElement);

            XmlNodeList tmpNodeList;
            // This searches all descendants and uses the first ElementLabel found. If there is
            // none, the current label style is kept.
            tmpNodeList = xmlElement.GetElementsByTagName("ElementLabel");
            if (tmpNodeList.Count > 0)
                Label.FromXML((XmlElement)tmpNodeList[0]);
        }
    }
}
