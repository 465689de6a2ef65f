/*
 * Category (x) axis of the chart. Set places it along the bottom or left edge of the plot
 * rectangle, depending on series orientation, and uses the value axis's zero to decide where the
 * line itself is drawn. GetPixelStep divides the axis length by the item count according to the
 * layout style. DrawHorizontal and DrawVertical walk the items at that step, drawing marks and
 * rotated labels, then the axis line and the title, while GetStartX/GetStartY give the first data
 * position. All geometry and items live in fields shared with the base axis, so Set must run
 * before the step, drawing or start methods.
 */
using System.Drawing;
using System.Xml;
using System.Xml.XPath;
using Telerik.RadChartUtils;
using System.Web.UI;
using System;
using System.ComponentModel;

namespace Telerik.WebControls
{
	/// <summary>
	/// Summary description for ChartXAxis.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
    public class ChartXAxis : ChartAxis
    {
        /// <summary>
        /// Default layout is Between; values assigned through LayoutStyle are reduced to Normal,
        /// Inside or Between.
        /// </summary>
        ChartAxisLayoutStyle _layoutStyle = ChartAxisLayoutStyle.Between;
        bool _autoShrink = true;

        internal ChartXAxis(Chart chart): base(chart)
        {
            // Replaces the label the base constructor made with an x-axis label, centered
            // horizontally and aligned to the top of its area below the axis.
            m_axisLabel = new ChartXAxisLabel();
            m_axisLabel.HAlignment = ChartHAlignment.Center;
            m_axisLabel.VAlignment = ChartVAlignment.Top;
        }

        /// <summary>
        /// Gets or sets the axis style.
        /// </summary>
        [NotifyParentProperty(false),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        Browsable(false)]
        public ChartYAxisStyle AxisStyle
        {
            // Hidden from the designer and not serialized; it reads and writes the axis style
            // field shared with the base axis.
            get { return m_axisStyle; }
            set { m_axisStyle = value; }
        }

        /// <summary>
        /// Determines if the chart should shrink if not all labels fit.
        /// </summary>
        [Browsable(true),
		NotifyParentProperty(true),
        DefaultValue(true)]
        public bool AutoShrink
        {
            get { return _autoShrink; }
            set { _autoShrink = value; }
        }

