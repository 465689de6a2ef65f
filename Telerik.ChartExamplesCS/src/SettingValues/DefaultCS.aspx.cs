/*
 * The page shows four quarters of sales as bars, with a profit line at a fixed ratio of each sales
 * value. The user can edit one quarter's sales or regenerate them all. The first load builds the
 * axis and both series, fills random sales, derives profit from them and selects Q1 so the text
 * box shows its value; the regenerate button repeats the last three steps. Series are looked up by
 * the names "SALES" and "Profit", which must match the names given in InitRadChart.
 */
namespace Telerik.ChartExamplesCS.SettingValues
{
	using System;
	using System.Drawing;
	using System.Web;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using Telerik.WebControls;
	using Telerik.QuickStart;

	public class DefaultCS : Telerik.QuickStart.XhtmlPage
	{
		#region Designer Variables
		protected System.Web.UI.WebControls.Button Button1;
		protected System.Web.UI.WebControls.Button btnSet;
		protected System.Web.UI.WebControls.TextBox txtBoxSales;		
		protected System.Web.UI.WebControls.Label labelSales;
		protected System.Web.UI.WebControls.DropDownList dropDownQuarter;
		protected System.Web.UI.WebControls.Label labelQuarter;
		protected Telerik.WebControls.RadChart RadChart1;
		#endregion

		#region Private Methods
		/// <summary>
		/// The method selects Q1 and calls the change handler directly, so the label and text box
		/// are refreshed for Q1.
		/// </summary>
		private void InitComponents()
		{
			dropDownQuarter.SelectedIndex = 0;
			dropDownQuarter_SelectedIndexChanged(null, EventArgs.Empty);
		}
		
		/// <summary>
		/// An empty series gets four items, one per quarter; otherwise each existing item is
		/// overwritten. NextDouble is in [0, 1), so values fall in [0, maxSales): 0.25 gives 1250.
		/// </summary>
		private void GenRandomSales()
		{
			ChartSeries series = RadChart1.GetChartSeries("SALES");
			if (series != null)
			{
				int i;
				Random rnd = new Random();
				if (series.Items.Count > 0)
				{
					foreach(ChartSeriesItem item in series.Items)
						item.YValue = rnd.NextDouble()*maxSales;
				} 
				else
				{
					// Add items to the empty series
					for(i=0;i<4;i++)	
						series.AddItem(rnd.NextDouble()*maxSales);
				}
			}
		}

		// Calculate the profit
		private void CalcProfit()
		{
			ChartSeries series = RadChart1.GetChartSeries("SALES");
			ChartSeries profit = RadChart1.GetChartSeries("Profit");
			if (series != null && profit != null)
			{
				profit.Clear();
				foreach(ChartSeriesItem item in series.Items)
					profit.AddItem(item.YValue*profitRatio);
			}
		}
		#endregion

		#region Event Handlers
		private void Page_Load(object sender, System.EventArgs e)
		{	
			if (!Page.IsPostBack) 	
			{		
				this.InitRadChart();
				this.GenRandomSales();
				this.CalcProfit();	
				this.InitComponents();			
			} 	
		}		
		#endregion

		#region Private Methods
		/// <summary>
		/// The chart is cleared first, and the axis and both named series are then created. This
		/// must run before GenRandomSales and CalcProfit, which do nothing when the series are not
		/// found.
		/// </summary>
		private void InitRadChart()
		{
			// Clear the chart
			RadChart1.Clear();

			// Font for the items in the XAxis
			RadChart1.XAxis.DefaultItemFont = new Font("Arial", 10);
			RadChart1.XAxis.DefaultItemColor = Color.Black; 							
						
			// Add the quarters to the x-axis without label section
			RadChart1.XAxis.AutoScale = false;
			RadChart1.XAxis.AddItem("Q1");
			RadChart1.XAxis.AddItem("Q2");
			RadChart1.XAxis.AddItem("Q3");
			RadChart1.XAxis.AddItem("Q4");						
			RadChart1.XAxis.LayoutStyle = Telerik.WebControls.ChartAxisLayoutStyle.Zigzag;		  
						
			// Setup the SALES series
			ChartSeries series1 = RadChart1.CreateSeries("SALES", Color.Red, ChartSeriesType.Bar);
			series1.Appearance.BorderColor = Color.Black;
			series1.Appearance.FillStyle = FillStyle.Solid;
			series1.ShowLabels = false; 			
			
			// Setup the Profit series
			// Create an empty series
			ChartSeries series2 = RadChart1.CreateSeries("Profit", Color.Green, ChartSeriesType.Line);
			series2.Appearance.FillStyle = FillStyle.Solid;
			// set the labels appearance
			series2.LabelAppearance.TextFont = new Font("Verdana", 6);
			series2.LabelAppearance.TextColor = Color.Black; 						
			series2.LabelAppearance.Background.BorderColor = Color.Black;
			series2.LabelAppearance.Background.MainColor = Color.FromArgb(200, 255, 255, 255);
			series2.LabelAppearance.Background.FillStyle = FillStyle.Solid;
			series2.DefaultLabel = "#Y{N2}";		
			series2.PointSize = 4; 
		}
		#endregion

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
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.dropDownQuarter.SelectedIndexChanged += new System.EventHandler(this.dropDownQuarter_SelectedIndexChanged);
			this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
			this.Button1.Click += new System.EventHandler(this.Button1_Click_1);
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion

		/// <summary>
		/// The sales series is indexed by the drop-down index, so the quarter order in the list
		/// must match the series items. The "##.##" format turns 1250.456 into "1250.46" and 0.4
		/// into ".4".
		/// </summary>
		private void dropDownQuarter_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			labelSales.Text = "Sales for " + this.dropDownQuarter.SelectedItem.Text;
			ChartSeries series = RadChart1.GetChartSeries("SALES");
			if (series != null) this.txtBoxSales.Text = series[dropDownQuarter.SelectedIndex].YValue.ToString("##.##");
		}

		/// <summary>
		/// The text is parsed first, so input that cannot be parsed throws before either series
		/// changes and the empty catch leaves the chart as it was. Entering 2000 sets sales to 2000
		/// and profit to 200.
		/// </summary>
		private void btnSet_Click(object sender, System.EventArgs e)
		{
			ChartSeries series = RadChart1.GetChartSeries("SALES");
			ChartSeries profit = RadChart1.GetChartSeries("Profit");
			if (series != null && profit != null)
			{
				try
				{
					double value = Double.Parse(this.txtBoxSales.Text);
					series[dropDownQuarter.SelectedIndex].YValue = value;
					profit[dropDownQuarter.SelectedIndex].YValue = value*0.1;
				}
				catch{}
			}
		}

		/// <summary>
		/// maxSales is the exclusive upper bound for random sales, and profitRatio is the factor
		/// CalcProfit applies to each sales value.
		/// </summary>
		private static int maxSales = 5000;
		private static double profitRatio = .1;

		/// <summary>
		/// The button regenerates sales, recomputes profit and resets the inputs to Q1, in the same
		/// order as the first load.
		/// </summary>
		private void Button1_Click_1(object sender, System.EventArgs e)
		{
			GenRandomSales();
			CalcProfit();
			InitComponents();
		}
	}
}
