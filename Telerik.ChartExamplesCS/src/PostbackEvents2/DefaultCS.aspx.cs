using System;
using System.Web;
using System.Web.SessionState;
using Telerik.WebControls;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Telerik.QuickStart;

namespace Telerik.ChartExamplesCS.PostbackEvents2
{
	/// <summary>
	/// Summary description for simplechartpiedrilldown.
	/// </summary>
	public class DefaultCS : XhtmlPage	
	{
		protected Telerik.WebControls.RadChart RadChart1;
		protected Telerik.WebControls.RadChart RadChart2;
		/// <summary>
		/// Row is the clicked slice index in RadChart1 and column is the item index in RadChart2;
		/// each row sums to 100.
		/// </summary>
		double[,] sales = new double[,] { { 30, 50, 20 }, { 20, 30, 50 }, { 50, 20, 30 } };
		
		#region Web Form Designer generated code
		private void Page_Load(object sender, System.EventArgs e)
		{
			if (!Page.IsPostBack)
			{
				// The second chart starts empty, with zero values and no labels, until a slice is
				// clicked.
				ChartSeries series = this.RadChart2.GetChartSeries(0);
				
				foreach (ChartSeriesItem seriesItem in series.Items)
					seriesItem.YValue = 0;
				series.ShowLabels = false;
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
			// Clicks outside a slice carry no SeriesItem and leave the second chart as it is.
			if (args.SeriesItem == null)
				return;

			this.RadChart2.GetChartSeries(0).Appearance.MainColor = args.SeriesItem.Appearance.MainColor;
			this.RadChart2.GetChartSeries(0).Appearance.SecondColor = args.SeriesItem.Appearance.SecondColor;
			this.RadChart2.ChartTitle.Text = args.SeriesItem.Name.ToUpper() + " sales by region";
			Random rnd = new Random();
			
			int i = 0;
			ChartSeries cs = this.RadChart2.GetChartSeries(0);
			cs.ShowLabels = true;

			//loop through the series items. i represents the current item index
			foreach(ChartSeriesItem si in cs.Items)
				si.YValue = sales[args.SeriesItem.Index, i++]; 

			//change the exploded value for selected series.
			foreach(ChartSeriesItem transparentItem in this.RadChart1.GetChartSeries(0).Items)
				transparentItem.Exploded = false;
			args.SeriesItem.Exploded = true;
		}
		
		#endregion
	}
}