        /// <summary>
        /// Gets or sets the axis label.
        /// </summary>
        [Browsable(true),
        PersistenceMode(PersistenceMode.InnerProperty),
        DefaultValue("AlignedLabel"),
		NotifyParentProperty(true),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ChartXAxisLabel Label
        {
            // The cast relies on the constructor having installed a ChartXAxisLabel in the shared
            // label field.
            get { return (ChartXAxisLabel)m_axisLabel; }
            set { m_axisLabel = (ChartAxisLabel)value; }
        }

        /// <summary>
        /// Specifies the layout style of the axis.
        /// Set this to <b>Between</b> if you want to display the labels and markers between the data values. Set to Normal if you want the labels and the markers to be aligned to the data from left to right. Set to Inside if you want the labels and the markers to be aligned relative to the intervals between data
        /// points.
        /// </summary>
        [NotifyParentProperty(true),
        Browsable(true),
        Description("Specifies the layout style of the axis."),
        DefaultValue(typeof(ChartAxisLayoutStyle),"Between")]
        public ChartAxisLayoutStyle LayoutStyle
        {
            get { return _layoutStyle; }
            // Every assigned style is normalized first, e.g. NormalReverse is stored as Normal.
            set { _layoutStyle = DrawnLayoutStyle(value); }
        }

        /// <summary>
        /// The axis lays its items out as Normal, Inside or Between; the other names place them
        /// as the nearest of these: ticks on the values (NormalReverse, HourTicks) as Normal,
        /// labels between the ticks as Between.
        /// </summary>
        static ChartAxisLayoutStyle DrawnLayoutStyle(ChartAxisLayoutStyle style)
        {
            // Any enum value not listed falls to Between.
            switch (style)
            {
                case ChartAxisLayoutStyle.Normal:
                case ChartAxisLayoutStyle.Inside:
                case ChartAxisLayoutStyle.Between:
                    return style;
                case ChartAxisLayoutStyle.NormalReverse:
                case ChartAxisLayoutStyle.HourTicks:
                    return ChartAxisLayoutStyle.Normal;
                default:
                    return ChartAxisLayoutStyle.Between;
            }
        }

        /// <summary>
        /// Name of the data column whose values become the axis item labels when the chart is
        /// data bound.
        /// </summary>
        [Browsable(true),
        NotifyParentProperty(true),
        DefaultValue(""),
        Description("The data column whose values label the axis items."),
        Editor(typeof(DataColumnEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string DataLabelsColumn
        {
            get { return _dataLabelsColumn; }
            set { _dataLabelsColumn = value; }
        }
        /// <summary>
        /// Empty by default, meaning no data column labels the items.
        /// </summary>
        string _dataLabelsColumn = string.Empty;

        /// <summary>
        /// Drops the labels that data binding put on the axis (those come from DataLabelsColumn),
        /// so that the next Init builds the items again.
        /// </summary>
        internal void ClearDataBoundState(bool clearItems)
        {
            // Items are cleared only when asked to and a real column is named; an empty name, null
            // or "(None)" keep hand-added items, e.g. column "Month" with clearItems true empties
            // the list, column "(None)" does not.
            if (clearItems && _dataLabelsColumn != null && _dataLabelsColumn.Length > 0 && _dataLabelsColumn != "(None)")
            {
                m_items.Clear();
            }
        }

        /// <summary>
        /// Places the axis for the series orientation, as ChartYAxis.Set does for the value axis:
        /// with vertical series along the bottom of the plot, its line at the Y axis zero; with
        /// horizontal series along the left edge, its line at the Y axis zero X.
        /// </summary>
        internal void Set(ChartSeriesCollection chartSeries, ChartYAxis yAxis)
        {
            // Any other orientation leaves the points and AxisMode as they were. The value axis
            // must already be placed, because its zero is read here.
            switch (chart.SeriesOrientation)
            {
                case ChartSeriesOrientation.Vertical:
                    // axisPoint1/2 are where items are spaced (the plot's bottom edge), while
                    // zeroPoint1/2 are where the line is drawn, at the value axis's zero, which
                    // sits above the bottom edge when the value range includes negatives.
                    axisPoint1 = new Point(this.plotRect.Left, this.plotRect.Bottom);
                    axisPoint2 = new Point(this.plotRect.Right, this.plotRect.Bottom);
                    zeroPoint1 = new Point(this.plotRect.Left, yAxis.GetZeroY());
                    zeroPoint2 = new Point(this.plotRect.Right, yAxis.GetZeroY());
                    AxisMode = Telerik.WebControls.AxisMode.Horizontal;
                    break;
                case ChartSeriesOrientation.Horizontal:
                    axisPoint1 = new Point(this.plotRect.Left, this.plotRect.Bottom);
                    axisPoint2 = new Point(this.plotRect.Left, this.plotRect.Top);
                    zeroPoint1 = new Point(yAxis.GetZeroX(), this.plotRect.Bottom);
                    zeroPoint2 = new Point(yAxis.GetZeroX(), this.plotRect.Top);
                    AxisMode = Telerik.WebControls.AxisMode.Vertical;
                    break;
            }
        }

        internal override float GetPixelStep()
        {
            // Length along the axis divided by the number of gaps: Inside uses count+1 (space at
            // both ends), Between uses count (one slot per item), Normal uses count-1 (first and
            // last items on the ends). For a 400-pixel axis with 4 items: Inside 80, Between 100,
            // Normal about 133.3. Float division means a zero divisor gives Infinity (or NaN for a
            // zero length), not an exception.
            AxisMode validAxisMode = AxisMode;
            switch (validAxisMode)
            {
                case AxisMode.Vertical:
                    switch (_layoutStyle)
                    {
                        case ChartAxisLayoutStyle.Inside:
                            return Math.Abs( (axisPoint1.Y - axisPoint2.Y) / (float)(m_items.Count+1));
                        case ChartAxisLayoutStyle.Between:
                            return Math.Abs( (axisPoint1.Y - axisPoint2.Y) / (float)(m_items.Count));
                        case ChartAxisLayoutStyle.Normal:
                            return Math.Abs( (axisPoint1.Y - axisPoint2.Y) / (float)(m_items.Count-1));
                        default:
                            // Styles other than the three normalized ones get a 1-pixel step.
                            return 1f;
                    }
                case AxisMode.Horizontal:
                default:
                    switch (_layoutStyle)
                    {
                        case ChartAxisLayoutStyle.Inside:
                            return Math.Abs( (axisPoint1.X - axisPoint2.X) / (float)(m_items.Count+1));
                        case ChartAxisLayoutStyle.Between:
                            return Math.Abs( (axisPoint1.X - axisPoint2.X) / (float)(m_items.Count));
                        case ChartAxisLayoutStyle.Normal:
                            return Math.Abs( (axisPoint1.X - axisPoint2.X) / (float)(m_items.Count-1));
                        default:
                            return 1f;
                    }
            }
        }

        public override string ToString() 
        {
            return string.Empty;
        }

        /// <summary>
        /// Draws the x-axis with horizontal orientation.
        /// </summary>
        internal override void DrawHorizontal(Graphics graphic, Rectangle frameRect)
        {
            // An invisible axis draws nothing at all, including its line and title.
            if (!m_visible)
                return;

            // iterPointYBottom tracks the lowest pixel reached by marks and labels, so the title
            // can be placed below all of them.
            double stepSize = GetPixelStep();
            double iterPointX = axisPoint1.X;
            double iterPointYBottom = axisPoint1.Y;
            Pen markPen = new Pen( m_markColor, (float) m_markWidth);
            PointF labelTextTopLeft=new PointF();
            int customitemsNumber = m_items.Count;

            // Writes the axis color into the default item color field, so the fallback persists
            // for later draws and other readers.
            if (m_defaultItemColor == Color.Empty)
                m_defaultItemColor = m_color;

            graphic.ResetClip();

            // Inside starts one step in from the left, matching the count+1 divisor.
            if (_layoutStyle == ChartAxisLayoutStyle.Inside)
                iterPointX += stepSize;

            for (int i = 0; i < customitemsNumber; i++)
            {
                ChartAxisItem item = m_items[i];

                if (ShowMarks)
                {
                    graphic.DrawLine( markPen, (int)iterPointX, axisPoint1.Y, (int)iterPointX, axisPoint1.Y + m_markLength);
                    if (axisPoint1.Y + m_markLength > iterPointYBottom)
                        iterPointYBottom = axisPoint1.Y + m_markLength;
                }
                
                if (ShowLabels)
                {
                    // The measured height pushes iterPointYBottom down below the tallest label;
                    // the width centers the label on its tick, or on the middle of its slot for
                    // Between (at x 50 with step 100 the center is 100).
                    SizeF labelSize = graphic.MeasureString( item.Label, DefaultItemFont);
                    switch (_layoutStyle)
                    {
                        case ChartAxisLayoutStyle.Normal:
                            labelTextTopLeft.X = (float)( iterPointX - labelSize.Width / 2);
                            break;
                        case ChartAxisLayoutStyle.Inside:
                            labelTextTopLeft.X = (float) ( iterPointX - labelSize.Width / 2);
                            break;
                        case ChartAxisLayoutStyle.Between:
                            labelTextTopLeft.X = (float) ( iterPointX - labelSize.Width / 2 + stepSize / 2);
                            break;
                    }
                    ChartRotatingLabel label = new ChartRotatingLabel();
                    label.Text = item.Label;
                    label.TextFont = m_defaultItemFont;
                    // An item's own color wins; otherwise the axis default item color is used.
                    label.TextColor = item.Color == Color.Empty? DefaultItemColor: item.Color;
                    label.RotationAngle = m_labelRotationAngle;
                    label.Alignment = ContentAlignment.BottomCenter;
                    // Between gives the label a rectangle spanning its whole slot below the axis,
                    // so bottom-center alignment centers it in the slot; the other styles use a
                    // 2-pixel-wide rectangle centered on the tick.
                    if ( _layoutStyle == ChartAxisLayoutStyle.Between)
                        label.RectShape = new Rectangle((int)iterPointX, axisPoint1.Y  , (int)stepSize, m_spaceToItem + m_markLength);
                    else
                        label.RectShape = new Rectangle((int)iterPointX - 1, axisPoint1.Y  , 2, m_spaceToItem + m_markLength);
                    label.DrawRotated(graphic, Rectangle.Empty);

                    // Unrotated label height is used for the bottom tracking, placed below the
                    // mark and the item spacing.
                    labelTextTopLeft.Y = (float)(axisPoint1.Y + m_markLength + m_spaceToItem);
                    if (labelTextTopLeft.Y + labelSize.Height > iterPointYBottom)
                        iterPointYBottom = labelTextTopLeft.Y + labelSize.Height;
                }

                iterPointX += stepSize;
            }

            //если между данными, рисуем дополнительную последнюю метку
            ChartAxisLayoutStyle validLayoutStyle = _layoutStyle;

            // Between has one more tick than items: the loop drew a tick at the start of each
            // slot, and this closes the last slot, e.g. 4 items with step 100 get ticks at 0, 100,
            // 200, 300 and this one at 400.
            if (validLayoutStyle == ChartAxisLayoutStyle.Between && m_showMarks)
            {
                graphic.DrawLine( markPen, (int)iterPointX, axisPoint1.Y, (int)iterPointX, axisPoint1.Y + m_markLength);
            }
            //рисуем ось
            using (Pen pen = new Pen(m_color, m_width))
            {
                // The line runs between the zero points set by Set, not along the item baseline.
                graphic.DrawLine( pen, zeroPoint1, zeroPoint2);				
            }
            
            //рисуем заголовок
            m_axisLabel.Background.chart = chart;
            m_axisLabel.chart = chart;
            // The title takes the plot's width and the space from below the lowest drawn item
            // (plus the label spacing) down to the frame bottom.
            m_axisLabel.Draw( graphic, new Rectangle( plotRect.Left, (int)iterPointYBottom + m_spaceToLabel, plotRect.Width, (int)(frameRect.Bottom - iterPointYBottom - m_spaceToLabel)));
            markPen.Dispose();
        }

        /// <summary>
        /// Draws the x-axis with vertical orientation.
        /// </summary>
        internal override void DrawVertical(Graphics graphics, System.Drawing.Rectangle frameRect)
        {
            // In this orientation items run upward from axisPoint1, so the position decreases by
            // one step per item.
            if (!m_visible)
                return;

            // The title's horizontal spacing is reduced temporarily further down; the saved value
            // is restored after the title is drawn.
            int oldSpacingToLabel = m_axisLabel.HSpacing;

            int iterPointXRight = axisPoint1.X;
            double iterPointY = axisPoint1.Y;
            double stepSize = GetPixelStep();
            
            Pen customPen = new Pen( m_markColor, (float) m_markWidth);

            graphics.ResetClip();
            // Inside starts one step up from the bottom, matching the count+1 divisor.
            if (_layoutStyle == ChartAxisLayoutStyle.Inside)
                iterPointY -= stepSize;

            ChartRotatingLabel label = new ChartRotatingLabel();

            int customitemsNumber = m_items.Count;
            
            for (int i = 0; i < customitemsNumber; i++)
            {
                // Hidden end items are skipped but still advance the position, so the remaining
                // items keep their places.
                if (i == 0 && m_hideEndItems || i == customitemsNumber - 1 && m_hideEndItems )
                {
                    iterPointY -= stepSize;
                    continue;
                }
                ChartAxisItem item = m_items[i];

                if (m_showMarks)
                {
                    // iterPointXRight tracks the leftmost x reached by marks and labels; the title
                    // is drawn in the space to its left.
                    iterPointXRight = axisPoint1.X - m_markLength;
                    graphics.DrawLine( customPen, iterPointXRight, (int)iterPointY, axisPoint1.X, (int)iterPointY );
                }
                
                if (m_showLabels)
                {
                    SizeF labelSize = graphics.MeasureString( item.Label, m_defaultItemFont);
                    // Left edge of the measured label: with the axis at x 100, mark length 5, item
                    // spacing 3 and a 40-pixel label, this is 52.
                    int newIterPoint = (int) (axisPoint1.X - m_markLength - m_spaceToItem - labelSize.Width);
                    if (newIterPoint < iterPointXRight)
                        iterPointXRight = newIterPoint;

                    label.Text = item.Label;
                    label.TextFont = m_defaultItemFont;
                    // Color falls back from the item's color to the default item color to the axis
                    // color, without writing anything back to the fields.
                    label.TextColor = item.Color != Color.Empty ? item.Color : m_defaultItemColor != Color.Empty ? m_defaultItemColor : m_color;
                    label.RotationAngle = m_labelRotationAngle;
                    label.Alignment = ContentAlignment.MiddleLeft;
                    // Between gives the label the slot that lies one step above the current
                    // position; the other styles use a 4-pixel-high rectangle centered on the
                    // tick.
                    if ( _layoutStyle == ChartAxisLayoutStyle.Between)
                        label.RectShape = new Rectangle(  axisPoint1.X - m_spaceToItem - m_markLength, (int)(iterPointY - stepSize), m_spaceToItem + m_markLength, (int)stepSize);
                    else
                        label.RectShape = new Rectangle(  axisPoint1.X - m_spaceToItem - m_markLength, (int)(iterPointY - 2), m_spaceToItem + m_markLength, 4);
                    label.DrawRotated(graphics, Rectangle.Empty);
                }
                iterPointY -= stepSize;
            }
            //рисуем ось
            using (Pen pen = new Pen(m_color, m_width))
            {
                graphics.DrawLine( pen, zeroPoint1, zeroPoint2);
            }

            //если между данными, рисуем дополнительную последнюю метку
            ChartAxisLayoutStyle validLayoutStyle = _layoutStyle;

            // Between closes the topmost slot with one extra tick at the final position.
            if (validLayoutStyle == ChartAxisLayoutStyle.Between && m_showMarks)
            {
                graphics.DrawLine(customPen, axisPoint1.X - m_markLength, (int)iterPointY, axisPoint1.X, (int)iterPointY );
            }

            //рисуем метку
            m_axisLabel.chart = chart;
            // Shrinks the title's horizontal spacing by the label spacing for this draw only.
            m_axisLabel.HSpacing -= m_spaceToLabel;

            // The title fills the frame from its left edge to the leftmost drawn mark or label,
            // over the plot's height.
            m_axisLabel.Draw(graphics, new Rectangle( frameRect.Left, plotRect.Top,
                iterPointXRight - frameRect.Left, plotRect.Height));

            m_axisLabel.HSpacing = oldSpacingToLabel;

            customPen.Dispose();
        }

		/// <summary>
		/// Both overloads forward unchanged to the base axis's AddItem.
		/// </summary>
		public new void AddItem(string label) 
		{
			base.AddItem(label);
		}

		public new void AddItem(string label, Color color) 
		{
			base.AddItem(label, color);
		}

        internal new void SaveToXml( XmlDocument xmlDocument, XmlElement rootElement)
        {
            //xml элемент настроек оси
            XmlElement chartYAxisElement = xmlDocument.CreateElement("xaxis");
            // Writes an "xaxis" element carrying autoshrink and layoutstyle attributes, then the
            // label as a "label" child, then the base axis settings; the element is attached to
            // the root only once it is complete.
            chartYAxisElement.SetAttribute("autoshrink", this._autoShrink.ToString());
            Tools.SetAttribute(chartYAxisElement, "layoutstyle", this._layoutStyle, typeof(ChartAxisLayoutStyle));

            //label
            XmlElement labelElement = xmlDocument.CreateElement("label");
            m_axisLabel.SaveToXml(xmlDocument, labelElement);
            chartYAxisElement.AppendChild(labelElement);
                
            //сохраняем в xml основные настройки оси: элементы, толщину
            base.SaveToXml( xmlDocument, chartYAxisElement);

            //добавляем список в рут
            rootElement.AppendChild( chartYAxisElement);
        }

        internal new void LoadFromXml( XmlNode parentNode)
        {
            // Without an "xaxis" child nothing is loaded and all current settings stay.
            XmlNode chartYAxisNode = Tools.GetChildNode( parentNode, "xaxis");
            if (chartYAxisNode != null)
            {
                // Base settings load first, then autoshrink, the label and the layout style on top
                // of them.
                base.LoadFromXml( chartYAxisNode);

                Tools.ParseAttribute(ref this._autoShrink, chartYAxisNode, "autoshrink");
                m_axisLabel.LoadFromXml( Tools.GetChildNode(chartYAxisNode, "label"));
                
                // The layout style changes only when the attribute is present and parses.
                object parsedValue = Tools.ParseAttribute(chartYAxisNode, "layoutstyle", typeof(ChartAxisLayoutStyle));
                if (parsedValue != null)
                    this._layoutStyle = (ChartAxisLayoutStyle)parsedValue;
            }
        }

        /// <summary>
        /// Item count minus the two end positions, e.g. 5 items give 3; with fewer than two items
        /// the result is negative.
        /// </summary>
        internal int GetFreePositions()
        {
            return m_items.Count - 2;
        }

        /// <summary>
        /// Between subtracts one from the item count, e.g. 4 items give 3; other styles return the
        /// item count.
        /// </summary>
        internal int GetMarksCount()
        {
            switch (_layoutStyle)
            {
                case ChartAxisLayoutStyle.Between:
                    return m_items.Count - 1;
                default:
                    return m_items.Count;
            }
        }

        /// <summary>
        /// First data position along a horizontal axis, using the same offsets as drawing: with a
        /// 100-pixel step, Inside is 100 past the start, Between 50, Normal on the start itself.
        /// Other styles return 0.
        /// </summary>
        internal int GetStartX()
        {
            float pxStep = GetPixelStep();
            switch (_layoutStyle)
            {
                case ChartAxisLayoutStyle.Inside:
                    return (int)(StartPoint.X + pxStep);
                case ChartAxisLayoutStyle.Between:
                    return (int)(StartPoint.X + pxStep / 2f);
                case ChartAxisLayoutStyle.Normal:
                    return StartPoint.X;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Vertical counterpart of GetStartX: offsets are subtracted from axisPoint1.Y because
        /// items run upward.
        /// </summary>
        internal int GetStartY()
        {
            float pxStep = GetPixelStep();
            switch( _layoutStyle )
            {
                case ChartAxisLayoutStyle.Inside:
                    return (int)(axisPoint1.Y - pxStep);
                case ChartAxisLayoutStyle.Between:
                    return (int)(axisPoint1.Y - pxStep / 2f);
                case ChartAxisLayoutStyle.Normal:
                    return axisPoint1.Y;
                default:
                    return 0;
            }			
        }
    }
}
