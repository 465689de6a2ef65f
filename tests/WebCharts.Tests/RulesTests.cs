/*
 * Tests of a web chart control's rules. Each test builds a chart through NewChart and fills series
 * with CreateSeries and SetValues. Some tests query a computed value directly, through
 * GetValueLimits, FormatValues or AddRange labels. The others call GetBitmap, because the drawing
 * pass is what fills in axis items and palette colours; the bitmap is disposed at once, since only
 * those changes to chart state are checked. One test switches the thread culture and restores it
 * in finally, and two serialise styles to XML.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Web.UI.WebControls;
using System.Xml;
using Telerik.WebControls;
using Telerik.WebControls.ChartStyles;
using Xunit;

namespace WebCharts.Tests
{
    /// <summary>
    /// The rules the chart image rests on: value limits and axis ranges, stacked sums, label
    /// templates and formats, palette colours.
    /// </summary>
    public class RulesTests
    {
        /// <summary>
        /// Builds a chart of 400 by 300 pixels, the one size every test here renders or queries at.
        /// </summary>
        private static RadChart NewChart()
        {
            RadChart chart = new RadChart();
            chart.Width = Unit.Pixel(400);
            chart.Height = Unit.Pixel(300);
            return chart;
        }

        [Fact]
        public void ValueLimitsStackTheStackedSeries()
        {
            RadChart chart = NewChart();
            // Stacked series add up per item: item 0 gives 60 + 70 = 130, the maximum, and item 1
            // gives -5 + -10 = -15, the minimum; the plain bar series C (5, 8) lies inside that
            // range and moves neither limit.
            chart.CreateSeries("A", Color.Red, ChartSeriesType.StackedBar).SetValues(60, -5);
            chart.CreateSeries("B", Color.Blue, ChartSeriesType.StackedBar).SetValues(70, -10);
            chart.CreateSeries("C", Color.Green, ChartSeriesType.Bar).SetValues(5, 8);

            // The limits come from the series data alone, so no bitmap is drawn first.
            ValueLimits limits = chart.Series.GetValueLimits();

            Assert.Equal(130, limits.MaxYValue);
            Assert.Equal(-15, limits.MinYValue);
            // No item has an X value: the X axis numbers the items instead.
            Assert.Equal(double.PositiveInfinity, limits.MinXValue);
        }

        [Fact]
        public void AutoScaleCoversTheDataFromZeroAndNumbersTheItems()
        {
            RadChart chart = NewChart();
            chart.CreateSeries("A", Color.Red, ChartSeriesType.Bar).SetValues(12, 95, 40);

            // Axis items are only filled in while drawing, so the bitmap is rendered and thrown
            // away for that side effect.
            chart.GetBitmap().Dispose();

            ChartYAxis y = chart.YAxis;
            // Auto scale starts at zero although the smallest value is 12; the top must reach the
            // largest value 95, and 200 only bounds how far above it may go.
            Assert.Equal(0, y.MinValue);
            Assert.InRange(y.MaxValue, 95, 200);
            ChartAxis x = chart.XAxis;
            // Three values give three X items, one per item, since no item has an X value.
            Assert.Equal(3, x.Items.Count);

            // the extended style holds two items back on each drawing, not more on every one
            y.AxisStyle = ChartYAxisStyle.Extended;
            // Rendering twice and comparing the counts checks that the extended style's count
            // stays stable from one drawing to the next.
            chart.GetBitmap().Dispose();
            int extendedCount = y.Items.Count;
            chart.GetBitmap().Dispose();
            Assert.Equal(extendedCount, y.Items.Count);
            Assert.Equal(8, y.MaxItemsCount);
        }

        [Fact]
        public void FixedRangeStaysWhenAutoScaleIsOff()
        {
            RadChart chart = NewChart();
            chart.CreateSeries("A", Color.Red, ChartSeriesType.Bar).SetValues(500, 20);
            ChartAxis y = chart.YAxis;
            // With AutoScale off, the range 0 to 50 in steps of 10 is kept although the value 500
            // lies above it: 0, 10, 20, 30, 40, 50 makes six items.
            y.AutoScale = false;
            y.AddRange(0, 50, 10);

            chart.GetBitmap().Dispose();

            Assert.Equal(6, y.Items.Count);
            // The expected label uses the current culture's integer formatting, as the axis labels
            // do.
            Assert.Equal(50.ToString(), y.Items[5].Label);
        }

        [Fact]
        public void LabelTemplatesGiveValueShareAndStackTotal()
        {
            RadChart chart = NewChart();
            ChartSeries a = chart.CreateSeries("A", Color.Red, ChartSeriesType.StackedBar);
            a.SetValues(60, 20);
            chart.CreateSeries("B", Color.Blue, ChartSeriesType.StackedBar).SetValues(70, 30);
            ChartSeriesItem first = a.Items[0];

            // #Y{N2} formats the Y value with the N2 format string.
            Assert.Equal(60.ToString("N2"), a.FormatValues("#Y{N2}", first));
            // #% is the item's share of its own series total: 60 / (60 + 20) = 0.75, not its share
            // of the stack, which would be 60 / 130.
            Assert.Equal("60, " + 0.75.ToString("P0"), a.FormatValues("#Y, #%", first));
            // #STSUM is the sum of the item's stack across the stacked series: 60 + 70 = 130.
            Assert.Equal("130", a.FormatValues("#STSUM", first));
        }

        [Fact]
        public void AxisLabelsFollowTheValueFormat()
        {
            ChartAxis x = NewChart().XAxis;

            x.ValueFormat = ChartValueFormat.Time;
            x.AddRange(0.25, 0.5, 0.25);
            // With the Time format, 0.25 is read as an OLE Automation date, a quarter of a day,
            // and is shown as a short time string in the current culture.
            Assert.Equal(DateTime.FromOADate(0.25).ToShortTimeString(), x.Items[0].Label);

            x.ValueFormat = ChartValueFormat.Currency;
            x.AddRange(1, 2, 1);
            // The check on Items[0] relies on the second AddRange replacing the earlier items;
            // otherwise the first item would still hold 0.25.
            Assert.Equal(1.0.ToString("C"), x.Items[0].Label);
        }

        [Fact]
        public void PaletteColoursOnlyTheSeriesWithoutColour()
        {
            RadChart chart = NewChart();
            // A custom palette comes before the built-in one of the same name.
            chart.CustomPalettes.Add(new ChartSeriesPalette("Bright", new Color[] { Color.Navy, Color.Teal, Color.Olive }));
            chart.CreateSeries("A", Color.Empty, ChartSeriesType.Bar).SetValues(1, 2);
            chart.CreateSeries("B", Color.Yellow, ChartSeriesType.Bar).SetValues(1, 2);
            chart.CreateSeries("C", Color.Empty, ChartSeriesType.Bar).SetValues(1, 2);
            // Only series with Color.Empty take palette colours, chosen by the series' position: A
            // at index 0 gets Navy, C at index 2 gets Olive rather than Teal, and B keeps its own
            // Yellow.
            chart.Palette = "Bright";

            chart.GetBitmap().Dispose();

            Assert.Equal(Color.Navy, chart.Series[0].MainColor);
            Assert.Equal(Color.Yellow, chart.Series[1].MainColor);
            Assert.Equal(Color.Olive, chart.Series[2].MainColor);
        }

        /// <summary>
        /// No assertions: each chart only has to draw without throwing.
        /// </summary>
        [Fact]
        public void StacksAndCurvesOfUnevenSeriesDraw()
        {
            // stacked areas after a series of another type
            RadChart areas = NewChart();
            areas.CreateSeries("Bar", Color.Red, ChartSeriesType.Bar).SetValues(1, 2, 3);
            areas.CreateSeries("A", Color.Green, ChartSeriesType.StackedArea).SetValues(1, 2, 3);
            areas.CreateSeries("B", Color.Blue, ChartSeriesType.StackedArea).SetValues(3, 2, 1);
            areas.GetBitmap().Dispose();

            // 100% stacked bars of unequal length
            RadChart bars = NewChart();
            bars.CreateSeries("A", Color.Green, ChartSeriesType.StackedBar100).SetValues(1, 2, 3);
            // B has two items against A's three, so the third stack holds only A's value.
            bars.CreateSeries("B", Color.Blue, ChartSeriesType.StackedBar100).SetValues(3, 2);
            bars.GetBitmap().Dispose();

            // a data table whose later series is the longest
            RadChart table = NewChart();
            table.DataTable.Visible = true;
            table.CreateSeries("A", Color.Green, ChartSeriesType.Bar).SetValues(1, 2);
            // With the data table shown, the second series has three items against the first
            // series' two.
            table.CreateSeries("B", Color.Blue, ChartSeriesType.Bar).SetValues(3, 2, 1);
            table.GetBitmap().Dispose();

            // a horizontal Bezier of five items, with its shadow
            RadChart bezier = NewChart();
            bezier.SeriesOrientation = ChartSeriesOrientation.Horizontal;
            ChartSeries curve = bezier.CreateSeries("B", Color.Blue, ChartSeriesType.Bezier);
            curve.SetValues(1, 5, 2, 4, 3);
            curve.LineWidth = 3;
            curve.ShadowDistance = 3;
            bezier.GetBitmap().Dispose();
        }

        [Fact]
        public void DecimalsInMarkupAndStylesReadTheSameUnderADecimalCommaCulture()
        {
            // The culture is saved and restored in finally, so the rest of the thread keeps its
            // culture whether or not an assertion fails.
            CultureInfo before = Thread.CurrentThread.CurrentCulture;
            try
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                // markup is read with the invariant culture
                PropertyDescriptor yValue = TypeDescriptor.GetProperties(new ChartSeriesItem())["YValue"];
                // ConvertFromInvariantString parses with the invariant culture, so "24.5" yields
                // 24.5 even while de-DE, which uses a comma for decimals, is current.
                Assert.Equal(24.5, (double)yValue.Converter.ConvertFromInvariantString("24.5"));

                // a style saved under one culture and loaded under another
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                RadChart chart = NewChart();
                chart.XAxis.LabelRotationAngle = 22.5;
                XmlElement saved = new XmlDocument().CreateElement("XAxis");
                new AxisXStyle(chart.XAxis).ToXML(saved);
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                AxisXStyle loaded = new AxisXStyle();
                loaded.FromXML(saved);
                // The angle written under en-US must read back as 22.5 under de-DE, not be misread
                // through the comma culture.
                Assert.Equal(22.5, loaded.LabelRotationAngle);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = before;
            }
        }

        [Fact]
        public void StyleOfAPieChartWithoutSeriesKeepsItsPalette()
        {
            RadChart chart = NewChart();
            chart.DefaultType = ChartSeriesType.Pie;
            chart.Palette = "Pastel";

            // The style is taken from a pie chart that has no series at all.
            XmlDocument style = new ChartStyle(chart).ToXML();

            // The palette name sits as an attribute on the Elements child of the style document's
            // root.
            Assert.Equal("Pastel", style.DocumentElement["Elements"].GetAttribute("Palette"));
        }
    }
}
