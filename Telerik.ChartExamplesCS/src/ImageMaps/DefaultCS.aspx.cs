/*
 * Draws one bubble series of five colored bubbles on a fixed grid and turns the chart into a
 * clickable image map. The whole series carries one tooltip and link, and each bubble carries its
 * own tooltip and a relative link to another chart example page. Everything is built on the first
 * request only, and both axes are fixed to -20 to 20 so every bubble is in view.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Drawing;
using Telerik.WebControls;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Telerik.QuickStart;

namespace Telerik.ChartExamplesCS.ImageMaps
{
	/// <summary>
	/// Summary description for imagemaps.
	/// </summary>
	public class DefaultCS : XhtmlPage	
	{
		protected Telerik.WebControls.RadChart RadChart1;

        /// <summary>
        /// Packs one bubble into an item: x and y place it, and the second X and Y values carry its
        /// width and height, so (10, -10, 5, 10) is a bubble at (10, -10), 5 wide and 10 high.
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
            if(!Page.IsPostBack)
            {
                // create a bubble series
                ChartSeries bubbleSeries = new ChartSeries();
                bubbleSeries.Type = ChartSeriesType.Bubble;
                // Four bubbles at the corners (±10, ±10) and one at the origin, all inside the ±20
                // axes set below.
                bubbleSeries.Items.Add(this.BubbleItem(-10, -10, 5, 5));
                bubbleSeries.Items.Add(this.BubbleItem(10, -10, 5, 10));
                bubbleSeries.Items.Add(this.BubbleItem(-10, 10, 10, 5));
                bubbleSeries.Items.Add(this.BubbleItem(10, 10, 2, 3));
                bubbleSeries.Items.Add(this.BubbleItem(0, 0, 3, 2));
                bubbleSeries.Name = "Series 1";
                // create a clickable area for the whole series
                bubbleSeries.ImageMap.ToolTip = "Bubble series";
                // Series-wide tooltip and link; the items below each get a map of their own.
                bubbleSeries.ImageMap.HRef = "http://www.chartvendor.example";
                //create clickable area for each series item
                (bubbleSeries.Items[0].Appearance).MainColor = Color.Red;
                (bubbleSeries.Items[0].Appearance).FillStyle = Telerik.WebControls.FillStyle.Solid;
                // Items are addressed by insertion order, so Items[0] is the bubble at (-10, -10);
                // each bubble gets a solid fill in its own color and a link two folders up into a
                // chart type page.
                bubbleSeries.Items[0].ItemMap.HRef = "../../ChartTypes/Spline/DefaultCS.aspx";
                bubbleSeries.Items[0].ItemMap.ToolTip = "Links to the Spline chart type description.";
                (bubbleSeries.Items[1].Appearance).MainColor = Color.Blue;
                (bubbleSeries.Items[1].Appearance).FillStyle = Telerik.WebControls.FillStyle.Solid;
                bubbleSeries.Items[1].ItemMap.HRef = "../../ChartTypes/Bubble/DefaultCS.aspx";
                bubbleSeries.Items[1].ItemMap.ToolTip = "Links to the Bubble chart type description.";
                (bubbleSeries.Items[2].Appearance).MainColor = Color.Green;
                (bubbleSeries.Items[2].Appearance).FillStyle = Telerik.WebControls.FillStyle.Solid;
                bubbleSeries.Items[2].ItemMap.HRef = "../../ChartTypes/Gantt/DefaultCS.aspx";
                bubbleSeries.Items[2].ItemMap.ToolTip = "Links to the Gantt chart type description.";
                (bubbleSeries.Items[3].Appearance).MainColor = Color.Yellow;
                (bubbleSeries.Items[3].Appearance).FillStyle = Telerik.WebControls.FillStyle.Solid;
                bubbleSeries.Items[3].ItemMap.HRef = "../../ChartTypes/Bar/DefaultCS.aspx";
                bubbleSeries.Items[3].ItemMap.ToolTip = "Links to the Bars chart type description.";
                (bubbleSeries.Items[4].Appearance).MainColor = Color.Lime;
                (bubbleSeries.Items[4].Appearance).FillStyle = Telerik.WebControls.FillStyle.Solid;
                bubbleSeries.Items[4].ItemMap.HRef = "../../ChartTypes/BarStacked/DefaultCS.aspx";
                bubbleSeries.Items[4].ItemMap.ToolTip = "Links to the Stacked Bars type description.";

                // The series joins the chart only once its items, colors and maps are all set.
                this.RadChart1.AddChartSeries(bubbleSeries);

                //configure the axises
                this.RadChart1.XAxis.AutoScale = false;
                this.RadChart1.XAxis.LayoutStyle = ChartAxisLayoutStyle.Normal;
                // Fixed range -20 to 20 in steps of 10 on both axes, so the axis marks fall at
                // -20, -10, 0, 10 and 20, the same positions the bubbles use.
                this.RadChart1.XAxis.AddRange(-20, 20, 10);
                this.RadChart1.YAxis.AutoScale = false;
                this.RadChart1.YAxis.AddRange(-20, 20, 10);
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
            this.Load += new System.EventHandler(this.Page_Load);

        }
        #endregion
    }
}
