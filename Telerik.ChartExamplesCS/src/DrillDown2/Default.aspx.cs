/*
 * Shows two charts from data.mdb. RadChart1 starts with average values per day, and when a day is
 * clicked it switches to that day's readings as a time-of-day line; RadChart2 plots every reading
 * against its date. Page_Load fixes the culture, builds the daily averages only on the first
 * request, and rebuilds the full picture on every request. RadChart1's title holds the day
 * currently shown, which the click handler reads back to reload it. Each loader runs a range query
 * for the X axis, closes that reader, then reuses the same command for the data rows.
 */
namespace Telerik.ChartExamplesCS.DrillDown2
{
	using System;
	using System.Data;
	using System.Web;
	using System.Data.OleDb;
	using Telerik.WebControls;
	using Telerik.QuickStart;
	using System.Globalization;
	using System.Threading;

	public class DefaultCS : XhtmlPage
	{
		protected Telerik.WebControls.RadChart RadChart2, RadChart1;

		private void Page_Load(object sender, System.EventArgs e)
		{
			// Set on every request so all formatting and parsing in this request uses US English
			// rules, whatever the server default is.
			Thread.CurrentThread.CurrentCulture = new CultureInfo("En-us");
			
            if (! Page.IsPostBack)
				GetAverageByDay();

			// Sits outside the postback check, so RadChart2 is rebuilt on every request, including
			// clicks on RadChart1.
			GetEntirePicture();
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


		/// <summary>
		/// Reads the saved query GetAverageByDays: column 0 is the average, and column 1 is the day
		/// text, which becomes the axis label and later the argument to GetDataByDay.
		/// </summary>
		private void GetAverageByDay()
		{
			using (OleDbConnection connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;" +
																	"Data Source=" + Server.MapPath("data.mdb")))
			{
				connection.Open();
				OleDbCommand command = new OleDbCommand("SELECT * FROM GetAverageByDays", connection);
				command.CommandType = CommandType.Text;
				OleDbDataReader reader = command.ExecuteReader();
				
				ChartSeries series = RadChart1.GetChartSeries(0);
				series.Items.Clear();
				series.Name = "Days";

				RadChart1.ChartTitle.Text = "Average Values By Days";

				RadChart1.XAxis.Items.Clear();

				while (reader.Read())
				{
					ChartSeriesItem item = new ChartSeriesItem();
					item.YValue = (double)reader.GetDecimal(0);					
					item.ItemMap.ToolTip = "Click here to see the value changes for " + reader.GetString(1);
					// Labels are added in the same order as the series items, so the click handler
					// can find an item's day by its Index.
					RadChart1.XAxis.AddItem(reader.GetString(1));
					series.Items.Add(item);
				}
			}
		}

		private void GetEntirePicture()
		{
			using (OleDbConnection connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;" +
					"Data Source=" + Server.MapPath("data.mdb")))
			{
				connection.Open();
				OleDbCommand command = new OleDbCommand("Select min(MyDate), max(MyDate) from Table1;", connection);
				command.CommandType = CommandType.Text;
				OleDbDataReader reader = command.ExecuteReader();

				while (reader.Read())
				{
					// An OADate's whole part counts days and its fraction is the time of day, so
					// Floor and Ceiling widen the range to whole days, with one tick per day; for
					// example, 38353.25 to 38360.6 becomes 38353 to 38361.
					DateTime min = reader.GetDateTime(0);
					DateTime max = reader.GetDateTime(1);
					((ChartAxis)RadChart2.XAxis).AutoScale = false;

					((ChartAxis)RadChart2.XAxis).AddRange(Math.Floor(min.ToOADate()), Math.Ceiling(max.ToOADate()), 1.0 );
				}
				// An OleDb connection allows only one open reader, so this one must close before
				// the command runs again.
				reader.Close();

				ChartSeries series = RadChart2.GetChartSeries(0);
				series.Items.Clear();
				series.Name = "Days";
				
				RadChart2.ChartTitle.Text = "All Data";
				series.Type = ChartSeriesType.Line;
				series.ShowLabels = false;
				RadChart2.Gridlines.Visible=false;
		
				// Select * relies on column order: column 1 is the date and column 2 the value.
				command.CommandText = "Select * from table1";
				reader = command.ExecuteReader();
				while (reader.Read())
				{
					ChartSeriesItem item = new ChartSeriesItem();
					item.YValue = (double)reader.GetDecimal(2);					
					
					// X is the date as an OADate, so the points fall inside the whole-day range
					// set above.
					item.XValue = (double)reader.GetDateTime(1).ToOADate();
					series.Items.Add(item);
				}
				RadChart2.AddChartSeries(series);
			}	
		}

