using System;
using System.Xml;
using System.Globalization;
using Telerik.RadChartUtils;

namespace Telerik.WebControls.ChartStyles
{
    /// <summary>
    /// Provides a collection of visual style properties for a RadChart instance.
    /// Provides methods to Apply the style to an instance of a RadChart, or to initialize from a RadChart instance.
    /// Also provides loading and saving to Xml. Serializable to the designer in VS.
    /// </summary>
    public class ChartStyle
    {
        BoxStyle _mainArea;
        /// <summary>
        /// The chart's main frame. The background for the chart. Corresponds to the Background property of the RadChart instance.
        /// </summary>
        public BoxStyle MainArea
        {
            get { return _mainArea; }
            set { _mainArea = value; }
        }

        BoxStyle _plotArea;
        /// <summary>
        /// The chart's plot area frame. The background for the plotaera. Corresponds to the PlotArea property of the RadChart instance.
        /// </summary>
        public BoxStyle PlotArea
        {
            get { return _plotArea; }
            set { _plotArea = value; }
        }

        AlignedLabelStyle _title;
        /// <summary>
        /// The chart's main title.
        /// </summary>
        public AlignedLabelStyle Title
        {
            get { return _title; }
            set { _title = value; }
        }

        LegendStyle _legend;
        /// <summary>
        /// The chart's Legend styling. Corresponds to the Legend property of the RadChart instance.
        /// </summary>
        public LegendStyle Legend
        {
            get { return _legend; }
            set { _legend = value; }
        }

        GridlineStyle _verticalGridline;
        /// <summary>
        /// The chart's vertical Gridline styling.
        /// </summary>
        public GridlineStyle VerticalGridline
        {
            get { return _verticalGridline; }
            set { _verticalGridline = value; }
        }

        GridlineStyle _horisontalGridline;
        /// <summary>
        /// The chart's horisontal Gridline styling.
        /// </summary>
        public GridlineStyle HorisontalGridline
        {
            get { return _horisontalGridline; }
            set { _horisontalGridline = value; }
        }
        AxisXStyle _xAxis;
        /// <summary>
        /// The X axis styling.
        /// </summary>
        public AxisXStyle XAxis
        {
            get { return _xAxis; }
            set { _xAxis = value; }
        }

        AxisYStyle _yAxis;
        /// <summary>
        /// The Y axis styling.
        /// </summary>
        public AxisYStyle YAxis
        {
            get { return _yAxis; }
            set { _yAxis = value; }
        }
        ChartElementStyleCollection _elements;
        /// <summary>
        /// A collection of subelement styling rules mapped to a type of subelement and a value.
        /// </summary>
        public ChartElementStyleCollection Elements
        {
            get { return _elements; }
            set { _elements = value; }
        }

        TableStyle _table;
        /// <summary>
        /// One set of styling properties applied to the to the data table of RadChart.
        /// </summary>
        public TableStyle Table
        {
            get { return _table; }
            set { _table = value; }
        }




        ChartMargins _margins;
        /// <summary>
        /// The margins for the chart.
        /// </summary>
        public ChartMargins Margins
        {
            get { return _margins; }
            set { _margins = value; }
        }


        decimal _barOverlapPercent;
        /// <summary>
        /// Gets or sets the percent in which the chart series are overlapping.
        /// </summary>
        public decimal BarOverlapPercent
        {
            get { return _barOverlapPercent; }
            set { _barOverlapPercent = value; }
        }


        string _styleName;
        /// <summary>
        /// Tells the editor the name of the current style.
        /// </summary>
        public string StyleName
        {
            get { return _styleName; }
            set { _styleName = value; }
        }

        int _shadowDistance;
        /// <summary>
        /// Gets or sets the distance of the shadow.
        /// </summary>
        public int ShadowDistance
        {
            get { return _shadowDistance; }
            set { _shadowDistance = value; }
        }

        Shadow.ShadowPositions _shadowPosition;
        /// <summary>
        /// Gets or sets the position of the chart shadow.
        /// </summary>
        public Shadow.ShadowPositions ShadowPosition
        {
            get { return _shadowPosition; }
            set { _shadowPosition = value; }
        }

