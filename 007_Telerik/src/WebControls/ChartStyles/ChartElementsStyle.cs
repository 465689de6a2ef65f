using System.Xml;

namespace Telerik.WebControls.ChartStyles
{
    /// <summary>
    /// Chart's series look. Describes the look of rectangle emenets and a label associated with a rectangle.
    /// Elements of this type may be applied to the default element of the series or to individual series Item.
    /// </summary>
    public class ChartElementsStyle
    {
        /// <summary>
        /// Element holds the box look and Label the label look; both are set by every constructor.
        /// </summary>
        BoxStyle _element;
        /// <summary>
        /// Gets a Box styling applied to the series default appearance or the individual series Item.
        /// </summary>
        public BoxStyle Element
        {
            get { return _element; }
            set { _element = value; }
        }

        LabelStyle _label;
        /// <summary>
        /// Gets a Label styling applied to the series default appearance or the individual series Item.
        /// </summary>
        public LabelStyle Label
        {
            get { return _label; }
            set { _label = value; }
        }

        /// <summary>
        /// Called by the basic constructor to intialize all inner properties.
        /// </summary>
        public ChartElementsStyle()
        {
            Element = new BoxStyle();
            Label = new LabelStyle();
        }
        /// <summary>
        /// Called by the constructor with the ChartSeries's default appearance as the paramter.
        /// </summary>
        public ChartElementsStyle(ChartSeries fromElem)
        {
            // Both styles wrap the series' own appearance objects, so edits reach the chart
            // directly.
            Element = new BoxStyle(fromElem.Appearance);
            Label = new LabelStyle(fromElem.LabelAppearance);
        }
        /// <summary>
        /// Called by the constructor with a ChartSeriesItem as the paramter.
        /// </summary>
        public ChartElementsStyle(ChartSeriesItem fromElem)
        {
            Element = new BoxStyle(fromElem.Appearance);
            // An item has no label appearance of its own here; it uses its series' label
            // appearance, so all items of one series share it.
            Label = new LabelStyle(fromElem.Series.LabelAppearance);
        }

        /// <summary>
        /// Applies the styling props to the default appeqarance of the series.
        /// </summary>
        public void ApplyTo(ChartSeries toElem)
        {
            Element.ApplyTo(toElem.Appearance);
            Label.ApplyTo(toElem.LabelAppearance);
        }
        /// <summary>
        /// Applies the styling props to a series item.
        /// </summary>
        public void ApplyTo(ChartSeriesItem toElem)
        {
            Element.ApplyTo(toElem.Appearance);
            // Applies to the whole series' label look, so the last item applied sets the label for
            // all items in that series.
            Label.ApplyTo(toElem.Series.LabelAppearance);
        }

        /// <summary>
        /// Called to save the current set of styling properties in an Xml structure.
        /// </summary>
        public System.Xml.XmlElement ToXML(XmlDocument xml)
        {
            // The label is stored as a child ElementLabel element of the Element element.
            XmlElement root = Element.ToXML(xml.CreateElement("Element"));
            XmlElement labelElement = Label.ToXML(xml.CreateElement("ElementLabel"));
            root.AppendChild(labelElement);
            return root;
        }

        /// <summary>
        /// Called to intialize the set of styling properties from an Xml structure.
        /// </summary>
        public void FromXML(XmlElement xmlElement)
        {
            // GetElementsByTagName searches all descendants, so the first ElementLabel anywhere
            // below this element is used.
            Element.FromXML(xmlElement);
            XmlNodeList labelNodes = xmlElement.GetElementsByTagName("ElementLabel");
            // With no ElementLabel child the label keeps its current values.
            if (labelNodes.Count > 0)
                Label.FromXML((XmlElement)(labelNodes[0]));
        }
    }
}
