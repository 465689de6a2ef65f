/*
 * Exercises the chart control the way a page would use it. Each test builds a chart, usually
 * through TwoSeriesChart, which gives two three-item bar series and a parent Page. The test then
 * renders it, raises postback events on it, round-trips its view state or XML, or data-binds it,
 * and checks the result. Rendering tests give each chart a fresh temp folder, so the PNG count
 * belongs to that test alone. Click arguments have three parts, "series,item,legend", and -1 marks
 * a part that is not used.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.WebControls;
using Xunit;
using Image = System.Drawing.Image;

namespace WebCharts.Tests
{
    public class RadChartTests
    {
        /// <summary>
        /// Exposes the view state a page would keep between requests.
        /// </summary>
        private class PostbackChart : RadChart
        {
            /// <summary>
            /// SaveViewState and LoadViewState are protected members of Control, so these public
            /// wrappers let a test carry state from one instance to another without a page
            /// lifecycle.
            /// </summary>
            public object SaveState() { return SaveViewState(); }
            public void LoadState(object state) { LoadViewState(state); }
        }

        /// <summary>
        /// Generic, so callers get back the subclass they passed in and PostbackChart keeps its
        /// wrappers. The ID "RadChart1" is what the image map name "RadChart1Map" is built from.
        /// The 500×300 size is what the render test expects of the saved PNG.
        /// </summary>
        private static T TwoSeriesChart<T>(T chart) where T : RadChart
        {
            chart.ID = "RadChart1";
            chart.Width = Unit.Pixel(500);
            chart.Height = Unit.Pixel(300);
            chart.CreateSeries("Sales", Color.Red, ChartSeriesType.Bar).SetValues(10, 20, 30);
            chart.CreateSeries("Profit", Color.Blue, ChartSeriesType.Bar).SetValues(1, 2, 3);
            new Page().Controls.Add(chart);
            return chart;
        }

        /// <summary>
        /// The GUID in "N" format makes the folder name unique on every call, so no two tests share
        /// images or XML files. The folder is not deleted afterwards.
        /// </summary>
        private static string TempFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "webcharts-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        [Fact]
        public void RenderSavesTheImageAndMapsEveryItem()
        {
            RadChart chart = TwoSeriesChart(new RadChart());
            // The empty handler only gives the chart a Click subscriber before rendering; the area
            // assertions below expect postback links.
            chart.Click += (sender, args) => { };
            chart.TempImagesFolder = TempFolder();
            chart.AlternateText = "sales chart";

            StringWriter html = new StringWriter();
            chart.RenderControl(new HtmlTextWriter(html));

            // Exactly one PNG must be written, and its pixel size must equal the Width and Height
            // that TwoSeriesChart set.
            string[] files = Directory.GetFiles(chart.TempImagesFolder, "*.png");
            Assert.Single(files);
            using (Image image = Image.FromFile(files[0]))
            {
                Assert.Equal(new Size(500, 300), image.Size);
            }
            string output = html.ToString();
            Assert.Contains("alt=\"sales chart\"", output);
            Assert.Contains("usemap=\"#RadChart1Map\"", output);
            Assert.Contains("<map name=\"RadChart1Map\"", output);
            // Each of the 2 series × 3 items needs exactly one area whose __doPostBack argument is
            // "s,i,-1". For example, s=1, i=2 must match '1,2,-1' once, so a missing area and a
            // duplicated area both fail.
            for (int s = 0; s < 2; s++)
            {
                for (int i = 0; i < 3; i++)
                {
                    Assert.Single(Regex.Matches(output, "<area [^>]*__doPostBack\\([^)]*'" + s + "," + i + ",-1'"));
                }
            }
        }

        [Fact]
        public void ClickPostbackRaisesClickWithTheSeriesAndItemHit()
        {
            RadChart chart = TwoSeriesChart(new RadChart());
            ChartClickEventArgs clicked = null;
            // The handler is wrapped in the chart's own delegate type. The call below goes through
            // IPostBackEventHandler as a page would, with "1,2,-1" naming series 1, item 2 and no
            // legend item.
            chart.Click += new RadChart.ChartClickEventHandler((sender, args) => clicked = args);

            ((IPostBackEventHandler)chart).RaisePostBackEvent("1,2,-1");

            // Assert.Same, not Equal: the event args must hold the very objects in the chart's
            // collections.
            Assert.Same(chart.Series[1], clicked.Series);
            Assert.Same(chart.Series[1].Items[2], clicked.SeriesItem);
            Assert.Null(clicked.LegendItem);
            Assert.False(clicked.IsLegendItem);
        }

        [Fact]
        public void ClickOnACustomLegendItemGivesThatItem()
        {
            RadChart chart = TwoSeriesChart(new RadChart());
            ChartLegendItem legendItem = new ChartLegendItem();
            legendItem.Name = "legend 1";
            chart.Legend.Items.Add(legendItem);
            ChartClickEventArgs clicked = null;
            chart.Click += (sender, args) => clicked = args;

            // Calls RaisePostBackEvent on the chart directly. "-1,-1,0" names no series and no
            // item, only legend item 0, the custom item added above.
            chart.RaisePostBackEvent("-1,-1,0");

            Assert.Same(legendItem, clicked.LegendItem);
            Assert.True(clicked.IsLegendItem);
            Assert.Null(clicked.Series);
        }

        [Fact]
        public void ReversedLegendMapsEachEntryToWhatItShows()
        {
            RadChart chart = TwoSeriesChart(new RadChart());
            ChartLegendItem legendItem = new ChartLegendItem();
            legendItem.Name = "legend 1";
            chart.Legend.Items.Add(legendItem);
            // With the legend reversed, each entry's postback argument must still name the thing
            // it shows, not its position on screen.
            chart.Legend.ReverseItemOrder = true;
            chart.Click += (sender, args) => { };
            chart.TempImagesFolder = TempFolder();

            StringWriter html = new StringWriter();
            chart.RenderControl(new HtmlTextWriter(html));

            // the custom item is legend item 0, the series entries are tagged -2
            Assert.Contains("'-1,-1,0'", html.ToString());
            // The series index sits in the first part: "0,-1,-2" for Sales and "1,-1,-2" for
            // Profit.
            Assert.Contains("'0,-1,-2'", html.ToString());
            Assert.Contains("'1,-1,-2'", html.ToString());
        }

        [Fact]
        public void SeriesAxesAndTitlesSurviveAPostback()
        {
            PostbackChart before = TwoSeriesChart(new PostbackChart());
            before.ChartTitle.Text = "Quarter 1";
            before.XAxis.AutoScale = false;
            before.XAxis.AddRange(1, 3, 1);
            before.Legend.Visible = false;

            // LosFormatter turns the state into a string and back, as a page's hidden view-state
            // field would. "after" is a fresh chart with nothing set, so every value asserted
            // below must come from the loaded state.
            LosFormatter formatter = new LosFormatter();
            StringWriter page = new StringWriter();
            formatter.Serialize(page, before.SaveState());
            PostbackChart after = new PostbackChart();
            after.LoadState(formatter.Deserialize(page.ToString()));

            Assert.Equal(2, after.Series.Count);
            Assert.Equal("Profit", after.Series[1].Name);
            Assert.Equal(ChartSeriesType.Bar, after.Series[1].Type);
            Assert.Equal(30d, after.Series[0].Items[2].YValue);
            Assert.Equal("Quarter 1", after.ChartTitle.Text);
            // Titles must still hold exactly one entry, so restoring ChartTitle must not add a
            // second title.
            Assert.Single(after.Titles);
            // With AutoScale off, AddRange(1, 3, 1) yields items at 1, 2 and 3, hence three X axis
            // items.
            Assert.Equal(3, after.XAxis.Items.Count);
            Assert.False(after.Legend.Visible);
        }

        [Fact]
        public void LoadFromXmlReadsAChartSavedByGetXml()
        {
            RadChart saved = TwoSeriesChart(new RadChart());
            // Switching series 0 to Pie before saving checks that each series' type is written to
            // the XML, not only its name and values.
            saved.Series[0].Type = ChartSeriesType.Pie;
            string file = Path.Combine(TempFolder(), "chart.xml");
            File.WriteAllText(file, saved.GetXml());

            RadChart loaded = new RadChart();
            // The existing "replaced" series shows that LoadFromXml replaces the series instead of
            // appending to them: the count is 2, not 3.
            loaded.CreateSeries("replaced", Color.Empty, ChartSeriesType.Line);
            loaded.LoadFromXml(file);

            Assert.Equal(2, loaded.Series.Count);
            Assert.Equal("Sales", loaded.GetChartSeries(0).Name);
            Assert.Equal(ChartSeriesType.Pie, loaded.GetChartSeries("Sales").Type);
            Assert.Equal(new double[] { 1, 2, 3 }, new[] { loaded.Series[1][0].YValue, loaded.Series[1][1].YValue, loaded.Series[1][2].YValue });
            // Asking for index 2 when there are only two series returns null instead of throwing.
            Assert.Null(loaded.GetChartSeries(2));
        }

        [Fact]
        public void EveryImageCarriesTheTrialNotice()
        {
            RadChart chart = new RadChart();
            // White background and plot area mean any dark pixel comes from drawn content. The
            // scan covers x 100–299 and y 130–169, which is 200×40 = 8000 pixels, and counts those
            // whose red channel is below 160. A chart with no series must still show more than 100
            // such pixels.
            chart.Background.MainColor = Color.White;
            chart.PlotArea.MainColor = Color.White;

            using (Bitmap image = (Bitmap)chart.GetBitmap())
            {
                int dark = 0;
                for (int x = 100; x < 300; x++)
                {
                    for (int y = 130; y < 170; y++)
                    {
                        if (image.GetPixel(x, y).R < 160)
                        {
                            dark++;
                        }
                    }
                }
                Assert.True(dark > 100, "no notice text in the middle of the image");
            }
        }

        [Fact]
        public void AddingASeriesAlreadyInTheChartKeepsOneCopy()
        {
            RadChart chart = TwoSeriesChart(new RadChart());
            ChartSeries first = chart.GetChartSeries(0);

            // Adding an instance the chart already holds is ignored, but a new ChartSeries is
            // appended: 2 + 0 + 1 = 3, and the first series stays at index 0.
            chart.AddChartSeries(first);
            chart.AddChartSeries(new ChartSeries());

            Assert.Equal(3, chart.Series.Count);
            Assert.Same(first, chart.Series[0]);
        }

        /// <summary>
        /// Three rows over two regions and two years. Only Sales is numeric, and DataBind turns it
        /// into a series; Region and Year are strings used for labels and grouping.
        /// </summary>
        private static System.Data.DataTable SalesTable()
        {
            System.Data.DataTable table = new System.Data.DataTable();
            table.Columns.Add("Region", typeof(string));
            table.Columns.Add("Year", typeof(string));
            table.Columns.Add("Sales", typeof(double));
            table.Rows.Add("North", "2006", 10d);
            table.Rows.Add("South", "2006", 20d);
            table.Rows.Add("North", "2007", 15d);
            return table;
        }

        [Fact]
        public void DataBindMakesASeriesOfEachNumericColumn()
        {
            RadChart chart = new RadChart();
            chart.DefaultType = ChartSeriesType.Line;
            chart.XAxis.DataLabelsColumn = "Region";
            chart.DataSource = SalesTable();

            chart.DataBind();
            // DataBind runs twice. Assert.Single below shows that the second bind rebuilds the
            // series instead of adding another Sales series.
            chart.DataBind();

            ChartSeries sales = (ChartSeries)Assert.Single(chart.Series);
            Assert.Equal("Sales", sales.Name);
            Assert.Equal(ChartSeriesType.Line, sales.Type);
            // Items follow row order: 10, 20, 15. X axis item 1 takes the Region of row 1,
            // "South".
            Assert.Equal(new double[] { 10, 20, 15 }, new[] { sales[0].YValue, sales[1].YValue, sales[2].YValue });
            Assert.Equal("South", chart.XAxis[1].Label);
        }

        [Fact]
        public void DataGroupsColumnGivesASeriesPerValue()
        {
            RadChart chart = new RadChart();
            // The template's Y and label columns apply to every group. Grouping by Year splits the
            // rows into "2006" (North 10, South 20) and "2007" (North 15). The template itself is
            // not kept, so the count is 2.
            ChartSeries template = chart.CreateSeries("template", Color.Empty, ChartSeriesType.Bar);
            template.DataYColumn = "Sales";
            template.DataLabelsColumn = "Region";
            chart.DataGroupsColumn = "Year";
            chart.DataSource = SalesTable();

            chart.DataBind();

            Assert.Equal(2, chart.Series.Count);
            Assert.Equal("2006", chart.Series[0].Name);
            Assert.Equal(2, chart.Series[0].Items.Count);
            Assert.Equal("South", chart.Series[0][1].Label);
            // 2007 has only the North row, so its item 0 is 15.
            Assert.Equal(15d, chart.GetChartSeries("2007")[0].YValue);
        }
    }
}
