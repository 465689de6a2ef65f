using System;
using System.Drawing;
using System.Globalization;
using System.Xml;
using System.Web.UI;
using Telerik.RadChartUtils;

namespace Telerik.WebControls.ChartStyles
{
    /// <summary>
    /// Defines the basic appearance and style of a ChartAxis.
    /// </summary>
    public class AxisStyle
    {
        #region Private
        /// <summary>
        /// References a dependend ChartAxis
        /// </summary>
        protected ChartAxis _axis;
        #endregion

        #region Properties
        /// <summary>
        /// Determines whether the axis is visible.
        /// </summary>
        public bool Visible    {
            get    {
                return _axis.Visible;
            }
            set    {
                _axis.Visible = value;
            }
        }

        /// <summary>
        /// Gets or sets the color of the axis.
        /// </summary>
        public Color AxisColor    {
            get    {
                return _axis.AxisColor;
            }
            set    {
                _axis.AxisColor = value;
            }
        }

        /// <summary>
        /// Gets or sets the width of the axis.
        /// </summary>
        public int AxisWidth    {
            get    {
                return _axis.AxisWidth;
            }
            set    {
                _axis.AxisWidth = value;
            }
        }

        /// <summary>
        /// Determines whether the Marks for the axis should be visible.
        /// </summary>
        public bool ShowMarks    {
            get    {
                return _axis.ShowMarks;
            }
            set    {
                _axis.ShowMarks = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the color of the Marks.
        /// </summary>
        public Color MarkColor    {
            get    {
                return _axis.MarkColor;
            }
            set    {
                _axis.MarkColor = value;
            }
        }

        /// <summary>
        /// Gets or sets the lenght of the Marks.
        /// </summary>
        public int MarkLength    {
            get    {
                return _axis.MarkLength;
            }
            set    {
                _axis.MarkLength = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the width of the Marks.
        /// </summary>
        public int MarkWidth    {
            get    {
                return _axis.MarkWidth;
            }
            set    {
                _axis.MarkWidth = value;
            }
        }
        
        /// <summary>
        /// Determines whether the Labels for the items of the Axis should be visible.
        /// </summary>
        public bool ShowLabels    {
            get    {
                return _axis.ShowLabels;
            }
            set    {
                _axis.ShowLabels = value;
            }
        }
                
        /// <summary>
        /// Gets or sets the default color of the Labels for the items in the Axis.
        /// </summary>
        public Color DefaultItemColor    {
            get    {
                return _axis.DefaultItemColor;
            }
            set    {
                _axis.DefaultItemColor = value;
            }
        }

        /// <summary>
        /// Gets or sets the default font of the labels for the items in the Axis.
        /// </summary>
        public Font DefaultItemFont    {
            get    {
                return _axis.DefaultItemFont;
            }
            set    {
                _axis.DefaultItemFont = value;
            }
        }

        /// <summary>
        /// Gets or sets the rotation angle of the Labels for the items in the Axis.
        /// </summary>
        public double LabelRotationAngle    {
            get    {
                return _axis.LabelRotationAngle;
            }
            set    {
                _axis.LabelRotationAngle = value;
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Constructs a new instance of the AxisStyle class.
        /// </summary>
        public AxisStyle()    {
            // This style holds its own ChartAxis attached to no chart, so values start at that
            // axis's defaults.
            this._axis = new ChartAxis(null);
           
        }

        /// <summary>
        /// Constructs a new instance of the AxisStyle class.
        /// </summary>
        /// <param name="fromElem">ChartAxis used for initialization.</param>
        public AxisStyle(ChartAxis fromElem)    {
            // No copy is made: the style and fromElem share one ChartAxis, so setting a style
            // property changes that axis.
            this._axis = fromElem;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Applies the AxisStyle to a ChartAxis.
        /// </summary>
        /// <param name="toElem">ChartElement to which AxisStyle should be applied.</param>
        public void ApplyTo(ChartAxis toElem)    {
            // Values are copied one by one, but DefaultItemFont copies the reference, so both axes
            // share one Font object.
            toElem.Visible = this.Visible;
            toElem.AxisColor = this.AxisColor;
            toElem.AxisWidth = this.AxisWidth;
            toElem.ShowMarks = this.ShowMarks;
            toElem.MarkColor = this.MarkColor;
            toElem.MarkLength = this.MarkLength;
            toElem.MarkWidth = this.MarkWidth;
            toElem.ShowLabels = this.ShowLabels;
            toElem.DefaultItemColor = this.DefaultItemColor;
            toElem.DefaultItemFont = this.DefaultItemFont;
            toElem.LabelRotationAngle = this.LabelRotationAngle;
        }

        /// <summary>
        /// Converts the properties and their values to Xml element.
        /// </summary>
        /// <param name="xmlElement">XmlElement where properties should be written to.</param>
        protected void ToXml(XmlElement xmlElement)
        {            
            // Bools are written as "True"/"False". Colors go through ColorTranslator.ToHtml: a
            // known color as its name, others as "#RRGGBB" with alpha dropped. Color.Empty becomes
            // "", which FromHtml reads back as Color.Empty.
            xmlElement.SetAttribute("Visible", this.Visible.ToString());
            xmlElement.SetAttribute("AxisColor", ColorTranslator.ToHtml(this.AxisColor));
            xmlElement.SetAttribute("AxisWidth", this.AxisWidth.ToString());
            xmlElement.SetAttribute("ShowMarks", this.ShowMarks.ToString());
            xmlElement.SetAttribute("MarkColor", ColorTranslator.ToHtml(this.MarkColor));
            xmlElement.SetAttribute("MarkLength", this.MarkLength.ToString());
            xmlElement.SetAttribute("MarkWidth", this.MarkWidth.ToString());
            xmlElement.SetAttribute("ShowLabels", this.ShowLabels.ToString());
            xmlElement.SetAttribute("DefaultItemColor", ColorTranslator.ToHtml(this.DefaultItemColor));
            FontConverter fc = new FontConverter();
            xmlElement.SetAttribute("DefaultItemFont", fc.ConvertToString(this.DefaultItemFont));
            // The angle is written with the invariant culture, so "12.5" reads back anywhere.
            xmlElement.SetAttribute("LabelRotationAngle", this.LabelRotationAngle.ToString(CultureInfo.InvariantCulture));
       }
        /// <summary>
        /// Reads the properties and their values from a given Xml element.
        /// </summary>
        /// <param name="xmlElement">XmlElement which contains the properties and their values.</param>
        public void FromXML(XmlElement xmlElement)
        {
            // Every attribute except the font is required. A missing one reads as "", which Parse
            // rejects with a FormatException. Properties set before the failing one keep their new
            // values.
            Visible = bool.Parse(xmlElement.GetAttribute("Visible"));
            AxisColor = ColorTranslator.FromHtml(xmlElement.GetAttribute("AxisColor"));
            AxisWidth = int.Parse(xmlElement.GetAttribute("AxisWidth"));
            ShowMarks = bool.Parse(xmlElement.GetAttribute("ShowMarks"));
            MarkColor = ColorTranslator.FromHtml(xmlElement.GetAttribute("MarkColor"));
            MarkLength = int.Parse(xmlElement.GetAttribute("MarkLength"));
            MarkWidth = int.Parse(xmlElement.GetAttribute("MarkWidth"));
            ShowLabels = bool.Parse(xmlElement.GetAttribute("ShowLabels"));
            DefaultItemColor = ColorTranslator.FromHtml(xmlElement.GetAttribute("DefaultItemColor"));
            FontConverter fc = new FontConverter();
            // A font string that cannot be converted leaves the current font unchanged.
            try
            {
                DefaultItemFont = (Font)fc.ConvertFromString(xmlElement.GetAttribute("DefaultItemFont"));
            }
            catch
            { 
            }
            // Styles written before with the current culture, such as "12,5", are still read
            // under the current culture.
            string angleText = xmlElement.GetAttribute("LabelRotationAngle");
            double angle;
            if (!Double.TryParse(angleText, NumberStyles.Float, CultureInfo.InvariantCulture, out angle))
                angle = Double.Parse(angleText);
            LabelRotationAngle = angle;
        }
        #endregion
    }

    /// <summary>
    /// Defines the basic appearance and style of a ChartAxisX.
    /// </summary>
    public class AxisXStyle : AxisStyle
    {
        #region Private
        /// <summary>
        /// Reference to the LabelStyle for the dependent ChartXaxis.
        /// </summary>
        private LabelStyle _label;
        /// <summary>
        /// The LayoutStyle of the ChartXaxis from the Style.
        /// </summary>
        private ChartAxisLayoutStyle _layoutStyle;
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets Style for the Labels of the Axis.
        /// </summary>
        public LabelStyle Label
        {
            get
            {
                return _label;
            }
            set
            {
                _label = value;
            }
        }

        /// <summary>
        /// Gets or sets the LayoutStyle of the ChartXaxis.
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
        #endregion

        #region Constructor
        /// <summary>
        /// Constructs a new instance of the AxisXStyle class.
        /// </summary>
        public AxisXStyle()
        {
            // A standalone X style starts with a fresh label style and the Between layout.
            Label = new LabelStyle();
            LayoutStyle = ChartAxisLayoutStyle.Between;
        }

        /// <summary>
        /// Constructs a new instance of the AxisXStyle class.
        /// </summary>
        /// <param name="fromElem">ChartXAxis used for initialization.</param>
        public AxisXStyle(ChartXAxis fromElem)
            : base(fromElem)
        {
            // The label style is built from the axis's own label, and the layout value is copied
            // once here.
            _label = new LabelStyle((ChartBaseLabel)fromElem.Label);
            _layoutStyle = fromElem.LayoutStyle;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Applies the AxisXStyle to a ChartXAxis.
        /// </summary>
        /// <param name="toElem">ChartElement to which AxisXStyle should be applied.</param>
        public void ApplyTo(ChartXAxis toElem)
        {
            base.ApplyTo(toElem);
            // The label and layout are applied after the base axis values.
            this.Label.ApplyTo(toElem.Label);
            toElem.LayoutStyle = this._layoutStyle;
        }
        /// <summary>
        /// Converts the properties and their values to Xml element.
        /// </summary>
        /// <param name="xmlElement">XmlElement where properties should be written to.</param>
        public XmlNode ToXML(XmlElement xmlElement)
        {
            // Label attributes, LayoutStyle and the base attributes all go on this one element, so
            // their attribute names must not collide. The same element is returned.
            this.Label.ToXML(xmlElement);
            Tools.SetAttribute(xmlElement, "LayoutStyle", _layoutStyle, typeof(ChartAxisLayoutStyle));
            ToXml(xmlElement);
            return xmlElement;
        }
        /// <summary>
        /// Reads the properties and their values from a given Xml element.
        /// </summary>
        /// <param name="xmlElement">XmlElement which contains the properties and their values.</param>
        public void FromXML(XmlElement xmlElement)
        {
            this.Label.FromXML(xmlElement);
            // LayoutStyle is optional: when ParseAttribute returns null, the current layout stays.
            // The base attributes are read last, so a bad one throws after label and layout have
            // already changed.
            object layoutValue = Tools.ParseAttribute(xmlElement, "LayoutStyle", typeof(ChartAxisLayoutStyle));
            if (layoutValue != null)
            {
                _layoutStyle = (ChartAxisLayoutStyle)layoutValue;
            }
            base.FromXML(xmlElement);
        }
        #endregion
    }
}