        System.Drawing.Color _shadowColor;
        /// <summary>
        /// Gets or sets the color of the shadow.
        /// </summary>
        public System.Drawing.Color ShadowColor
        {
            get { return _shadowColor; }
            set { _shadowColor = value; }
        }
        int _shadowTransparence;
        /// <summary>
        /// Gets or sets the transparence of the chart's shadow.
        /// </summary>
        public int ShadowTransparence
        {
            get { return _shadowTransparence; }
            set { _shadowTransparence = value; }
        }
        float _shadowBlur;
        /// <summary>
        /// Gets or sets the blur of the chart's shadow.
        /// </summary>
        public float ShadowBlur
        {
            get { return _shadowBlur; }
            set { _shadowBlur = value; }
        }

        bool _shadowUnderSeriesLabels;
        /// <summary>
        /// Gets or sets whether the chart's shadow will render behind its Series' labels.
        /// </summary>
        public bool ShadowUnderSeriesLabels
        {
            get { return _shadowUnderSeriesLabels; }
            set { _shadowUnderSeriesLabels = value; }
        }

        /// <summary>
        /// Called by the basic constructor to intialize the ChartStyle object.
        /// </summary>
        public ChartStyle()
        {
            //Handling publishing in the designer by separating the new default custom style that is invisible to the user.
            StyleName = "Custom";

            //Defaults from the RadChart properties
            _margins = new ChartMargins();
            // Scale 2 with a zero value, so this is 0.00.
            _barOverlapPercent = new decimal(0, 0, 0, false, 2);


            //Sub-class properties initialization
            MainArea = new BoxStyle();
            PlotArea = new BoxStyle();
            Title = new AlignedLabelStyle();
            Legend = new LegendStyle();
            VerticalGridline = new GridlineStyle();
            HorisontalGridline = new GridlineStyle();
            XAxis = new AxisXStyle();
            YAxis = new AxisYStyle();
            Elements = new ChartElementStyleCollection();
            Table = new TableStyle();

            ShadowDistance = 0;
            ShadowPosition = Shadow.ShadowPositions.BottomRight;
            ShadowUnderSeriesLabels = false;
            // Alpha 180 matches ShadowTransparence below; ApplyTo rebuilds the color from
            // ShadowTransparence, so that value wins.
            ShadowColor = System.Drawing.Color.FromArgb(180, System.Drawing.Color.Black);
            ShadowTransparence = 180;
            ShadowBlur = 0f;
        }
        /// <summary>
        /// Called by the constructor with the Xml chart style document.
        /// </summary>
        public ChartStyle(System.Xml.XmlDocument xml)
            : this()
        {
            // Runs after the default constructor, so anything FromXML skips keeps its default.
            FromXML(xml);
        }
        /// <summary>
        /// Called by the constructor with the RadChart instance as the parameter.
        /// </summary>
        public ChartStyle(RadChart chart)
        {
            //Handling publishing in the designer by separating the new default custom style that is invisible to the user.
            StyleName = "Custom";

            //Defaults from the RadChart properties
            _margins = chart.Margins;
            // Margins and the sub-styles below wrap the chart's own objects, so changing this
            // style changes the chart.
            _barOverlapPercent = chart.BarOverlapPercent;


            //Sub-class properties initialization
            MainArea = new BoxStyle(chart.Background);
            PlotArea = new BoxStyle(chart.PlotArea);
            Title = new AlignedLabelStyle(chart.ChartTitle);
            Legend = new LegendStyle(chart.Legend);
            VerticalGridline = new GridlineStyle(chart.Gridlines.VerticalGridlines);
            HorisontalGridline = new GridlineStyle(chart.Gridlines.HorizontalGridlines);
            XAxis = new AxisXStyle(chart.XAxis);
            YAxis = new AxisYStyle(chart.YAxis);
            Table = new TableStyle(chart.DataTable);
            // Pie charts style the items of the first series; a pie chart with no series styles
            // its (empty) series collection, which still carries the chart's palette.
            if (chart.DefaultType == ChartSeriesType.Pie && chart.Series.Count > 0)
                Elements = new ChartElementStyleCollection(chart.Series[0].Items);
            else
                Elements = new ChartElementStyleCollection(chart.Series);

            ShadowDistance = chart.ShadowDistance;
            ShadowBlur = (float)chart.ShadowBlur;
            ShadowColor = chart.ShadowColor;
            // Transparence is taken from the alpha of the shadow color.
            ShadowTransparence = chart.ShadowColor.A;
            ShadowPosition = chart.ShadowPosition;

            ShadowUnderSeriesLabels = chart.ShadowUnderSeriesLabels;
        }

