using System;
using System.Drawing;
using System.Globalization;
using System.Xml;

namespace Telerik.Charting.Styles
{
    /// <summary>
    /// Defines a style for the <see cref="T:Telerik.Charting.ChartAxis"/> chart axis object.
    /// </summary>
    public class AxisStyle
    {
        /// <summary>
        /// Gets or sets the visibility of the axis in the chart.
        /// </summary>
        public AxisVisibility Visible
        {
            get
            {
                return _axis.Visible;
                
            }
            set
            {
                _axis.Visible = value;
            }
        }

        /// <summary>
        /// Gets or sets a Color for the axis
        /// </summary>
        public Color AxisColor
        {
            get
            {
                return _axis.AxisColor;
            }
            set
            {
                _axis.AxisColor = value;
            }
        }

        /// <summary>
        /// Represents the width of the axis
        /// </summary>
        public int AxisWidth
        {
            get
            {
                return _axis.AxisWidth;
            }
            set
            {
                _axis.AxisWidth = value;
            }
        }

        /// <summary>
        /// Represents the visibility of the axis marks
        /// </summary>
        public bool ShowMarks
        {
            get
            {
                return _axis.ShowMarks;
            }
            set
            {
                _axis.ShowMarks = value;
            }
        }

        /// <summary>
        /// Gets or sets the color of the marks on the axis
        /// </summary>
        public Color MarkColor
        {
            get
            {
                return _axis.MarkColor;
            }
            set
            {
                _axis.MarkColor = value;
            }
        }

        /// <summary>
        /// Gets or sets the length of the axis marks
        /// </summary>
        public int MarkLength
        {
            get
            {
                return _axis.MarkLength;
            }
            set
            {
                _axis.MarkLength = value;
            }
        }

        /// <summary>
        /// Gets or sets the width of the axis marks
        /// </summary>
        public int MarkWidth
        {
            get
            {
                return _axis.MarkWidth;
            }
            set
            {
                _axis.MarkWidth = value;
            }
        }

        /// <summary>
        /// Gets or sets the visibility of the default axis labels
        /// </summary>
        public bool ShowLabels
        {
            get
            {
                return _axis.ShowLabels;
            }
            set
            {
                _axis.ShowLabels = value;
            }
        }

        /// <summary>
        /// Gets or sets the default color for the axis labels
        /// </summary>
        public Color DefaultItemColor
        {
            get
            {
                return _axis.DefaultItemColor;
            }
            set
            {
                _axis.DefaultItemColor = value;
            }
        }

        /// <summary>
        /// Gets or sets the font for the axis labels
        /// </summary>
        public Font DefaultItemFont
        {
            get
            {
                return _axis.DefaultItemFont;
            }
            set
            {
                _axis.DefaultItemFont = value;
            }
        }

        /// <summary>
        /// Gets or sets the angle wich the X axis's items are rotated.
        /// </summary>
        public double LabelRotationAngle
        {
            get
            {
                return _axis.LabelRotationAngle;
            }
            set
            {
                _axis.LabelRotationAngle = value;
            }
        }
        
        /// <summary>
        /// Represents the pen style to be used when creating lines.
        /// </summary>
        public ChartLinesPenStyle PenStyle
        {
            get 
            {
                return _axis.PenStyle;
            }
            set 
            {
                _axis.PenStyle = value;
            }
        }

        /// <summary>
        /// Every property reads and writes straight through to this axis. A style built from an
        /// existing axis therefore changes that axis, not a copy of it.
        /// </summary>
        protected ChartAxis _axis;

        /// <summary>
        /// Creates a new instance of the <see cref="AxisStyle"/> class.
        /// </summary>
        public AxisStyle()
        {
            // A standalone axis built with a null argument, so a new style starts with the
            // ChartAxis defaults.
            _axis = new ChartAxis(null);
        }

        /// <summary>
        /// Creates a new instance of the <see cref="AxisStyle"/> class using a specified axis.
        /// </summary>
        /// <param name="fromElem">The axis to base this axis style instance on.</param>
        public AxisStyle(ChartAxis fromElem)
        {
            // No copy is taken. Setting a style property changes fromElem, and later changes to
            // fromElem show through the style.
            _axis = fromElem;
        }

