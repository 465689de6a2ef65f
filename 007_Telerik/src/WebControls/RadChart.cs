/*
 * Provides an ASP.NET chart control that renders as an img tag with a client image map, plus a
 * helper that fills its series from bound data. RadChart forwards most model settings to one Chart
 * instance and keeps its own settings (image folder, alt text, palette name, group column,
 * shadows) in ViewState. Render draws a bitmap at Width by Height, saves it under a freshly named
 * file in TempImagesFolder, writes the img element and then the map text gathered by a
 * MapAreaBuilder that lives only while Render runs. A map click posts back to RaisePostBackEvent,
 * which turns the index string into objects and raises Click. View state carries the whole chart
 * as GetXml output, and LoadXml swaps in a new Chart, while PerformDataBinding hands non-null data
 * to ChartDataManager to clear the last binding and build or refill series.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml;
using Telerik.RadChartUtils;
using Telerik.WebControls.Data;
using Telerik.WebControls.ImageMaps;
using Image = System.Drawing.Image;

namespace Telerik.WebControls
{
    /// <summary>
    /// The chart web control. Its settings forward to the Chart model, which draws the image. Render
    /// saves the image under TempImagesFolder and writes an img with an image map; a click on a
    /// mapped item posts back and raises Click. The chart survives postbacks in view state as the
    /// XML that GetXml writes.
    /// </summary>
    [ParseChildren(true), PersistChildren(false)]
    [Designer("Telerik.ChartDesigners.ChartDesigner, WebCharts")]
    [Editor("Telerik.WebControls.Design.Wizard.RadChartComponentEditor, WebCharts", typeof(ComponentEditor))]
    public partial class RadChart : DataBoundControl, IPostBackEventHandler
    {
        public delegate void ChartClickEventHandler(object sender, ChartClickEventArgs args);

        /// <summary>
        /// Replaced wholesale by LoadXml, so every property below reads the current instance on
        /// each call; a Series or Titles collection fetched before a view-state load or LoadXml
        /// belongs to the old chart.
        /// </summary>
        private Chart chart;
        private ImageFormat chartImageFormat = ImageFormat.Png;
        private ChartSeriesCustomPaletteCollection customPalettes = new ChartSeriesCustomPaletteCollection();
        private ChartDataManager dataManager;
        /// <summary>
        /// Set at the start of Render and reset to null at its end, so it is non-null only while
        /// the image and its map are being produced.
        /// </summary>
        internal MapAreaBuilder mapAreaBuilder;

        public event ChartClickEventHandler Click;

        public RadChart()
        {
            chart = new Chart();
            // The back reference lets the model reach the control; LoadXml sets it again on the
            // chart it builds.
            chart.parent = this;
            dataManager = new ChartDataManager(this);
        }

        #region Model

        internal Chart Chart
        {
            get { return chart; }
        }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Editor(typeof(SeriesCollectionEditor), typeof(UITypeEditor))]
        public ChartSeriesCollection Series
        {
            get { return chart.Series; }
            set
            {
                // Assigning the chart's own collection must stop here: clearing first would empty
                // the very collection about to be copied, leaving no series.
                if (value == chart.Series)
                {
                    return;
                }
                chart.Series.Clear();
                foreach (ChartSeries s in value)
                {
                    // Goes through AddChartSeries, so a source that holds the same series twice
                    // adds it only once.
                    AddChartSeries(s);
                }
            }
        }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ChartXAxis XAxis
        {
            get { return chart.XAxis; }
        }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ChartYAxis YAxis
        {
            get { return chart.YAxis; }
        }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ChartLegend Legend
        {
            get { return chart.ChartLegend; }
        }

        /// <summary>
        /// The first title; a chart without titles gets one on first use.
        /// </summary>
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ChartTitle ChartTitle
        {
            get
            {
                if (chart.Titles.Count == 0)
                {
                    CreateTitle();
                }
                return chart.Titles[0];
            }
        }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Editor(typeof(TitlesCollectionEditor), typeof(UITypeEditor))]
        public ChartTitlesCollection Titles
        {
            get { return chart.Titles; }
        }

        public ChartTitle CreateTitle()
        {
            ChartTitle title = new ChartTitle();
            // Appends to the end; only the title at index 0 is reachable through the ChartTitle
            // property.
            chart.Titles.Add(title);
            return title;
        }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public LegendDataTable DataTable
        {
            get { return chart.ChartDataTable; }
        }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ChartMargins Margins
        {
            get { return chart.Margins; }
        }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ChartBackground Background
        {
            get { return chart.Background; }
        }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ChartPlotArea PlotArea
        {
            get { return chart.PlotArea; }
        }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ChartGridlines Gridlines
        {
            get { return chart.Gridlines; }
        }

        public decimal BarWidthPercent
        {
            get { return chart.BarWidthPercent; }
            set { chart.BarWidthPercent = value; }
        }

        public decimal BarOverlapPercent
        {
            get { return chart.BarOverlapPercent; }
            set { chart.BarOverlapPercent = value; }
        }

        public ChartSeriesType DefaultType
        {
            get { return chart.DefaultType; }
            set { chart.DefaultType = value; }
        }

        public ChartSeriesOrientation SeriesOrientation
        {
            get { return chart.SeriesOrientation; }
            set { chart.SeriesOrientation = value; }
        }

        public ImageQuality ImageQuality
        {
            get { return chart.ImageQuality; }
            set { chart.ImageQuality = value; }
        }

        public TextQuality TextQuality
        {
            get { return chart.TextQuality; }
            set { chart.TextQuality = value; }
        }

        #endregion

        #region Control settings

        /// <summary>
        /// The format the rendered image is saved in.
        /// </summary>
        [TypeConverter(typeof(ImageFormatConverter))]
        public ImageFormat ChartImageFormat
        {
            get { return chartImageFormat; }
            // A null assignment falls back to Png, so the field is never null; Render relies on
            // that for the file extension and the Save call.
            set { chartImageFormat = value ?? ImageFormat.Png; }
        }

        /// <summary>
        /// Virtual path of the folder the rendered images are saved in; created when missing.
        /// </summary>
        [DefaultValue("~/ChartImages")]
        public string TempImagesFolder
        {
            // An unset entry falls back to the default, so assigning null brings the default back.
            get { return (string)ViewState["TempImagesFolder"] ?? "~/ChartImages"; }
            set { ViewState["TempImagesFolder"] = value; }
        }

        [DefaultValue("")]
        public string AlternateText
        {
            get { return (string)ViewState["AlternateText"] ?? string.Empty; }
            set { ViewState["AlternateText"] = value; }
        }

        /// <summary>
        /// Column whose values split the bound rows into one series per value.
        /// </summary>
        [DefaultValue("")]
        public string DataGroupsColumn
        {
            get { return (string)ViewState["DataGroupsColumn"] ?? string.Empty; }
            set { ViewState["DataGroupsColumn"] = value; }
        }

        /// <summary>
        /// Name of the palette that colours series left without colours; "" for none.
        /// </summary>
        [DefaultValue("")]
        public string Palette
        {
            get { return (string)ViewState["Palette"] ?? string.Empty; }
            set
            {
                ViewState["Palette"] = value;
                // The name is resolved into the model at once; an empty name clears the palette,
                // so series without colours get none from it. LoadXml runs this setter again after
                // loading, so the palette is resolved anew from the restored name.
                chart._palette = string.IsNullOrEmpty(value) ? null : new ChartSeriesPaletteCollection(this).Get(value);
            }
        }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Editor(typeof(ChartSeriesCustomPaletteCollectionEditor), typeof(UITypeEditor))]
        public ChartSeriesCustomPaletteCollection CustomPalettes
        {
            get { return customPalettes; }
        }

        public int ShadowDistance
        {
            // Each shadow setter writes the value and then pushes all five settings onto the
            // series present now; series added later get them only when ApplyShadow runs again,
            // which Render does when ShadowDistance has been stored.
            get { return ViewState["ShadowDistance"] == null ? 0 : (int)ViewState["ShadowDistance"]; }
            set { ViewState["ShadowDistance"] = value; ApplyShadow(); }
        }

        public Color ShadowColor
        {
            // Unset colour defaults to black at alpha 180 out of 255.
            get { return ViewState["ShadowColor"] == null ? Color.FromArgb(180, Color.Black) : (Color)ViewState["ShadowColor"]; }
            set { ViewState["ShadowColor"] = value; ApplyShadow(); }
        }

        public float ShadowBlur
        {
            get { return ViewState["ShadowBlur"] == null ? 0f : (float)ViewState["ShadowBlur"]; }
            set { ViewState["ShadowBlur"] = value; ApplyShadow(); }
        }

        public Shadow.ShadowPositions ShadowPosition
        {
            get { return ViewState["ShadowPosition"] == null ? Shadow.ShadowPositions.BottomRight : (Shadow.ShadowPositions)ViewState["ShadowPosition"]; }
            set { ViewState["ShadowPosition"] = value; ApplyShadow(); }
        }

        public bool ShadowUnderSeriesLabels
        {
            get { return ViewState["ShadowUnderSeriesLabels"] != null && (bool)ViewState["ShadowUnderSeriesLabels"]; }
            set { ViewState["ShadowUnderSeriesLabels"] = value; ApplyShadow(); }
        }

        /// <summary>
        /// The chart-wide shadow settings are given to every series (and, when ShadowUnderSeriesLabels
        /// is set, to the series labels).
        /// </summary>
        private void ApplyShadow()
        {
            foreach (ChartSeries s in chart.Series)
            {
                s.ShadowDistance = ShadowDistance;
                s.ShadowColor = ShadowColor;
                s.ShadowBlur = ShadowBlur;
                s.ShadowPosition = ShadowPosition;
                // Only the label distance depends on ShadowUnderSeriesLabels; colour, blur and
                // position are copied either way, so with the flag off the label shadow is zero
                // distance rather than absent settings.
                s.LabelAppearance.ShadowDistance = ShadowUnderSeriesLabels ? ShadowDistance : 0;
                s.LabelAppearance.ShadowColor = ShadowColor;
                s.LabelAppearance.ShadowBlur = ShadowBlur;
                s.LabelAppearance.ShadowPosition = ShadowPosition;
            }
        }

        /// <summary>
        /// Drawing needs a size: an unset Width or Height counts as 400 x 300 pixels.
        /// </summary>
        public override Unit Width
        {
            // DrawImage and AddAttributesToRender use only Value as a pixel count, so the unset
            // default yields a 400 wide image and a width attribute of 400.
            get { return base.Width.IsEmpty ? Unit.Pixel(400) : base.Width; }
            set { base.Width = value; }
        }

        public override Unit Height
        {
            get { return base.Height.IsEmpty ? Unit.Pixel(300) : base.Height; }
            set { base.Height = value; }
        }

        #endregion

        #region Design time

        internal bool DesignTime
        {
            get { return chart.DesignTime; }
            set { chart.DesignTime = value; }
        }

        internal void UpdateDesignTime()
        {
            // Outside a designer the field is not a ControlDesigner, the cast gives null and the
            // call does nothing.
            System.Web.UI.Design.ControlDesigner designer = chart.designer as System.Web.UI.Design.ControlDesigner;
            if (designer != null)
            {
                designer.UpdateDesignTimeHtml();
            }
        }

        /// <summary>
        /// Physical path of a file given relative to the page (or, at design time, to the web
        /// project); rooted paths are kept.
        /// </summary>
        internal string ResolvePhysicalLocation(string path)
        {
            // Rooted paths such as C:\charts\a.png are returned unchanged.
            if (Path.IsPathRooted(path))
            {
                return path;
            }
            if (DesignTime && Site != null)
            {
                System.Web.UI.Design.IWebApplication app = (System.Web.UI.Design.IWebApplication)Site.GetService(typeof(System.Web.UI.Design.IWebApplication));
                if (app != null)
                {
                    // Leading tilde and slashes are stripped so the rest joins the project folder:
                    // "~/ChartImages" becomes "ChartImages" under the root project item's physical
                    // path.
                    return Path.Combine(app.RootProjectItem.PhysicalPath, path.TrimStart('~', '/', '\\'));
                }
            }
            if (HttpContext.Current != null)
            {
                // During a request the path is mapped through the web application, so a virtual
                // path like "~/ChartImages" resolves under the site.
                return MapPathSecure(path);
            }
            // With no request and no designer, a relative path resolves against the process's
            // current directory.
            return Path.GetFullPath(path);
        }

        #endregion

        #region Series

        /// <summary>
        /// Creates a series and adds it to the chart.
        /// </summary>
        public ChartSeries CreateSeries(string name, Color mainColor, ChartSeriesType type)
        {
            // Unlike AddChartSeries this does not check for duplicates, since the series is new.
            ChartSeries series = new ChartSeries(name, mainColor, type, chart);
            chart.AddChartSeries(series);
            return series;
        }

        /// <summary>
        /// Adds a series; a series already in the chart is not added twice.
        /// </summary>
        public void AddChartSeries(ChartSeries series)
        {
            // Membership is tested through IList.Contains, so adding a series already in the
            // collection does nothing.
            if (!((IList)chart.Series).Contains(series))
            {
                chart.AddChartSeries(series);
            }
        }

        /// <summary>
        /// The series at that index, or null.
        /// </summary>
        public ChartSeries GetChartSeries(int index)
        {
            // Out-of-range indexes give null instead of throwing; RaisePostBackEvent depends on
            // this for indexes posted back from the page.
            return index >= 0 && index < chart.Series.Count ? chart.Series[index] : null;
        }

        /// <summary>
        /// The first series with that name, or null.
        /// </summary>
        public ChartSeries GetChartSeries(string name)
        {
            // The lookup and its handling of missing names are left to the model.
            return chart.GetChartSeries(name);
        }

        /// <summary>
        /// Removes all series.
        /// </summary>
        public void Clear()
        {
            chart.RemoveAllSeries();
        }

        #endregion

        #region XML and view state

        /// <summary>
        /// The chart (series, axes, titles, legend and looks) as XML.
        /// </summary>
        public string GetXml()
        {
            // The root element name is what LoadXml reads back as DocumentElement; the model
            // writes its part into it before the control adds attributes.
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("radchart");
            doc.AppendChild(root);
            chart.SaveToXml(doc, root);
            // The control's own settings go with the chart, so that a snapshot restores all that the
            // editor changes.
            root.SetAttribute("Width", Width.ToString(CultureInfo.InvariantCulture));
            root.SetAttribute("Height", Height.ToString(CultureInfo.InvariantCulture));
            root.SetAttribute("AlternateText", AlternateText);
            // The format is written as an invariant string so LoadXml can turn it back with the
            // same converter regardless of server culture.
            root.SetAttribute("ChartImageFormat", new ImageFormatConverter().ConvertToInvariantString(ChartImageFormat));
            root.SetAttribute("Palette", Palette);
            root.SetAttribute("DataGroupsColumn", DataGroupsColumn);
            return doc.OuterXml;
        }

        /// <summary>
        /// Replaces the chart with one read from XML written by GetXml.
        /// </summary>
        public void LoadXml(string xml)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            // A fresh chart is built rather than loading into the current one, so values the XML
            // does not carry are copied across first: default type, design-time state, designer,
            // application path and resolved palette.
            Chart loaded = new Chart();
            loaded.parent = this;
            loaded.DefaultType = chart.DefaultType;
            loaded.DesignTime = chart.DesignTime;
            loaded.designer = chart.designer;
            loaded.ApplicationPath = chart.ApplicationPath;
            loaded._palette = chart._palette;
            loaded.LoadFromXml(doc.DocumentElement);
            // The swap happens only after parsing and loading succeed, so a failure in either
            // leaves the old chart in place.
            chart = loaded;
            XmlElement root = doc.DocumentElement;
            // The ChartImageFormat attribute marks XML written by GetXml; XML without it restores
            // only the model and leaves the control's own settings as they were.
            if (root.HasAttribute("ChartImageFormat"))
            {
                Width = Unit.Parse(root.GetAttribute("Width"), CultureInfo.InvariantCulture);
                Height = Unit.Parse(root.GetAttribute("Height"), CultureInfo.InvariantCulture);
                AlternateText = root.GetAttribute("AlternateText");
                ChartImageFormat = (ImageFormat)new ImageFormatConverter().ConvertFromInvariantString(root.GetAttribute("ChartImageFormat"));
                // Going through the Palette setter re-resolves the palette name against the new
                // chart.
                Palette = root.GetAttribute("Palette");
                DataGroupsColumn = root.GetAttribute("DataGroupsColumn");
            }
        }

        /// <summary>
        /// Loads a chart saved by GetXml from a file given relative to the page.
        /// </summary>
        public void LoadFromXml(string fileName)
        {
            // Relative names resolve as in ResolvePhysicalLocation, for example against the site
            // during a request.
            LoadXml(File.ReadAllText(ResolvePhysicalLocation(fileName)));
        }

        protected override object SaveViewState()
        {
            // Slot order matters to LoadViewState: 0 is the base state, 1 the chart XML, 2 the
            // default series type.
            return new object[] { base.SaveViewState(), GetXml(), chart.DefaultType };
        }

        protected override void LoadViewState(object savedState)
        {
            object[] state = savedState as object[];
            // State that is not this three-slot array is handed to the base class unchanged, and
            // no chart is loaded.
            if (state == null)
            {
                base.LoadViewState(savedState);
                return;
            }
            base.LoadViewState(state[0]);
            // The default type is set before LoadXml because LoadXml copies it from the current
            // chart into the one it builds.
            chart.DefaultType = (ChartSeriesType)state[2];
            LoadXml((string)state[1]);
        }

        #endregion

        #region Image

        /// <summary>
        /// Draws the chart at the control's size with the trial notice on it.
        /// </summary>
        private Image DrawImage()
        {
            // Fractional sizes are truncated: a width of 400.7 pixels draws 400.
            int width = (int)Width.Value;
            int height = (int)Height.Value;
            chart.Draw(width, height, null);
            Image image = chart.GetBitmap();
            // An image that is not a Bitmap is copied into a 32-bit ARGB bitmap of the same size,
            // so the overlay below draws onto a raster image.
            if (!(image is Bitmap))
            {
                Bitmap copy = new Bitmap(width, height, PixelFormat.Format32bppArgb);
                using (Graphics g = Graphics.FromImage(copy))
                {
                    g.DrawImage(image, 0, 0, width, height);
                }
                image = copy;
            }
            using (Graphics g = Graphics.FromImage(image))
            using (Pen pen = new Pen(Color.FromArgb(150, 51, 51, 51)))
            using (Brush brush = new SolidBrush(Color.FromArgb(150, Color.White)))
            {
                // The message covers the full rectangle using a semi-transparent grey pen and a
                // semi-transparent white brush.
                new ChartTrialMessage(string.Empty).DrawMessage(g, new Rectangle(0, 0, width, height), pen, brush);
            }
            return image;
        }

        /// <summary>
        /// The chart image, drawn at the control's Width and Height.
        /// </summary>
        public Image GetBitmap()
        {
            return DrawImage();
        }

        /// <summary>
        /// Draws the chart and saves the image to a file (relative to the page unless rooted).
        /// </summary>
        public void Save(string fileName, ImageFormat format)
        {
            // Each call redraws the chart; the format argument is used as given, not
            // ChartImageFormat.
            DrawImage().Save(ResolvePhysicalLocation(fileName), format);
        }

        protected override HtmlTextWriterTag TagKey
        {
            // Makes base.Render write an img element carrying the attributes added below.
            get { return HtmlTextWriterTag.Img; }
        }

        private string imageUrl;

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);
            // imageUrl is filled in Render just before base.Render, so the src points at the file
            // saved for this request.
            writer.AddAttribute(HtmlTextWriterAttribute.Src, imageUrl);
            writer.AddAttribute(HtmlTextWriterAttribute.Width, ((int)Width.Value).ToString());
            writer.AddAttribute(HtmlTextWriterAttribute.Height, ((int)Height.Value).ToString());
            writer.AddAttribute(HtmlTextWriterAttribute.Alt, AlternateText);
            // The usemap target matches the name and id of the map that Render writes after the
            // img, both ClientID plus "Map".
            writer.AddAttribute("usemap", "#" + ClientID + "Map");
            writer.AddAttribute(HtmlTextWriterAttribute.Border, "0");
        }

        /// <summary>
        /// Draws the chart, saves the image under TempImagesFolder and writes the img and its map.
        /// </summary>
        protected override void Render(HtmlTextWriter writer)
        {
            // Shadows are reapplied only when ShadowDistance has been stored, so series added
            // after the shadow setters ran still get the settings.
            if (ViewState["ShadowDistance"] != null)
            {
                ApplyShadow();
            }
            mapAreaBuilder = new MapAreaBuilder(this);
            string folder = TempImagesFolder;
            string directory = ResolvePhysicalLocation(folder);
            // Creating an existing folder does nothing, so every render can call this.
            Directory.CreateDirectory(directory);
            // Each render writes a new file named from the client id, a 32-digit hex GUID and the
            // lower-cased format name, for example RadChart1_ followed by the GUID and ".png".
            string fileName = ClientID + "_" + Guid.NewGuid().ToString("N") + "." + chartImageFormat.ToString().ToLowerInvariant();
            using (Image image = DrawImage())
            {
                image.Save(Path.Combine(directory, fileName), chartImageFormat);
            }
            // A trailing slash is trimmed before joining, so "~/ChartImages/" and "~/ChartImages"
            // give the same URL; ResolveUrl then turns the tilde into the application path.
            imageUrl = ResolveUrl(folder.TrimEnd('/', '\\') + "/" + fileName);
            base.Render(writer);
            writer.Write("<map name=\"" + ClientID + "Map\" id=\"" + ClientID + "Map\">");
            // The map text is read only after DrawImage has run with this builder in place.
            writer.Write(mapAreaBuilder.GetImageMap());
            writer.Write("</map>");
            mapAreaBuilder = null;
        }

        #endregion

        #region Click

        public bool HasClickEvent()
        {
            return Click != null;
        }

        public bool IsClickable()
        {
            // At design time clicks are never enabled, even with a handler attached.
            return HasClickEvent() && !DesignTime;
        }

        /// <summary>
        /// The argument is "series,item,legend" as the image map writes it: legend -1 for a series
        /// item, -2 for a legend entry made from a series, and the index of a custom legend item
        /// otherwise.
        /// </summary>
        public void RaisePostBackEvent(string eventArgument)
        {
            // int.Parse throws on an argument that is not made of integers; a two-part argument
            // counts as a series item click.
            string[] parts = eventArgument.Split(',');
            int seriesIndex = int.Parse(parts[0]);
            int itemIndex = int.Parse(parts[1]);
            int legendIndex = parts.Length > 2 ? int.Parse(parts[2]) : -1;
            // Items restored from view state are numbered only when drawn; the handler reads Index.
            Chart.EnumerateElements();

            ChartSeries series = GetChartSeries(seriesIndex);
            ChartSeriesItem item = null;
            // An unknown series or item index leaves item null instead of throwing.
            if (series != null && itemIndex >= 0 && itemIndex < series.Items.Count)
            {
                item = series.Items[itemIndex];
            }
            ChartLegendItem legendItem = null;
            // Both -1 and -2 fail this test, so legendItem is set only for a custom legend index.
            // For "2,0,-2" the series is index 2, its item 0 if present, legendItem null and the
            // legend flag true; for "1,3,-1" the flag is false.
            if (legendIndex >= 0 && legendIndex < Legend.Items.Count)
            {
                legendItem = Legend.Items[legendIndex];
            }
            OnClick(new ChartClickEventArgs(series, item, legendItem, legendIndex != -1));
        }

        protected virtual void OnClick(ChartClickEventArgs args)
        {
            // With no handler attached the click is dropped silently.
            if (Click != null)
            {
                Click(this, args);
            }
        }

        #endregion

        #region Data binding

        public ChartDataManager DataManager
        {
            get { return dataManager; }
        }

        protected override void PerformDataBinding(IEnumerable data)
        {
            base.PerformDataBinding(data);
            // A null data source returns before the manager runs, so series from an earlier
            // binding stay in the chart.
            if (data != null)
            {
                dataManager.Bind(data);
            }
        }

        #endregion
    }

    /// <summary>
    /// Fills a chart's series from bound data. With UseAutoBind and no series that names a
    /// DataYColumn, every numeric column becomes a series; otherwise the series that name columns
    /// take their items from them. DataGroupsColumn splits the rows into one series per value, and
    /// XAxis.DataLabelsColumn labels the X axis items.
    /// </summary>
    public class ChartDataManager
    {
        /// <summary>
        /// The owning control; Bind reads its series, axis, default type and group column.
        /// </summary>
        private RadChart radChart;
        private bool useAutoBind = true;
        private bool isDataBindCalled;
        /// <summary>
        /// Series that Bind created, so ClearDataSource can remove exactly those and leave user
        /// series in the chart.
        /// </summary>
        private ArrayList boundSeries = new ArrayList();

        internal ChartDataManager(RadChart radChart)
        {
            this.radChart = radChart;
        }

        public bool UseAutoBind
        {
            get { return useAutoBind; }
            set { useAutoBind = value; }
        }

        public bool IsDataBindCalled
        {
            get { return isDataBindCalled; }
            set { isDataBindCalled = value; }
        }

        public string DataMember
        {
            get { return radChart.DataMember; }
            set { radChart.DataMember = value; }
        }

        /// <summary>
        /// Runs the control's binding only when no binding has happened since the last
        /// ClearDataSource.
        /// </summary>
        public void DataBind()
        {
            if (!isDataBindCalled)
            {
                radChart.DataBind();
            }
        }

        /// <summary>
        /// Removes what the last binding made: the series it added and the items it filled in.
        /// </summary>
        public void ClearDataSource()
        {
            // Only series this manager created are removed; series the page declared stay in the
            // chart.
            foreach (ChartSeries s in boundSeries)
            {
                ((IList)radChart.Series).Remove(s);
            }
            boundSeries.Clear();
            radChart.XAxis.ClearDataBoundState(true);
            // Declared series bound to a Y column lose their items, while series without one keep
            // hand-added items.
            foreach (ChartSeries s in radChart.Series)
            {
                if (IsSet(s.DataYColumn))
                {
                    s.Items.Clear();
                }
            }
            isDataBindCalled = false;
        }

        private static bool IsSet(string column)
        {
            // "(None)" counts as unset, the same as null or empty.
            return !string.IsNullOrEmpty(column) && column != "(None)";
        }

        internal void Bind(IEnumerable data)
        {
            // Each binding starts from a cleared state, so rebinding does not duplicate series or
            // axis items.
            ClearDataSource();
            isDataBindCalled = true;
            // Only data the helper exposes as a DataTable is used; anything else returns here with
            // the chart already cleared.
            DataTableDataHelper helper = DataHelper.CreateDataHelper(data, DataMember, true) as DataTableDataHelper;
            if (helper == null || helper.DataTable == null)
            {
                return;
            }
            System.Data.DataTable table = helper.DataTable;

            string labelsColumn = radChart.XAxis.DataLabelsColumn;
            if (IsSet(labelsColumn))
            {
                // Axis items are replaced by one label per row, in row order.
                radChart.XAxis.Clear();
                foreach (DataRow row in table.Rows)
                {
                    radChart.XAxis.AddItem(Convert.ToString(row[labelsColumn]));
                }
            }

            // Templates are the declared series that name a Y column; they decide the columns read
            // from each row.
            ArrayList templates = new ArrayList();
            foreach (ChartSeries s in radChart.Series)
            {
                if (IsSet(s.DataYColumn))
                {
                    templates.Add(s);
                }
            }
            string groupsColumn = radChart.DataGroupsColumn;
            // Auto-binding runs only when no declared series names a column. With columns Month,
            // Sales and Cost, Month as labels column and the other two numeric, it makes templates
            // Sales and Cost.
            if (templates.Count == 0 && useAutoBind)
            {
                for (int i = 0; i < table.Columns.Count; i++)
                {
                    string name = table.Columns[i].ColumnName;
                    if (helper.IsColumnNumeric(i) && name != groupsColumn && name != labelsColumn)
                    {
                        // Auto templates are not in the chart; the paths below create real series
                        // from them.
                        ChartSeries s = new ChartSeries();
                        s.Name = name;
                        s.Type = radChart.DefaultType;
                        s.DataYColumn = name;
                        templates.Add(s);
                    }
                }
            }

            if (!IsSet(groupsColumn))
            {
                foreach (ChartSeries template in templates)
                {
                    ChartSeries target = template;
                    // A declared template is filled in place; an auto template is replaced by a
                    // new series with no set colour, which is tracked for removal.
                    if (!((IList)radChart.Series).Contains(template))
                    {
                        target = radChart.CreateSeries(template.Name, Color.Empty, template.Type);
                        CopyColumns(template, target);
                        boundSeries.Add(target);
                    }
                    Fill(target, table.Rows);
                }
                return;
            }

            // One series per distinct value of the groups column, in order of first appearance,
            // with the columns and type of the first template.
            if (templates.Count == 0)
            {
                // Grouping needs a template for its columns; without one nothing is added.
                return;
            }
            ChartSeries first = (ChartSeries)templates[0];
            ((IList)radChart.Series).Remove(first);
            ArrayList groups = new ArrayList();
            Hashtable rowsByGroup = new Hashtable();
            foreach (DataRow row in table.Rows)
            {
                // Convert.ToString turns DBNull into an empty string, so null group values form a
                // series named "". Rows with groups A, B, A give series A with rows 1 and 3, then
                // B with row 2.
                string group = Convert.ToString(row[groupsColumn]);
                if (!rowsByGroup.ContainsKey(group))
                {
                    groups.Add(group);
                    rowsByGroup[group] = new ArrayList();
                }
                ((ArrayList)rowsByGroup[group]).Add(row);
            }
            foreach (string group in groups)
            {
                // Each group series is created with no set colour, so colours come from the
                // palette or the model.
                ChartSeries target = radChart.CreateSeries(group, Color.Empty, first.Type);
                CopyColumns(first, target);
                boundSeries.Add(target);
                Fill(target, (ArrayList)rowsByGroup[group]);
            }
        }

        /// <summary>
        /// All five column names are copied so Fill reads the same columns from each row as the
        /// template would.
        /// </summary>
        private static void CopyColumns(ChartSeries from, ChartSeries to)
        {
            to.DataYColumn = from.DataYColumn;
            to.DataXColumn = from.DataXColumn;
            to.DataYColumn2 = from.DataYColumn2;
            to.DataXColumn2 = from.DataXColumn2;
            to.DataLabelsColumn = from.DataLabelsColumn;
        }

        private static void Fill(ChartSeries series, ICollection rows)
        {
            // Items are cleared first, so filling a declared series twice does not append.
            series.Items.Clear();
            foreach (DataRow row in rows)
            {
                // Every row yields one item, even when its Y value is missing; missing values
                // become NaN.
                ChartSeriesItem item = new ChartSeriesItem(ToDouble(row, series.DataYColumn));
                item.XValue = ToDouble(row, series.DataXColumn);
                item.YValue2 = ToDouble(row, series.DataYColumn2);
                item.XValue2 = ToDouble(row, series.DataXColumn2);
                // Labels are set only when a labels column is named; otherwise the item label is
                // left as the item creates it.
                if (IsSet(series.DataLabelsColumn))
                {
                    item.Label = Convert.ToString(row[series.DataLabelsColumn]);
                }
                series.Items.Add(item);
            }
        }

        private static double ToDouble(DataRow row, string column)
        {
            // An unset column or a DBNull cell gives NaN rather than zero.
            if (!IsSet(column) || row[column] == DBNull.Value)
            {
                return double.NaN;
            }
            return Convert.ToDouble(row[column]);
        }
    }
}