        /// <summary>
        /// Applies this style to a RadChart instance.
        /// </summary>
        public void ApplyTo(RadChart chart)
        {
            // With a Pie chart and no series, or a null Elements, the element step is skipped or
            // throws; other parts are applied in order regardless.
            _mainArea.ApplyTo(chart.Background);
            // Margins are copied field by field rather than replacing the chart's object.
            chart.Margins.Left = _margins.Left;
            chart.Margins.Right = _margins.Right;
            chart.Margins.Top = _margins.Top;
            chart.Margins.Bottom = _margins.Bottom;
            chart.BarOverlapPercent = _barOverlapPercent;
            _plotArea.ApplyTo(chart.PlotArea);
            _title.ApplyTo(chart.ChartTitle);
            _legend.ApplyTo(chart.Legend);
            _verticalGridline.ApplyTo(chart.Gridlines.VerticalGridlines);
            _horisontalGridline.ApplyTo(chart.Gridlines.HorizontalGridlines);
            _xAxis.ApplyTo(chart.XAxis);
            _yAxis.ApplyTo(chart.YAxis);
            _table.ApplyTo(chart.DataTable);
            if (chart.DefaultType == ChartSeriesType.Pie)
            {
                if (chart.Series.Count > 0)
                    _elements.ApplyTo(chart.Series[0].Items);
            }
            else
                _elements.ApplyTo(chart.Series);

            chart.ShadowDistance = this.ShadowDistance;
            chart.ShadowBlur = this.ShadowBlur;
            // Alpha comes from ShadowTransparence, not from ShadowColor; values outside 0 to 255
            // make FromArgb throw.
            chart.ShadowColor = System.Drawing.Color.FromArgb(this.ShadowTransparence, this.ShadowColor);
            chart.ShadowPosition = this.ShadowPosition;
            chart.ShadowUnderSeriesLabels = this.ShadowUnderSeriesLabels;
        }

        /// <summary>
        /// Called to save the values of this ChartStyle in an Xml structure.
        /// </summary>
        public System.Xml.XmlDocument ToXML()
        {
            XmlDocument xml = new XmlDocument();
            XmlElement root = xml.CreateElement("RadChartStyle");
            // Numbers are written with the current culture, which is why FromXML accepts both '.'
            // and ',' as decimal separator.
            root.SetAttribute("StyleName", _styleName);
            root.SetAttribute("BarOverlapPercent", _barOverlapPercent.ToString());

            root.SetAttribute("ShadowDistance", this.ShadowDistance.ToString());
            root.SetAttribute("ShadowBlur", this.ShadowBlur.ToString());
            // ToHtml drops alpha; it is saved separately as ShadowTransparence.
            root.SetAttribute("ShadowColor", System.Drawing.ColorTranslator.ToHtml(this.ShadowColor));
            root.SetAttribute("ShadowUnderSeriesLabels", this.ShadowUnderSeriesLabels.ToString());
            root.SetAttribute("ShadowPosition", this.ShadowPosition.ToString());
            root.SetAttribute("ShadowTransparence", this.ShadowTransparence.ToString());


            XmlElement marginNode = xml.CreateElement("Margins");
            root.AppendChild(marginNode);
            marginNode.SetAttribute("Left", _margins.Left.ToString());
            marginNode.SetAttribute("Right", _margins.Right.ToString());
            marginNode.SetAttribute("Top", _margins.Top.ToString());
            marginNode.SetAttribute("Bottom", _margins.Bottom.ToString());


            root.AppendChild(MainArea.ToXML(xml.CreateElement("MainArea")));
            root.AppendChild(PlotArea.ToXML(xml.CreateElement("PlotArea")));
            root.AppendChild(Title.ToXML(xml.CreateElement("Title")));
            root.AppendChild(Legend.ToXML(xml.CreateElement("Legend")));
            root.AppendChild(VerticalGridline.ToXML(xml.CreateElement("VerticalGridline")));
            root.AppendChild(HorisontalGridline.ToXML(xml.CreateElement("HorisontalGridline")));
            root.AppendChild(XAxis.ToXML(xml.CreateElement("XAxis")));
            root.AppendChild(YAxis.ToXML(xml.CreateElement("YAxis")));
            // Elements.ToXML builds its own root element, which FromXML looks up by the name
            // Elements.
            root.AppendChild(Table.ToXML(xml, xml.CreateElement("DataTable")));
            root.AppendChild(Elements.ToXML(xml));
            xml.AppendChild(root);

            return xml;
        }

