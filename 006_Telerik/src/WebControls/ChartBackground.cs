/*
 * Rectangle shape that paints the chart background, with fixed defaults: a light gray solid fill,
 * a vertical gradient direction, rectangular corners and a one-pixel light gray border. Each
 * inherited property is re-declared with new only to attach a DefaultValue attribute matching
 * those constructor values, so designer serialization skips unchanged settings. Drawing shrinks
 * the target rectangle by one pixel, and XML settings live in a "background" child element of the
 * given parent.
 */
using System.Drawing;
using Telerik.RadChartUtils;
using System.Xml;
using System.ComponentModel;

namespace Telerik.WebControls
{
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class ChartBackground : ChartRectShape
    {
        public ChartBackground()
        {
            // These values must stay equal to the DefaultValue attributes below, otherwise the
            // designer would persist or omit settings wrongly.
            MainColor = System.Drawing.Color.FromArgb( 247, 247, 247);
            SecondColor = Color.Empty;
            FillStyle = Telerik.WebControls.FillStyle.Solid;
            GradientFillStyle = Telerik.WebControls.GradientFillStyle.Vertical;
            Corners.SetCornersType(Telerik.WebControls.CornerType.Rectangle);
            // Round size is set even though the corners start rectangular, so a later switch to
            // rounded corners already has a radius.
            Corners.RoundSize = 6;
            BorderColor = System.Drawing.Color.FromArgb( 229, 229, 229);
            BorderWidth = 1;
        }

        /// <summary>
        /// this() runs first, so all defaults are in place before the owning chart is recorded; the
        /// cast throws if parent is not a Chart.
        /// </summary>
        public ChartBackground(object parent)
            :this()
        {
            chart = (Chart)parent;
        }

        /// <summary>
        /// Gets or sets the color of the background.
        /// </summary>
        [DefaultValue(typeof(Color), "247, 247, 247")]
        public new Color MainColor
        {
            // Pure pass-through to the base shape; the re-declaration exists only to carry the
            // DefaultValue attribute.
            get
            {
                return base.MainColor;
            }

            set
            {
                base.MainColor = value;
            }
        }

        /// <summary>
        /// Gets or sets the second color of the background.
        /// </summary>
        [DefaultValue(typeof(Color), "")]
        public new Color SecondColor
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

        /// <summary>
        /// Gets or sets the direction of the gradient.
        /// </summary>
        [DefaultValue(typeof(GradientFillStyle), "Vertical")]
        public new GradientFillStyle GradientFillStyle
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

        /// <summary>
        /// Gets or sets the border color of the background.
        /// </summary>
        [DefaultValue(typeof(Color), "229, 229, 229")]
        public new Color BorderColor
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

        /// <summary>
        /// Gets or sets the FillStyle of the background.
        /// </summary>
        [DefaultValue(typeof(FillStyle), "Solid")]
        public new FillStyle FillStyle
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

        /// <summary>
        /// Gets or sets the line width of the background's rectangle border.
        /// </summary>
        [DefaultValue(1)]
        public new int BorderWidth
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

        /// <summary>
        /// Draws the background onto the specified graphics surface inside the specified area.
        /// </summary>
        internal new void Draw( Graphics graphics, Rectangle rect)
        {
            // An outlined GDI+ rectangle covers Width+1 by Height+1 pixels, so shrinking by one
            // keeps the right and bottom border inside the area; a 200x100 area is drawn as
            // 199x99. Rectangle is a struct, so the caller's value is unchanged.
            rect.Width -= 1;
            rect.Height -= 1;
            base.Draw(graphics, rect);
        }

        /// <summary>
        /// Loads the background settings from the specified XML node.
        /// </summary>
        internal void LoadFromXml(XmlNode parentNode)
        {
            // When there is no "background" child, nothing is loaded and the current (constructor
            // default) settings stay.
            XmlNode backgroundNode = Tools.GetChildNode( parentNode, "background" );
            if (backgroundNode != null)
                base.LoadFromXml(backgroundNode);
        }

        /// <summary>
        /// Saves the background settings to an XML element.
        /// </summary>
        internal new void SaveToXml( XmlDocument xmlDocument, XmlElement parentElement)
        {
            //xml элемент настроек бэкграунда
            XmlElement backgroundElement = xmlDocument.CreateElement("background");
            // The element is attached first and then filled by the base shape, so everything the
            // base writes ends up nested under "background".
            parentElement.AppendChild(backgroundElement);
            base.SaveToXml( xmlDocument, backgroundElement);
        }

        public override string ToString() 
        {
            // Empty text keeps the property grid row for this expandable object blank.
            return string.Empty;
        }
    }
}
