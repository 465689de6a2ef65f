/*
 * Value (y) axis of the chart. The constructor installs a y-axis title centered, middle-aligned
 * and with left text direction, and sets a 5-pixel mark length. DrawHorizontal spaces items by the
 * base GetPixelStep and puts its title below, while DrawVertical computes its own step with first
 * and last items on the axis ends and puts its title to the left. Settings are stored in a "yaxis"
 * XML element: the style attribute, the base axis settings, then a label child.
 */
using System.Drawing;
using Telerik.RadChartUtils;
using System.Xml;
using System.Xml.XPath;
using System.ComponentModel;
using System.Web.UI;

namespace Telerik.WebControls
{
    /// <summary>
    /// Represents the style of a chart with value axis
    /// </summary>
    [ParseChildren(true),
	PersistChildren(false),
	TypeConverter(typeof(ExpandableObjectConverter))]
    public class ChartYAxis : ChartAxis
    {

        internal ChartYAxis(Chart chart): base(chart)
        {
            // Replaces the label made by the base constructor with the y-axis label type.
            m_axisLabel = new ChartYAxisLabel();
            m_axisLabel.HAlignment = ChartHAlignment.Center;
            m_axisLabel.VAlignment = ChartVAlignment.Middle;
            m_axisLabel.TextDirection = ChartTextDirection.Left;
            m_markLength = 5;
            m_visible = true;
        }

        /// <summary>
        /// Gets or sets the axis style.
        /// </summary>
        [NotifyParentProperty(true),
        Browsable(true),
        DefaultValue(typeof(ChartYAxisStyle),"Normal")]
        public ChartYAxisStyle AxisStyle
        {
            get { return m_axisStyle; }
            set { m_axisStyle = value; }
        }