		/// <summary>
		/// The day must match the text produced by Format(MyDate,'dd.mm.yyyy'), which is what the
		/// averages query labels carry; a null day becomes an empty string so the parameter is
		/// never null.
		/// </summary>
		private void GetDataByDay(string day)
		{
			using (OleDbConnection connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;" +
				"Data Source=" + Server.MapPath("data.mdb")))
			{
				connection.Open();
				string sqlCmdText = "SELECT min(MyDate), max(MyDate) from Table1 where Format(MyDate,'dd.mm.yyyy') = ?;";
				OleDbCommand command = new OleDbCommand(sqlCmdText, connection);
				command.CommandType = CommandType.Text;
				command.Parameters.AddWithValue("@day", day == null ? string.Empty : day);
				OleDbDataReader reader = command.ExecuteReader();
				
				while (reader.Read())
				{
					double min = reader.GetDateTime(0).ToOADate();
					// The range step of 1/48 of a day is 30 minutes, so ticks fall every half hour
					// between the first and last reading of the day.
					double max = reader.GetDateTime(1).ToOADate();
		
					((ChartAxis)RadChart1.XAxis).AddRange( min,  max , 1.0/48.0);
				}
				reader.Close();
				
				ChartSeries series = RadChart1.GetChartSeries(0);
				series.Items.Clear();
				series.Name = "Days";

				// The title stores the shown day; RadChart1_Click reads it back when a click does
				// not land on a bar.
				RadChart1.ChartTitle.Text = day;
				((ChartAxis)RadChart1.XAxis).AutoScale = false;
				((ChartAxis)RadChart1.YAxis).AutoScale = true;

				((ChartAxis)RadChart1.XAxis).Items.Clear();
				((ChartAxis)RadChart1.XAxis).ValueFormat = ChartValueFormat.Time;
				((ChartAxis)RadChart1.XAxis).AutoScale = false;
				
				RadChart1.XAxis.LayoutStyle = ChartAxisLayoutStyle.HourTicks;
				((ChartAxis)RadChart1.XAxis).CustomFormat = "hh:mm";
				RadChart1.YAxis.AxisStyle = ChartYAxisStyle.HorizontalIncrease;
				
				series.PointSize = 0;
				series.Type = ChartSeriesType.Line;
				series.ShowLabels = false;
				RadChart1.Gridlines.Visible=false;
				// The @day parameter stays in the command's collection, so this second query
				// filters on the same day without re-adding it.
				sqlCmdText = "SELECT * from Table1 where Format(MyDate,'dd.mm.yyyy') = ?;";
				command.CommandText = sqlCmdText;
				reader = command.ExecuteReader();
				
				while (reader.Read())
				{
					ChartSeriesItem item = new ChartSeriesItem();
					item.YValue = (double)reader.GetDecimal(2);					
					item.XValue = reader.GetDateTime(1).ToOADate();
					series.Items.Add(item);
				}
				reader.Close();
			}
		}

		/// <summary>
		/// A click on a bar passes that bar's axis label (a day) to GetDataByDay; a click on the
		/// legend of the bars keeps them. Any other click reloads the day already shown in the
		/// title, since the line series is kept.
		/// </summary>
		private void RadChart1_Click(object sender, Telerik.WebControls.ChartClickEventArgs args)
		{
			if (args.Series.Type == ChartSeriesType.Bar)
			{
				// The bar's Index picks the axis label at the same position, since GetAverageByDay
				// added labels and items in step.
				if (args.SeriesItem != null)
					GetDataByDay(((ChartAxis)RadChart1.XAxis).Items[args.SeriesItem.Index].Label);
			}
			else
				GetDataByDay(RadChart1.ChartTitle.Text);
		}	
	}
}