        /// <summary>
        /// Applies the axis settings to a specified axis object
        /// </summary>
        /// <param name="toElem"></param>
        public void ApplyTo(ChartAxis toElem)
        {
            // Only the common axis settings are copied here; label and layout are handled by the
            // derived styles.
            toElem.Visible = Visible;
            toElem.AxisColor = AxisColor;
            toElem.AxisWidth = AxisWidth;
            toElem.ShowMarks = ShowMarks;
            toElem.MarkColor = MarkColor;
            toElem.MarkLength = MarkLength;
            toElem.MarkWidth = MarkWidth;
            toElem.ShowLabels = ShowLabels;
            toElem.DefaultItemColor = DefaultItemColor;
            toElem.DefaultItemFont = DefaultItemFont;
            toElem.LabelRotationAngle = LabelRotationAngle;            
            toElem.PenStyle = PenStyle;
        }

        /// <summary>
        /// FromXML reads these attribute names back, so renaming one breaks stored styles. Colours
        /// go through Color2String and must come back through String2Color.
        /// </summary>
        protected void ToXml ( XmlElement xmlElement )
        {
            xmlElement.SetAttribute("Visible", Visible.ToString());
            xmlElement.SetAttribute("AxisColor", ChartStyle.Color2String(AxisColor));
            xmlElement.SetAttribute("AxisWidth", AxisWidth.ToString());
            xmlElement.SetAttribute("ShowMarks", ShowMarks.ToString());
            xmlElement.SetAttribute("MarkColor", ChartStyle.Color2String(MarkColor));
            xmlElement.SetAttribute("MarkLength", MarkLength.ToString());
            xmlElement.SetAttribute("MarkWidth", MarkWidth.ToString());
            xmlElement.SetAttribute("ShowLabels", ShowLabels.ToString());
            xmlElement.SetAttribute("DefaultItemColor", ChartStyle.Color2String(DefaultItemColor));

            // FontConverter writes family, size and style as one string, such as "Arial, 8pt,
            // style=Bold", which ConvertFromString reads back.
            FontConverter fontConverter = new FontConverter();
            xmlElement.SetAttribute("DefaultItemFont", fontConverter.ConvertToString(DefaultItemFont));
            xmlElement.SetAttribute("LabelRotationAngle", LabelRotationAngle.ToString(CultureInfo.InvariantCulture));

            xmlElement.SetAttribute("PenStyle", PenStyle.ToString());
        }

        /// <summary>
        /// Visible and PenStyle fall back to defaults, and a bad font keeps the current one. Every
        /// other attribute must be present and valid, or parsing throws with the settings read so
        /// far already applied.
        /// </summary>
        public void FromXML(XmlElement xmlElement)
        {
            try
            {
                // GetAttribute returns an empty string for a missing attribute, and Enum.Parse
                // rejects it, so XML without Visible gives True. Case is ignored.
                Visible = (AxisVisibility) Enum.Parse(typeof(AxisVisibility), xmlElement.GetAttribute("Visible"), true);
            }
            catch
            {
                Visible = AxisVisibility.True;
            }

            AxisColor = ChartStyle.String2Color(xmlElement.GetAttribute("AxisColor"));
            AxisWidth = Int32.Parse(xmlElement.GetAttribute("AxisWidth"));
            ShowMarks = Boolean.Parse(xmlElement.GetAttribute("ShowMarks"));
            MarkColor = ChartStyle.String2Color(xmlElement.GetAttribute("MarkColor"));
            MarkLength = Int32.Parse(xmlElement.GetAttribute("MarkLength"));
            MarkWidth = Int32.Parse(xmlElement.GetAttribute("MarkWidth"));
            ShowLabels = Boolean.Parse(xmlElement.GetAttribute("ShowLabels"));
            DefaultItemColor = ChartStyle.String2Color(xmlElement.GetAttribute("DefaultItemColor"));

            FontConverter fontConverter = new FontConverter();
            // If the font string cannot be converted, the current DefaultItemFont is kept.
            try
            {

                DefaultItemFont = (Font) fontConverter.ConvertFromString(xmlElement.GetAttribute("DefaultItemFont"));
            }
            catch
            {

            }
            // The angle is written with the invariant culture. Older styles written with the
            // current culture, such as "22,5", are still read under the current culture.
            string angleText = xmlElement.GetAttribute("LabelRotationAngle");
            double angle;
            if (!Double.TryParse(angleText, NumberStyles.Float, CultureInfo.InvariantCulture, out angle))
                angle = Double.Parse(angleText);
            LabelRotationAngle = angle;
            try
            {
                PenStyle = (ChartLinesPenStyle) Enum.Parse(typeof(ChartLinesPenStyle), xmlElement.GetAttribute("PenStyle"), true);
            }
            catch
            {
                PenStyle = ChartLinesPenStyle.Solid;
            }
        }
    }
}