        /// <summary>
        /// Gets or sets the axis label.
        /// </summary>
        [Browsable(true),
		NotifyParentProperty(true),
		PersistenceMode(PersistenceMode.InnerProperty),
        DefaultValue("AlignedLabel"),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ChartAlignedLabel Label
        {
            // Read-only: the label object itself cannot be replaced, but its contents are
            // serialized through the Content visibility setting.
            get { return m_axisLabel; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        Browsable(false)]
        public ChartAxisVisibleValues VisibleValues
        {
            // The setter discards its value and the getter always returns All; both are hidden
            // from the designer.
            set {}
            get { return ChartAxisVisibleValues.All;}
        }

        [DefaultValue(true),
        NotifyParentProperty(true),
        Browsable(true)]
        public new bool Visible
        {
            // Re-declared only to attach DefaultValue true, matching the constructor.
            get {return base.Visible;}
            set {base.Visible = value;}
        }

        public override string ToString() 
        {
            return string.Empty;
        }

        internal void SaveToXml(XmlDocument xmlDocument, XmlElement rootElement)
        {
            //xml элемент настроек оси
            XmlElement chartYAxisElement = xmlDocument.CreateElement("yaxis");
            // The style attribute is written first, then the base axis settings, then the label
            // child.
            Tools.SetAttribute(chartYAxisElement, "style", this.m_axisStyle, typeof(ChartYAxisStyle));

            //сохраняем в xml основные настройки оси: элементы, толщину
            base.SaveToXml( xmlDocument, chartYAxisElement);

            //label
            XmlElement labelElement = xmlDocument.CreateElement("label");
            m_axisLabel.SaveToXml( xmlDocument, labelElement);
            chartYAxisElement.AppendChild( labelElement);
            
            //добавляем список в рут
            rootElement.AppendChild( chartYAxisElement);
        }

        internal new void LoadFromXml( XmlNode rootNode)
        {
            // Without a "yaxis" child nothing is loaded and current settings stay.
            XmlNode chartYAxisNode = Tools.GetChildNode( rootNode, "yaxis");
            if (chartYAxisNode != null)
            {
                base.LoadFromXml( chartYAxisNode);

                object parsedValue;
                // The style changes only when the attribute is present and parses.
                if ( (parsedValue = Tools.ParseAttribute( chartYAxisNode, "style", typeof(ChartYAxisStyle))) != null)
                    this.m_axisStyle = (ChartYAxisStyle)parsedValue;

                m_axisLabel.LoadFromXml( Tools.GetChildNode(chartYAxisNode, "label"));
            }
        }

        /// <summary>
        /// Draws the y-axis with horizontal orientation.
        /// </summary>
        internal override void DrawHorizontal(Graphics graphics, Rectangle frameRect)
        {
            if (!m_visible)
                return;

            double stepSize = GetPixelStep();

            double iterPointX = axisPoint1.X;
            double iterPointYBottom = axisPoint1.Y;
            
            Pen customPen = new Pen( m_markColor, (float) m_markWidth);
            PointF labelsPos=new PointF();
            
            int customitemsNumber = m_items.Count;
            
            ChartRotatingLabel label = new ChartRotatingLabel();

            // Writes the axis color into the default item color field, so the fallback persists
            // after this draw.
            if (m_defaultItemColor == Color.Empty)
                m_defaultItemColor = m_color;

            graphics.ResetClip();

            for (int i = 0; i < customitemsNumber; i++)
            {
                ChartAxisItem item = m_items[i];

                // iterPointYBottom follows the lowest mark and label, so the title is placed below
                // everything drawn.
                if (ShowMarks)
                {
                    graphics.DrawLine( customPen, 
                        (int)iterPointX, axisPoint1.Y,
                        (int)iterPointX, axisPoint1.Y + m_markLength);
                    if (axisPoint1.Y + m_markLength > iterPointYBottom)
                        iterPointYBottom = axisPoint1.Y + m_markLength;
                }
                if (ShowLabels)
                {
                    SizeF labelSize = graphics.MeasureString( item.Label, DefaultItemFont);
                    labelsPos.X = (float)( iterPointX - labelSize.Width / 2);
                    labelsPos.Y = (float)(axisPoint1.Y + m_markLength + m_spaceToItem);

                    label.Text = item.Label;
                    // Labels here always use the default item color; an item's own Color is not
                    // consulted in this method.
                    label.TextColor = m_defaultItemColor;
                    label.TextFont = m_defaultItemFont;
                    label.Alignment = ContentAlignment.BottomCenter;
                    label.RotationAngle = m_labelRotationAngle;
                    // A 2-pixel-wide rectangle centered on the tick, directly below the axis,
                    // anchors each label.
                    label.RectShape = new Rectangle( (int)iterPointX - 1, axisPoint1.Y  , 2, m_markLength + m_spaceToItem);
                    label.DrawRotated(graphics, Rectangle.Empty);

                    if (labelsPos.Y + labelSize.Height > iterPointYBottom)
                        iterPointYBottom = labelsPos.Y + labelSize.Height;
                }

                iterPointX += stepSize;
            }

            //рисуем ось
            using (Pen pen = new Pen(m_color, m_width))
            {
                graphics.DrawLine( pen, zeroPoint1, zeroPoint2);
            }

            //рисуем заголовок
            m_axisLabel.Background.chart = chart;
            m_axisLabel.chart = chart;
            // The title spans the plot's width and the space from below the lowest drawn item down
            // to the frame bottom.
            m_axisLabel.Draw( graphics, new Rectangle( plotRect.Left, (int)iterPointYBottom + m_spaceToLabel, plotRect.Width, (int)(frameRect.Bottom - iterPointYBottom - m_spaceToLabel)));
            customPen.Dispose();
        }

        /// <summary>
        /// Draws the y-axis with vertical orientation.
        /// </summary>
        internal override void DrawVertical(Graphics graphics, System.Drawing.Rectangle frameRect)
        {
            if (!m_visible)
                return;

            int oldSpacingToLabel = m_axisLabel.HSpacing;

            int iterPointXRight = axisPoint1.X;
            double iterPointY = axisPoint1.Y;
            // Signed step over count-1 gaps, so the first item sits on axisPoint1 and the last on
            // axisPoint2; with axisPoint1.Y 300, axisPoint2.Y 0 and 4 items the step is -100 and
            // items land at 300, 200, 100 and 0. A single item divides by zero and gives a
            // non-finite step.
            double stepSize = (double)(axisPoint2.Y - axisPoint1.Y) / (double)(m_items.Count-1);

            Pen customPen = new Pen( m_markColor, (float) m_markWidth);

            graphics.ResetClip();

            ChartRotatingLabel label = new ChartRotatingLabel();

            //labels and marks
            int customItemsNumber = m_items.Count;
            for (int i = 0; i < customItemsNumber; i++)
            {
                // Hidden end items are skipped but still advance the position, so the others keep
                // their places.
                if (i == 0 && m_hideEndItems || i == customItemsNumber - 1 && m_hideEndItems )
                {
                    iterPointY += stepSize;
                    continue;
                }
                ChartAxisItem curItem = m_items[i];
                if (m_showLabels)
                {
                    label.RectShape = new Rectangle( axisPoint1.X - m_markLength - m_spaceToItem, (int)(iterPointY - 1), m_markLength + m_spaceToItem, 2);
                    label.Alignment = ContentAlignment.MiddleLeft;
                    label.Text = curItem.Label;
                    // Falls back to the axis color when no default item color is set, without
                    // writing it back.
                    label.TextColor = m_defaultItemColor == Color.Empty ? m_color : m_defaultItemColor;
                    label.TextFont = m_defaultItemFont;
                    label.RotationAngle = m_labelRotationAngle;
                    label.DrawRotated( graphics, Rectangle.Empty);
                }
                
                // Marks are never drawn on the first and last items, whether or not end items are
                // hidden.
                if (m_showMarks && i != 0 && i != customItemsNumber - 1)
                {
                    // Only marks move iterPointXRight here, since label widths are not measured,
                    // so the title area ends just left of the marks.
                    iterPointXRight = axisPoint1.X - m_markLength;
                    graphics.DrawLine(customPen, iterPointXRight, (int)iterPointY, axisPoint1.X, (int)iterPointY);
                }
                
                iterPointY += stepSize;
            }
            
            //axis
            using (Pen pen = new Pen(m_color, m_width))
            {
                graphics.DrawLine( pen, zeroPoint1, zeroPoint2);
            }

            //label
            m_axisLabel.chart = chart;
            // Temporary reduction for this draw; the saved spacing is restored right after the
            // title is drawn.
            m_axisLabel.HSpacing -= m_spaceToLabel;
            
            m_axisLabel.Draw(graphics, new System.Drawing.Rectangle( frameRect.Left, plotRect.Top,
                iterPointXRight - frameRect.Left, plotRect.Height));

            m_axisLabel.HSpacing = oldSpacingToLabel;
            customPen.Dispose();
        }
    }
}
