/*
 * On the first request, the page opens an OLE DB connection to chart.mdb beside the page and fills
 * the year and category drop-downs from it. It then builds two charts from the current selections:
 * a pie of summed values per category for the selected year, and a bar chart with one series per
 * subcategory of the selected category across all years. The drop-downs must be filled before the
 * charts, because both Update methods read the selected items and UpdateRadChart1 takes slice
 * names from the category list. On a postback, each drop-down handler reopens the connection and
 * rebuilds only the chart that depends on that drop-down.
 */
namespace Telerik.ChartExamplesCS.DatabaseBinding
{
	using System;
	using System.Data;
	using System.Drawing;
	using System.Web;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using System.Data.OleDb;
	using Telerik.WebControls;
	using Telerik.QuickStart;

	public class DefaultCS : Telerik.QuickStart.XhtmlPage
	{
		#region Designer Variables
		protected System.Web.UI.WebControls.DropDownList dropDownCategory;
		protected System.Web.UI.WebControls.Label Label2;
		protected System.Web.UI.WebControls.DropDownList dropDownYears;
		protected System.Web.UI.WebControls.Label Label1;
		protected Telerik.WebControls.RadChart RadChart2;
		protected Telerik.WebControls.RadChart RadChart1;

		/// <summary>
		/// UpdateRadChart2 cycles through these colors by series position modulo the array length,
		/// so with seven colors the eighth series (i = 7) gets colors[0] again.
		/// </summary>
		private static Color[] colors = new Color[]{Color.AliceBlue, Color.AntiqueWhite, Color.Aqua, Color.Aquamarine, Color.Azure, Color.CornflowerBlue, Color.SteelBlue};
		/// <summary>
		/// Each handler assigns a new connection here and uses it only between its own Open and
		/// Close within one request.
		/// </summary>
		protected System.Data.OleDb.OleDbConnection dbCon;
		#endregion

		#region Private Methods
		/// <summary>
		/// Each list item shows the category name and stores the ID as a string. UpdateRadChart1
		/// finds items by that string, and UpdateRadChart2 parses it back to an int.
		/// </summary>
		private void InitDropDownCategory(System.Data.OleDb.OleDbConnection dbCon)
		{
			OleDbDataAdapter dbCmd = new OleDbDataAdapter(@"SELECT * FROM Category", dbCon);
			DataSet ds = new DataSet(); 
			dbCmd.Fill(ds);
			dropDownCategory.Items.Clear();

			foreach(DataRow row in ds.Tables[0].Rows)
			{				
				if (row["name"] != null)
					dropDownCategory.Items.Add(new ListItem((string)row["name"], row["ID"].ToString()));
			}
		}

		/// <summary>
		/// The list is not cleared before adding, so calling this a second time would add every
		/// year again. The (int) unboxing cast throws InvalidCastException if the Year column comes
		/// back as any other type.
		/// </summary>
		private void InitDropDownYear(System.Data.OleDb.OleDbConnection dbCon) 
		{
			OleDbDataAdapter dbCmd = new OleDbDataAdapter(@"SELECT DISTINCT(Year) FROM Data", dbCon);
			DataSet ds = new DataSet(); 
			dbCmd.Fill(ds);

			foreach(DataRow row in ds.Tables[0].Rows)
			{				
				if (row["Year"] != null)
					dropDownYears.Items.Add(((int)row["Year"]).ToString());
			}                
		}

		private void InitRadChart1(System.Data.OleDb.OleDbConnection dbCon)
		{
			UpdateRadChart1(dbCon);
			RadChart1.ChartTitle.Visible = true;
		}
		
