/*
 * Shows which part of a chart a visitor clicked. The first request fills the chart's first two
 * series with six values each, names every item by its position and adds three explicit legend
 * items with tooltips. On each click postback, the chart's Click event reports the clicked series,
 * item and legend item, and the handler writes their names, or N/A, into three text boxes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Web;
using System.Web.SessionState;
using Telerik.WebControls;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Telerik.QuickStart;

namespace Telerik.ChartExamplesCS.PostbackEvents
{
	/// <summary>
	/// Summary description for seriesclick.
	/// </summary>
	public class DefaultCS : XhtmlPage	
	{
		protected System.Web.UI.WebControls.Label Label1;
		protected System.Web.UI.WebControls.Label Label2;
		protected System.Web.UI.WebControls.Label Label3;
		protected System.Web.UI.WebControls.TextBox txtBoxClickedSeries;
		protected System.Web.UI.WebControls.TextBox txtBoxClickedItem;
		protected Telerik.WebControls.RadChart RadChart1;
		protected System.Web.UI.WebControls.TextBox txtBoxClickedLegendItem;

        /// <summary>
        /// Builds a legend item with the given mark shape and a solid fill in the given color.
        /// </summary>
        private ChartLegendItem CreateLegendItem(string name, ChartLegendItemMark mark, Color color)
        {
            ChartLegendItem legendItem	= new ChartLegendItem();
            legendItem.ItemMark = mark;
            legendItem.Name = name;
            legendItem.Appearance.MainColor = color;
            legendItem.Appearance.FillStyle = FillStyle.Solid;

            return legendItem;
        }		

		#region Web Form Designer generated code
		private void Page_Load(object sender, System.EventArgs e)
		{
			//fill the chart
			if (!Page.IsPostBack)
			{
				// Needs the chart to hold at least two series already; SetValues gives each of
				// them six values.
				ChartSeries series1  = this.RadChart1.GetChartSeries(0);
				ChartSeries series2 = this.RadChart1.GetChartSeries(1);
				series1.SetValues(new double[] {12, 50, 17, 37, 63, 19});
				series2.SetValues(new double[] {25, 15, 46, 84, 14, 70});
				//set items name
				foreach (ChartSeries series in this.RadChart1.Series)
				{
					// The counter restarts for each series, so both series name their items item 0
					// to item 5, and a click on either reports the same name for the same
					// position.
					int itemIndex = 0;
					foreach (ChartSeriesItem item in series.Items)
						item.Name = "item " + itemIndex++;
				}				
				
                // legend
                // Common properties for legend items are editable 
                //only when the legend items are added explicitly.
                this.RadChart1.Legend.Items.Add(this.CreateLegendItem("legend 1", ChartLegendItemMark.Square, Color.Red));
                this.RadChart1.Legend.Items.Add(this.CreateLegendItem("legend 2", ChartLegendItemMark.Circle, Color.Blue));
                this.RadChart1.Legend.Items.Add(this.CreateLegendItem("legend 3", ChartLegendItemMark.Star, Color.Green));
                // Every legend item gets the same tooltip, including the three just added.
                foreach (ChartLegendItem legendItem in this.RadChart1.Legend.Items)
                    legendItem.ImageMap.ToolTip = "Click here";
			}
		}		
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
			RadChart1.Click += new Telerik.WebControls.RadChart.ChartClickEventHandler(this.RadChart1_Click);
			this.Load += new System.EventHandler(this.Page_Load);

		}
		
		private void RadChart1_Click(object sender, Telerik.WebControls.ChartClickEventArgs args)
		{
			// Each argument is checked separately, so a click that hits no series shows N/A in
			// both the series box and the item box.
			if (args.Series != null)
				txtBoxClickedSeries.Text = args.Series.Name;
			else
				txtBoxClickedSeries.Text = "N/A";

			if (args.SeriesItem != null)
				txtBoxClickedItem.Text = args.SeriesItem.Name;
			else
				txtBoxClickedItem.Text = "N/A";

			// A legend click can arrive with IsLegendItem set but no LegendItem object; that case
			// gets its own message instead of N/A.
			if (args.LegendItem != null)
				txtBoxClickedLegendItem.Text = args.LegendItem.Name;
			else if (args.IsLegendItem)
				txtBoxClickedLegendItem.Text = "A legend item is clicked.";
			else
				txtBoxClickedLegendItem.Text = "N/A";
		}
		#endregion
	}
}