        /// <summary>
        /// Called to initialize the values in this ChartStyle instance from an Xml structure.
        /// </summary>
        public void FromXML(System.Xml.XmlDocument style)
        {
            XmlElement root = style.DocumentElement;
            StyleName = root.GetAttribute("StyleName");

            // These shadow attributes are required; a missing one makes the parse throw.
            ShadowPosition = (Shadow.ShadowPositions)(Enum.Parse(typeof(Shadow.ShadowPositions),
                root.GetAttribute("ShadowPosition"), true));
            ShadowColor = System.Drawing.ColorTranslator.FromHtml(root.GetAttribute("ShadowColor"));
            ShadowDistance = int.Parse(root.GetAttribute("ShadowDistance"));
            ShadowUnderSeriesLabels = bool.Parse(root.GetAttribute("ShadowUnderSeriesLabels"));
            ShadowTransparence = int.Parse(root.GetAttribute("ShadowTransparence"));

            // Group separator is empty so a value such as 1,5 is not read as a grouped 15.
            NumberFormatInfo format = new NumberFormatInfo();
            format.NumberGroupSeparator = "";
            // Tries '.' first, then ','; for example 0.25 parses on the first try, 0,25 on the
            // second. A value that fails both throws.
            try
            {
                format.NumberDecimalSeparator = ".";
                BarOverlapPercent = decimal.Parse(root.GetAttribute("BarOverlapPercent"), format);
            }
            catch
            {
                format.NumberDecimalSeparator = ",";
                BarOverlapPercent = decimal.Parse(root.GetAttribute("BarOverlapPercent"), format);
            }
            try
            {
                format.NumberDecimalSeparator = ".";
                ShadowBlur = float.Parse(root.GetAttribute("ShadowBlur"), format);
            }
            catch
            {
                format.NumberDecimalSeparator = ",";
                ShadowBlur = float.Parse(root.GetAttribute("ShadowBlur"), format);
            }

            // Margins are optional; when absent the current margins stay.
            XmlNode imageBorderNode = Telerik.RadChartUtils.Tools.GetChildNode(root, "Margins");
            if (imageBorderNode != null)
            {
                Telerik.RadChartUtils.Tools.ParseAttribute(ref this._margins._left, imageBorderNode, "Left");
                Telerik.RadChartUtils.Tools.ParseAttribute(ref this._margins._right, imageBorderNode, "Right");
                Telerik.RadChartUtils.Tools.ParseAttribute(ref this._margins._top, imageBorderNode, "Top");
                Telerik.RadChartUtils.Tools.ParseAttribute(ref this._margins._bottom, imageBorderNode, "Bottom");
            }

            // GetElementsByTagName searches all descendants, so each name must be unique in the
            // document or a nested element of the same name could be picked up.
            XmlNodeList nodes = root.GetElementsByTagName("MainArea");
            if (nodes.Count > 0)
                this.MainArea.FromXML((XmlElement)(nodes[0]));
            nodes = root.GetElementsByTagName("PlotArea");
            if (nodes.Count > 0)
                this.PlotArea.FromXML((XmlElement)(nodes[0]));
            nodes = root.GetElementsByTagName("Title");
            if (nodes.Count > 0)
                this.Title.FromXML((XmlElement)(nodes[0]));
            nodes = root.GetElementsByTagName("Legend");
            if (nodes.Count > 0)
                this.Legend.FromXML((XmlElement)(nodes[0]));
            nodes = root.GetElementsByTagName("VerticalGridline");
            if (nodes.Count > 0)
                this.VerticalGridline.FromXML((XmlElement)(nodes[0]));
            nodes = root.GetElementsByTagName("HorisontalGridline");
            if (nodes.Count > 0)
                this.HorisontalGridline.FromXML((XmlElement)(nodes[0]));
            nodes = root.GetElementsByTagName("XAxis");
            if (nodes.Count > 0)
                this.XAxis.FromXML((XmlElement)(nodes[0]));
            nodes = root.GetElementsByTagName("YAxis");
            if (nodes.Count > 0)
                this.YAxis.FromXML((XmlElement)(nodes[0]));
            nodes = root.GetElementsByTagName("DataTable");
            if (nodes.Count > 0)
                this.Table.FromXML((XmlElement)(nodes[0]));
            nodes = root.GetElementsByTagName("Elements");
            if (nodes.Count > 0)
                this.Elements.FromXML((XmlElement)(nodes[0]));
        }
        /// <summary>
        /// Gets the StyleProperty as a string.
        /// </summary>
        public override string ToString()
        {
            // The editor lists styles by this name.
            return StyleName;
        }
    }
}
