/*
 * Builds one Bubble series of five items on the first request and gives each item its own solid
 * color plus a link and tooltip to another chart-type page, so the rendered chart works as a
 * clickable image map. The series also gets its own name, tooltip and link. Both axes are fixed to
 * the same range, so the bubbles keep their places instead of following autoscale.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Telerik.QuickStart;
using Telerik.WebControls;
namespace Telerik.ChartExamplesVB.Functionality.ImageMaps
{
    public class DefaultVB : XhtmlPage
    {
        protected RadChart RadChart1;

        public DefaultVB()
        {
            Page.Load += new System.EventHandler(Page_Load);
        }

        /// <summary>
        /// Puts the first two arguments into XValue and YValue and the other two into XValue2 and
        /// YValue2, the extra pair a Bubble series reads for each item.
        /// </summary>
        private ChartSeriesItem BubbleItem(double x, double y, double width, double height)
        {
            ChartSeriesItem item = new ChartSeriesItem();
            item.XValue = x;
            item.YValue = y;
            item.XValue2 = width;
            item.YValue2 = height;
            return item;
        }

        private void Page_Load(object sender, System.EventArgs e)
        {
            // Only the first request builds the series; a postback adds nothing here.
            if (!Page.IsPostBack)
            {
                ChartSeries s = new ChartSeries();
                s.Type = ChartSeriesType.Bubble;

                // Four bubbles sit at the corners at ±10 and one at the origin. The styling below
                // addresses them by index 0 to 4 in this add order, so reordering these calls
                // moves colors and links to other bubbles.
                s.Items.Add(BubbleItem(-10, -10, 5, 5));
                s.Items.Add(BubbleItem(10, -10, 5, 10));
                s.Items.Add(BubbleItem(-10, 10, 10, 5));
                s.Items.Add(BubbleItem(10, 10, 2, 3));
                s.Items.Add(BubbleItem(0, 0, 3, 2));

                s.Name = "Series 1";
                s.ImageMap.ToolTip = "Bubble series";
                s.ImageMap.HRef = "http://www.vendor.example";

                s.Items[0].Appearance.MainColor = Color.Red;
                // FillStyle.MainColor makes the item fill with only the main color set on the line
                // above.
                s.Items[0].Appearance.FillStyle = FillStyle.MainColor;
                s.Items[0].ItemMap.HRef = "../../ChartTypes/Spline/DefaultVB.aspx";
                s.Items[0].ItemMap.ToolTip = "Links to the Spline chart type description.";

                s.Items[1].Appearance.MainColor = Color.Blue;
                s.Items[1].Appearance.FillStyle = FillStyle.MainColor;
                s.Items[1].ItemMap.HRef = "../../ChartTypes/Bubble/DefaultVB.aspx";
                s.Items[1].ItemMap.ToolTip = "Links to the Bubble chart type description.";


                s.Items[2].Appearance.MainColor = Color.Green;
                s.Items[2].Appearance.FillStyle = FillStyle.MainColor;
                s.Items[2].ItemMap.HRef = "../../ChartTypes/Gantt/DefaultVB.aspx";
                s.Items[2].ItemMap.ToolTip = "Links to the Gantt chart type description.";


                s.Items[3].Appearance.MainColor = Color.Yellow;
                s.Items[3].Appearance.FillStyle = FillStyle.MainColor;
                s.Items[3].ItemMap.HRef = "../../ChartTypes/Bar/DefaultVB.aspx";
                s.Items[3].ItemMap.ToolTip = "Links to the Bars chart type description.";

                s.Items[4].Appearance.MainColor = Color.Lime;
                s.Items[4].Appearance.FillStyle = FillStyle.MainColor;
                s.Items[4].ItemMap.HRef = "../../ChartTypes/BarStacked/DefaultVB.aspx";
                s.Items[4].ItemMap.ToolTip = "Links to the Stacked Bars type description.";

                RadChart1.AddChartSeries(s);

                RadChart1.XAxis.AutoScale = false;
                RadChart1.XAxis.LayoutStyle = ChartAxisLayoutStyle.NormalReverse;

                // A range of -20 to 20 in steps of 10 gives ticks at -20, -10, 0, 10 and 20, which
                // leaves a margin around the bubbles centered at ±10.
                RadChart1.XAxis.AddRange(-20, 20, 10);
                RadChart1.YAxis.AutoScale = false;
                RadChart1.YAxis.AddRange(-20, 20, 10);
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
    }
}
