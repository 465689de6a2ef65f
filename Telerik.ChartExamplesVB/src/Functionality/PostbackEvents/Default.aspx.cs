using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Telerik.QuickStart;
using Telerik.WebControls;
namespace Telerik.ChartExamplesVB.Functionality.PostbackEvents
{
    /// <summary>
    /// Fills two sample series with named points and adds three extra legend entries, then reports
    /// in three text boxes what part of the chart was clicked.
    /// </summary>
    public class DefaultVB : XhtmlPage
    {
        protected Label Label1;
        protected Label Label2;
        protected Label Label3;
        protected TextBox txtBoxClickedSeries;
        protected TextBox txtBoxClickedItem;
        protected TextBox txtBoxClickedLegendItem;


        public DefaultVB()
        {
            // Page_Load is wired here rather than through AutoEventWireup, so it runs once per
            // request, first request and postbacks alike.
            Page.Load += new System.EventHandler(Page_Load);
        }

        /// <summary>
        /// Builds a legend entry drawn as a solid block of the given color; FillStyle.MainColor
        /// makes only MainColor matter.
        /// </summary>
        private ChartLegendItem CreateLegendItem(string name, ChartLegendItemMark mark, Color color)
        {
            ChartLegendItem item = new ChartLegendItem();
            item.ItemMark = mark;
            item.Name = name;
            item.Appearance.MainColor = color;
            item.Appearance.FillStyle = FillStyle.MainColor;
            return item;
        }

        private void Page_Load(object sender, System.EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                // Assumes the chart markup already defines at least two series; GetChartSeries(0)
                // and (1) refer to them by position.
                ChartSeries s1 = RadChart1.GetChartSeries(0);
                ChartSeries s2 = RadChart1.GetChartSeries(1);

                s1.SetValues(12, 50, 17, 37, 63, 19);
                s2.SetValues(25, 15, 46, 84, 14, 70);

                //set a name for each point
                foreach (ChartSeries s in RadChart1.Series)
                {
                    // The counter restarts for each series, so both series have points named "item
                    // 0" to "item 5" and the clicked item name alone does not tell which series it
                    // came from.
                    int i = 0;
                    foreach (ChartSeriesItem seriesItem in s.Items)
                    {
                        seriesItem.Name = "item " + i.ToString();
                        i++;
                    }
                }

                //create sample legend items
                RadChart1.Legend.Items.Add(CreateLegendItem("legend 1", ChartLegendItemMark.Line, Color.Red));
                // These entries are added next to any legend entries the chart creates for its
                // series.
                RadChart1.Legend.Items.Add(CreateLegendItem("legend 2", ChartLegendItemMark.Rectangle, Color.Blue));
                RadChart1.Legend.Items.Add(CreateLegendItem("legend 3", ChartLegendItemMark.Arrow, Color.Green));

                //add tool tips
                foreach (ChartLegendItem item in RadChart1.Legend.Items)
                    item.ImageMap.ToolTip = "Click here";
            }
        }
        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
        }
        #endregion

        protected virtual RadChart RadChart1
        {
            get
            {
                return _RadChart1;
            }
            // The setter moves the Click handler from the old chart to the new one, so replacing
            // the chart never leaves a handler on both, and setting null leaves none attached.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_RadChart1 != null)
                {
                    _RadChart1.Click -= new RadChart.ChartClickEventHandler(RadChart1_Click);
                }
                _RadChart1 = value;
                if (_RadChart1 != null)
                {
                    _RadChart1.Click += new RadChart.ChartClickEventHandler(RadChart1_Click);
                }
            }
        }
        [AccessedThroughProperty("RadChart1")]
        private RadChart _RadChart1;

        /// <summary>
        /// Each box gets a value on every click, "N/A" included, so an earlier click's result never
        /// lingers.
        /// </summary>
        private void RadChart1_Click(object sender, Telerik.WebControls.ChartClickEventArgs args)
        {
            //the Series object is valid in case a chart element (selector, series item, axis item) is clicked
            if (args.Series != null)
                txtBoxClickedSeries.Text = args.Series.Name;
            else
                txtBoxClickedSeries.Text = "N/A";

            //the series item is not null only when a data point from a series (Line, Bar, etc) is clicked
            if (args.SeriesItem != null)
                txtBoxClickedItem.Text = args.SeriesItem.Name;
            else
                txtBoxClickedItem.Text = "N/A";


            //the legend item is not null only when a legend item is clicked
            if (args.LegendItem != null)
                txtBoxClickedLegendItem.Text = args.LegendItem.Name;
            else
            {
                //the legend item is a general square. By clicking at it we will get a valid Series, but a null LegendItem and SeriesItem. In this case we check whether the IsLegendItem property is true
                if (args.IsLegendItem)
                    txtBoxClickedLegendItem.Text = "A legend item is clicked.";
                else
                    txtBoxClickedLegendItem.Text = "N/A";
            }
        }
    }
}
