using System.Xml;

namespace Telerik.Charting.Styles
{
    /// <summary>
    /// Defines a style for the <see cref="T:Telerik.Charting.ChartXAxis"/> chart axis object.
    /// </summary>
    public class AxisXStyle : AxisStyle
    {
        /// <summary>
        /// Label and layout are kept in this style's own fields, not in the wrapped axis.
        /// </summary>
        private LabelStyle _label;
        /// <summary>
        /// Represents the label style of the X-axis.
        /// </summary>
        public LabelStyle Label
        {
            get { return _label; }
            set { _label = value; }
        }

        private ChartAxisLayoutStyle _layoutStyle;
        /// <summary>
        /// Represents the chart axis layout style.
        /// </summary>
        public ChartAxisLayoutStyle LayoutStyle
        {
            get
            {
                return _layoutStyle;
            }
            set
            {
                _layoutStyle = value;
            }
        }

        /// <summary>
        /// Creates a new instance of the <see cref="AxisXStyle"/> class.
        /// </summary>
        public AxisXStyle()
        {
            _label = new LabelStyle();
            // This layout applies only when the style is not built from an axis.
            _layoutStyle = ChartAxisLayoutStyle.Between;
        }

        /// <summary>
        /// Creates a new instance of the <see cref="AxisXStyle"/> class by using the settings of a specified axis.
        /// </summary>
        /// <param name="fromElem">The axis to use as base for this instance.</param>
        public AxisXStyle(ChartXAxis fromElem)
            : base(fromElem)
        {
            _label = new LabelStyle(fromElem.Label);
            // Stored as a value, so unlike the base properties it does not follow later changes to
            // fromElem.
            _layoutStyle = fromElem.LayoutStyle;
        }

        /// <summary>
        /// Applies the X axis settings to a specified axis object
        /// </summary>
        /// <param name="toElem"></param>
        public void ApplyTo(ChartXAxis toElem)
        {
            // The base settings go first, then the label, then the layout.
            base.ApplyTo(toElem);
            Label.ApplyTo(toElem.Label);
            toElem.LayoutStyle = _layoutStyle;
        }

        public XmlNode ToXML(XmlElement xmlElement)
        {
            // Label, layout and axis attributes all go on one element, so their attribute names
            // must not clash.
            Label.ToXML(xmlElement);
            Tools.SetAttribute(xmlElement, "LayoutStyle", this._layoutStyle, typeof(ChartAxisLayoutStyle));
            ToXml(xmlElement);
            return xmlElement;
        }

        public void FromXML(XmlElement xmlElement)
        {
            Label.FromXML(xmlElement);
            // A null result leaves the layout unchanged, either Between or the value taken from
            // the axis.
            object layoutStyle = Tools.ParseAttribute(xmlElement, "LayoutStyle", typeof(ChartAxisLayoutStyle));
            if (layoutStyle != null)
                _layoutStyle = (ChartAxisLayoutStyle)layoutStyle;
            // Runs last, so if it throws, the label and layout are already applied.
            base.FromXML(xmlElement);
        }
    }
}
