/*
 * Builds one revenue chart that drills down three levels on click: yearly totals, then the
 * quarterly totals of a chosen year, then the monthly values of a chosen quarter. Each level opens
 * its own connection to the Access file data.mdb, rewrites series 0 of RadChart1 (colours, name,
 * items) and rebuilds the X axis labels, one per row read. RadChart1_Click checks the series name
 * set by the current loader to pick the next level, and the clicked item's Name and Index carry
 * the year and quarter down. Only the first request loads the yearly view; later views come only
 * from clicks.
 */
namespace Telerik.ChartExamplesCS.DrillDown
{
	using System;
	using System.Data;
	using System.Drawing;
	using System.Web;
	using System.Data.OleDb;
	using Telerik.WebControls;
	using Telerik.QuickStart;
	
	public class DefaultCS : XhtmlPage
	{
		protected Telerik.WebControls.RadChart RadChart1;

		/// <summary>
		/// Adds one item per year, summed over all rows; each item's Name holds the year text so a
		/// click can pass it to LoadQuarters.
		/// </summary>
		private void LoadMainData()
		{
			using (OleDbConnection connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;" +
					                                                "Data Source=" + Server.MapPath("data.mdb")))
			{
				connection.Open();
				OleDbCommand command = new OleDbCommand("SELECT sum(revenue) AS rev, year " + 
					"FROM Table1 " + 
					"GROUP BY year;", connection);
				command.CommandType = CommandType.Text;
				OleDbDataReader reader = command.ExecuteReader();
				
				RadChart1.ChartTitle.Text = "Revenue by years";

				ChartSeries series = RadChart1.GetChartSeries(0);

				series.Appearance.MainColor = Color.FromArgb(255, 150, 215);
				series.Appearance.SecondColor = Color.FromArgb(197, 0, 65);
				series.Name = "Years";

				RadChart1.XAxis.AutoScale = false;
				RadChart1.YAxis.AutoScale = true;

				// Labels are added below in the same order as the series items, so item i lines up
				// with axis label i.
				RadChart1.XAxis.Items.Clear();

				while (reader.Read())
				{
					ChartSeriesItem item = new ChartSeriesItem();
					// Column 0 is the revenue sum, read as a decimal and cast to double for the
					// chart.
					item.YValue = (double)reader.GetDecimal(0);
					item.Name = reader.GetInt32(1).ToString();
					string xLabel = reader.GetInt32(1).ToString();
					item.ItemMap.ToolTip = "Click here to see the revenue for " + xLabel;					
					RadChart1.XAxis.AddItem(xLabel);
					series.Items.Add(item);
				}
			}
		}