		/// <summary>
		/// The x-axis gets one item per distinct year in ascending order. UpdateRadChart2 adds each
		/// subcategory's values in the same year order, so bars and year labels pair up by
		/// position.
		/// </summary>
		private void InitRadChart2(System.Data.OleDb.OleDbConnection dbCon)
		{			
			// position the chart
			RadChart2.BarOverlapPercent = 40;
			RadChart2.BarWidthPercent = 80;
			RadChart2.Legend.VAlignment = Telerik.WebControls.ChartVAlignment.Bottom;
			RadChart2.Legend.VSpacing = 10;
			RadChart2.Legend.HeightRatio = .75;
			RadChart2.Margins.Left = Unit.Percentage(10);
			RadChart2.Margins.Bottom = Unit.Percentage(40);
			RadChart2.Margins.Right = Unit.Percentage(2);

			// gridline

			RadChart2.Gridlines.Visible = true;
			RadChart2.Gridlines.VerticalGridlines.Visible = false;

			// axis
			OleDbDataAdapter dbCmd = new OleDbDataAdapter(@"SELECT Distinct(Year) FROM Data ORDER BY Year", dbCon);
			DataSet ds = new DataSet(); 
			dbCmd.Fill(ds);				
			RadChart2.XAxis.Clear();
			// Turning off auto-scaling makes the axis show the year items added below rather than
			// a computed numeric scale.
			RadChart2.XAxis.AutoScale = false;
			foreach(DataRow row in ds.Tables[0].Rows)
				RadChart2.XAxis.AddItem(((int)row["Year"]).ToString());

			UpdateRadChart2(dbCon);
		}

		/// <summary>
		/// The method reuses the first series if the chart already has one, empties it, and adds
		/// one slice per category row returned for the selected year. The title is then set from
		/// the same selection.
		/// </summary>
		private void UpdateRadChart1(System.Data.OleDb.OleDbConnection dbCon)
		{
			// Totals every data value per category for the chosen year, one row per category ID.
			string command = "SELECT C.ID, SUM(Value) AS [Sum] FROM (Category AS C INNER JOIN Subcategory AS SC ON C.Id=SC.Category_id) INNER JOIN [Data] AS D ON SC.ID=D.SubCategory_Id WHERE [Year]=? GROUP BY C.ID ORDER BY C.ID";
			OleDbDataAdapter dbCmd = new OleDbDataAdapter(command, dbCon);
			// OLE DB parameters are matched by position, not by name, so this value fills the
			// single "?" in the WHERE clause; for example, a selected year of "2003" becomes the
			// int 2003.
			dbCmd.SelectCommand.Parameters.AddWithValue("?", int.Parse(dropDownYears.SelectedItem.Value));
			DataSet ds = new DataSet(); 
			dbCmd.Fill(ds);

			
			// create the series

			ChartSeries series = RadChart1.GetChartSeries(0);
			if(series == null)
				series = RadChart1.CreateSeries(string.Empty, Color.Blue, ChartSeriesType.Pie);			
			// customize the series

			series.Type = ChartSeriesType.Pie;
			series.ShowLabels = true;
			series.DefaultLabel = "#Y, #%";
			series.LabelAppearance.Background.MainColor = Color.White;
			series.LabelAppearance.Background.BorderColor = Color.Black;
			series.LabelAppearance.TextColor = Color.Black;
			// The series is cleared before refilling so that a year change replaces the old slices
			// instead of appending to them.
			series.Clear();

			// add some items to our series
			foreach( DataRow row in ds.Tables[0].Rows)
			{				
				if (row["Sum"] != null)
				{	
					ChartSeriesItem item = new ChartSeriesItem();
					// The unboxing cast requires the SUM column to arrive as a double; any other
					// boxed type throws.
					item.YValue = (double)row["Sum"];				
					// Names each slice by the category list item whose value is the row's ID.
					item.Name = dropDownCategory.Items.FindByValue(row["ID"].ToString()).Text;
					item.Appearance.BorderColor = Color.Black;
					series.Items.Add(item);
				}
			}

			// change the chart's title			
			RadChart1.ChartTitle.Text = "Gross Domestic Product By Categories For "+dropDownYears.SelectedItem.Text;
			RadChart1.ChartTitle.Visible = true;
		}

