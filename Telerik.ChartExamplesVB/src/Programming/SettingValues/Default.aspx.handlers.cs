using System;
using System.Web.UI.WebControls;
using Telerik.WebControls;

namespace Telerik.ChartExamplesVB.Programming.SettingValues
{
	/// <summary>
	/// Summary description for _Default.
	/// </summary>
	public partial class DefaultVB : Telerik.QuickStart.XhtmlPage
	{
		// Event handler for DropDownList's SelectedIndexChanged event 
		private void dropDownQuarter_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// SelectedItem is assumed non-null; InitComponents sets SelectedIndex to 0 before
			// calling this handler.
			labelSales.Text = "Sales for " +
				this.dropDownQuarter.SelectedItem.Text;

			// Get the "SALES" ChartSeries objects.
			ChartSeries series = this.RadChart1.GetChartSeries("SALES");

			// Break if null
			if (series != null)
			{
				// Setting the value for the selected cuarter.
				txtBoxSales.Text = 
					series[this.dropDownQuarter.SelectedIndex].YValue.ToString("##.##");
			}
		}

		// Button 1 "Set" Click event handler.
		private void btnSet_Click(object sender, System.EventArgs e)
		{
			// Temp vars.
			ChartSeries seriesSales;
			// The profit item is written alongside the sales item, so both series must hold an
			// item at the selected quarter's index.
			ChartSeries seriesProfit;
            
			// Get the "SALES" series.
			seriesSales = this.RadChart1.GetChartSeries("SALES");
			
			// Get the "Profit" series.
			seriesProfit = this.RadChart1.GetChartSeries("Profit");
			
			// Check if seriesSales object isn't null.
			if (seriesSales != null && seriesProfit != null)
			{
				// Try so that on errors we can break.
				try
				{
					// Parse the sales amount from the text box.
					double sales = double.Parse(this.txtBoxSales.Text);

					// Set the series item yValue with the parsed value.
					seriesSales[this.dropDownQuarter.SelectedIndex].YValue = 
						sales;

					// Set the series item yValue wiht calculated value.
					seriesProfit[this.dropDownQuarter.SelectedIndex].YValue = 
						sales * profitRatio;
				}
				catch 
				{
					// Do nothing
				}
			}
		}

		// Event handler "Generate Sales" for Button 2.
		private void Button1_Click_1(object sender, System.EventArgs e)
		{
			// Generate sales with random number
			this.GenRandomSales();

			// Caluclate the Profit
			this.CalcProfit();

			// Initialize the value of the comboboxes
			// with the values in the new Chart's "SALES" items.
			InitComponents();
		}
	}
}
