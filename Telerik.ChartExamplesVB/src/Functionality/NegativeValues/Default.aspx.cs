/*
 * Switches RadChart1 between vertical and horizontal series when RadioButtonList1 changes, and
 * adjusts gradient fill and label alignment to suit the new orientation. The handler is attached
 * in InitializeComponent, which OnInit runs before base.OnInit.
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
namespace Telerik.ChartExamplesVB.Functionality.NegativeValues
{
    public class DefaultVB : XhtmlPage
    {
        protected RadioButtonList RadioButtonList1;
        protected RadChart Radchart2;
        protected RadChart RadChart1;

        public DefaultVB()
        {
            Page.Load += new System.EventHandler(Page_Load);
        }

        private void Page_Load(object sender, System.EventArgs e)
        {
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
            RadioButtonList1.SelectedIndexChanged += new System.EventHandler(RadioButtonList1_SelectedIndexChanged);
        }
        #endregion

        private void RadioButtonList1_SelectedIndexChanged(object sender, System.EventArgs e)
        {

            // Only indexes 0 and 1 are handled; any other value, including -1 when nothing is
            // selected, leaves the chart unchanged.
            switch (this.RadioButtonList1.SelectedIndex)
            {
                // Vertical
                case 0:

                    RadChart1.SeriesOrientation = ChartSeriesOrientation.Vertical;
                    // Case 0 loops over every series, so it works for any number of them.
                    foreach (ChartSeries s in RadChart1.Series)
                    {
                        s.Appearance.GradientFillStyle = GradientFillStyle.PinnedToFarEdge;
                        s.LabelAppearance.Alignment = ContentAlignment.TopCenter;
                    }
                    break;
                //Horizontal
                case 1:

                    RadChart1.SeriesOrientation = ChartSeriesOrientation.Horizontal;
                    // Case 1 addresses Series[0] and Series[1] directly, so the chart needs at
                    // least two series or these lines throw ArgumentOutOfRangeException. Any
                    // further series keep their previous gradient and alignment.
                    RadChart1.Series[0].Appearance.GradientFillStyle = GradientFillStyle.PinnedToClosestEdge;
                    RadChart1.Series[1].Appearance.GradientFillStyle = GradientFillStyle.PinnedToClosestEdge;
                    RadChart1.Series[0].LabelAppearance.Alignment = ContentAlignment.MiddleCenter;
                    RadChart1.Series[1].LabelAppearance.Alignment = ContentAlignment.MiddleCenter;
                    break;           
            }
        }
    }
}