		/// <summary>
		/// Receives the item Name from the yearly view, such as "2004"; int.Parse throws on
		/// non-numeric text. Each quarter item gets the same year as its Name, so a click at this
		/// level still knows its year.
		/// </summary>
		private void LoadQuarters(string year)
		{
			using (OleDbConnection connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;" +
					                                                "Data Source=" + Server.MapPath("data.mdb")))
			{
				connection.Open();

				OleDbCommand command = new OleDbCommand("SELECT sum(revenue), quarter from table1 where year=? group by quarter", connection);
				command.CommandType = CommandType.Text;
				// OleDb matches parameters by position with the ? placeholders, so only the order
				// counts, not the name.
				command.Parameters.AddWithValue("@year", int.Parse(year));
				OleDbDataReader reader = command.ExecuteReader();

				ChartSeries series = RadChart1.GetChartSeries(0);	
				series.Appearance.MainColor = Color.FromArgb(199, 243, 178);
				series.Appearance.SecondColor = Color.FromArgb(17, 147, 7);
				series.Items.Clear();
				series.Name = "Quarters";


				RadChart1.ChartTitle.Text = "Revenue for " + year;

				RadChart1.XAxis.AutoScale = false;
				RadChart1.YAxis.AutoScale = true;

				RadChart1.XAxis.Items.Clear();

				while (reader.Read())
				{
					ChartSeriesItem item = new ChartSeriesItem();
					item.YValue = (double)reader.GetDecimal(0);
					item.Name = year;
					item.ItemMap.ToolTip = "Click here to see the revenue for Quarter" + reader.GetInt32(1).ToString();					
					RadChart1.XAxis.AddItem("Quarter " + reader.GetInt32(1).ToString());
					series.Items.Add(item);
				}			
			}
		}

		/// <summary>
		/// The quarter arrives as the clicked item's position plus one. Month numbers from column 1
		/// index the months array as month - 1, so 1 gives "January" and 12 "December"; a value
		/// outside 1..12 throws IndexOutOfRangeException.
		/// </summary>
		private void LoadMonths(string year, string quarter)
		{
			string[] months = new string[] {"January", "February", "March", "April", "May", "June", "July", "August", "September", "October", "November", "December"};

			using (OleDbConnection connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;" +
				"Data Source=" + Server.MapPath("data.mdb")))
			{
				connection.Open();

				int actualYear = int.Parse(year) + 2002;
			
				OleDbCommand command = new OleDbCommand("SELECT revenue, month from table1 where year=? and quarter=?", connection);
				command.CommandType = CommandType.Text;
				// Added in the same order as the placeholders: year first, then quarter.
				command.Parameters.AddWithValue("@year", int.Parse(year));
				command.Parameters.AddWithValue("@quarter", int.Parse(quarter));
				OleDbDataReader reader = command.ExecuteReader();

				ChartSeries series = RadChart1.GetChartSeries(0);
				series.Appearance.MainColor = Color.FromArgb(253, 226, 0);
				series.Appearance.SecondColor = Color.FromArgb(255, 156, 0);

				series.Items.Clear();
				series.Name = "Months";

				RadChart1.ChartTitle.Text = "Year " + year + ", Quarter " + quarter;

				RadChart1.XAxis.AutoScale = false;
				RadChart1.YAxis.AutoScale = true;

				RadChart1.XAxis.Items.Clear();
				
				while (reader.Read())
				{
					ChartSeriesItem item = new ChartSeriesItem();
					item.YValue = (double)reader.GetDecimal(0);
					// The tooltip ends the drill-down because RadChart1_Click has no branch for
					// the "Months" series.
					item.ItemMap.ToolTip = "Revenue for " + months[reader.GetInt32(1)-1] + ". No more data!";					
					RadChart1.XAxis.AddItem(months[reader.GetInt32(1)-1]);
					series.Items.Add(item);
				}			
			}
		}

		private void Page_Load(object sender, System.EventArgs e)
		{
			// Postbacks load nothing here, so whichever loader the click handler calls alone
			// decides the view.
			if (! this.Page.IsPostBack)
				LoadMainData();
		}

		#region Web Form Designer generated code
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		protected override void OnInit(EventArgs e)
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
			this.RadChart1.Click += new RadChart.ChartClickEventHandler(this.RadChart1_Click);
			this.Load += new System.EventHandler(this.Page_Load);
		}


		#endregion

		private void RadChart1_Click(object sender, Telerik.WebControls.ChartClickEventArgs args)
		{
			// Dispatches on the series name set by the current loader: "Years" leads to quarters
			// and "Quarters" to months. A click outside any item (SeriesItem null) or on the
			// "Months" level does nothing.
			if (args.Series != null)
				if (args.Series.Name.Equals("Years"))
				{
					if (args.SeriesItem != null)
						LoadQuarters(args.SeriesItem.Name);
				}
				else if (args.Series.Name.Equals("Quarters"))
				{
					// The quarter comes from the item's position: the first item (Index 0) becomes
					// "1", the fourth becomes "4".
					if (args.SeriesItem != null)
					LoadMonths(args.SeriesItem.Name, (args.SeriesItem.Index + 1).ToString());
				}
		}
	}
}
