using System;
using System.ComponentModel;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Telerik.QuickStart;
using Telerik.WebControls;
namespace Telerik.ChartExamplesVB.Functionality.NumericalAxis
{
    /// <summary>
    /// Draws 100 readings spread over one day from 08:00 to 18:00 on a numeric X axis that holds
    /// OLE Automation dates.
    /// </summary>
    public class DefaultVB : XhtmlPage
    {
        protected RadChart RadChart1;

        public DefaultVB()
        {
            Page.Load += new System.EventHandler(Page_Load);
        }

        private void Page_Load(object sender, System.EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                DateTime from = new DateTime(2004, 1, 1, 8, 0, 0);
                DateTime to = new DateTime(2004, 1, 1, 18, 0, 0);

                // ToOADate counts days as a double, so one hour is 1/24 and five minutes is 1/288.
                double dFrom = from.ToOADate();
                double dTo = to.ToOADate();

                RadChart1.XAxis.AutoScale = false;
                // Turning AutoScale off makes the axis keep this fixed 08:00 to 18:00 range with a
                // tick every hour, 11 ticks in all.
                RadChart1.XAxis.AddRange(dFrom, dTo, 1.0 / 24);

                //the range is set. However we should show gridlines.
                RadChart1.Gridlines.HorizontalGridlines.Visible = true;

                // The values lie near 7065, so a zero-based Y axis would squash them into a flat
                // line at the top.
                RadChart1.YAxis.IsZeroBased = false;

                Random r = new Random();
                ChartSeries s = RadChart1.GetChartSeries(0);
                s.Items.Clear();

                // Points start five minutes after 08:00 and step five minutes; 100 steps end at
                // 16:25, inside the axis range.
                double x = dFrom + 1.0 / 24 / 12;
                for (int i = 0; i < 100; i++)
                {
                    ChartSeriesItem item = new ChartSeriesItem();
                    // Jitter is at most plus or minus 2.5 minutes, half a step, so points may
                    // bunch up but stay in order only on average.
                    item.XValue = x + (r.NextDouble() - 0.5) * 1.0 / 24 / 12;
                    // Y ranges over 7020 to 7110, that is 7065 plus or minus 45.
                    item.YValue = 7065 + (r.NextDouble() - 0.5) * 90;
                    x += 1.0 / 24 / 12;
                    s.Items.Add(item);
                }


            }//if not IsPostBack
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
