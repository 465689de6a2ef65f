/*
 * Describes the chart's plot area as a rectangle shape whose defaults differ from its base type's:
 * a transparent solid fill, round corners of size 6 and no border. Each property redeclares a base
 * property only to attach a DefaultValue that matches those constructor values, so designers and
 * serializers treat them as unchanged. Saving and loading wrap the base shape's settings in a
 * "plotarea" child element.
 */
namespace Telerik.WebControls
{
	using System.Xml;
	using System.Web.UI.WebControls;
	using System.Web.UI;
	using System.Drawing;
	using System.Drawing.Text;
    using System.ComponentModel;

	using Telerik.RadChartUtils;

	/// <summary>
	/// Represents the chart's plotArea
	/// </summary>
    [System.ComponentModel.TypeConverterAttribute(typeof(ExpandableObjectConverter))]
    public class ChartPlotArea : ChartRectShape
    {

        #region Constructors
        /// <summary>
        /// The values set here must match the DefaultValue attributes below. Otherwise a new plot
        /// area would look changed and its values would be persisted.
        /// </summary>
        public ChartPlotArea()
            : base()
        {
            base.MainColor = Color.Transparent;
            base.SecondColor = Color.Empty;
            base.FillStyle = FillStyle.Solid;
            base.GradientFillStyle = GradientFillStyle.Vertical;

            base.Corners.SetCornersType(CornerType.Round);
            base.Corners.RoundSize = 6;

            base.BorderColor = Color.Empty;
            base.BorderWidth = 0;
        }

        public ChartPlotArea(object parent)
            : this()
        {
            // The parent must be a Chart, or this cast throws InvalidCastException. The result
            // goes into the chart field inherited from the base type.
            this.chart = (Chart)parent;
        }
        #endregion Constructors
        #region Properties

        [
            DefaultValue(typeof(Color), "Transparent"),
        ]
        public Color MainColor
        {
            get
            {
                return base.MainColor;
            }
            set
            {
                base.MainColor = value;
            }
        }

        [
            DefaultValue(typeof(Color), ""),
        ]
        public Color SecondColor
        {
            get
            {
                return base.SecondColor;
            }
            set
            {
                base.SecondColor = value;
            }
        }


        [DefaultValue(typeof(FillStyle), "Solid")]
        public FillStyle FillStyle
        {
            get
            {
                return base.FillStyle;
            }
            set
            {
                base.FillStyle = value;
            }
        }

        [DefaultValue(typeof(GradientFillStyle), "Vertical")]
        public GradientFillStyle GradientFillStyle
        {
            get
            {
                return base.GradientFillStyle;
            }
            set
            {
                base.GradientFillStyle = value;
            }
        }

        [
            DefaultValue(typeof(Color), "Empty"),
        ]
        public Color BorderColor
        {
            get
            {
                return base.BorderColor;
            }
            set
            {
                base.BorderColor = value;
            }
        }

        [
            DefaultValue(0)
        ]
        public int BorderWidth
        {
            get
            {
                return base.BorderWidth;
            }
            set
            {
                base.BorderWidth = value;
            }
        }

        [TypeConverter(typeof(Telerik.ChartConverters.CornersConverter))]
        public Corners Corners
        {
            get
            {
                return base.Corners;
            }
            set
            {
                base.Corners = value;
            }
        }
        #endregion Properties
        #region Methods


        protected internal void Draw(Graphics graphics, Rectangle rect)
        {
            base.Draw(graphics, rect);
        }

        internal void SaveToXml(XmlDocument xmlDocument, XmlElement parentElement)
        {
            // The element name must match the one LoadFromXml looks for, or the saved settings
            // would not be found again.
            XmlElement plotAreaNode = xmlDocument.CreateElement("plotarea");
            parentElement.AppendChild(plotAreaNode);
            base.SaveToXml(xmlDocument, plotAreaNode);
        }

        internal void LoadFromXml(XmlNode parentNode)
        {
            XmlNode plotAreaNode = Tools.GetChildNode(parentNode, "plotarea");
            // If there is no "plotarea" child, GetChildNode returns null and that null is passed
            // on to the base loader.
            base.LoadFromXml(plotAreaNode);
        }

        /// <summary>
        /// Returns string representation of the PlotArea object
        /// </summary>
        public override string ToString()
        {
            // The empty text is what the expandable property shows beside its name, instead of the
            // type name that the inherited ToString would give.
            return string.Empty;
        }
        #endregion Methods
    }

}
