using System;
using System.Web;
using System.Xml;
using Telerik.RadChartUtils;
using System.Drawing;
using System.Drawing.Imaging;
using System.Web.UI;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Collections;
using System.ComponentModel;
using Telerik.WebControls;

namespace Telerik.WebControls
{
    /// <summary>
    /// Generates chart drawing on a given bitmap and provides access ot the bitmap.
    /// </summary>
    internal class Chart
    {
        /// <summary>
        /// _w, _h and _im hold the size and image-map builder of the last Draw call so that ReDraw
        /// can repeat the same draw without being given them again.
        /// </summary>
        private int _w;
        private int _h;
        private System.Text.StringBuilder _im;

        #region Members
        /// <summary>
        /// The rendered image. Draw disposes it and allocates a new one on every call, and
        /// InitGraphics replaces it with a Metafile when EMF output is requested, so a reference
        /// taken from Bitmap or GetBitmap does not stay valid across draws.
        /// </summary>
        private Image _bitmap = null;

        private ChartSeriesCollection _seriesCollection;
        private ChartGridlines _gridlines;
        protected ChartXAxis _xAxis;
        protected ChartYAxis _yAxis;
        protected ChartLegend _legend;
        private ChartTitlesCollection _titlesCollection;
        protected LegendDataTable _dataTable;
        protected ChartMargins _margins;
        private ChartBackground _background;
        private ChartPlotArea _plotArea;

        /// <summary>
        /// plotSize, plotRect and frameRect are recomputed at the start of each Draw: frameRect
        /// covers the whole image and plotRect is the area inside the pixel margins where
        /// gridlines, series and the plot area are painted. DrawGanttSeries reads plotRect directly
        /// for items that have no YValue.
        /// </summary>
        private Size plotSize;
        private Rectangle plotRect;
        private Rectangle frameRect;
        /// <summary>
        /// The drawing surface shared by every painter. InitGraphics creates it from the current
        /// image, so the Draw helpers only work after InitGraphics within a Draw call, and ReDraw
        /// relies on a previous Draw having set it.
        /// </summary>
        private Graphics graphic;
        /// <summary>
        /// Both quality defaults equal the values SaveToXml leaves out, so a saved chart that keeps
        /// these settings carries no textquality or imagequality attribute.
        /// </summary>
        private TextQuality _textQuality = TextQuality.AntiAliasGridFit;
        private ImageQuality _imageQuality = ImageQuality.HighQuality;
        /// <summary>
        /// Source of the sample values InitDesignTime invents; being a field, successive
        /// design-time draws continue one sequence instead of restarting it.
        /// </summary>
        private Random r = new Random();
        private string _applicationPath;
        private bool _designTime = false;
        private ChartSeriesOrientation _seriesOrientation;
        #endregion

        #region Properties
        /// <summary>
        /// Design-time bookkeeping: originalSeriesCollection keeps the real series while
        /// InitDesignTime swaps sample data in, and designTimeSeriesCollection keeps the sample
        /// clones between draws so they are reused and refreshed with CopyFrom rather than rebuilt.
        /// </summary>
        private ChartSeriesCollection _designTimeSeriesCollection;
        private ChartSeriesCollection _originalSeriesCollecton;
        /// <summary>
        /// The owning RadChart. Drawing reads its size for every shadow call, its mapAreaBuilder,
        /// its image format and its temp folder, so it has to be assigned before Draw is called.
        /// </summary>
        internal RadChart parent;
        internal System.ComponentModel.Design.IDesigner designer;
        private ChartSeriesType _defaultType;
        /// <summary>
        /// When set, Draw applies it to the parent before rendering and DrawPieSeries applies it to
        /// the items of each pie series.
        /// </summary>
        internal ChartSeriesPalette _palette;

        /// <summary>
        /// Created on first use and then kept for the life of the chart, so sample series survive
        /// from one design-time draw to the next.
        /// </summary>
        internal ChartSeriesCollection designTimeSeriesCollection
        {
            get
            {
                if (_designTimeSeriesCollection == null)
                {
                    _designTimeSeriesCollection = new ChartSeriesCollection(this);
                }
                return _designTimeSeriesCollection;
            }
        }

        /// <summary>
        /// Same lazy pattern; InitDesignTime clears and refills it on every design-time draw, and
        /// FinalizeDesignTime copies it back into the live collection.
        /// </summary>
        internal ChartSeriesCollection originalSeriesCollection
        {
            get
            {
                if (_originalSeriesCollecton == null)
                {
                    _originalSeriesCollecton = new ChartSeriesCollection(this);
                }
                return _originalSeriesCollecton;
            }
        }

        private Color[] DefaultForeColors = new Color[10]  { Color.AliceBlue, Color.AntiqueWhite, Color.Aqua, Color.Aquamarine, Color.Azure, Color.Beige, Color.Bisque, Color.Black, Color.BlanchedAlmond, Color.Thistle };
        private Color[] DefaultBackColors = new Color[10]  { Color.AliceBlue, Color.AntiqueWhite, Color.Aqua, Color.Aquamarine, Color.Azure, Color.Beige, Color.Bisque, Color.Black, Color.BlanchedAlmond, Color.Thistle };

        /// <summary>
        /// Path of the EMF file InitGraphics records into; it stays empty until an EMF draw
        /// happens. InitGraphics deletes a leftover file before each new draw and the finalizer
        /// deletes the last one.
        /// </summary>
        internal string tempImagePath = string.Empty;

        /// <summary>
        /// Bar geometry is stored as fractions of one category step: 0.75 means the bars of a
        /// category together cover 75% of the step, and the overlap fraction says how much of a bar
        /// width neighbouring bars in a group share. The percent properties and the XML attributes
        /// convert by a factor of 100.
        /// </summary>
        private decimal _barWidthRatio = 0.75m;
        private decimal _barOverlapRatio = 0.0m;

        internal ChartSeriesPaletteCollection paletteCollection = new ChartSeriesPaletteCollection();
        #endregion Properties

        #region Constructor
        /// <summary>
        /// Chart Constructor, initializes the instances of its internal objects.
        /// </summary>

        public Chart()
        {
            // Every part is created here, and those given this keep a reference back to the chart;
            // no image exists until Draw or the sized constructor runs.
            _seriesCollection = new ChartSeriesCollection(this);
            _xAxis = new ChartXAxis(this);
            _yAxis = new ChartYAxis(this);
            _legend = new ChartLegend();
            _dataTable = new LegendDataTable(this);
            _titlesCollection = new ChartTitlesCollection(this);
            _gridlines = new ChartGridlines();
            _margins = new ChartMargins();
            _background = new ChartBackground(this);
            _plotArea = new ChartPlotArea(this);
        }
        /// <summary>
        /// When an EMF file was recorded, the image held in _bitmap is disposed before the file is
        /// deleted; if no such file exists the finalizer does nothing.
        /// </summary>
        ~Chart()
        {
            if (System.IO.File.Exists(tempImagePath))
            {
                _bitmap.Dispose();
                System.IO.File.Delete(tempImagePath);
            }
        }

        /// <summary>
        /// Allocates an image of the given size so Bitmap returns something before the first draw;
        /// Draw still disposes it and allocates its own from the width and height passed to it.
        /// </summary>
        public Chart(int Width, int Height)
            : this()
        {

            _bitmap = new Bitmap(Width, Height, PixelFormat.Format32bppArgb);
        }
        #endregion

        /// <summary>
        /// A changed default type is pushed onto the existing series only at design time; at run
        /// time the value is just stored and series keep their own types. Assigning the current
        /// value again does nothing.
        /// </summary>
        public ChartSeriesType DefaultType
        {
            get
            {
                return this._defaultType;
            }
            set
            {
                if (this._defaultType != value)
                {
                    this._defaultType = value;
                    ChangeSeriesType();
                }
            }
        }

        /// <summary>
        /// Selects the vertical painters (categories along the X axis) or the horizontal ones
        /// (categories as rows, values mapped with the Y axis's GetX) in DrawSeriesManager, and
        /// which gridline routine Draw calls.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        public ChartSeriesOrientation SeriesOrientation
        {
            get { return _seriesOrientation; }
            set { _seriesOrientation = value; }
        }

