/*
 * Carries style settings for a Y axis: inherited AxisStyle members cover the axis itself, and a
 * LabelStyle covers its label. ToXML and FromXML write and read both sets of attributes on one
 * shared XML element.
 */
using System.Xml;

namespace Telerik.Charting.Styles
{
    public class AxisYStyle : AxisStyle
    {
        private LabelStyle _label;

        public LabelStyle Label
        {
            get { return _label; }
            set { _label = value; }
        }

        /// <summary>
        /// With no axis given, the base style builds its own detached ChartAxis to back the
        /// inherited properties.
        /// </summary>
        public AxisYStyle()
        {
            _label = new LabelStyle();
        }

        public AxisYStyle(ChartYAxis fromElem)
            : base(fromElem)
        {
            _label = new LabelStyle(fromElem.Label);
        }

        public void ApplyTo(ChartYAxis toElem)
        {
            base.ApplyTo(toElem);
            Label.ApplyTo(toElem.Label);

        }

        public XmlNode ToXML(XmlElement xmlElement)
        {
            Label.ToXML(xmlElement);
            ToXml(xmlElement);
            return xmlElement;
        }

        public void FromXML(XmlElement xmlNode)
        {
            Label.FromXML(xmlNode);
            base.FromXML(xmlNode);
        }
    }
}