		/// <summary>
		/// All series are dropped first. The rows come sorted by subcategory and then year, so a
		/// new series starts each time the subcategory Id changes and each subcategory gets exactly
		/// one series. For example, rows with Ids 5,5,5,7,7 give two series, with three and two
		/// bars.
		/// </summary>
		private void UpdateRadChart2(System.Data.OleDb.OleDbConnection dbCon)
		{
			// remove all series
			RadChart2.Series.Clear();		

			// run the query
			string command = 
				"SELECT SC.Id, SC.Name, D.Year, D.Value FROM (Category AS C INNER JOIN Subcategory AS SC ON C.Id=SC.Category_id) INNER JOIN Data AS D ON SC.ID=D.SubCategory_Id WHERE C.ID={0} ORDER BY C.ID, SC.ID, Year;";
			// The category ID is taken from the value stored with the selected list item.
			command = string.Format(command, int.Parse(dropDownCategory.SelectedItem.Value));
			OleDbDataAdapter dbCmd = new OleDbDataAdapter(command, dbCon);
			DataSet ds = new DataSet(); 
			dbCmd.Fill(ds);

			// project the results into chart series
			int currentId = -1;
			
			// Each iteration represents a data point
			int id;
			// currentId starts at -1, so the first row always differs from it and creates the
			// first series.
			ChartSeries series = null;
			foreach( DataRow row in ds.Tables[0].Rows)
			{
				// try to see if the id has changed
				id = (int)row["Id"];
				if (id != currentId)
				{
					series = RadChart2.CreateSeries((string)row["Name"], Color.Blue, ChartSeriesType.Bar);
					series.Appearance.BorderColor = Color.Black;
					series.ShowLabels = false;

					// mark that we are creating a new series
					currentId = id;
				}

				if (series != null)
					series.AddItem((double)row["Value"]);
			}
			
			// color the series

			int i = 0;
			foreach(ChartSeries s in RadChart2.Series)
			{
				s.MainColor = colors[(i++) % colors.Length];
				s.Appearance.FillStyle = FillStyle.Solid;			
			}         

			// change the title
			RadChart2.ChartTitle.Text = dropDownCategory.SelectedItem.Text; 
		}
		#endregion

		#region Event Handlers
		/// <summary>
		/// Only the first request loads data. Years are loaded before categories, and both before
		/// the charts, because the chart builders read the drop-downs' selected items.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{	
			if (!Page.IsPostBack) 	
			{					       
				// Server.MapPath resolves chart.mdb relative to the current request's path.
				string connection = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Server.MapPath("chart.mdb");
				dbCon = new OleDbConnection(connection);
				dbCon.Open();           	

				this.InitDropDownYear(dbCon);
				this.InitDropDownCategory(dbCon);
				this.InitRadChart1(dbCon);
				this.InitRadChart2(dbCon);

				dbCon.Close();
			} 
		}
		#endregion

		/// <summary>
		/// A category change rebuilds only the bar chart, recreating all its series from a fresh
		/// query.
		/// </summary>
		private void dropDownCategory_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			string connection = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Server.MapPath("chart.mdb");
			dbCon = new OleDbConnection(connection);
			dbCon.Open();           	

			this.UpdateRadChart2(dbCon);

			dbCon.Close();
		}

		/// <summary>
		/// A year change rebuilds only the pie chart's slices and title.
		/// </summary>
		private void dropDownYears_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			string connection = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Server.MapPath("chart.mdb");
			dbCon = new OleDbConnection(connection);
			dbCon.Open();           	

			this.UpdateRadChart1(dbCon);

			dbCon.Close();
		}

		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// InitializeComponent runs before base.OnInit, so the Load and change handlers are
			// attached before those events can fire.
			base.OnInit(e);
		}
		
		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.dropDownYears.SelectedIndexChanged += new System.EventHandler(this.dropDownYears_SelectedIndexChanged);
			this.dropDownCategory.SelectedIndexChanged += new System.EventHandler(this.dropDownCategory_SelectedIndexChanged);
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion
	}
}