        /// <summary>
        /// Returns whatever image the last Draw produced, which is a Metafile rather than a Bitmap
        /// after an EMF draw.
        /// </summary>
        [NotifyParentProperty(false)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Image Bitmap
        {
            get { return _bitmap; }
        }

        /// <summary>
        /// Margins keep the units the caller set; Draw converts them to pixels only for the length
        /// of one draw and then puts the unconverted clone back. The getter recreates default
        /// margins if the field was set to null.
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [NotifyParentProperty(true)]
        [DefaultValue("margins")]
        public ChartMargins Margins
        {
            get
            {
                if (_margins == null)
                {
                    _margins = new ChartMargins();
                }
                return _margins;
            }
            set { _margins = value; }
        }

        public ChartSeriesCollection Series
        {
            get { return _seriesCollection; }
        }

        [DefaultValue("XAxis")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [NotifyParentProperty(true)]
        [Browsable(true)]
        public ChartXAxis XAxis
        {
            get { return _xAxis; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Browsable(true)]
        [DefaultValue("YAxis")]
        [NotifyParentProperty(true)]
        public ChartYAxis YAxis
        {
            get { return _yAxis; }
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [DefaultValue("Legend")]
        [NotifyParentProperty(true)]
        public ChartLegend ChartLegend
        {
            get { return _legend; }
        }

        public ChartTitlesCollection Titles
        {
            get { return _titlesCollection; }
        }

        [DefaultValue("ChartDataTable")]
        [NotifyParentProperty(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Browsable(true)]
        public LegendDataTable ChartDataTable
        {
            get { return _dataTable; }
        }

        [DefaultValue("Gridlines")]
        [NotifyParentProperty(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Browsable(true)]
        public ChartGridlines Gridlines
        {
            get { return _gridlines; }
        }

        [NotifyParentProperty(true)]
        [Browsable(true)]
        [DefaultValue("")]
        public ChartBackground Background
        {
            // Recreated with the parameterless constructor if it was set to null; the one built in
            // the chart constructor is given this chart instead.
            get
            {
                if (_background == null)
                {
                    _background = new ChartBackground();
                }
                return _background;
            }
            set { _background = value; }
        }

        [Browsable(true)]
        [NotifyParentProperty(true)]
        [DefaultValue("")]
        public ChartPlotArea PlotArea
        {
            get { return _plotArea; }
            set { _plotArea = value; }
        }

        [NotifyParentProperty(true)]
        [DefaultValue(typeof(TextQuality), "Default")]
        [Browsable(true)]
        public TextQuality TextQuality
        {
            get { return _textQuality; }
            set { _textQuality = value; }
        }

        [DefaultValue(typeof(ImageQuality), "Default")]
        [NotifyParentProperty(true)]
        [Browsable(true)]
        public ImageQuality ImageQuality
        {
            get { return _imageQuality; }
            set { _imageQuality = value; }
        }

        public string ApplicationPath
        {
            get { return _applicationPath; }
            set { _applicationPath = value; }
        }

        /// <summary>
        /// Exposes the stored fraction as a percentage: setting 80 stores 0.8, and GetBarWidth then
        /// lets all bars of one category span 80% of a category step.
        /// </summary>
        [Browsable(true)]
        public decimal BarWidthPercent
        {
            get { return _barWidthRatio * 100; }
            set { _barWidthRatio = value / 100; }
        }

        /// <summary>
        /// Setting 50 stores 0.5, so each further bar in a group starts half a bar width after the
        /// previous one; 0 places bars side by side without sharing any width.
        /// </summary>
        [Browsable(true)]
        public decimal BarOverlapPercent
        {
            get { return _barOverlapRatio * 100; }
            set { _barOverlapRatio = value / 100; }
        }

        #region Draw related

        /// <summary>
        /// Turns on sample-data substitution in Draw, series-type propagation from DefaultType, the
        /// skip of EMF output in InitGraphics and the designer branch of MapPath.
        /// </summary>
        internal bool DesignTime
        {
            get { return _designTime; }
            set { _designTime = value; }
        }

        /// <summary>
        /// Runs only from the DefaultType setter, and only at design time, giving every series in
        /// the live collection the new type.
        /// </summary>
        private void ChangeSeriesType()
        {
            if (_designTime)
            {
                foreach (ChartSeries s in this.Series)
                {
                    s.Type = DefaultType;
                }
            }
        }

        /// <summary>
        /// Negative values get LabelFlipMode.Vertical; zero and positive values get None. Several
        /// callers pass 1 or -1 for the side of the zero line instead of an item value to reuse
        /// this test.
        /// </summary>
        private LabelFlipMode GetVerticalFlipMode(double val)
        {
            if (val < 0)
            {
                return LabelFlipMode.Vertical;
            }
            return LabelFlipMode.None;
        }

        /// <summary>
        /// Horizontal counterpart for the horizontal painters: negative input gives Horizontal,
        /// zero and positive give None.
        /// </summary>
        private LabelFlipMode GetHorizontalFlipMode(double val)
        {
            if (val < 0)
            {
                return LabelFlipMode.Horizontal;
            }
            return LabelFlipMode.None;
        }

        /// <summary>
        /// Draws one bar per item of a single Bar series, starting at startX and moving one
        /// category step right per item; DrawVerticalSeries picks startX so several bar series sit
        /// side by side inside each category.
        /// </summary>
        private void DrawBarSeries(ChartSeries series, float startX, float barWidth, Rectangle plotRect, System.Text.StringBuilder sbImageMap)
        {
            // XAxisY is the pixel row of the zero line and min the value drawn there; bar heights
            // are measured from both.
            double XAxisY = _yAxis.GetZeroY();
            double min = _yAxis.GetZeroValue();

            double pixelsPerValue = _yAxis.PixelsPerValue;
            int j = 0;
            // Items past the axis's free positions plus two are not drawn: with 10 free positions
            // at most 12 bars are painted and the loop stops at the 13th item.
            int maxItems = _xAxis.GetFreePositions() + 2;
            float pixelStep = (float)_xAxis.GetPixelStep();
            int top;
            bool isAbove;

            int itemIndex = 0;
            int h;
            foreach (ChartSeriesItem item in series.Items)
            {
                j++;
                if (j > maxItems)
                {
                    break;
                }
                // Height in pixels above the zero value; value 12 with zero value 0 and 5 px per
                // unit gives 60 px, and a value below the zero value gives a negative height.
                h = (int)((item.YValue - min) * pixelsPerValue);
                // A nonzero value that truncates to 0 px still gets a 2 px bar, downward or upward
                // by its sign, so small values stay visible; a value of exactly 0 keeps height 0.
                if (item.YValue != 0 && h == 0)
                {
                    if (item.YValue < 0)
                    {
                        h = -2;
                    }
                    else
                    {
                        h = 2;
                    }
                }
                // Positive heights grow upward from the zero line, so the top is the zero line
                // minus the height; negative heights start at the zero line and grow downward, and
                // isAbove marks that downward case.
                if (h >= 0)
                {
                    top = (int)(XAxisY - h);
                    isAbove = false;
                }
                else
                {
                    top = (int)XAxisY;
                    isAbove = true;
                }
                // From here h is a plain length; the direction is carried by top and isAbove.
                h = Math.Abs(h);
                // An upward bar reaching past the axis end is cut to end 2 px beyond it: zero line
                // at 300 and axis end at 50 give h = 252 and top = 48.
                if (top < _yAxis.EndPoint.Y && !isAbove)
                {
                    h = (int)XAxisY - _yAxis.EndPoint.Y + 2;
                    top = (int)(XAxisY - h);
                }
                else if (XAxisY + h > _yAxis.StartPoint.Y)
                {
                    // A downward bar reaching past the axis start is cut to end 2 px beyond it; an
                    // upward bar that only meets this condition keeps its height.
                    if (isAbove)
                    {
                        h = (int)(_yAxis.StartPoint.Y - XAxisY + 2);
                    }
                }

                Rectangle itemRectangle = new Rectangle((int)startX, top, (int)barWidth, h);

                // The map area is registered with the series and item indices before painting,
                // using the item's formatted map.
                if (this.parent != null && this.parent.mapAreaBuilder != null)
                {
                    parent.mapAreaBuilder.AddRectArea(itemRectangle, item.GetFormatedItemMap(), series.Index, itemIndex);
                }
                // Shadows need a non-negative blur and a positive distance; the same test gates
                // shadows in every painter in this class.
                if (series.ShadowBlur >= 0 && series.ShadowDistance > 0)
                {
                    using (GraphicsPath path = new GraphicsPath())
                    {
                        path.AddRectangle(itemRectangle);
                        Shadow.DrawPolygonShadow(series, path, graphic, (int)parent.Width.Value, (int)parent.Height.Value);
                    }
                }
                item.GetItemAppearance().Draw(graphic, itemRectangle);

                // The label is only queued on the series; DrawSeriesManager draws all queued
                // labels after every series is painted and the clip is reset.
                series.CreateItemLabel(series.GetItemLabel(item), itemRectangle, GetVerticalFlipMode(item.YValue));

                // The next item moves one category step right; itemIndex counts drawn bars for the
                // map areas.
                startX += pixelStep;
                itemIndex++;
            }
        }

        /// <summary>
        /// Fills and outlines an open vertex list as one path; callers put baseline points at both
        /// ends so the shape reaches the zero line. Exceptions from FillPath or DrawPath are caught
        /// and dropped, so one failed step does not stop the other or the rest of the chart.
        /// </summary>
        private void DrawPolygon(ChartSeries chartSeries, Point[] seriesPoints)
        {
            using (GraphicsPath path = new GraphicsPath())
            {
                path.AddLines(seriesPoints);

                // The brush is sized to the path bounds so a gradient spans the whole shape; a
                // null brush or pen simply skips that step.
                using (Brush brush = chartSeries.Appearance.GetBrush(Rectangle.Round(path.GetBounds())))
                {
                    if (brush != null)
                    {
                        try
                        {
                            graphic.FillPath(brush, path);
                        }
                        catch { }
                    }
                    Pen pen = chartSeries.Appearance.GetPen();
                    if (pen != null)
                    {
                        try
                        {
                            graphic.DrawPath(pen, path);
                        }
                        catch { }
                    }
                }
            }
        }

        /// <summary>
        /// The size comes from the item when its PointSize is 0 or more, otherwise from the series:
        /// center (50, 40) and size 7 give half 3 and the square (47, 37, 7, 7). Line, area and
        /// point painters also use this square as the anchor box for item labels.
        /// </summary>
        private Rectangle GetPointMarkRectangle(Point pointCenter, ChartSeries series, ChartSeriesItem item)
        {
            int radius = item.PointSize > -1 ? item.PointSize : series.PointSize;
            int halfRadius = radius / 2;
            int startX = pointCenter.X - halfRadius;
            int startY = pointCenter.Y - halfRadius;
            return new Rectangle(startX, startY, radius, radius);
        }

        /// <summary>
        /// Returns appropriate brush for drawing point marks and so on
        /// </summary>
        private Brush GetAppropriateBrush(ChartSeries series, ChartSeriesItem item, Color defaultColor, Rectangle rect)
        {
            // An empty color means no override, so the item's own appearance supplies a brush
            // sized to the mark; any other color gives a plain solid brush. The caller owns and
            // disposes the result.
            if (defaultColor.IsEmpty)
            {
                return item.GetItemAppearance().GetBrush(rect);
            }
            else
            {
                return new SolidBrush(defaultColor);
            }
        }

        /// <summary>
        /// Paints one point mark of the series' shape centred on center: shadow, fill, optional
        /// outline and, when pointIndex is not -1, an image-map area. Area painters pass -1 when
        /// the item's region is already registered as a polygon. The pen passed in is disposed at
        /// the end, so callers must hand over a pen they do not use again.
        /// </summary>
        private void DrawPointMark(Point center, ChartSeries series, ChartSeriesItem item, int pointIndex, Color defaultColor, Pen pen)
        {
            Rectangle pointMarkRectangle = GetPointMarkRectangle(center, series, item);
            // The parent's size is passed to every shadow call below.
            int chartHeight = Convert.ToInt32(this.parent.Height.Value);
            int chartWidth = Convert.ToInt32(this.parent.Width.Value);

            using (Brush brush = GetAppropriateBrush(series, item, defaultColor, pointMarkRectangle))
            {
                // A PointMark value without a case here draws nothing for the item, though the pen
                // is still disposed.
                switch (series.PointMark)
                {
                    // Rectangle marks register a rectangle map area that merges the series map
                    // with the item's map.
                    case ChartPointMark.Rectangle:
                        {
                            using (GraphicsPath path = new GraphicsPath())
                            {
                                path.AddRectangle(pointMarkRectangle);
                                Shadow.DrawPolygonShadow(series, path, graphic, chartWidth, chartHeight);
                            }
                            graphic.FillRectangle(brush, pointMarkRectangle);
                            
                            if (pointIndex > -1 && this.parent.mapAreaBuilder != null)
                            {
                                parent.mapAreaBuilder.AddRectArea(pointMarkRectangle, series.ImageMap.Merge(item.ItemMap), series.Index, pointIndex);
                            }
                            if (pen != null)
                            {
                                graphic.DrawRectangle(pen, pointMarkRectangle);
                            }
                        }
                        break;

                    // Fill and shadow errors are swallowed; the map area is a circle at the center
                    // whose size is the series point size.
                    case ChartPointMark.Circle:
                        try
                        {
                            using (GraphicsPath path = new GraphicsPath())
                            {
                                path.AddEllipse(pointMarkRectangle);
                                Shadow.DrawPolygonShadow(series, path, graphic, chartWidth, chartHeight);
                            }
                            graphic.FillEllipse(brush, pointMarkRectangle);
                        }
                        catch { }

                        if (pointIndex > -1 && this.parent.mapAreaBuilder != null)
                        {
                            parent.mapAreaBuilder.AddCircArea(center, series.PointSize, item.ItemMap.Merge(series.ImageMap), series.Index, pointIndex);
                        }
                        if (pen != null)
                        {
                            graphic.DrawEllipse(pen, pointMarkRectangle);
                        }
                        break;

                    case ChartPointMark.Triangle:
                        {
                            // The apex is at the middle of the top edge and the base runs along
                            // the bottom edge: rect (10, 10, 8, 8) gives (14, 10), (18, 18) and
                            // (10, 18).
                            Point[] trianglePoints = new Point[3];
                            trianglePoints[0].X = pointMarkRectangle.Left + pointMarkRectangle.Width / 2;
                            trianglePoints[0].Y = pointMarkRectangle.Top;
                            trianglePoints[1].X = pointMarkRectangle.Right;
                            trianglePoints[1].Y = pointMarkRectangle.Bottom;
                            trianglePoints[2].X = pointMarkRectangle.Left;
                            trianglePoints[2].Y = pointMarkRectangle.Bottom;
                            try
                            {
                                using (GraphicsPath path = new GraphicsPath())
                                {
                                    path.AddPolygon(trianglePoints);
                                    Shadow.DrawPolygonShadow(series, path, graphic, chartWidth, chartHeight);
                                }
                                graphic.FillPolygon(brush, trianglePoints);
                            }
                            catch { }

                            if (pointIndex > -1 && this.parent.mapAreaBuilder != null)
                            {
                                parent.mapAreaBuilder.AddPolyArea(trianglePoints, item.ItemMap.Merge(series.ImageMap), series.Index, pointIndex);
                            }
                            if (pen != null)
                            {
                                graphic.DrawPolygon(pen, trianglePoints);
                            }
                        }
                        break;

                    case ChartPointMark.Diamond:
                        {
                            // The four edge midpoints, clockwise from the top: rect (10, 10, 8, 8)
                            // gives (14, 10), (18, 14), (14, 18) and (10, 14).
                            Point[] diamondPoints = new Point[4];
                            diamondPoints[0].X = pointMarkRectangle.Left + pointMarkRectangle.Width / 2;
                            diamondPoints[0].Y = pointMarkRectangle.Top;
                            diamondPoints[1].X = pointMarkRectangle.Right;
                            diamondPoints[1].Y = pointMarkRectangle.Top + pointMarkRectangle.Height / 2;
                            diamondPoints[2].X = pointMarkRectangle.Left + pointMarkRectangle.Width / 2;
                            diamondPoints[2].Y = pointMarkRectangle.Bottom;
                            diamondPoints[3].X = pointMarkRectangle.Left;
                            diamondPoints[3].Y = pointMarkRectangle.Top + pointMarkRectangle.Height / 2;
                            try
                            {
                                using (GraphicsPath path = new GraphicsPath())
                                {
                                    path.AddPolygon(diamondPoints);
                                    Shadow.DrawPolygonShadow(series, path, graphic, chartWidth, chartHeight);
                                }
                                graphic.FillPolygon(brush, diamondPoints);
                            }
                            catch { }
                            if (pointIndex > -1 && this.parent.mapAreaBuilder != null)
                            {
                                parent.mapAreaBuilder.AddPolyArea(diamondPoints, item.ItemMap.Merge(series.ImageMap), series.Index, pointIndex);
                            }
                            if (pen != null)
                            {
                                graphic.DrawPolygon(pen, diamondPoints);
                            }
                        }
                        break;

                    case ChartPointMark.Cross:
                        {
                            // A 12-vertex X shape. For rect (0, 0, 10, 10) the vertices are (2,0),
                            // (5,4), (8,0), (10,2), (6,5), (10,8), (8,10), (5,6), (2,10), (0,8),
                            // (4,5), (0,2); integer division makes Height / 5 * 2 equal 4.
                            Point[] crossPoints = new Point[12];
                            crossPoints[0].X = pointMarkRectangle.Left + pointMarkRectangle.Width / 4;
                            crossPoints[0].Y = pointMarkRectangle.Top;
                            crossPoints[1].X = pointMarkRectangle.Left + pointMarkRectangle.Width / 2;
                            crossPoints[1].Y = pointMarkRectangle.Top + pointMarkRectangle.Height / 5 * 2;
                            crossPoints[2].X = pointMarkRectangle.Right - pointMarkRectangle.Width / 4;
                            crossPoints[2].Y = pointMarkRectangle.Top;
                            crossPoints[3].X = pointMarkRectangle.Right;
                            crossPoints[3].Y = pointMarkRectangle.Top + pointMarkRectangle.Height / 4;
                            crossPoints[4].X = pointMarkRectangle.Right - pointMarkRectangle.Width / 5 * 2;
                            crossPoints[4].Y = pointMarkRectangle.Top + pointMarkRectangle.Height / 2;
                            crossPoints[5].X = pointMarkRectangle.Right;
                            crossPoints[5].Y = pointMarkRectangle.Bottom - pointMarkRectangle.Height / 4;
                            crossPoints[6].X = pointMarkRectangle.Right - pointMarkRectangle.Width / 4;
                            crossPoints[6].Y = pointMarkRectangle.Bottom;
                            crossPoints[7].X = pointMarkRectangle.Left + pointMarkRectangle.Width / 2;
                            crossPoints[7].Y = pointMarkRectangle.Bottom - pointMarkRectangle.Height / 5 * 2;
                            crossPoints[8].X = pointMarkRectangle.Left + pointMarkRectangle.Width / 4;
                            crossPoints[8].Y = pointMarkRectangle.Bottom;
                            crossPoints[9].X = pointMarkRectangle.Left;
                            crossPoints[9].Y = pointMarkRectangle.Bottom - pointMarkRectangle.Height / 4;
                            crossPoints[10].X = pointMarkRectangle.Left + pointMarkRectangle.Width / 5 * 2;
                            crossPoints[10].Y = pointMarkRectangle.Top + pointMarkRectangle.Height / 2;
                            crossPoints[11].X = pointMarkRectangle.Left;
                            crossPoints[11].Y = pointMarkRectangle.Top + pointMarkRectangle.Height / 4;
                            try
                            {
                                using (GraphicsPath path = new GraphicsPath())
                                {
                                    path.AddPolygon(crossPoints);
                                    Shadow.DrawPolygonShadow(series, path, graphic, chartWidth, chartHeight);
                                }
                                graphic.FillPolygon(brush, crossPoints);
                            }
                            catch { }

                            if (pointIndex > -1 && this.parent.mapAreaBuilder != null)
                            {
                                parent.mapAreaBuilder.AddPolyArea(crossPoints, item.ItemMap.Merge(series.ImageMap), series.Index, pointIndex);
                            }
                            if (pen != null)
                            {
                                graphic.DrawPolygon(pen, crossPoints);
                            }
                        }
                        break;

                    case ChartPointMark.Star3:
                        {
                            // Six vertices alternate the outer radius (half the width) at even
                            // indices with the inner one (a sixth of the width) at odd indices,
                            // giving three points at 0, 120 and 240 degrees. Screen Y grows
                            // downward, so 0 degrees points right and angles turn clockwise.
                            Point[] star3Points = new Point[6];
                            float outerStarRadius = pointMarkRectangle.Width / 2f;
                            float innerStarRadius = pointMarkRectangle.Width / 6f;
                            int centerX = pointMarkRectangle.Left + pointMarkRectangle.Width / 2;
                            int centerY = pointMarkRectangle.Top + pointMarkRectangle.Height / 2;
                            // 360 / 6 is evaluated in integer arithmetic, giving 60 before it is
                            // stored as a double.
                            double newAngle = 360 / star3Points.Length;
                            for (int i = 0; i < star3Points.Length; i++)
                            {
                                if (i % 2 == 0)
                                {
                                    star3Points[i].X = Convert.ToInt32(centerX + outerStarRadius * (Math.Cos(i * newAngle * Math.PI / 180)));
                                    star3Points[i].Y = Convert.ToInt32(centerY + outerStarRadius * (Math.Sin(i * newAngle * Math.PI / 180)));
                                }
                                else
                                {
                                    star3Points[i].X = Convert.ToInt32(centerX + innerStarRadius * (Math.Cos(i * newAngle * Math.PI / 180)));
                                    star3Points[i].Y = Convert.ToInt32(centerY + innerStarRadius * (Math.Sin(i * newAngle * Math.PI / 180)));
                                }
                            }

                            try
                            {
                                using (GraphicsPath path = new GraphicsPath())
                                {
                                    path.AddPolygon(star3Points);
                                    Shadow.DrawPolygonShadow(series, path, graphic, chartWidth, chartHeight);
                                }
                                graphic.FillPolygon(brush, star3Points);
                            }
                            catch { }

                            if (pointIndex > -1 && this.parent.mapAreaBuilder != null)
                            {
                                parent.mapAreaBuilder.AddPolyArea(star3Points, item.ItemMap.Merge(series.ImageMap), series.Index, pointIndex);
                            }
                            if (pen != null)
                            {
                                graphic.DrawPolygon(pen, star3Points);
                            }
                        }
                        break;

                    case ChartPointMark.Star4:
                        {
                            // Eight vertices 45 degrees apart; the even ones at half the width
                            // point to 0, 90, 180 and 270 degrees, that is right, down, left and
                            // up on screen, with inner vertices at a sixth of the width between
                            // them.
                            Point[] star4Points = new Point[8];
                            float outerStarRadius = pointMarkRectangle.Width / 2f;
                            float innerStarRadius = pointMarkRectangle.Width / 6f;
                            int centerX = pointMarkRectangle.Left + pointMarkRectangle.Width / 2;
                            int centerY = pointMarkRectangle.Top + pointMarkRectangle.Height / 2;
                            double newAngle = 360 / star4Points.Length;
                            for (int i = 0; i < star4Points.Length; i++)
                            {
                                if (i % 2 == 0)
                                {
                                    star4Points[i].X = Convert.ToInt32(centerX + outerStarRadius * (Math.Cos(i * newAngle * Math.PI / 180)));
                                    star4Points[i].Y = Convert.ToInt32(centerY + outerStarRadius * (Math.Sin(i * newAngle * Math.PI / 180)));
                                }
                                else
                                {
                                    star4Points[i].X = Convert.ToInt32(centerX + innerStarRadius * (Math.Cos(i * newAngle * Math.PI / 180)));
                                    star4Points[i].Y = Convert.ToInt32(centerY + innerStarRadius * (Math.Sin(i * newAngle * Math.PI / 180)));
                                }
                            }
                            try
                            {
                                using (GraphicsPath path = new GraphicsPath())
                                {
                                    path.AddPolygon(star4Points);
                                    Shadow.DrawPolygonShadow(series, path, graphic, chartWidth, chartHeight);
                                }
                                graphic.FillPolygon(brush, star4Points);
                            }
                            catch { }
                            if (pointIndex > -1 && this.parent.mapAreaBuilder != null)
                            {
                                parent.mapAreaBuilder.AddPolyArea(star4Points, item.ItemMap.Merge(series.ImageMap), series.Index, pointIndex);
                            }
                            if (pen != null)
                            {
                                graphic.DrawPolygon(pen, star4Points);
                            }
                        }
                        break;

                    case ChartPointMark.Star5:
                        {
                            // Ten vertices 36 degrees apart, turned by 18 degrees; the odd ones
                            // are outer points at 54, 126, 198, 270 and 342 degrees, so one point
                            // at 270 faces straight up on screen. Inner vertices use a quarter of
                            // the width.
                            Point[] star5Points = new Point[10];
                            float outerStarRadius = pointMarkRectangle.Width / 2f;
                            float innerStarRadius = pointMarkRectangle.Width / 4f;
                            int centerX = pointMarkRectangle.Left + pointMarkRectangle.Width / 2;
                            int centerY = pointMarkRectangle.Top + pointMarkRectangle.Height / 2;
                            double newAngle = 360 / star5Points.Length;
                            for (int i = 0; i < star5Points.Length; i++)
                            {
                                if (i % 2 == 1)
                                {
                                    star5Points[i].X = Convert.ToInt32(centerX + outerStarRadius * (Math.Cos((i * newAngle + 18) * Math.PI / 180)));
                                    star5Points[i].Y = Convert.ToInt32(centerY + outerStarRadius * (Math.Sin((i * newAngle + 18) * Math.PI / 180)));
                                }
                                else
                                {
                                    star5Points[i].X = Convert.ToInt32(centerX + innerStarRadius * (Math.Cos((i * newAngle + 18) * Math.PI / 180)));
                                    star5Points[i].Y = Convert.ToInt32(centerY + innerStarRadius * (Math.Sin((i * newAngle + 18) * Math.PI / 180)));
                                }
                            }

                            try
                            {
                                using (GraphicsPath path = new GraphicsPath())
                                {
                                    path.AddPolygon(star5Points);
                                    Shadow.DrawPolygonShadow(series, path, graphic, chartWidth, chartHeight);
                                }
                                graphic.FillPolygon(brush, star5Points);
                            }
                            catch { }
                            if (pointIndex > -1 && this.parent.mapAreaBuilder != null)
                            {
                                parent.mapAreaBuilder.AddPolyArea(star5Points, item.ItemMap.Merge(series.ImageMap), series.Index, pointIndex);
                            }
                            if (pen != null)
                            {
                                graphic.DrawPolygon(pen, star5Points);
                            }
                        }
                        break;

                    case ChartPointMark.Star6:
                        {
                            // Twelve vertices 30 degrees apart with outer points at odd indices,
                            // at 30, 90, 150, 210, 270 and 330 degrees, so one points straight
                            // down and one straight up; the inner radius is a quarter of the
                            // width.
                            Point[] star6Points = new Point[12];
                            float outerStarRadius = pointMarkRectangle.Width / 2f;
                            float innerStarRadius = pointMarkRectangle.Width / 4f;
                            int centerX = pointMarkRectangle.Left + pointMarkRectangle.Width / 2;
                            int centerY = pointMarkRectangle.Top + pointMarkRectangle.Height / 2;
                            double newAngle = 360 / star6Points.Length;
                            for (int i = 0; i < star6Points.Length; i++)
                            {
                                if (i % 2 == 1)
                                {
                                    star6Points[i].X = Convert.ToInt32(centerX + outerStarRadius * (Math.Cos(i * newAngle * Math.PI / 180)));
                                    star6Points[i].Y = Convert.ToInt32(centerY + outerStarRadius * (Math.Sin(i * newAngle * Math.PI / 180)));
                                }
                                else
                                {
                                    star6Points[i].X = Convert.ToInt32(centerX + innerStarRadius * (Math.Cos(i * newAngle * Math.PI / 180)));
                                    star6Points[i].Y = Convert.ToInt32(centerY + innerStarRadius * (Math.Sin(i * newAngle * Math.PI / 180)));
                                }
                            }

                            try
                            {
                                using (GraphicsPath path = new GraphicsPath())
                                {
                                    path.AddPolygon(star6Points);
                                    Shadow.DrawPolygonShadow(series, path, graphic, chartWidth, chartHeight);
                                }
                                graphic.FillPolygon(brush, star6Points);
                            }
                            catch { }
                            if (pointIndex > -1 && this.parent.mapAreaBuilder != null)
                            {
                                parent.mapAreaBuilder.AddPolyArea(star6Points, item.ItemMap.Merge(series.ImageMap), series.Index, pointIndex);
                            }
                            if (pen != null)
                            {
                                graphic.DrawPolygon(pen, star6Points);
                            }
                        }
                        break;

                    case ChartPointMark.Star7:
                        {
                            // Fourteen vertices alternating inner (even index) and outer (odd
                            // index) radii around the mark center, the outer at half the width and
                            // the inner at a quarter.
                            Point[] star7Points = new Point[14];
                            float outerStarRadius = pointMarkRectangle.Width / 2f;
                            float innerStarRadius = pointMarkRectangle.Width / 4f;
                            int centerX = pointMarkRectangle.Left + pointMarkRectangle.Width / 2;
                            int centerY = pointMarkRectangle.Top + pointMarkRectangle.Height / 2;
                            double newAngle = 360 / star7Points.Length;
                            for (int i = 0; i < star7Points.Length; i++)
                            {
                                if (i % 2 == 1)
                                {
                                    star7Points[i].X = Convert.ToInt32(centerX + outerStarRadius * (Math.Cos(i * newAngle * Math.PI / 180)));
                                    star7Points[i].Y = Convert.ToInt32(centerY + outerStarRadius * (Math.Sin(i * newAngle * Math.PI / 180)));
                                }
                                else
                                {
                                    star7Points[i].X = Convert.ToInt32(centerX + innerStarRadius * (Math.Cos(i * newAngle * Math.PI / 180)));
                                    star7Points[i].Y = Convert.ToInt32(centerY + innerStarRadius * (Math.Sin(i * newAngle * Math.PI / 180)));
                                }
                            }

                            try
                            {
                                using (GraphicsPath path = new GraphicsPath())
                                {
                                    path.AddPolygon(star7Points);
                                    Shadow.DrawPolygonShadow(series, path, graphic, chartWidth, chartHeight);
                                }
                                graphic.FillPolygon(brush, star7Points);
                            }
                            catch { }
                            if (pointIndex > -1 && this.parent.mapAreaBuilder != null)
                            {
                                parent.mapAreaBuilder.AddPolyArea(star7Points, item.ItemMap.Merge(series.ImageMap), series.Index, pointIndex);
                            }
                            if (pen != null)
                            {
                                graphic.DrawPolygon(pen, star7Points);
                            }
                        }
                        break;
                }
            }
            // The pen handed in is released here whichever shape was drawn.
            if (pen != null)
            {
                pen.Dispose();
            }
        }

        /// <summary>
        /// Draws one line series as straight segments (lineType 0), cubic Beziers (1) or a cardinal
        /// spline (2), then a shadow for lines at least 3 px wide, then point marks. Items without
        /// an XValue take consecutive category positions from the axis start; items with one are
        /// placed by value.
        /// </summary>
        private void DrawLineSeries(ChartSeries series, Rectangle plotRect, int lineType)
        {
            // Clips to the plot area so lines leaving the axis range are cut; DrawSeriesManager
            // resets the clip after all series.
            graphic.Clip = new System.Drawing.Region(plotRect);
            double pixelStep = _xAxis.GetPixelStep();
            int startY = _xAxis.StartPoint.Y;
            double pixelsPerValue = _yAxis.PixelsPerValue;
            double posX = _xAxis.GetStartX();
            Pen p = new Pen(series.Appearance.MainColor, 1);
            int pointSize = series.PointSize;
            int radPoint = pointSize / 2;
            
            // Bezier lines use exactly four points: slots beyond the item count repeat the first
            // point and items past the fourth are not read. Two items give p0, p1, p0, p0.
            int n = (series.Type == ChartSeriesType.Bezier) ? 4 : series.Items.Count;
            PointF[] points = new PointF[n];

            ChartSeriesItem item;
            for (int i = 0; i < n; i++)
            {
                PointF ptf;
                if (i >= series.Items.Count)
                {
                    points[i] = points[0];
                }
                else
                {
                    item = series.Items[i];
                    double value = item.YValue;
                    double zero = _yAxis.GetZeroValue();
                    // NaN is tested with Equals because NaN == NaN is false while double.Equals
                    // treats two NaNs as equal.
                    if (item.XValue.Equals(double.NaN))
                    {
                        ptf = new PointF((float)posX, (float)_yAxis.GetY(value));
                    }
                    else
                    {
                        ptf = new PointF((float)_xAxis.GetX(item.XValue), (float)_yAxis.GetY(value));
                    }

                    // For Bezier only points 0 and 3 are curve end points; labels and marks skip
                    // the two control points. Every point of the other types gets a label.
                    if (lineType != 1 || i % 3 == 0)
                    {
                        string label = series.GetItemLabel(item);
                        series.CreateItemLabel(label, GetPointMarkRectangle(Point.Round(ptf), series, series[i]), GetVerticalFlipMode(item.YValue));
                    }
                    points[i] = ptf;
                    // posX advances for every item, including those placed by XValue, so NaN items
                    // keep their category slot.
                    posX += pixelStep;
                }
            }
            // Line shadows need a width of at least 3 px besides the usual blur and distance test.
            if (series.LineWidth >= 3 && series.ShadowBlur >= 0 && series.ShadowDistance > 0)
            {
                Shadow.DrawLineShadow(graphic, points, lineType, series.LineWidth, Convert.ToInt32(parent.Width.Value), Convert.ToInt32(parent.Height.Value), series.ShadowDistance, series.ShadowColor, series.ShadowBlur, series.ShadowPosition);
            }

            using (Pen pen = new Pen(series.MainColor, (float)series.LineWidth))
            {
                // A single point becomes a zero-length line so DrawLines, which needs at least two
                // points, is not called with one; an empty array draws nothing.
                if (points.Length > 0)
                {
                    if (points.Length == 1)
                    {
                        graphic.DrawLine(pen, points[0], points[0]);
                    }
                    else
                    {
                        switch (lineType)
                        {
                            case 0:
                                graphic.DrawLines(pen, points);
                                break;

                            case 1:
                                graphic.DrawBeziers(pen, points);
                                break;

                            case 2:
                                graphic.DrawCurve(pen, points);
                                break;
                        }
                    }
                }
            }

            // The mark loop walks the points array, not the items, so padded Bezier slots map back
            // to the first item; each drawn mark registers a map area under its point index.
            int pointIndex = -1;

            foreach (PointF point in points)
            {
                pointIndex++;
                ChartSeriesItem pitem;
                if (pointIndex >= series.Items.Count)
                {
                    pitem = series.Items[0];
                }
                else
                {
                    pitem = series.Items[pointIndex];
                }
                if (lineType != 1 || pointIndex % 3 == 0)
                {
                    DrawPointMark(Point.Round(point), series, pitem, pointIndex, series.PointColor, null);
                }
            }
            p.Dispose();
        }

        /// <summary>
        /// Returns the upper-left corner for a pie label so it sits beside the end of its
        /// connector, chosen by the octant of the angle (radians, clockwise on screen from the
        /// positive X axis). For a 40×10 label ending at (200, 100), angle π/8 gives (200, 95) and
        /// an angle between 5π/4 and 3π/2 gives (160, 90). Angles outside 0..2π yield (0, 0);
        /// DrawPieSeries wraps its angles first.
        /// </summary>
        internal Point CalcLabelPos(double rotationAngle, SizeF labelSize, Point endPoint)
        {

            if (rotationAngle >= 0 && rotationAngle <= Math.PI / 4)
            {
                return new Point(endPoint.X, (int)(endPoint.Y - labelSize.Height / 2.0));
            }
            else if (rotationAngle > Math.PI / 4 && rotationAngle <= Math.PI / 2)
            {
                // Lower right: the label hangs below and to the right of the end point.
                return new Point(endPoint.X, endPoint.Y);
            }
            else if (rotationAngle > Math.PI / 2 && rotationAngle <= 3.0 * Math.PI / 4)
            {
                // Lower left: the label's right edge meets the end point and its top is level with
                // it.
                return new Point((int)(endPoint.X - labelSize.Width), endPoint.Y);
            }
            else if (rotationAngle > 3.0 * Math.PI / 4 && rotationAngle <= Math.PI)
            {
                return new Point((int)(endPoint.X - labelSize.Width), (int)(endPoint.Y - labelSize.Height / 2.0));
            }
            else if (rotationAngle > Math.PI && rotationAngle <= 5.0 * Math.PI / 4)
            {
                return new Point((int)(endPoint.X - labelSize.Width), (int)(endPoint.Y - labelSize.Height / 2.0));
            }
            else if (rotationAngle > 5.0 * Math.PI / 4 && rotationAngle <= 3.0 * Math.PI / 2)
            {
                // Upper left: the label's lower-right corner touches the end point.
                return new Point((int)(endPoint.X - labelSize.Width), (int)(endPoint.Y - labelSize.Height));
            }
            else if (rotationAngle > 3.0 * Math.PI / 2 && rotationAngle <= 7.0 * Math.PI / 4)
            {
                // Upper right: the label's bottom edge is level with the end point.
                return new Point(endPoint.X, (int)(endPoint.Y - labelSize.Height));
            }
            else if (rotationAngle > 7.0 * Math.PI / 4 && rotationAngle <= 2.0 * Math.PI)
            {
                return new Point(endPoint.X, (int)(endPoint.Y - labelSize.Height / 2.0));
            }
            else
            {
                return new Point(0, 0);
            }
        }

        /// <summary>
        /// Draws one pie: slices run clockwise from StartAngle in proportion to the item values,
        /// each optionally exploded, then labels are placed per side of the pie. Negative values
        /// are turned positive on the items themselves, so drawing changes the series data.
        /// </summary>
        private void DrawPieSeries(ChartSeries series, Rectangle plotRectangle)
        {
            if (this._palette != null)
            {
                this._palette.ApplyToItems(series.Items);
            }
            // pie specific labels
            ArrayList rightSide = new ArrayList();
            ArrayList leftSide = new ArrayList();
            foreach (ChartSeriesItem item in series.Items)
            {
                if (item.YValue < 0)
                {
                    item.YValue = -item.YValue;
                }
            }
            // Diameter is the scale times the smaller side of the plot: a 400×300 plot with scale
            // 0.8 gives 240 px and a radius of 120.
            float actualDiameter = (float)series.DiameterScale * Math.Min(plotRectangle.Width, plotRectangle.Height);
            float rRadius = actualDiameter / 2;
            float startAngle = (float)(series.StartAngle);

            double sum = series.Sum();
            // Degrees per unit of value: values 1, 2 and 1 sum to 4, giving 90 per unit and slices
            // of 90, 180 and 90 degrees.
            float degreesPerPart = (float)(360 / sum);
            Point centerPoint = new Point(plotRectangle.Left + (plotRectangle.Width / 2), plotRectangle.Top + (plotRectangle.Height / 2));
            Point newCenterPoint;
            newCenterPoint = new Point();
            PointF startLabelPoint = new PointF();
            PointF endLabelLinePoint = new PointF();
            bool drawLabelLines = false;

            // An exploded slice moves out by ExplodePercent of the radius, 12 px for 10% of 120;
            // the center offsets shift the whole pie.
            int dist = (int)((series.ExplodePercent / 100.0) * rRadius);
            centerPoint.X += series.CenterXOffset;
            centerPoint.Y += series.CenterYOffset;

            for (int i = 0; i < series.Items.Count; i++)
            {

                ChartSeriesItem item = series.Items[i];
                // Empty colors are filled from defaults by slice index and written back into the
                // item's appearance, so they persist after drawing.
                if (item.Appearance.MainColor == Color.Empty)
                {
                    item.Appearance.MainColor = ChartDefaultValues.GetDefaultMainColor(i);
                }
                if (item.Appearance.SecondColor == Color.Empty)
                {
                    item.Appearance.SecondColor = ChartDefaultValues.GetDefaultSecondColor(i);
                }

                drawLabelLines = item.Exploded;
                // angle2 is the sweep in degrees and angle1 the mid-angle in radians wrapped into
                // 0..2π: StartAngle -90 with a 90-degree slice gives a mid-angle of -45 degrees,
                // that is -π/4, wrapped to 7π/4.
                float angle2 = (float)(degreesPerPart * item.YValue);
                double angle1 = (startAngle + (angle2 / 2.0f)) * Math.PI / 180.0f; ;
                while (angle1 < 0.0)
                {
                    angle1 += 2.0 * Math.PI;
                }
                while (angle1 > 2.0 * Math.PI)
                {
                    angle1 -= 2.0 * Math.PI;
                }
                // An exploded slice's center moves along its mid-angle by dist; other slices use
                // the pie center.
                if (drawLabelLines)
                {
                    newCenterPoint.X = (int)(centerPoint.X + dist * Math.Cos(angle1));
                    newCenterPoint.Y = (int)(centerPoint.Y + dist * Math.Sin(angle1));
                }
                else
                {
                    newCenterPoint = centerPoint;
                }

                // One path per slice serves the map area, shadow, fill and outline, and is
                // disposed once they are done.
                GraphicsPath path = new GraphicsPath();
                path.AddPie(newCenterPoint.X - rRadius, newCenterPoint.Y - rRadius, actualDiameter, actualDiameter, startAngle, angle2);
                if (this.parent.mapAreaBuilder != null)
                {
                    this.parent.mapAreaBuilder.AddPieArea(newCenterPoint, (int)(actualDiameter / 2), (int)(actualDiameter / 2), startAngle, angle2, item.ItemMap.Merge(series.ImageMap), series.Index, i);
                }
                item.Appearance.chart = this;
                Brush pieBrush = null;
                // A center gradient is a PathGradientBrush on the slice with MainColor at the
                // slice's center and SecondColor at its edge. It is only built for a positive
                // sweep, so a zero-degree slice with this fill gets no brush and thus no fill or
                // shadow.
                if (item.Appearance.FillStyle == FillStyle.Gradient && item.Appearance.GradientFillStyle == GradientFillStyle.Center)
                {
                    if (angle2 > 0)
                    {
                        PathGradientBrush myGradientBrush = new PathGradientBrush(path);
                        myGradientBrush.CenterPoint = new PointF(newCenterPoint.X, newCenterPoint.Y);
                        myGradientBrush.CenterColor = item.Appearance.MainColor;
                        myGradientBrush.SurroundColors = new Color[] { item.Appearance.SecondColor };
                        pieBrush = myGradientBrush;
                    }
                }
                else
                {
                    pieBrush = item.Appearance.GetBrush(Rectangle.Round(path.GetBounds()));
                }

                // The shadow is drawn only when there is a brush, right before the fill so the
                // slice covers it.
                if (pieBrush != null)
                {
                    Shadow.DrawPolygonShadow(series, path, graphic, Convert.ToInt32(parent.Width.Value), Convert.ToInt32(parent.Height.Value));
                    graphic.FillPath(pieBrush, path);
                    pieBrush.Dispose();
                }
                Pen piePen = item.Appearance.GetPen();
                if (piePen != null)
                {
                    // A center-aligned pen straddles the slice edge.
                    piePen.Alignment = PenAlignment.Center;
                    using (piePen)
                    {
                        graphic.DrawPath(piePen, path);
                    }
                }
                path.Dispose();

                PieLabelInfo labelInfo = new PieLabelInfo();
                labelInfo.chartItem = item;
                // The connector starts on the rim at the mid-angle and ends
                // LabelAppearance.Distance px further out; both ends are rounded to whole pixels.
                startLabelPoint.X = (float)(newCenterPoint.X + rRadius * Math.Cos(angle1));
                startLabelPoint.Y = (float)(newCenterPoint.Y + rRadius * Math.Sin(angle1));
                labelInfo.startPoint.X = (int)Math.Round(startLabelPoint.X);
                labelInfo.startPoint.Y = (int)Math.Round(startLabelPoint.Y);

                endLabelLinePoint.X = (float)(newCenterPoint.X + (rRadius + series.LabelAppearance.Distance) * Math.Cos(angle1));
                endLabelLinePoint.Y = (float)(newCenterPoint.Y + (rRadius + series.LabelAppearance.Distance) * Math.Sin(angle1));
                labelInfo.endPoint.X = (int)Math.Round(endLabelLinePoint.X);
                labelInfo.endPoint.Y = (int)Math.Round(endLabelLinePoint.Y);
                labelInfo.angle = angle1;

                // Mid-angles strictly between 90 and 270 degrees lie on the left half of the
                // screen; all others, including exactly 90 and 270, go to the right list.
                if (angle1 > Math.PI / 2 && angle1 < 3 * Math.PI / 2)
                {
                    leftSide.Add(labelInfo);
                }
                else
                {
                    rightSide.Add(labelInfo);
                }
                // Slices follow each other: the next one starts where this sweep ends.
                startAngle += angle2;
            }
            // One label object is reused for every slice; it copies the series label appearance
            // and points back to this chart for measuring and drawing.
            ChartBasicLabel lblApp = new ChartBasicLabel();
            lblApp.CopyFrom(series.LabelAppearance);
            lblApp.TextColor = series.LabelAppearance.TextColor;
            lblApp.TextFont = series.LabelAppearance.TextFont;
            lblApp.chart = this;
            if (rightSide.Count > 0)
            {
                // Sorting by connector end Y (see PieLabelInfo.CompareTo) orders labels top to
                // bottom so the overlap check can walk downward.
                rightSide.Sort();
                PieLabelInfo labelInfo = (PieLabelInfo)rightSide[0];
                string txt = series.GetItemLabel(labelInfo.chartItem, 0, series.Sum());
                lblApp.Text = txt;
             
                SizeF labelSize = lblApp.MeasureLabel(graphic);
                // Line height is the measured label height plus a 2 px gap; the first label's
                // height is used as the spacing for every label on this side.
                int height = (int)Math.Round(labelSize.Height) + 2;
                int lastY = labelInfo.endPoint.Y;
                Point labelPos = CalcLabelPos(labelInfo.angle, labelSize, labelInfo.endPoint);
                // Connectors are drawn only for non-empty label text.
                if (series.ShowLabelConnectors && txt != String.Empty)
                {
                    graphic.DrawLine(Pens.Black, labelInfo.startPoint, labelInfo.endPoint);
                }
                lblApp.DrawRotatedFromUpperLeft(graphic, labelPos);
                lastY += height;
                for (int i = 1; i < rightSide.Count; i++)
                {
                    labelInfo = (PieLabelInfo)rightSide[i];
                    txt = series.GetItemLabel(labelInfo.chartItem, 0, series.Sum());
                    lblApp.Text = txt;
                   
                    labelSize = lblApp.MeasureLabel(graphic);
                    bool connectorDrawn = false;
                    labelPos = CalcLabelPos(labelInfo.angle, labelSize, labelInfo.endPoint);
                    // With NotOverlapLabels, a label whose computed top lies above lastY is pushed
                    // down to lastY: lastY 120 and a computed top of 112 give 120, and an extra
                    // connector then runs from the end point to the moved label.
                    if (labelPos.Y < lastY && series.NotOverlapLabels)
                    {
                        labelPos.Y = lastY;
                        connectorDrawn = true;
                    }
                    lblApp.DrawRotatedFromUpperLeft(graphic, labelPos);
                    if (series.ShowLabelConnectors && txt != String.Empty)
                    {
                        graphic.DrawLine(Pens.Black, labelInfo.startPoint, labelInfo.endPoint);
                        if (connectorDrawn)
                        {
                            graphic.DrawLine(Pens.Black, labelInfo.endPoint, labelPos);
                        }
                    }
                    // lastY follows the label actually drawn, so a pushed label pushes the
                    // following ones too.
                    lastY = labelPos.Y + height;
                }
            }
            // The left side repeats the right-side procedure on its own list with its own lastY.
            if (leftSide.Count > 0)
            {
                leftSide.Sort();
                PieLabelInfo labelInfo = (PieLabelInfo)leftSide[0];
                
                lblApp.Text = series.GetItemLabel(labelInfo.chartItem, 0, series.Sum());
               
                SizeF labelSize = lblApp.MeasureLabel(graphic);
                int height = (int)Math.Round(labelSize.Height) + 2;
                int lastY = labelInfo.endPoint.Y;
                Point labelPos = CalcLabelPos(labelInfo.angle, labelSize, labelInfo.endPoint);
                if (series.ShowLabelConnectors && lblApp.Text != String.Empty)
                {
                    graphic.DrawLine(Pens.Black, labelInfo.startPoint, labelInfo.endPoint);
                }
                lblApp.DrawRotatedFromUpperLeft(graphic, labelPos);
                lastY += height;
                for (int i = 1; i < leftSide.Count; i++)
                {
                    labelInfo = (PieLabelInfo)leftSide[i];
                    string txt=series.GetItemLabel(labelInfo.chartItem, 0, series.Sum());
                    lblApp.Text = txt;
                    
                    labelSize = lblApp.MeasureLabel(graphic);
                    bool connectorDrawn = false;
                    labelPos = CalcLabelPos(labelInfo.angle, labelSize, labelInfo.endPoint);
                    if (labelPos.Y < lastY && series.NotOverlapLabels)
                    {
                        labelPos.Y = lastY;
                        connectorDrawn = true;
                    }
                    lblApp.DrawRotatedFromUpperLeft(graphic, labelPos);
                    if (series.ShowLabelConnectors && (txt != String.Empty))
                    {
                        graphic.DrawLine(Pens.Black, labelInfo.startPoint, labelInfo.endPoint);
                        if (connectorDrawn)
                        {
                            // On the left the extra connector ends at the label's right edge,
                            // since left-side labels are placed to the left of their end point.
                            labelPos.X += (int)labelSize.Width;
                            graphic.DrawLine(Pens.Black, labelInfo.endPoint, labelPos);
                        }
                    }
                    lastY = labelPos.Y + height;
                }
            }
        }

        /// <summary>
        /// Fills the area between the items and the zero line as one polygon and registers a
        /// trapezoid map area between each pair of neighbouring items.
        /// </summary>
        private void DrawAreaSeries(ChartSeries chartSeries, Rectangle plotRectangle)
        {
            double pixelStep = _xAxis.GetPixelStep();
            int startY = _xAxis.StartPoint.Y;
            double posX = _xAxis.GetStartX();
            double pixelsPerValue = _yAxis.PixelsPerValue;

            // Count + 2 slots: slot 0 and the last slot are baseline points under the first and
            // last items, and the items fill 1..Count, so 3 items give 5 points.
            Point[] points = new Point[(chartSeries.Items.Count) + 2];
            int vertexCount = chartSeries.Items.Count;
            double zeroY = _yAxis.GetZeroY();
            double zeroValue = _yAxis.GetZeroValue();
            Point point;
            Point[] polyPoints = new Point[4];

            for (int i = 1; i <= vertexCount; i++)
            {
                int index = (i - 1);
                ChartSeriesItem item = chartSeries[index];
                ChartRotatingLabel itemLabel = new ChartRotatingLabel();
                // Pixel height above the zero line; the point's Y is the zero-line row minus this
                // height.
                double value1 = (item.YValue - zeroValue) * pixelsPerValue;

                if (item.XValue.Equals(double.NaN))
                {
                    point = new Point((int)posX, (int)(zeroY - value1));
                }
                else
                {
                    point = new Point(_xAxis.GetX(item.XValue), (int)(zeroY - value1));
                }
                points[i] = point;
                posX += pixelStep;
                string label1 = chartSeries.GetItemLabel(item);
                chartSeries.CreateItemLabel(label1, GetPointMarkRectangle(points[i], chartSeries, chartSeries[index]), GetVerticalFlipMode(item.YValue));

                // Each trapezoid runs from the baseline under the previous point through the
                // previous and current points down to the baseline under the current point; it
                // belongs to the current item, so the first item gets no area.
                if (i > 1)
                {
                    polyPoints[0] = new Point(points[i - 1].X, (int)zeroY);
                    polyPoints[1] = points[i - 1];
                    polyPoints[2] = points[i];
                    polyPoints[3] = new Point(points[i].X, (int)zeroY);
                    if (this.parent.mapAreaBuilder != null)
                    {
                        this.parent.mapAreaBuilder.AddPolyArea(polyPoints, item.ItemMap.Merge(chartSeries.ImageMap), chartSeries.Index, index);
                    }
                }
            }
            // The baseline closers read points[1] and points[Count], so the series needs at least
            // one item; DrawVerticalSeries stops at the first empty series before calling this.
            points[0] = new Point(points[1].X, (int)zeroY);
            points[vertexCount + 1] = new Point(points[vertexCount].X, (int)zeroY);

            PointF[] shadowPoints;
            int s = 0;
            if (chartSeries.ShadowBlur >= 0 && chartSeries.ShadowDistance > 0)
            {
                // The shadow routine takes PointF, so the integer points are copied into a float
                // array first.
                shadowPoints = new PointF[points.Length ];
                for (s = 0; s < points.Length; s++)
                {
                    shadowPoints[s] = (PointF)points[s];
                }
                Shadow.DrawPolygonShadow(chartSeries, shadowPoints, graphic, Convert.ToInt32(parent.Width.Value), Convert.ToInt32(parent.Height.Value));
            }
            DrawPolygon(chartSeries, points);

            // Marks pass -1 so they add no map areas on top of the trapezoids.
            for (int i = 1; i <= vertexCount; i++)
            {
                DrawPointMark(points[i], chartSeries, chartSeries.Items[i - 1], -1, chartSeries.PointColor, null);
            }
        }

        /// <summary>
        /// Draws each item as an ellipse; X comes from XValue or, when it is NaN, from the item's
        /// category slot, and Y from YValue.
        /// </summary>
        private void DrawBubbleSeries(ChartSeries series)
        {
            int i = 0;

            foreach (ChartSeriesItem item in series.Items)
            {
                int outterX;
                if (item.XValue.Equals(double.NaN))
                {
                    outterX = (int)(_xAxis.GetStartX() + _xAxis.GetPixelStep() * i);
                }
                else
                {
                    outterX = _xAxis.GetX(item.XValue);
                }
                int outterY = _yAxis.GetY(item.YValue);

                // BubbleSize is the default size; XValue2 and YValue2 give width and height as the
                // pixel distance between the mapped value and the mapped 0, e.g. GetX(0) = 100 and
                // GetX(XValue2) = 140 give a width of 40.
                int outterWidth = series.BubbleSize;
                int outterHigh = series.BubbleSize;

                if (!item.XValue2.Equals(double.NaN))
                {
                    outterWidth = Math.Abs(_xAxis.GetX(0.0) - _xAxis.GetX(item.XValue2));
                }
                if (!item.YValue2.Equals(double.NaN))
                {
                    outterHigh = Math.Abs(_yAxis.GetY(0.0) - _yAxis.GetY(item.YValue2));
                }

                // The rectangle is centred on the item's position; the map ellipse uses the same
                // center and half-sizes.
                Rectangle itemRect = new Rectangle(outterX - outterWidth / 2, outterY - outterHigh / 2, outterWidth, outterHigh);
                series.CreateItemLabel(series.GetItemLabel(item), itemRect, LabelFlipMode.None);
                if (this.parent.mapAreaBuilder != null)
                {
                    this.parent.mapAreaBuilder.AddPieArea(new Point(outterX, outterY), outterWidth / 2, outterHigh / 2, 0, 360, item.ItemMap.Merge(series.ImageMap), series.Index, i);
                }
                // A zero width or height skips shadow and fill, while the outline below is still
                // drawn; AdjustRect turns negative sizes, which a negative BubbleSize would give,
                // into positive ones.
                if (itemRect.Width != 0 && itemRect.Height != 0)
                {
                    AdjustRect(ref itemRect);
                    if (series.ShadowBlur >= 0 && series.ShadowDistance > 0)
                    {
                        using (GraphicsPath path = new GraphicsPath())
                        {
                            path.AddEllipse(itemRect);
                            Shadow.DrawPolygonShadow(series, path, graphic, (int)parent.Width.Value, (int)parent.Height.Value);
                        }
                    }

                    using (Brush brush = item.GetItemAppearance().GetBrush(itemRect))
                    {
                        if (brush != null)
                        {
                            graphic.FillEllipse(brush, itemRect);
                        }
                    }
                }
                using (Pen fillPen = item.GetItemAppearance().GetPen())
                {
                    if (fillPen != null)
                    {
                        graphic.DrawEllipse(fillPen, itemRect);
                    }
                }
                i++;
            }
        }

        /// <summary>
        /// Places marks with the same rule as bubbles; Color.Empty makes each item use its own
        /// appearance brush, and the series pen passed along is disposed by DrawPointMark.
        /// </summary>
        private void DrawPointSeries(ChartSeries s)
        {
            int i = 0;
            foreach (ChartSeriesItem item in s.Items)
            {
                int x;
                if (item.XValue.Equals(double.NaN))
                {
                    x = (int)(_xAxis.GetStartX() + _xAxis.GetPixelStep() * i);
                }
                else
                {
                    x = _xAxis.GetX(item.XValue);
                }

                int y = _yAxis.GetY(item.YValue);
                s.CreateItemLabel(s.GetItemLabel(item), GetPointMarkRectangle(new Point(x, y), s, item), LabelFlipMode.None);
                DrawPointMark(new Point(x, y), s, item, i, Color.Empty, s.Appearance.GetPen());
                i++;
            }
        }

        /// <summary>
        /// Draws all StackedArea100 series as one group, scaling each position so the series'
        /// shares stack up to the full axis span. It always returns true.
        /// </summary>
        private bool DrawStacked100Areas(Rectangle plotRectangle)
        {
            int seriesCount = _seriesCollection.GetSeriesCount(ChartSeriesType.StackedArea100);
            int maxPositions = _seriesCollection.GetMaxItemsCount(ChartSeriesType.StackedArea100);
            // ypoints[j, k] is the top edge, in pixel rows, of the j-th StackedArea100 series at
            // position k.
            double[,] ypoints = new double[seriesCount, maxPositions];

            double[] sums = new double[maxPositions];

            float zeroY = _yAxis.GetZeroY();
            double pixelsPerValue = _yAxis.PixelsPerValue;
            double pixelStep = _xAxis.GetPixelStep();

            int j = 0;
            ChartSeries[] allSeries = new ChartSeries[seriesCount];
            foreach (ChartSeries s in _seriesCollection)
            {
                if (s.Type == ChartSeriesType.StackedArea100)
                {
                    int itemIndex = 0;
                    foreach (ChartSeriesItem item in s.Items)
                    {
                        // sums[k] adds absolute values, so a negative item still counts towards
                        // the 100%.
                        sums[itemIndex] += Math.Abs(item.YValue);
                        itemIndex++;
                    }
                    allSeries[j] = s;
                    j++;
                }
            }

            // total is the axis span in value units; each item's pixel height is its share times
            // total times pixels per unit. Shares 30 and 10 out of 40, total 100 and 2 px per unit
            // give 150 and 50 px, so the second layer's top is 200 px above the zero line.
            double total = (_yAxis.MaxValue - _yAxis.GetZeroValue());
            j = 0;
            foreach (ChartSeries s in allSeries)
            {
                int vertexIndex = 0;
                foreach (ChartSeriesItem item in s.Items)
                {
                    double delta = ((item.YValue / sums[vertexIndex])) * total * pixelsPerValue;
                    // relativeValue keeps the share as a fraction, 0.75 for 30 of 40.
                    item.relativeValue = (item.YValue / sums[vertexIndex]);
                    // The first series rises from the zero line; each later one stacks on the
                    // previous series' top at the same position.
                    if (j == 0)
                    {
                        ypoints[0, vertexIndex] = zeroY - delta;
                    }
                    else
                    {
                        ypoints[j, vertexIndex] = ypoints[j - 1, vertexIndex] - delta;
                    }
                    vertexIndex++;
                }
                j++;
            }

            j = 0;
            Point[] polyPoints = new Point[4];
            foreach (ChartSeries series in _seriesCollection)
            {
                if (series.Type == ChartSeriesType.StackedArea100)
                {
                    double posX = _xAxis.GetStartX();

                    // The first series is closed to the zero line; later series become bands
                    // between their own top and the previous series' top.
                    if (j == 0)
                    {
                        Point[] points = new Point[maxPositions + 2];
                        points[0].X = (int)posX;
                        points[0].Y = (int)zeroY;

                        for (int k = 0; k < maxPositions; k++)
                        {
                            points[k + 1].X = (int)posX;
                            points[k + 1].Y = (int)ypoints[j, k];
                            posX += pixelStep;
                            string label = series.GetItemLabel(series.Items[k]);

                            series.CreateItemLabel(label, GetPointMarkRectangle(points[k + 1], series, series[k]), GetVerticalFlipMode(series.Items[k].YValue));

                            if (k > 0)
                            {
                                polyPoints[0] = new Point(points[k].X, (int)zeroY);
                                polyPoints[1] = points[k];
                                polyPoints[2] = points[k + 1];
                                polyPoints[3] = new Point(points[k + 1].X, (int)zeroY);
                                if (this.parent.mapAreaBuilder != null)
                                {
                                    this.parent.mapAreaBuilder.AddPolyArea(polyPoints, series.Items[k].ItemMap.Merge(series.ImageMap), series.Index, k);
                                }
                            }
                        }
                        points[maxPositions + 1].X = points[maxPositions].X;
                        points[maxPositions + 1].Y = (int)zeroY;


                        PointF[] shadowPoints;
                        int s = 0;
                        if (series.ShadowBlur >= 0 && series.ShadowDistance > 0)
                        {
                            shadowPoints = new PointF[points.Length];
                            for (s = 0; s < points.Length; s++)
                            {
                                shadowPoints[s] = (PointF)points[s];

                            }
                            Shadow.DrawPolygonShadow(series, shadowPoints, graphic, Convert.ToInt32(parent.Width.Value), Convert.ToInt32(parent.Height.Value));
                        }
                        DrawPolygon(series, points);

                        for (int i = 0; i < maxPositions; i++)
                        {
                            // Unlike the plain area painters, these marks pass their index and so
                            // register a map area as well.
                            DrawPointMark(points[i + 1], series, series.Items[i], i, series.PointColor, null);
                        }
                    }
                    else
                    {
                        // A band has 2M points: indices 0..M-1 run left to right along this
                        // series' top and M..2M-1 run right to left along the previous top, so for
                        // M = 3 points[3] lies under points[2].
                        Point[] points = new Point[2 * maxPositions];
                        int lastIndex = 2 * maxPositions - 1;
                        for (int k = 0; k < maxPositions; k++)
                        {
                            points[k].X = (int)posX;
                            points[lastIndex - k].X = (int)posX;
                            points[k].Y = (int)ypoints[j, k];
                            points[lastIndex - k].Y = (int)ypoints[j - 1, k];
                            posX += pixelStep;
                            string label = series.GetItemLabel(series.Items[k]);
                            // Labels here are anchored to a fixed 3×3 box around the point rather
                            // than the point-mark square.
                            series.CreateItemLabel(label, (new Rectangle(points[k].X - 1, points[k].Y - 1, 3, 3)), GetVerticalFlipMode(series.Items[k].YValue));
                            if (k > 0)
                            {
                                // points[2M - k] is the previous top at position k - 1 and
                                // points[2M - k - 1] the previous top at k, so the trapezoid spans
                                // one step of the band.
                                polyPoints[0] = points[2 * maxPositions - k];
                                polyPoints[1] = points[k - 1];
                                polyPoints[2] = points[k];
                                polyPoints[3] = points[2 * maxPositions - k - 1];
                                if (this.parent.mapAreaBuilder != null)
                                {
                                    this.parent.mapAreaBuilder.AddPolyArea(polyPoints, series.Items[k].ItemMap.Merge(series.ImageMap), series.Index, k);
                                }
                            }
                        }
                        PointF[] shadowPoints;
                        int s = 0;
                        if (series.ShadowBlur >= 0 && series.ShadowDistance > 0)
                        {
                            shadowPoints = new PointF[points.Length];
                            for (s = 0; s < points.Length; s++)
                            {
                                shadowPoints[s] = (PointF)points[s];

                            }
                            Shadow.DrawPolygonShadow(series, shadowPoints, graphic, Convert.ToInt32(parent.Width.Value), Convert.ToInt32(parent.Height.Value));

                        }
                        DrawPolygon(series, points);

                        for (int k = 0; k < maxPositions; k++)
                        {
                            DrawPointMark(points[k], series, series.Items[k], k, series.PointColor, null);
                        }
                    }
                    j++;
                }
            }
            return true;
        }

        /// <summary>
        /// Draws all StackedArea series as one group: the first series fills down to the zero line
        /// and each later one fills the band above the series before it. It always returns true.
        /// </summary>
        private bool DrawStackedAreas(Rectangle plotRectanlge)
        {
            // maxPositions is the largest item count across all series, not only stacked ones, and
            // every stacked series is read at each position up to it.
            int maxPositions = _seriesCollection.GetMaxItemsCount();
            int seriesCount = _seriesCollection.GetSeriesCount(ChartSeriesType.StackedArea);
            double[,] relPoints = new double[seriesCount, maxPositions];
            int i = 0;
            float zeroY = _yAxis.GetZeroY();
            double minY = _yAxis.GetZeroValue();
            double pixelsPerValue = _yAxis.PixelsPerValue;
            double pixelStep = _xAxis.GetPixelStep();

            foreach (ChartSeries s in this._seriesCollection)
            {
                if (s.Type == ChartSeriesType.StackedArea)
                {
                    int itemIndex = 0;
                    foreach (ChartSeriesItem item in s.Items)
                    {
                        if (i > 0)
                        {
                            // relPoints holds cumulative pixel heights: values 5 then 3 with zero
                            // value 0 and 10 px per unit give 50 and 80 px above the zero line.
                            relPoints[i, itemIndex] = ((item.YValue - minY) * pixelsPerValue) + relPoints[i - 1, itemIndex];
                        }
                        else
                        {
                            relPoints[0, itemIndex] = (item.YValue - minY) * pixelsPerValue;
                        }
                        itemIndex++;
                    }
                    i++;
                }
            }
            i = 0;

            Point[] polyPoints = new Point[4];
            foreach (ChartSeries series in _seriesCollection)
            {
                if (series.Type == ChartSeriesType.StackedArea)
                {
                    SolidBrush seriesBrush = new SolidBrush(series.MainColor);
                    double posX = _xAxis.GetStartX();

                    if (i == 0)
                    {
                        Point[] points = new Point[maxPositions + 2];
                        points[0].X = (int)posX;
                        points[0].Y = (int)zeroY;

                        for (int k = 1; k <= maxPositions; k++)
                        {
                            points[k].X = (int)posX;
                            points[k].Y = (int)(zeroY - relPoints[i, k - 1]);
                            posX += pixelStep;
                            string label = series.GetItemLabel(series.Items[k - 1]);
                            series.CreateItemLabel(label, GetPointMarkRectangle(points[k], series, series[k - 1]), GetVerticalFlipMode(series.Items[k - 1].YValue));
                            if (k > 1)
                            {
                                polyPoints[0] = new Point(points[k - 1].X, (int)zeroY);
                                polyPoints[1] = points[k - 1];
                                polyPoints[2] = points[k];
                                polyPoints[3] = new Point(points[k].X, (int)zeroY);
                                if (this.parent.mapAreaBuilder != null)
                                {
                                    this.parent.mapAreaBuilder.AddPolyArea(polyPoints, series.Items[k - 1].ItemMap.Merge(series.ImageMap), series.Index, k - 1);
                                }
                            }
                        }
                        points[maxPositions + 1].X = points[maxPositions].X;
                        points[maxPositions + 1].Y = (int)zeroY;


                        PointF[] shadowPoints;
                        int s = 0;
                        if (series.ShadowBlur >= 0 && series.ShadowDistance > 0)
                        {
                            shadowPoints = new PointF[points.Length];
                            for (s = 0; s < points.Length; s++)
                            {
                                shadowPoints[s] = (PointF)points[s];

                            }
                            Shadow.DrawPolygonShadow(series, shadowPoints, graphic, Convert.ToInt32(parent.Width.Value), Convert.ToInt32(parent.Height.Value));

                        }
                        DrawPolygon(series, points);

                        for (int k = 0; k < maxPositions; k++)
                        {
                            // These marks pass -1, so the trapezoids are the only map areas for
                            // this group.
                            DrawPointMark(points[k + 1], series, series.Items[k], -1, series.PointColor, null);
                        }
                    }
                    else
                    {
                        Point[] points = new Point[2 * maxPositions];
                        for (int k = 0; k < maxPositions; k++)
                        {
                            points[k].X = (int)posX;
                            points[k].Y = (int)(zeroY - relPoints[i, k]);
                            points[2 * maxPositions - k - 1].X = (int)posX;
                            points[2 * maxPositions - k - 1].Y = (int)(zeroY - relPoints[i - 1, k]);
                            posX += pixelStep;
                            string label = series.GetItemLabel(series.Items[k]);
                            // The flip mode follows the side of the zero line the top lies on,
                            // through a sign of 1 or -1.
                            series.CreateItemLabel(label, GetPointMarkRectangle(points[k], series, series[k]), GetVerticalFlipMode(points[k].Y < zeroY ? 1 : -1));
                            if (k > 0)
                            {
                                polyPoints[0] = points[2 * maxPositions - k];
                                polyPoints[1] = points[k - 1];
                                polyPoints[2] = points[k];
                                polyPoints[3] = points[2 * maxPositions - k - 1];
                                if (this.parent.mapAreaBuilder != null)
                                {
                                    this.parent.mapAreaBuilder.AddPolyArea(polyPoints, series.Items[k].ItemMap.Merge(series.ImageMap), series.Index, k);
                                }
                            }
                        }
                        PointF[] shadowPoints;
                        int s = 0;
                        if (series.ShadowBlur >= 0 && series.ShadowDistance > 0)
                        {
                            shadowPoints = new PointF[points.Length];
                            for (s = 0; s < points.Length; s++)
                            {
                                shadowPoints[s] = (PointF)points[s];

                            }
                            Shadow.DrawPolygonShadow(series, shadowPoints, graphic, Convert.ToInt32(parent.Width.Value), Convert.ToInt32(parent.Height.Value));

                        }
                        DrawPolygon(series, points);

                        for (int k = 0; k < maxPositions; k++)
                        {
                            DrawPointMark(points[k], series, series.Items[k], -1, series.PointColor, null);
                        }
                    }
                    i++;
                    seriesBrush.Dispose();
                }
            }
            return true;
        }

        /// <summary>
        /// Draws all StackedBar100 series at each position as one column: positive shares stack
        /// upward from the zero line and negative shares downward, together covering 100 units of
        /// the axis. It always returns true.
        /// </summary>
        private bool DrawStacked100Bars(Rectangle plotRectangle, float barStartX, float barWidth)
        {

            int zeroY = _yAxis.GetZeroY();

            double min = _yAxis.GetZeroValue();
            double pixelsPerValue = _yAxis.PixelsPerValue;
            int freePositions = _xAxis.GetFreePositions();
            float pixelStep = (float)_xAxis.GetPixelStep();

            string label;
            int j = 0;

            int h;
            int positionsCount = _seriesCollection.GetMaxItemsCount(ChartSeriesType.StackedBar100);
            float posX = barStartX;
            double total = 100;
            for (int k = 0; k < positionsCount; k++)
            {
                double sum = 0;
                // Negative segments start 1 px below the zero line and grow down; positive ones
                // stack up from the zero line via yUp.
                h = zeroY + 1;
                foreach (ChartSeries s in this._seriesCollection)
                {
                    // Series shorter than the current position are skipped, both for the sum and
                    // for drawing.
                    if (s.Type == ChartSeriesType.StackedBar100 && k < s.Items.Count)
                    {
                        ChartSeriesItem item = s[k];
                        sum += Math.Abs(item.YValue);
                    }
                }
                int yUp = zeroY;
                foreach (ChartSeries s in this._seriesCollection)
                {
                    if (s.Type == ChartSeriesType.StackedBar100 && k < s.Items.Count)
                    {
                        ChartSeriesItem item = s[k];
                        item.relativeValue = (item.YValue / sum);
                        label = s.GetItemLabel(item);
                        if (item.YValue > 0)
                        {
                            // percent is the item's share of 100: values 3 and -1 give a sum of 4,
                            // so 75 up and 25 down, which at 2 px per unit are 150 and 50 px.
                            double percent = item.YValue * total / sum;
                            int sh = (int)(percent * pixelsPerValue);
                            j = yUp - (int)Math.Floor((decimal)sh);

                            Rectangle itemRectangle = new Rectangle((int)posX, j, (int)barWidth, sh);
                            yUp = j;
                            s.CreateItemLabel(label, itemRectangle, GetVerticalFlipMode(
                                item.YValue));
                            if (s.ShadowBlur >= 0 && s.ShadowDistance > 0)
                            {
                                using (GraphicsPath path = new GraphicsPath())
                                {
                                    path.AddRectangle(itemRectangle);
                                    Shadow.DrawPolygonShadow(s, path, graphic, (int)parent.Width.Value, (int)parent.Height.Value);
                                }
                            }
                            item.GetItemAppearance().Draw(graphic, itemRectangle);
                            if (this.parent.mapAreaBuilder != null)
                            {
                                parent.mapAreaBuilder.AddRectArea(itemRectangle, item.ItemMap.Merge(s.ImageMap), s.Index, k);
                            }
                        }
                        else
                        {
                            double percent = -item.YValue * total / sum;
                            int sh = (int)(percent * pixelsPerValue);
                            Rectangle itemRectangle = new Rectangle((int)posX, h, (int)barWidth, sh);
                            h += sh;
                            s.CreateItemLabel(label, itemRectangle, GetVerticalFlipMode(item.YValue));
                            if (s.ShadowBlur >= 0 && s.ShadowDistance > 0)
                            {
                                using (GraphicsPath path = new GraphicsPath())
                                {
                                    path.AddRectangle(itemRectangle);
                                    Shadow.DrawPolygonShadow(s, path, graphic, (int)parent.Width.Value, (int)parent.Height.Value);
                                }
                            }
                            item.GetItemAppearance().Draw(graphic, itemRectangle);
                            if (this.parent.mapAreaBuilder != null)
                            {
                                parent.mapAreaBuilder.AddRectArea(itemRectangle, item.ItemMap.Merge(s.ImageMap), s.Index, k);
                            }
                        }
                    }
                }
                posX += pixelStep;
            }

            return true;
        }

        /// <summary>
        /// Draws all StackedBar series at each position as one column: values above zero stack up
        /// from the zero line, the rest stack down from 1 px below it. It always returns true, so
        /// the caller moves on to the next bar slot.
        /// </summary>
        private bool DrawStackedBars(Rectangle plotRectangle, float barStartX, float barWidth)
        {

            int zeroY = _yAxis.GetZeroY();
            double min = _yAxis.GetZeroValue();
            double pixelsPerValue = _yAxis.PixelsPerValue;
            int freePositions = _xAxis.GetFreePositions() + 2;
            float pixelStep = (float)_xAxis.GetPixelStep();

            string label;
            int j = 0;

            int h;
            int positionsCount = _seriesCollection.GetMaxItemsCount(ChartSeriesType.StackedBar);
            float posX = barStartX;

            for (int k = 0; k < positionsCount; k++)
            {
                // Positions past the axis's free positions plus two are skipped.
                if (k > freePositions)
                {
                    continue;
                }
                int yDown = zeroY;
                h = zeroY + 1;
                foreach (ChartSeries s in this._seriesCollection)
                {
                    if (s.Type == ChartSeriesType.StackedBar)
                    {
                        if (k >= s.Items.Count)
                        {
                            continue;
                        }

                        ChartSeriesItem item = s.Items[k];
                        double value = s[k].YValue;
                        label = s.GetItemLabel(item);
                        Rectangle itemRectangle;
                        if (value > 0)
                        {
                            // Up segments are (value - min) px per unit tall, down segments (min -
                            // value).
                            int sh = (int)((value - min) * pixelsPerValue);
                            j = yDown - (int)Math.Floor((decimal)sh);
                            itemRectangle = new Rectangle((int)posX, j, (int)barWidth, sh);
                            yDown = j;
                            s.CreateItemLabel(label, itemRectangle, GetVerticalFlipMode(value));
                        }
                        else
                        {
                            int sh = (int)((min - value) * pixelsPerValue);
                            itemRectangle = new Rectangle((int)posX, h, (int)barWidth, sh);
                            h += sh;
                            s.CreateItemLabel(label, itemRectangle, GetVerticalFlipMode(value));
                        }

                        if (s.ShadowBlur >= 0 && s.ShadowDistance > 0)
                        {
                            using (GraphicsPath path = new GraphicsPath())
                            {
                                path.AddRectangle(itemRectangle);
                                Shadow.DrawPolygonShadow(s, path, graphic, (int)parent.Width.Value, (int)parent.Height.Value);
                            }
                        }
                        item.GetItemAppearance().Draw(graphic, itemRectangle);
                        if (this.parent.mapAreaBuilder != null)
                        {
                            parent.mapAreaBuilder.AddRectArea(itemRectangle, item.ItemMap.Merge(s.ImageMap), s.Index, k);
                        }
                    }
                }
                posX += pixelStep;
            }
            return true;
        }

        /// <summary>
        /// Lays out bar slots for the vertical orientation and draws each series with the routine
        /// for its type; stacked types are drawn once as a group at the first series of that type.
        /// </summary>
        private void DrawVerticalSeries(Rectangle chartRectangle, Rectangle plotRectangle, System.Text.StringBuilder sbImageMap)
        {
            bool stacked100DrawedBars = false;
            bool stackedDrawedBars = false;

            bool stackedDrawedAreas = false;
            bool stacked100DrawedAreas = false;

            // With a 40 px step, a 0.75 ratio, two bar series and no overlap, the bar width is 15,
            // the step between slots 15 and the first slot starts 14 px left of the category
            // center, so both bars together span the 30 px the ratio allows.
            float barWidth = GetBarWidth();
            float barStep = float.NaN;
            float startX = float.NaN;
            // Without any bar series barWidth is NaN and so are barStep and startX; line, area,
            // pie, point and bubble painters do not read them.
            if (!barWidth.Equals(float.NaN))
            {
                barStep = ((1 - (float)_barOverlapRatio) * barWidth);
                startX = _xAxis.GetStartX() - (float)_barWidthRatio * _xAxis.GetPixelStep() / 2 + 1;
            }

            foreach (ChartSeries s in _seriesCollection)
            {
                // The first series with no items ends the whole loop, so series after it are not
                // drawn.
                if (s.Items.Count <= 0)
                {
                    break;
                }

                switch (s.Type)
                {
                    // Bar series, each stacked-bar group and Gantt series each take one slot and
                    // move startX by barStep.
                    case ChartSeriesType.Bar:
                        DrawBarSeries(s, startX, barWidth, plotRectangle, sbImageMap);
                        startX += barStep;
                        break;

                    case ChartSeriesType.Line:
                        DrawLineSeries(s, plotRectangle, 0);
                        break;

                    case ChartSeriesType.Bezier:
                        DrawLineSeries(s, plotRectangle, 1);
                        break;

                    case ChartSeriesType.Spline:
                        DrawLineSeries(s, plotRectangle, 2);
                        break;

                    case ChartSeriesType.Area:
                    case ChartSeriesType.SplineArea:
                        DrawAreaSeries(s, plotRectangle);
                        break;

                    case ChartSeriesType.StackedArea:
                        if (!stackedDrawedAreas)
                        {
                            DrawStackedAreas(plotRectangle);
                            stackedDrawedAreas = true;
                        }
                        break;

                    case ChartSeriesType.StackedArea100:
                        if (!stacked100DrawedAreas)
                        {
                            DrawStacked100Areas(plotRectangle);
                            stacked100DrawedAreas = true;
                        }
                        break;

                    case ChartSeriesType.Pie:
                        DrawPieSeries(s, plotRectangle);
                        break;

                    case ChartSeriesType.StackedBar:
                        if (!stackedDrawedBars)
                        {
                            if (DrawStackedBars(plotRectangle, startX, barWidth))
                            {
                                startX += barStep;
                            }
                            stackedDrawedBars = true;
                        }
                        break;

                    case ChartSeriesType.StackedBar100:
                        if (!stacked100DrawedBars)
                        {
                            if (DrawStacked100Bars(plotRectangle, startX, barWidth))
                            {
                                startX += barStep;
                            }
                            stacked100DrawedBars = true;
                        }
                        break;

                    case ChartSeriesType.Gantt:
                        DrawGanttSeries(s, startX, barWidth, plotRectangle);
                        startX += barStep;
                        break;

                    case ChartSeriesType.Bubble:
                        DrawBubbleSeries(s);
                        break;

                    case ChartSeriesType.Point:
                        DrawPointSeries(s);
                        break;
                }
            }
        }

        /// <summary>
        /// Draws each item as a vertical bar from YValue2 (or the zero line) up to YValue (or the
        /// plot top); X is XValue centred or, when it is NaN, the next slot from barStartX.
        /// </summary>
        private void DrawGanttSeries(ChartSeries series, float barStartX, float barWidth, Rectangle plotRectangle)
        {
            float pixelStep = (float)_xAxis.GetPixelStep();
            int itemIndex = 0;

            double pos = double.NaN;
            double fin = double.NaN;
            double start = double.NaN;
            int drawWidth = 0;

            foreach (ChartSeriesItem item in series.Items)
            {
                // XValue2 is used as a width in pixels as it stands, not mapped through the axis;
                // without it the shared bar width applies.
                double value2 = item.XValue2;
                if (value2.Equals(double.NaN))
                {
                    drawWidth = (int)barWidth;
                }
                else
                {
                    drawWidth = (int)item.XValue2;
                }
                double value = item.XValue;
                if (value.Equals(double.NaN))
                {
                    // NaN positions start at barStartX and advance one category step per further
                    // NaN item.
                    if (pos.Equals(double.NaN))
                    {
                        pos = barStartX;
                    }
                    else
                    {
                        pos += pixelStep;
                    }
                }
                else
                {
                    pos = _xAxis.GetX(item.XValue) - drawWidth / 2;
                }
                double value1 = item.YValue;
                if (value1.Equals(double.NaN))
                {
                    fin = plotRect.Top;
                }
                else
                {
                    fin = _yAxis.GetY(item.YValue);
                }
                if (item.YValue2.Equals(Double.NaN))
                {
                    start = _yAxis.GetZeroY();
                }
                else
                {
                    start = _yAxis.GetY(item.YValue2);
                }
                int drawHeight = (int)Math.Abs(start - fin);

                // The rectangle starts at the smaller of the two rows so its height is never
                // negative.
                Rectangle itemRectangle = new Rectangle((int)pos, (int)(fin < start ? fin : start), drawWidth, drawHeight);
                if (series.ShadowBlur >= 0 && series.ShadowDistance > 0)
                {
                    using (GraphicsPath path = new GraphicsPath())
                    {
                        path.AddRectangle(itemRectangle);
                        Shadow.DrawPolygonShadow(series, path, graphic, (int)parent.Width.Value, (int)parent.Height.Value);
                    }
                }
                item.GetItemAppearance().Draw(graphic, itemRectangle);
                if (this.parent.mapAreaBuilder != null)
                {
                    parent.mapAreaBuilder.AddRectArea(itemRectangle, item.ItemMap.Merge(series.ImageMap), series.Index, itemIndex);

                }
                series.CreateItemLabel(series.GetItemLabel(item), itemRectangle, LabelFlipMode.None);
                itemIndex++;
            }
        }

        /// <summary>
        /// Draws a horizontal Bar series: each item is a bar from the zero column to its mapped
        /// value, one row per item, moving up one category step each time.
        /// </summary>
        private void DrawHBarSeries(ChartSeries series, float startY, float barWidth)
        {
            int itemIndex = 0;
            float zeroX = YAxis.GetZeroX();

            int vertex;
            foreach (ChartSeriesItem item in series.Items)
            {
                vertex = (int)(_yAxis.GetX(item.YValue) - zeroX);

                Rectangle itemRectangle;

                // Values left of zero give a negative vertex; the rectangle then starts at zeroX +
                // vertex with width -vertex.
                if (vertex > 0)
                {
                    itemRectangle = new Rectangle((int)zeroX, (int)startY, vertex, (int)barWidth);
                }
                else
                {
                    itemRectangle = new Rectangle((int)zeroX + vertex, (int)startY, -vertex, (int)barWidth);
                }
                if (this.parent.mapAreaBuilder != null)
                {
                    parent.mapAreaBuilder.AddRectArea(itemRectangle, item.ItemMap.Merge(series.ImageMap), series.Index, itemIndex);
                }
                if (series.ShadowBlur >= 0 && series.ShadowDistance > 0)
                {
                    using (GraphicsPath path = new GraphicsPath())
                    {
                        path.AddRectangle(itemRectangle);
                        Shadow.DrawPolygonShadow(series, path, graphic, (int)parent.Width.Value, (int)parent.Height.Value);
                    }
                }
                item.GetItemAppearance().Draw(graphic, itemRectangle);
                series.CreateItemLabel(series.GetItemLabel(item), itemRectangle, GetHorizontalFlipMode(
                    item.YValue));
                itemIndex++;
                startY -= _xAxis.GetPixelStep();
            }
        }

        /// <summary>
        /// Horizontal counterpart of DrawBubbleSeries with the axes swapped: YValue gives X, XValue
        /// (or the row from startY) gives Y, XValue2 sets height and YValue2 width.
        /// </summary>
        private void DrawHBubbleSeries(ChartSeries series)
        {
            int i = 0;
            float startY = _xAxis.GetStartY();
            float pixelStep = _xAxis.GetPixelStep();
            foreach (ChartSeriesItem item in series.Items)
            {
                int width = series.BubbleSize;
                int height = series.BubbleSize;
                int x = _yAxis.GetX(item.YValue);

                int y;
                if (item.XValue.Equals(double.NaN))
                {
                    y = (int)startY;
                }
                else
                {
                    y = _xAxis.GetY(item.XValue);
                }

                if (!item.XValue2.Equals(double.NaN))
                {
                    height = Math.Abs(_xAxis.GetZeroY() - _xAxis.GetY(item.XValue2));
                }
                if (!item.YValue2.Equals(double.NaN))
                {
                    width = Math.Abs(_yAxis.GetZeroX() - _yAxis.GetX(item.YValue2));
                }
                Rectangle itemRectangle = new Rectangle(x - width / 2, y - height / 2, width, height);
                series.CreateItemLabel(series.GetItemLabel(item), itemRectangle, LabelFlipMode.None);
                if (this.parent.mapAreaBuilder != null)
                {
                    parent.mapAreaBuilder.AddPieArea(new Point(x, y), width / 2, height / 2, 0, 360, item.ItemMap.Merge(series.ImageMap), series.Index, i);
                }

                if (itemRectangle.Width != 0 && itemRectangle.Height != 0)
                {
                    AdjustRect(ref itemRectangle);
                    if (series.ShadowBlur >= 0 && series.ShadowDistance > 0)
                    {
                        using (GraphicsPath path = new GraphicsPath())
                        {
                            path.AddEllipse(itemRectangle);
                            Shadow.DrawPolygonShadow(series, path, graphic, (int)parent.Width.Value, (int)parent.Height.Value);
                        }
                    }
                    using (Brush brush = item.GetItemAppearance().GetBrush(itemRectangle))
                    {
                        if (brush != null)
                        {
                            graphic.FillEllipse(brush, itemRectangle);
                        }
                    }
                }
                using (Pen fillPen = item.GetItemAppearance().GetPen())
                {
                    if (fillPen != null)
                    {
                        graphic.DrawEllipse(fillPen, itemRectangle);
                    }
                }
                startY -= pixelStep;
                i++;
            }
        }

        /// <summary>
        /// Draws a horizontal Gantt bar per item from the mapped YValue to the mapped YValue2, or
        /// to the zero column when YValue2 is NaN, one row per item.
        /// </summary>
        private void DrawHGanttSeries(ChartSeries series, float startY, float barWidth)
        {
            int i = 0;
            float zeroX = YAxis.GetZeroX();

            int itemHeight;
            foreach (ChartSeriesItem item in series.Items)
            {
                int start = _yAxis.GetX(item.YValue);

                int finish;
                if (item.YValue2.Equals(double.NaN))
                {
                    finish = _yAxis.GetZeroX();
                }
                else
                {
                    finish = _yAxis.GetX(item.YValue2);
                }

                // This is a horizontal extent despite its name; it is negative when the finish
                // lies left of the start, which AdjustRect then turns around.
                itemHeight = finish - start;

                Rectangle itemRectangle = new Rectangle((int)start, (int)startY, itemHeight, (int)barWidth);
                AdjustRect(ref itemRectangle);
                if (series.ShadowBlur >= 0 && series.ShadowDistance > 0)
                {
                    using (GraphicsPath path = new GraphicsPath())
                    {
                        path.AddRectangle(itemRectangle);
                        Shadow.DrawPolygonShadow(series, path, graphic, (int)parent.Width.Value, (int)parent.Height.Value);
                    }
                }
                item.GetItemAppearance().Draw(graphic, itemRectangle);
                series.CreateItemLabel(series.GetItemLabel(item), itemRectangle, LabelFlipMode.None);

                if (this.parent.mapAreaBuilder != null)
                {
                    parent.mapAreaBuilder.AddRectArea(itemRectangle, item.ItemMap.Merge(series.ImageMap), series.Index, i);
                }
                i++;
                startY -= _xAxis.GetPixelStep();
            }
        }

        /// <summary>
        /// Horizontal line painter: X comes from the item value and Y from XValue or the item's
        /// row, and lineType chooses straight, Bezier or spline as in the vertical painter.
        /// </summary>
        private void DrawHLineSeries(ChartSeries series, Rectangle plotRect, int lineType)
        {
            PointF[] points = new PointF[series.Items.Count];
            int i = 0;
            string label;
            foreach (ChartSeriesItem item in series.Items)
            {
                points[i].X = (float)_yAxis.GetX(item.YValue);
                if (item.XValue.Equals(double.NaN))
                {
                    // A row is startY minus i category steps, truncated to whole pixels.
                    points[i].Y = (int)(_xAxis.GetStartY() - i * _xAxis.GetPixelStep());
                }
                else
                {
                    points[i].Y = _xAxis.GetY(item.XValue);
                }
                label = series.GetItemLabel(item);
                if (lineType != 1 || i % 3 == 0)
                {
                    series.CreateItemLabel(label, GetPointMarkRectangle(Point.Ceiling(points[i]), series, item), LabelFlipMode.None);
                }

                i++;
            }

            if (series.LineWidth >= 3 && series.ShadowBlur >= 0 && series.ShadowDistance > 0)
            {
                Shadow.DrawLineShadow(graphic, points, lineType, series.LineWidth, Convert.ToInt32(parent.Width.Value), Convert.ToInt32(parent.Height.Value), series.ShadowDistance, series.ShadowColor, series.ShadowBlur, series.ShadowPosition);

            }

            using (Pen pen = new Pen(series.Appearance.MainColor, (float)series.LineWidth))
            {
                switch (lineType)
                {
                    case 0:
                        graphic.DrawLines(pen, points);
                        break;

                    case 1:
                        {
                            // Beziers are trimmed to 3n+1 points; with fewer than four points no
                            // line is drawn, yet marks still appear at indices 0, 3, 6 and so on.
                            PointF[] bezierPoints = GetBezierPoints(points);
                            if (bezierPoints != null)
                            {
                                graphic.DrawBeziers(pen, bezierPoints);
                            }
                        }
                        break;

                    case 2:
                        graphic.DrawCurve(pen, points);
                        break;
                }
            }

            int pointIndex = -1;

            foreach (PointF point in points)
            {
                pointIndex++;
                ChartSeriesItem pitem;
                if (pointIndex >= series.Items.Count)
                {
                    pitem = series.Items[0];
                }
                else
                {
                    pitem = series.Items[pointIndex];
                }
                if (lineType != 1 || pointIndex % 3 == 0)
                {
                    DrawPointMark(Point.Round(point), series, pitem, pointIndex, series.PointColor, null);
                }
            }
        }

        /// <summary>
        /// DrawBeziers and AddBeziers need 3n+1 points, so a Bezier line keeps the longest such
        /// prefix of its points; fewer than 4 points give null.
        /// </summary>
        internal static PointF[] GetBezierPoints(PointF[] points)
        {
            // 8 points give (8 - 1) % 3 = 1, so 7 points make two Bezier segments; 3 points give 3
            // and then null. For an empty array C# remainder gives 0 - (-1 % 3) = 1, which also
            // returns null.
            PointF[] bezierPoints = new PointF[points.Length - (points.Length - 1) % 3];
            if (bezierPoints.Length < 4)
            {
                return null;
            }
            Array.Copy(points, bezierPoints, bezierPoints.Length);
            return bezierPoints;
        }

        private void DrawHPointSeriesShadow(ChartSeries s)
        {
            int i = 0;
            float startY = _xAxis.GetStartY();
            float pixelStep = _xAxis.GetPixelStep();
            foreach (ChartSeriesItem item in s.Items)
            {
                Point p = new Point();
                p.X = _yAxis.GetX(item.YValue);
                if (item.XValue.Equals(double.NaN))
                {
                    p.Y = (int)startY;
                }
                else
                {
                    p.Y = _xAxis.GetY(item.XValue);
                }
                startY -= pixelStep;
                i++;
            }
        }

        /// <summary>
        /// Draws each point mark before queuing its label; the series pen is created per item and
        /// disposed by DrawPointMark.
        /// </summary>
        private void DrawHPointSeries(ChartSeries s)
        {

            int i = 0;
            float startY = _xAxis.GetStartY();
            float pixelStep = _xAxis.GetPixelStep();
            foreach (ChartSeriesItem item in s.Items)
            {
                Point p = new Point();
                p.X = _yAxis.GetX(item.YValue);
                if (item.XValue.Equals(double.NaN))
                {
                    p.Y = (int)startY;
                }
                else
                {
                    p.Y = _xAxis.GetY(item.XValue);
                }
                DrawPointMark(p, s, item, i, Color.Empty, s.Appearance.GetPen());

                s.CreateItemLabel(s.GetItemLabel(item), GetPointMarkRectangle(p, s, item), LabelFlipMode.None);
                startY -= pixelStep;
                i++;
            }
        }

        /// <summary>
        /// Draws all StackedBar series horizontally: per position, positive bars stack right and
        /// negative bars stack left from the zero column with separate running offsets.
        /// </summary>
        private void DrawHStackedBars(float startY, float barWidth)
        {
            int positionsCount = _seriesCollection.GetMaxItemsCount(ChartSeriesType.StackedBar);
            double[] arrPositive = new double[positionsCount];
            double[] arrNegative = new double[positionsCount];

            int zeroX = _yAxis.GetZeroX();
            double barLength;
            int stackOffset = 0;
            float pixelStep = _xAxis.GetPixelStep();
            foreach (ChartSeries s in this._seriesCollection)
            {
                if (s.Type == ChartSeriesType.StackedBar)
                {
                    int itemIndex = 0;
                    float barY = startY;
                    foreach (ChartSeriesItem item in s.Items)
                    {
                        // Bar length is value times pixels per unit, not relative to the axis
                        // minimum: values 10 and 5 at 3 px give bars starting at zeroX and zeroX +
                        // 30; values -4 and -2 give bars starting at zeroX - 12 and zeroX - 18.
                        barLength = item.YValue * _yAxis.PixelsPerValue;
                        Rectangle itemRectangle;
                        if (barLength >= 0)
                        {
                            stackOffset = (int)arrPositive[itemIndex];
                            arrPositive[itemIndex] += barLength;
                            itemRectangle = new Rectangle(stackOffset + zeroX, (int)barY, (int)barLength, (int)barWidth);
                        }
                        else
                        {
                            stackOffset = (int)arrNegative[itemIndex];
                            arrNegative[itemIndex] += barLength;
                            itemRectangle = new Rectangle((int)(stackOffset + zeroX + barLength), (int)barY, (int)(-barLength), (int)barWidth);
                        }
                        if (this.parent.mapAreaBuilder != null)
                        {
                            parent.mapAreaBuilder.AddRectArea(itemRectangle, item.ItemMap.Merge(s.ImageMap), s.Index, itemIndex);
                        }
                        if (s.ShadowBlur >= 0 && s.ShadowDistance > 0)
                        {
                            using (GraphicsPath path = new GraphicsPath())
                            {
                                path.AddRectangle(itemRectangle);
                                Shadow.DrawPolygonShadow(s, path, graphic, (int)parent.Width.Value, (int)parent.Height.Value);
                            }
                        }
                        item.GetItemAppearance().Draw(graphic, itemRectangle);
                        s.CreateItemLabel(s.GetItemLabel(item), itemRectangle, GetHorizontalFlipMode(
                           barLength));
                        barY -= pixelStep;
                        itemIndex++;
                    }
                }
            }
        }

        /// <summary>
        /// Draws all StackedBar100 series horizontally, scaling each position so the absolute
        /// values together span 100 units of the axis.
        /// </summary>
        private void DrawHStackedBars100(float startY, float barWidth)
        {
            int positionsCount = _seriesCollection.GetMaxItemsCount();
            double[] arrPositive = new double[positionsCount];
            foreach (ChartSeries s in this._seriesCollection)
            {
                if (s.Type == ChartSeriesType.StackedBar100)
                {
                    int itemIndex = 0;
                    foreach (ChartSeriesItem item in s.Items)
                    {
                        // arrPositive ends up holding each position's sum of absolute values
                        // across the StackedBar100 series.
                        arrPositive[itemIndex] += Math.Abs(item.YValue);
                        itemIndex++;
                    }
                }
            }
            float pixelMovement = startY;
            double[] positiveAreas = new double[positionsCount];
            double[] negativeAreas = new double[positionsCount];
            int zeroX = _yAxis.GetZeroX();

            float pixelStep = _xAxis.GetPixelStep();
            double pixelRatio;
            foreach (ChartSeries s in this._seriesCollection)
            {
                if (s.Type == ChartSeriesType.StackedBar100)
                {
                    int itemIndex = 0;
                    pixelMovement = startY;
                    foreach (ChartSeriesItem item in s.Items)
                    {
                        // Share times 100 times pixels per unit: 3 of a sum of 4 at 2 px gives 150
                        // px; the sign picks the right or left stack.
                        pixelRatio = ((item.YValue / arrPositive[itemIndex]) * 100 * _yAxis.PixelsPerValue);
                        item.relativeValue = (item.YValue / arrPositive[itemIndex]);
                        Rectangle itemRectangle;
                        if (pixelRatio >= 0)
                        {
                            int stackOffset = (int)positiveAreas[itemIndex];
                            positiveAreas[itemIndex] += pixelRatio;
                            itemRectangle = new Rectangle(stackOffset + zeroX, (int)pixelMovement, (int)pixelRatio, (int)barWidth);
                        }
                        else
                        {
                            int stackOffset = (int)negativeAreas[itemIndex];
                            negativeAreas[itemIndex] += pixelRatio;
                            itemRectangle = new Rectangle((int)(stackOffset + zeroX + pixelRatio), (int)pixelMovement, (int)(-pixelRatio), (int)barWidth);
                        }
                        if (this.parent.mapAreaBuilder != null)
                        {
                            parent.mapAreaBuilder.AddRectArea(itemRectangle, new ImageMap(item.ItemMap.Merge(s.ImageMap)), s.Index, itemIndex);
                        }
                        if (s.ShadowBlur >= 0 && s.ShadowDistance > 0)
                        {
                            using (GraphicsPath path = new GraphicsPath())
                            {
                                path.AddRectangle(itemRectangle);
                                Shadow.DrawPolygonShadow(s, path, graphic, (int)parent.Width.Value, (int)parent.Height.Value);
                            }
                        }
                        item.GetItemAppearance().Draw(graphic, itemRectangle);
                        s.CreateItemLabel(s.GetItemLabel(item), itemRectangle, GetHorizontalFlipMode(pixelRatio));
                        pixelMovement -= pixelStep;
                        itemIndex++;
                    }
                }
            }
        }

        /// <summary>
        /// Horizontal area: a path from the zero column at the first row, along the points, back to
        /// the zero column at the last row, with a trapezoid map area per pair of neighbouring
        /// rows.
        /// </summary>
        private void DrawHAreaSeries(ChartSeries chartSeries)
        {
            Point[] points = new Point[chartSeries.Items.Count];
            float posY = _xAxis.GetStartY();
            float pixelStep = _xAxis.GetPixelStep();
            int index = 0;
            int zeroX = _yAxis.GetZeroX();
            Point[] polyPoints = new Point[4];
            foreach (ChartSeriesItem item in chartSeries.Items)
            {
                points[index].X = _yAxis.GetX(item.YValue);
                points[index].Y = (int)posY;
                chartSeries.CreateItemLabel(chartSeries.GetItemLabel(item), GetPointMarkRectangle(points[index], chartSeries, item), GetHorizontalFlipMode(
                   item.YValue));

                if (index > 0)
                {
                    polyPoints[0] = new Point(zeroX, points[index - 1].Y);
                    polyPoints[1] = points[index - 1];
                    polyPoints[2] = points[index];
                    polyPoints[3] = new Point(zeroX, points[index].Y);
                    if (this.parent.mapAreaBuilder != null)
                    {
                        this.parent.mapAreaBuilder.AddPolyArea(polyPoints, item.ItemMap.Merge(chartSeries.ImageMap), chartSeries.Index, index);
                    }

                }
                index++;
                posY -= pixelStep;
            }


            // points[index - 1] needs at least one item; DrawHorizontalSeries stops at the first
            // empty series before calling this.
            using (GraphicsPath path = new GraphicsPath())
            {
                Point p1 = new Point(zeroX, points[0].Y);
                Point p2 = new Point(zeroX, points[index - 1].Y);
                path.AddLine(p1, points[0]);
                path.AddLines(points);
                path.AddLine(points[index - 1], p2);

                if (chartSeries.ShadowBlur >= 0 && chartSeries.ShadowDistance > 0)
                {
                    Shadow.DrawPolygonShadow(chartSeries, path, graphic, Convert.ToInt32(parent.Width.Value), Convert.ToInt32(parent.Height.Value));
                }
                // The outline is stroked before the fill, so the fill is painted over the inner
                // half of the line.
                using (Pen p = chartSeries.Appearance.GetPen())
                {
                    if (p != null)
                    {
                        graphic.DrawPath(p, path);
                    }
                }
                using (Brush b = chartSeries.Appearance.GetBrush(Rectangle.Round(path.GetBounds())))
                {
                    if (b != null)
                    {
                        graphic.FillPath(b, path);
                    }
                }
                index = 0;
                foreach (Point point in points)
                {
                    DrawPointMark(point, chartSeries, chartSeries[index++], -1, chartSeries.PointColor, null);
                }
            }
        }

        /// <summary>
        /// Draws all StackedArea series horizontally, each one a band between its own points and
        /// the previous series' points, which points_prev carries forward.
        /// </summary>
        private void DrawHStackedAreaSeries()
        {
            int delta = 0;
            Point[] points_prev = new Point[_seriesCollection.GetMaxItemsCount()];
            Point[] polyPoints = new Point[4];
            int zeroX = _yAxis.GetZeroX();
            foreach (ChartSeries s in this._seriesCollection)
            {
                if (s.Type == ChartSeriesType.StackedArea)
                {
                    Point[] points = new Point[s.Items.Count];
                    float posY = _xAxis.GetStartY();
                    float pixelStep = _xAxis.GetPixelStep();
                    int itemIndex = 0;
                    foreach (ChartSeriesItem item in s.Items)
                    {
                        int value;
                        // delta counts every series in the collection, stacked or not; while it is
                        // 0 the value is mapped absolutely with GetX, later values are pixel
                        // offsets added to the previous series' X.
                        if (delta == 0)
                        {
                            value = points_prev[itemIndex].X + _yAxis.GetX(item.YValue);
                        }
                        else
                        {
                            value = (int)(points_prev[itemIndex].X + _yAxis.PixelsPerValue * (item.YValue));
                        }
                        points[itemIndex].X = value;
                        points[itemIndex].Y = (int)posY;
                        s.CreateItemLabel(s.GetItemLabel(item), GetPointMarkRectangle(points[itemIndex], s, item), GetHorizontalFlipMode(points[itemIndex].X < zeroX ? -1 : 1));

                        if (itemIndex > 0)
                        {
                            if (delta == 0)
                            {
                                polyPoints[0] = new Point(zeroX, points[itemIndex - 1].Y);
                                polyPoints[1] = points[itemIndex - 1];
                                polyPoints[2] = points[itemIndex];
                                polyPoints[3] = new Point(zeroX, points[itemIndex].Y);
                            }
                            else
                            {
                                polyPoints[0] = points_prev[itemIndex - 1];
                                polyPoints[1] = points[itemIndex - 1];
                                polyPoints[2] = points[itemIndex];
                                polyPoints[3] = points_prev[itemIndex];

                            }
                            if (this.parent.mapAreaBuilder != null)
                            {
                                this.parent.mapAreaBuilder.AddPolyArea(polyPoints, item.ItemMap.Merge(s.ImageMap), s.Index, itemIndex);
                            }
                        }

                        itemIndex++;
                        posY -= pixelStep;
                    }

                    using (GraphicsPath path = new GraphicsPath())
                    {
                        Point p1 = new Point(_yAxis.GetZeroX(), points[0].Y);
                        Point p2 = new Point(_yAxis.GetZeroX(), points[itemIndex - 1].Y);
                        if (delta == 0)
                        {
                            path.AddLine(p1, points[0]);
                            path.AddLines(points);
                            path.AddLine(points[itemIndex - 1], p2);
                        }
                        else
                        {
                            int last = points.Length - 1;
                            // points_prev is reversed in place so the path returns along the
                            // previous edge; CopyTo then overwrites it with this series' points in
                            // forward order for the next series.
                            Array.Reverse(points_prev);

                            path.AddLines(points);
                            path.AddLine(points[last], points_prev[0]);
                            path.AddLines(points_prev);
                            path.AddLine(points_prev[last], points[0]);
                        }
                        points.CopyTo(points_prev, 0);

                        if (s.ShadowBlur >= 0 && s.ShadowDistance > 0)
                        {
                            Shadow.DrawPolygonShadow(s, path, graphic, Convert.ToInt32(parent.Width.Value), Convert.ToInt32(parent.Height.Value));

                        }
                        using (Pen p = s.Appearance.GetPen())
                        {
                            if (p != null)
                            {
                                graphic.DrawPath(p, path);
                            }
                        }
                        using (Brush b = s.Appearance.GetBrush(Rectangle.Round(path.GetBounds())))
                        {
                            if (b != null)
                            {
                                graphic.FillPath(b, path);
                            }
                        }
                        itemIndex = 0;
                        foreach (Point point in points)
                        {
                            DrawPointMark(point, s, s[itemIndex],-1,s.PointColor, null);
                            itemIndex++;
                        }
                    }
                }
                delta++;
            }
        }

        /// <summary>
        /// Percentage version of the horizontal stacked area: each series' share of the position's
        /// absolute sum is scaled to 100 and stacked onto the previous series.
        /// </summary>
        private void DrawHStackedArea100Series()
        {
            int delta = 0;
            int maxPoints = _seriesCollection.GetMaxItemsCount();
            Point[] points_prev = new Point[maxPoints];
            double[] sums = new double[maxPoints];
            Point[] polyPoints = new Point[4];
            int zeroX = _yAxis.GetZeroX();

            foreach (ChartSeries s in this._seriesCollection)
            {
                if (s.Type == ChartSeriesType.StackedArea100)
                {
                    int itemIndex = 0;
                    foreach (ChartSeriesItem item in s.Items)
                    {
                        sums[itemIndex++] += Math.Abs(item.YValue);
                    }
                }
            }

            foreach (ChartSeries s in this._seriesCollection)
            {
                if (s.Type == ChartSeriesType.StackedArea100)
                {
                    Point[] points = new Point[s.Items.Count];
                    float posY = _xAxis.GetStartY();
                    float pixelStep = _xAxis.GetPixelStep();
                    int itemIndex = 0;
                    foreach (ChartSeriesItem item in s.Items)
                    {
                        if (delta == 0)
                        {
                            // A value of 30 out of a sum of 40 maps as 75 units; later series add
                            // their scaled share in pixels to the previous X.
                            points[itemIndex].X = _yAxis.GetX(item.YValue * 100 / sums[itemIndex]);
                        }
                        else
                        {
                            points[itemIndex].X = (int)(points_prev[itemIndex].X + _yAxis.PixelsPerValue * (item.YValue) * 100 / sums[itemIndex]);
                        }
                        item.relativeValue = (item.YValue / sums[itemIndex]);
                        points[itemIndex].Y = (int)posY;
                        int side = points[itemIndex].X < zeroX ? -1 : 1;
                        s.CreateItemLabel(s.GetItemLabel(item), GetPointMarkRectangle(points[itemIndex], s, item), GetHorizontalFlipMode(side));

                        if (itemIndex > 0)
                        {
                            if (delta == 0)
                            {

                                polyPoints[0] = new Point(zeroX, points[itemIndex - 1].Y);
                                polyPoints[1] = points[itemIndex - 1];
                                polyPoints[2] = points[itemIndex];
                                polyPoints[3] = new Point(zeroX, points[itemIndex].Y);
                            }
                            else
                            {
                                polyPoints[0] = points_prev[itemIndex - 1];
                                polyPoints[1] = points[itemIndex - 1];
                                polyPoints[2] = points[itemIndex];
                                polyPoints[3] = points_prev[itemIndex];

                            }
                            if (this.parent.mapAreaBuilder != null)
                            {
                                this.parent.mapAreaBuilder.AddPolyArea(polyPoints, item.ItemMap.Merge(s.ImageMap), s.Index, itemIndex);
                            }
                        }

                        itemIndex++;
                        posY -= pixelStep;
                    }

                    using (GraphicsPath path = new GraphicsPath())
                    {
                        Point p1 = new Point(_yAxis.GetZeroX(), points[0].Y);
                        Point p2 = new Point(_yAxis.GetZeroX(), points[itemIndex - 1].Y);
                        if (delta == 0)
                        {
                            path.AddLine(p1, points[0]);
                            path.AddLines(points);
                            path.AddLine(points[itemIndex - 1], p2);
                        }
                        else
                        {
                            int last = points.Length - 1;
                            Array.Reverse(points_prev);

                            path.AddLines(points);
                            path.AddLine(points[last], points_prev[0]);
                            path.AddLines(points_prev);
                            path.AddLine(points_prev[last], points[0]);
                        }
                        if (s.ShadowBlur >= 0 && s.ShadowDistance > 0)
                        {
                            Shadow.DrawPolygonShadow(s, path, graphic, Convert.ToInt32(parent.Width.Value), Convert.ToInt32(parent.Height.Value));

                        }
                        points.CopyTo(points_prev, 0);
                        using (Pen p = s.Appearance.GetPen())
                        {
                            if (p != null)
                            {
                                graphic.DrawPath(p, path);
                            }
                        }
                        using (Brush b = s.Appearance.GetBrush(Rectangle.Round(path.GetBounds())))
                        {
                            if (b != null)
                            {
                                graphic.FillPath(b, path);
                            }
                        }
                        itemIndex = 0;
                        foreach (Point point in points)
                        {
                            // These marks pass their index and register map areas in addition to
                            // the band trapezoids.
                            DrawPointMark(point, s, s[itemIndex], itemIndex, s.PointColor, null);
                            itemIndex++;
                        }
                    }
                }
                delta++;
            }
        }

        /// <summary>
        /// Horizontal layout of bar slots: bars start below the category row and each bar-like
        /// series moves startY by barStep; stacked groups are drawn once.
        /// </summary>
        private void DrawHorizontalSeries(Rectangle chartRectangle, Rectangle plotRectangle, System.Text.StringBuilder sbImageMap)
        {
            float barWidth = GetBarWidth();
            float barStep = GetBarStep(barWidth);
            float startY = GetStartY(barWidth);
            bool stacked100DrawedBars = false;
            bool stackedDrawedBars = false;

            bool stackedDrawedAreas = false;
            bool stacked100DrawedAreas = false;

            foreach (ChartSeries s in this._seriesCollection)
            {
                if (s.Items.Count <= 0)
                {
                    break;
                }

                switch (s.Type)
                {
                    case ChartSeriesType.Bar:

                        DrawHBarSeries(s, startY, barWidth);
                        startY += barStep;
                        break;

                    case ChartSeriesType.Line:
                        DrawHLineSeries(s, plotRectangle, 0);
                        break;

                    case ChartSeriesType.Bezier:
                        DrawHLineSeries(s, plotRectangle, 1);
                        break;

                    case ChartSeriesType.Spline:
                        DrawHLineSeries(s, plotRectangle, 2);
                        break;

                    case ChartSeriesType.Bubble:
                        DrawHBubbleSeries(s);
                        break;

                    case ChartSeriesType.Point:
                        // The shadow helper is called first for point series with a shadow, then
                        // the marks are drawn.
                        if (s.ShadowBlur >= 0 && s.ShadowDistance > 0)
                        {
                            DrawHPointSeriesShadow(s);
                        }
                        DrawHPointSeries(s);
                        break;

                    case ChartSeriesType.Area:
                    case ChartSeriesType.SplineArea:
                        DrawHAreaSeries(s);
                        break;

                    case ChartSeriesType.StackedArea:
                        if (!stackedDrawedAreas)
                        {
                            DrawHStackedAreaSeries();
                            stackedDrawedAreas = true;
                        }
                        break;

                    case ChartSeriesType.StackedArea100:
                        if (!stacked100DrawedAreas)
                        {
                            DrawHStackedArea100Series();
                            stacked100DrawedAreas = true;
                        }
                        break;

                    case ChartSeriesType.Pie:
                        DrawPieSeries(s, plotRectangle);
                        break;

                    case ChartSeriesType.StackedBar:
                        if (!stackedDrawedBars)
                        {
                            DrawHStackedBars(startY, barWidth);
                            startY += barStep;
                            stackedDrawedBars = true;
                        }
                        break;

                    case ChartSeriesType.StackedBar100:
                        if (!stacked100DrawedBars)
                        {
                            DrawHStackedBars100(startY, barWidth);
                            startY += barStep;
                            stacked100DrawedBars = true;
                        }
                        break;

                    case ChartSeriesType.Gantt:
                        DrawHGanttSeries(s, startY, barWidth);
                        startY += barStep;
                        break;
                }

            }
        }

        /// <summary>
        /// Prepares every series (chart references set, queued labels cleared), clips to the plot
        /// area, paints by orientation, then draws labels unclipped on top of all series so they
        /// may extend past the plot area.
        /// </summary>
        private void DrawSeriesManager(Rectangle chartRectangle, Rectangle plotRectangle, System.Text.StringBuilder sbImageMap)
        {
            // CombineMode.Replace discards any clip left by an earlier painter.
            graphic.SetClip(plotRectangle, CombineMode.Replace);
            foreach (ChartSeries s in this._seriesCollection)
            {
                s.chart = this;
                s.Appearance.chart = this;
                s.ClearLabels();
            }

            switch (SeriesOrientation)
            {
                case ChartSeriesOrientation.Horizontal:
                    {
                        DrawHorizontalSeries(chartRectangle, plotRectangle, sbImageMap);
                        break;
                    }
                case ChartSeriesOrientation.Vertical:
                    {
                        DrawVerticalSeries(chartRectangle, plotRectangle, sbImageMap);
                        break;
                    }
            }
            // The clip is reset before labels so every series' labels are drawn after all series
            // are painted.
            graphic.ResetClip();
            foreach (ChartSeries s in this._seriesCollection)
            {
                s.DrawLabels(graphic);
                s.DrawItemLabels(graphic, plotRectangle);
            }
        }
        #endregion

        /// <summary>
        /// Redraws the chart performing the clean up of the bitmap first.
        /// </summary>

        internal void ReDraw()
        {
            // Clears to the background color and repeats the last Draw with the saved size and map
            // builder; Draw must have run first.
            graphic.Clear(Background.MainColor);
            Draw(_w, _h, _im);

        }

        /// <summary>
        /// Renders the whole chart into a new image; the order of steps below sets what is painted
        /// over what.
        /// </summary>
        internal void Draw(int chartWidth, int chartHeight, System.Text.StringBuilder sbImageMap)
        {
            _w = chartWidth;
            _h = chartHeight;
            _im = sbImageMap;

            if (this._palette != null)
            {
                this._palette.ApplyTo(this.parent);
            }

            #region Initialization and Ranges Compute
            // The previous image is released before the new one replaces it.
            if (_bitmap != null)
            {
                _bitmap.Dispose();
            }
            _bitmap = new Bitmap(chartWidth, chartHeight, PixelFormat.Format32bppArgb);
            if (_bitmap == null)
            {
                return;
            }
            //margins cannot be stored in pixels until the chart is drawn!
            ChartMargins oldMargins = this._margins.Clone(); 
            // Margins become pixels only for this draw; oldMargins is restored at the end so
            // stored units stay as the caller set them.
            this._margins.ConvertToPixels(this._bitmap.Width, this._bitmap.Height);
            ChartMargins addMargins = new ChartMargins();
            addMargins.ConvertToPixels(_bitmap.Width, _bitmap.Height);
            // If computing the plot from the converted margins throws, default margins converted
            // to pixels are used instead.
            try
            {
                plotSize = new Size((int)(_bitmap.Width - this._margins.Right.Value - this._margins.Left.Value), (int)(_bitmap.Height - this._margins.Top.Value - this._margins.Bottom.Value));
                plotRect = new Rectangle((int)this._margins.Left.Value, (int)this._margins.Top.Value, plotSize.Width, plotSize.Height);
                frameRect = new Rectangle(0, 0, _bitmap.Width, _bitmap.Height);
            }
            catch
            {
                plotSize = new Size((int)(_bitmap.Width - addMargins.Right.Value - addMargins.Left.Value), (int)(_bitmap.Height - addMargins.Top.Value - addMargins.Bottom.Value));
                plotRect = new Rectangle((int)addMargins.Left.Value, (int)addMargins.Top.Value, plotSize.Width, plotSize.Height);
                frameRect = new Rectangle(0, 0, _bitmap.Width, _bitmap.Height);
            }

            // Sample series are swapped in before indices are assigned and painting begins.
            InitDesignTime();
            if (InitGraphics())
            {
                // Series and item indices are assigned so map areas can name which item they
                // belong to.
                EnumerateElements();
                _background.Draw(graphic, frameRect);
                this._plotArea.Draw(graphic, plotRect);
              
                if (_seriesCollection.Count > 0)
                {
                    // Charts with only pie series skip axes, gridlines and the data table.
                    if (!this.OnlyPieSeries())
                    {

                        // Both axes are initialised from the value limits before either Set call,
                        // since each Set reads the other axis.
                        ValueLimits limits = _seriesCollection.GetValueLimits();
                        _xAxis.Init(this, plotRect, limits.MinXValue, limits.MaxXValue);
                        _yAxis.Init(this, plotRect, limits.MinYValue, limits.MaxYValue);
                        //fix the axis layout
                        _yAxis.Set(_seriesCollection, _xAxis);
                        _xAxis.Set(_seriesCollection, _yAxis);

                        switch (this._seriesOrientation)
                        {
                            case ChartSeriesOrientation.Horizontal:
                                this._gridlines.DrawRotated(graphic, plotRect, this._xAxis, this._yAxis);
                                break;
                            case ChartSeriesOrientation.Vertical:
                                this._gridlines.DrawNormal(graphic, plotRect, this._xAxis, this._yAxis);
                                break;
                        }

                        #region Data Table
                        if (this.ChartDataTable.Visible == true)
                        {
                            ChartDataTable.Init(this._seriesCollection, this);
                            ChartDataTable.Draw(graphic);
                        }
                        #endregion

                        // Series are painted first, then the plot border and both axes on top of
                        // them.
                        DrawSeriesManager(frameRect, plotRect, sbImageMap);
                        _plotArea.DrawBorder();

                        _xAxis.Draw(graphic, frameRect);
                        _yAxis.Draw(graphic, frameRect);
                    }
                    else
                    {
                        DrawSeriesManager(frameRect, plotRect, sbImageMap);
                    }
                }
                // Titles and the legend are drawn for every chart, including pie-only ones and
                // charts with no series.
                foreach (ChartTitle title in this._titlesCollection)
                {
                    title.chart = this;
                    title.Draw(graphic, frameRect, plotRect);
                }
                this.ChartLegend.chart = this;
                this.ChartLegend.Init(_seriesCollection, this);
                this.ChartLegend.Draw(graphic, plotRect, frameRect, this);
                // The real series are restored after the legend has been drawn from the sample
                // ones.
                FinalizeDesignTime();
            }
            _margins = oldMargins;
            #endregion
        }

        internal void UpdateDesignTimeHtml()
        {
            this.parent.UpdateDesignTime();
        }


        #region Support functions

        /// <summary>
        /// Width per bar so that all bars of a category span the width ratio of a step: ratio 0.75,
        /// step 40, three bars and overlap 0.5 give 30 / (0.5 × 2 + 1) = 15. Without bar series it
        /// returns NaN.
        /// </summary>
        private float GetBarWidth()
        {
            int barsCount = _seriesCollection.BarSeriesCount;
            if (barsCount <= 0)
            {
                return float.NaN;
            }
            return (float)_barWidthRatio * _xAxis.GetPixelStep() / ((1 - (float)_barOverlapRatio) * (barsCount - 1) + 1);
        }

        /// <summary>
        /// Offset between neighbouring bar slots; width 15 and overlap 0.5 give 7.5, so three bars
        /// cover 15 + 2 × 7.5 = 30.
        /// </summary>
        private float GetBarStep(float barWidth)
        {
            if (!barWidth.Equals(float.NaN))
            {
                return ((1 - (float)_barOverlapRatio) * barWidth);
            }
            return float.NaN;
        }

        /// <summary>
        /// First bar row for horizontal charts, half the covered span from the category row plus 1
        /// px.
        /// </summary>
        private float GetStartY(float barWidth)
        {
            if (!barWidth.Equals(float.NaN))
            {
                return _xAxis.GetStartY() - (float)_barWidthRatio * _xAxis.GetPixelStep() / 2 + 1;
            }
            return float.NaN;
        }

        /// <summary>
        /// Turns negative sizes into positive ones without moving the area: (50, 10, -20, 5)
        /// becomes (30, 10, 20, 5).
        /// </summary>
        private void AdjustRect(ref Rectangle rect)
        {
            if (rect.Width < 0)
            {
                rect.X += rect.Width;
                rect.Width = -rect.Width;
            }
            if (rect.Height < 0)
            {
                rect.Y += rect.Height;
                rect.Height = -rect.Height;
            }
        }

        /// <summary>
        /// Maps the chart's text setting to the GDI+ hint; unknown values fall back to
        /// SystemDefault.
        /// </summary>
        private TextRenderingHint GetTextQuality()
        {
            switch (_textQuality)
            {
                case TextQuality.SystemDefault:
                    return TextRenderingHint.SystemDefault;

                case TextQuality.SingleBitPerPixel:
                    return TextRenderingHint.SingleBitPerPixel;

                case TextQuality.SingleBitPerPixelGridFit:
                    return TextRenderingHint.SingleBitPerPixelGridFit;

                case TextQuality.AntiAlias:
                    return TextRenderingHint.AntiAlias;

                case TextQuality.AntiAliasGridFit:
                    return TextRenderingHint.AntiAliasGridFit;

                case TextQuality.ClearTypeGridFit:
                    return TextRenderingHint.ClearTypeGridFit;

                default:
                    return TextRenderingHint.SystemDefault;
            }
        }

        /// <summary>
        /// Maps the chart's image setting to the GDI+ smoothing mode; unknown values fall back to
        /// Default.
        /// </summary>
        private SmoothingMode GetImageQuality()
        {
            switch (_imageQuality)
            {
                case ImageQuality.AntiAlias:
                    return SmoothingMode.AntiAlias;

                case ImageQuality.Default:
                    return SmoothingMode.Default;

                case ImageQuality.HighQuality:
                    return SmoothingMode.HighQuality;

                case ImageQuality.HighSpeed:
                    return SmoothingMode.HighSpeed;

                case ImageQuality.None:
                    return SmoothingMode.None;

                default:
                    return SmoothingMode.Default; ;
            }
        }

        /// <summary>
        /// Creates the Graphics for the current image and, for EMF output outside design time,
        /// swaps the image for a metafile recorded into a temp file. It always returns true.
        /// </summary>
        private bool InitGraphics()
        {
            graphic = Graphics.FromImage(_bitmap);
            // A metafile file left by a previous draw, already released when Draw replaced the
            // bitmap, is deleted before a new one is created.
            if (System.IO.File.Exists(tempImagePath))
            {
                System.IO.File.Delete(tempImagePath);
            }
            #region EMF
            // The device context of the bitmap's Graphics serves as the reference device for the
            // metafile.
            if (this.parent.ChartImageFormat == ImageFormat.Emf && !this._designTime)
            {
                System.IntPtr d = graphic.GetHdc();
                Random randomNumber = new Random();
                try
                {
                    // File name is "temp" plus a random non-negative integer and ".emf" in the
                    // parent's temp folder.
                    this.tempImagePath = HttpContext.Current.Server.MapPath(parent.TempImagesFolder) + "\\temp" + randomNumber.Next(0, Int32.MaxValue) + ".emf";
                }
                catch
                {
                    // When the current HTTP context cannot map the folder, MapPath of this class
                    // resolves it instead.
                    this.tempImagePath = MapPath(parent.TempImagesFolder) + "\\temp" + randomNumber.Next(0, Int32.MaxValue) + ".emf";
                }
                try
                {
                    // A failure to create the metafile is reported as a missing path.
                    this._bitmap = new Metafile(this.tempImagePath, d);
                }
                catch
                {
                    throw new Exception("Path: \"" + this.tempImagePath + "\" does not exist.");
                }
                // The device context is released before its Graphics is disposed, and drawing
                // continues on a Graphics for the metafile.
                graphic.ReleaseHdc(d);
                graphic.Dispose();
                graphic = Graphics.FromImage(_bitmap);
            }
            #endregion
            // Quality settings are applied after any swap so they take effect on the Graphics
            // actually used.
            graphic.SmoothingMode = GetImageQuality();
            graphic.TextRenderingHint = GetTextQuality();
            return true;
        }

        /// <summary>
        /// Returns true when no series has another type, and also for an empty collection; Draw
        /// calls it only when there are series.
        /// </summary>
        private bool OnlyPieSeries()
        {
            foreach (ChartSeries s in this._seriesCollection)
            {
                if (s.Type != ChartSeriesType.Pie)
                {
                    return false;
                }
            }
            return true;
        }
        #endregion

        #region Load from XML / Save to XML
        /// <summary>
        /// Loads each part from the same node, then optional attributes; missing attributes leave
        /// the current values unchanged.
        /// </summary>
        internal void LoadFromXml(XmlNode rootNode)
        {
            this._margins.LoadFromXml(rootNode);
            this._xAxis.LoadFromXml(rootNode);
            this._yAxis.LoadFromXml(rootNode);
            this._legend.LoadFromXml(rootNode);
            this._seriesCollection.LoadFromXml(rootNode, this);
            this._gridlines.LoadFromXml(rootNode);
            this._plotArea.LoadFromXml(rootNode);
            this._background.LoadFromXml(rootNode);
            this._dataTable.LoadFromXml(rootNode, this);
            this._titlesCollection.LoadFromXml(rootNode);

            // The XML holds percentages: "80" becomes 0.8.
            if (Tools.ParseAttribute(ref _barWidthRatio, rootNode, "barwidthpercent"))
            {
                _barWidthRatio /= 100;
            }
            if (Tools.ParseAttribute(ref _barOverlapRatio, rootNode, "baroverlappercent"))
            {
                _barOverlapRatio /= 100;
            }
            object temp;
            // Enumerations are applied only when the attribute is present and parses.
            temp = Tools.ParseAttribute(rootNode, "textquality", typeof(TextQuality));
            if (temp != null)
            {
                this._textQuality = (TextQuality)temp;
            }
            temp = Tools.ParseAttribute(rootNode, "imagequality", typeof(ImageQuality));
            if (temp != null)
            {
                this._imageQuality = (ImageQuality)temp;
            }
            temp = Tools.ParseAttribute(rootNode, "seriesorientation", typeof(ChartSeriesOrientation));

            if (temp != null)
            {
                this._seriesOrientation = (ChartSeriesOrientation)temp;
            }

            return;
        }

        /// <summary>
        /// Attributes are written only when they differ from the field defaults, so a default chart
        /// writes none of them.
        /// </summary>
        internal void SaveToXml(XmlDocument xmlDocument, XmlElement xmlElement)
        {
            this._seriesCollection.SaveToXml(xmlDocument, xmlElement);
            this._gridlines.SaveToXml(xmlDocument, xmlElement);
            this._xAxis.SaveToXml(xmlDocument, xmlElement);
            this._yAxis.SaveToXml(xmlDocument, xmlElement);
            this._legend.SaveToXml(xmlDocument, xmlElement);
            this._margins.SaveToXml(xmlDocument, xmlElement);
            this._background.SaveToXml(xmlDocument, xmlElement);
            this._plotArea.SaveToXml(xmlDocument, xmlElement);
            this._dataTable.SaveToXml(xmlDocument, xmlElement);
            this._titlesCollection.SaveToXml(xmlDocument, xmlElement);
            if (this._textQuality != TextQuality.AntiAliasGridFit)
            {
                Tools.SetAttribute(xmlElement, "textquality", this._textQuality, typeof(TextQuality));
            }
            if (this._imageQuality != ImageQuality.HighQuality)
            {
                Tools.SetAttribute(xmlElement, "imagequality", this._imageQuality, typeof(ImageQuality));
            }

            if (_barWidthRatio != 0.75m)
            {
                xmlElement.SetAttribute("barwidthpercent", (_barWidthRatio * 100).ToString());
            }
            if (_barOverlapRatio != 0.0m)
            {
                xmlElement.SetAttribute("baroverlappercent", (_barOverlapRatio * 100).ToString());
            }

            if (this._seriesOrientation != ChartSeriesOrientation.Vertical)
            {
                xmlElement.SetAttribute("seriesorientation", this._seriesOrientation.ToString());
            }

            return;
        }
        #endregion

        internal void Init(Rectangle chartRectangle)
        {
            return;
        }

        /// <summary>
        /// Turns a virtual or relative folder into a physical path: slashes become backslashes,
        /// rooted paths stay as given, the designer resolves through the parent, and at run time
        /// "~\" is replaced by the mapped application path. Doubled backslashes are collapsed at
        /// the end.
        /// </summary>
        internal string MapPath(string filePath)
        {
            string mapedPath = String.Empty;
            mapedPath = filePath.Replace('/', '\\');
            if (!System.IO.Path.IsPathRooted(mapedPath))
            {
                if (this.DesignTime)
                {
                    mapedPath = parent.ResolvePhysicalLocation(filePath);
                    if (mapedPath.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
                    {
                        mapedPath = mapedPath.Substring(0, mapedPath.Length - 1);
                    }
                }
                else
                {
                    if (mapedPath.StartsWith("~\\"))
                    {
                        mapedPath = HttpContext.Current.Server.MapPath(this._applicationPath) + mapedPath.Remove(0, 2);

                    }
                    else
                    {
                        mapedPath = HttpContext.Current.Server.MapPath(mapedPath);
                    }
                }
            }
            mapedPath = mapedPath.Replace("\\\\", "\\");
            return mapedPath;
        }

        /// <summary>
        /// At design time, replaces series without items by sample series of at least five random
        /// non-negative values, keeping the real series in originalSeriesCollection.
        /// </summary>
        private void InitDesignTime()
        {
            if (!_designTime)
            {
                return;
            }
            this.originalSeriesCollection.Clear();
            foreach (ChartSeries s in this._seriesCollection)
            {
                this.originalSeriesCollection.Add(s);
            }

            // Sample series get as many items as the longest series, but at least 5.
            int newItemCount = this._seriesCollection.GetMaxItemsCount();
            if (newItemCount < 5)
            {
                newItemCount = 5;
            }

            ChartSeries newSeries = null;

            for (int i = 0; i < this._seriesCollection.Count; i++)
            {
                ChartSeries s = this._seriesCollection[i];

                // A clone is made the first time a position is seen; later draws refresh the
                // stored clone with CopyFrom.
                if (i == designTimeSeriesCollection.Count)
                {
                    newSeries = s.Clone(false);
                    if (newSeries.Name == "__def__")
                    {
                        newSeries.Name = "Series 1";
                    }
                    designTimeSeriesCollection.Add(newSeries);
                }
                else
                {
                    newSeries = designTimeSeriesCollection[i];
                    newSeries.CopyFrom(s);
                }

                // Items are regenerated only when the count differs; Next(-100, 100) gives -100 to
                // 99, so after Abs below the values lie in 0 to 100.
                if (newSeries.Items.Count != newItemCount)
                {
                    newSeries.Items.Clear();
                    while (newSeries.Items.Count < newItemCount)
                    {
                        ChartSeriesItem item = new ChartSeriesItem();
                        item.YValue = r.Next(-100, 100);
                        item.YValue2 = r.Next(-100, 100);
                        switch (newSeries.Type)
                        {
                            case ChartSeriesType.Bezier:
                                item.XValue = r.Next(-100, 100);
                                item.XValue2 = r.Next(-100, 100);
                                break;
                        }
                        newSeries.Items.Add(item);
                    }
                    while (newSeries.Items.Count > newItemCount)
                    {
                        newSeries.Items.RemoveAt(newSeries.Items.Count - 1);
                    }
                }

                foreach (ChartSeriesItem item in newSeries.Items)
                {
                    item.YValue = Math.Abs(item.YValue);
                    item.YValue2 = Math.Abs(item.YValue2);
                }

                // Only series with no items of their own are swapped in the live collection;
                // series with data are drawn as they are.
                if (s.Items.Count == 0)
                {
                    _seriesCollection[i] = newSeries;
                }
            }
        }

        /// <summary>
        /// Puts the real series back after a design-time draw, undoing InitDesignTime.
        /// </summary>
        private void FinalizeDesignTime()
        {
            if (!_designTime)
            {
                return;
            }
            this._seriesCollection.Clear();
            foreach (ChartSeries s in this.originalSeriesCollection)
            {
                this._seriesCollection.Add(s);
            }
        }


        /// <summary>
        /// Assigns series and item indices and links each item to its series; map areas and labels
        /// rely on these indices.
        /// </summary>
        internal void EnumerateElements()
        {
            int seriesIndex = 0;
            int itemIndex = 0;
            foreach (ChartSeries s in this._seriesCollection)
            {
                s.SetIndex(seriesIndex++);

                itemIndex = 0;
                foreach (ChartSeriesItem item in s.Items)
                {
                    item.SetSeries(s);
                    item.SetIndex(itemIndex++);
                }
            }
        }
        #region Public methods

        public void AddChartSeries(ChartSeries chartSeries)
        {
            _seriesCollection.Add(chartSeries);
        }

        public void AddChartSeries(ChartSeries[] chartSeriesArray)
        {
            foreach (ChartSeries s in chartSeriesArray)
            {
                AddChartSeries(s);
            }
        }

        public Image GetBitmap()
        {
            return _bitmap;
        }

        public void RemoveAllSeries()
        {
            this._seriesCollection.Clear();
        }

        public void RemoveSeriesAt(int seriesIndex)
        {
            this._seriesCollection.RemoveAt(seriesIndex);
        }

        public ChartSeries GetChartSeries(int seriesIndex)
        {
            return this._seriesCollection[seriesIndex];
        }

        /// <summary>
        /// Returns the first series whose name matches exactly (ordinal, case-sensitive), or null.
        /// </summary>
        public ChartSeries GetChartSeries(string seriesName)
        {
            foreach (ChartSeries s in this._seriesCollection)
            {
                if (s.Name.Equals(seriesName))
                {
                    return s;
                }
            }
            return null;
        }

        /// <summary>
        /// Color equality compares more than ARGB: a named color such as Color.Red does not equal
        /// Color.FromArgb(255, 0, 0).
        /// </summary>
        public ChartSeries GetChartSeries(Color seriesColor)
        {
            foreach (ChartSeries s in this._seriesCollection)
            {
                if (s.MainColor == seriesColor)
                {
                    return s;
                }
            }
            return null;
        }
        #endregion

        #region Auxiliary types

        /// <summary>
        /// Per-slice data for pie labels: the item, the connector start on the rim, the connector
        /// end and the mid-angle in radians.
        /// </summary>
        internal struct PieLabelInfo : IComparable
        {
            public ChartSeriesItem chartItem;
            public Point startPoint;
            public Point endPoint;
            public double angle;

            /// <summary>
            /// Orders by connector end Y, smallest first, so sorted lists run from top to bottom;
            /// equal Y compares as 0.
            /// </summary>
            public int CompareTo(object obj)
            {
                PieLabelInfo pli = (PieLabelInfo)obj;
                if (pli.endPoint.Y > this.endPoint.Y)
                {
                    return -1;
                }
                if (pli.endPoint.Y < this.endPoint.Y)
                {
                    return 1;
                }
                return 0;
            }
        }

        #endregion
    }
}
