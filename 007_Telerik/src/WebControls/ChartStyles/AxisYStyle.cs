using System.Xml;

namespace Telerik.WebControls.ChartStyles
{
    /// <summary>
    /// Represents one set of the styling properties applied to the Y axis.
    /// </summary>
    public class AxisYStyle : AxisStyle
    {
        /// <summary>
        /// Created in both constructors, so Label is never null unless a caller assigns null
        /// through the setter.
        /// </summary>
        LabelStyle _label;

        /// <summary>
        /// Gets or sets the Label associated with the Y axis.
        /// </summary>
        public LabelStyle Label
        {
            get { return _label; }
            set { _label = value; }
        }

        /// <summary>
        /// Called by the basic constructor to intialize all inner properties.
        /// </summary>
        public AxisYStyle()
        {
            _label = new LabelStyle();
        }
        /// <summary>
        /// Called by the constructor to initialize the object from RadChart instance.
        /// </summary>
        public AxisYStyle(ChartYAxis fromElem) : base(fromElem)
        {
            // The label style wraps the axis's own label, so edits to it reach the chart directly.
            _label = new LabelStyle(fromElem.Label);
        }

        /// <summary>
        /// Applies the AxisY style to the conrrespoinding instance of a chart.
        /// </summary>
        public void ApplyTo(ChartYAxis toElem)
        {
            base.ApplyTo(toElem);
            Label.ApplyTo(toElem.Label);
        }

        /// <summary>
        /// Called to save the current set of styling properties in an Xml structure.
        /// </summary>
        public System.Xml.XmlNode ToXML(XmlElement xmlElement)
        {
            // Label and base attributes are written onto the same element, so their attribute
            // names must not collide.
            Label.ToXML(xmlElement);
            base.ToXml(xmlElement);

            return xmlElement;
        }

        /// <summary>
        /// Called to intialize the set of styling properties from an Xml structure.
        /// </summary>
        public new void FromXML(XmlElement xmlNode)
        {
            // Reads from the same element the label wrote to; a missing attribute makes the parse
            // throw.
            Label.FromXML(xmlNode);

            base.FromXML(xmlNode);
        }
    }
}
