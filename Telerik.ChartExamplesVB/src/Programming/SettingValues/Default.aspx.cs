using System;
using System.Drawing;
using System.Web.UI.WebControls;
using Telerik.WebControls;

namespace Telerik.ChartExamplesVB.Programming.SettingValues
{
	/// <summary>
	/// Summary description for _Default.
	/// </summary>
	public partial class DefaultVB : Telerik.QuickStart.XhtmlPage
	{
		/// <summary>
		/// Upper bound for random sales; GenRandomSales draws each quarter from [0, maxSales), so
		/// values never reach 5000 itself.
		/// </summary>
		private static int maxSales = 5000;      // Maximum sales amount
		/// <summary>
		/// Profit is sales times this ratio, e.g. sales of 3200.00 give a profit of 320.00;
		/// btnSet_Click uses the same ratio so edited quarters stay consistent.
		/// </summary>
		private static double profitRatio = 0.1; // Profit ratio (10% - 0.1)

		public DefaultVB()
		{
			// Page_Load is wired here rather than by auto-event-wireup, so it runs once per
			// request through this handler.
			this.Load += new EventHandler(Page_Load);
		}
	
		// Initialize the comboboxes.
		private void InitComponents()
		{
			// By default in the first combo is selected 1Quarter.
			this.dropDownQuarter.SelectedIndex = 0;
			
			// Call the handler for SelectedIndexChanged event.
			// This will update the other controls.
			this.dropDownQuarter_SelectedIndexChanged(null, EventArgs.Empty);
		}

		// Generate sales with random number
		private void GenRandomSales()
		{
			// Get the "SALES" ChartSeries objects.
			ChartSeries series = this.RadChart1.GetChartSeries("SALES");

			// If null nothing else should be done.
			if (series != null)
			{
				// Create new random number object.
                Random rnd = new Random();

				// The series items are already generated
				if (series.Items.Count > 0)
				{
					// Get the series items one by one.
					foreach (ChartSeriesItem item in series.Items)
					{
						// Set their yValue with a random value
						// between 0 and maxSales.
						item.YValue = rnd.NextDouble() * maxSales;
					}
				}
				else
				{
					// No series items so add 4 of them,
					// one for each cuarter.
					for (int i = 0; i <= 3; i++)
					{
						// Set the yValue with a random value
						// between 0 and maxSales.
						series.AddItem(rnd.NextDouble() * maxSales);
					}
				}
			}
		}

		// Calculate the profit
		private void CalcProfit()
		{
			// Temporary vars.
			ChartSeries seriesProfit;
			// Both series are looked up by name; the names must match those given in InitRadChart
			// or CalcProfit silently does nothing.
			ChartSeries seriesSales = this.RadChart1.GetChartSeries("SALES");
				seriesProfit = this.RadChart1.GetChartSeries("Profit");

			// Check if this time objects are not null.
			if (seriesSales != null && seriesProfit != null)
			{
				// Delet the "Profit" series items.
				seriesProfit.Clear();
			
				// Get "SALES" series items one by one.
				foreach (Telerik.WebControls.ChartSeriesItem item in seriesSales.Items)
				{
					// Add a new "Profit" series item with value
					// 10% of the current "SALES" items value.
					seriesProfit.AddItem(item.YValue * profitRatio);
				}
			}
		}

		// Event handler for the Load event.
		private void Page_Load(object sender, System.EventArgs e)
		{
			// Check if the page was not posted back
			if (!Page.IsPostBack)
			{
				// Initialize the RadChart.
				InitRadChart();

				// Generate values for sales.
				this.GenRandomSales();

				// Calculate profit value based on sales.
				this.CalcProfit();

				// Initialize the comboboxes.
				InitComponents();
			}
		}

		// Initialize the RadChart properties.
		private void InitRadChart()
		{
			// Clear the chart's settings
			RadChart1.Clear();

			// Base properties of the X axis
			RadChart1.XAxis.DefaultItemFont = new Font("Arial", 10);
			// Axis item labels are set by hand with AutoScale off, so the four quarter names below
			// are what the bars line up against.
			RadChart1.XAxis.DefaultItemColor = Color.Black;
			RadChart1.XAxis.AutoScale = false;

			// The names of the series items.
			RadChart1.XAxis.AddItem("Q1");
			// The X axis holds exactly four items to match the four sales items GenRandomSales
			// adds on first load.
			RadChart1.XAxis.AddItem("Q2");
			RadChart1.XAxis.AddItem("Q3");
			RadChart1.XAxis.AddItem("Q4");
			// Rotating the axis labels keeps them readable at narrow chart widths.
			RadChart1.XAxis.LayoutStyle = 
				Telerik.WebControls.ChartAxisLayoutStyle.Rotate90;

			// Create the "SALES" bar series.
			ChartSeries seriesSales = RadChart1.CreateSeries("SALES", 
				Color.Red,												
				Telerik.WebControls.ChartSeriesType.Bar);				

			// Setting the appearance of the series.
			seriesSales.Appearance.BorderColor = Color.Black;		
			// Solid fill and no labels keep the bars plain so the profit labels on top stay
			// legible.
			seriesSales.Appearance.FillStyle = 
				Telerik.WebControls.FillStyle.Solid;				
			seriesSales.ShowLabels = false;							

			// Create the "Profit" spline area series.
			ChartSeries seriesProfit = RadChart1.CreateSeries("Profit", 
				Color.Green, 
				Telerik.WebControls.ChartSeriesType.SplineArea);

			// Setting the appearance of the series.
			seriesProfit.Appearance.FillStyle = 
				Telerik.WebControls.FillStyle.Solid;
			// Profit labels get a small font and a translucent white background (alpha 200) so
			// they remain readable over the red bars.
			seriesProfit.LabelAppearance.TextFont = new Font("Verdana", 6);
			seriesProfit.LabelAppearance.TextColor = Color.Black;
			seriesProfit.LabelAppearance.Background.BorderColor = Color.Black;
			seriesProfit.LabelAppearance.Background.MainColor = 
				Color.FromArgb(200, 255, 255, 255);
			seriesProfit.LabelAppearance.Background.FillStyle = 
				Telerik.WebControls.FillStyle.Solid;
			// "#Y{N2}" shows the item's Y value with two decimals, e.g. 320.5 renders as 320.50.
			seriesProfit.DefaultLabel = "#Y{N2}";
			seriesProfit.PointSize = 4;
		}

		/// <summary>
		/// InitializeComponent must run before base.OnInit so any wiring it adds is in place before
		/// the Init event fires.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{
			InitializeComponent();
			base.OnInit(e);
		}

		private void InitializeComponent()
		{
		}

	}
}
