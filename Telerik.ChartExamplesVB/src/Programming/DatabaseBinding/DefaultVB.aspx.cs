/*
 * Reads chart.mdb through the Jet OLE DB provider to fill two charts. The first is a pie of summed
 * values per category for the selected year. The second is a bar chart with one series per
 * subcategory of the selected category and one item per year. The first request fills the year and
 * category lists before either chart, because both updates read the lists' selected items, and the
 * pie names its slices by looking up category IDs in the category list. Each list change opens a
 * new connection, refreshes only its own chart and closes the connection.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Web.UI.WebControls;
using Telerik.WebControls;
using Telerik.QuickStart;

namespace Telerik.ChartExamplesVB.Programming.DatabaseBinding
{
	public class DefaultVB : XhtmlPage
	{
		public DefaultVB()
		{
			Load += new System.EventHandler(Page_Load);
		}

		/// <summary>
		/// Series colours are assigned by position modulo the array length.
		/// </summary>
		private static Color[] colors = 
							new Color[] {
							Color.AliceBlue, Color.AntiqueWhite, Color.Aqua, 
							Color.Aquamarine, Color.Azure, Color.CornflowerBlue,
							Color.SteelBlue };

		/// <summary>
		/// Each list item shows the category name and carries its ID as value; both chart updates
		/// rely on this pairing.
		/// </summary>
		private void InitDropDownCategory(OleDbConnection dbCon)
		{   
			OleDbDataAdapter da = new OleDbDataAdapter("SELECT * FROM Category", dbCon);
			DataSet ds = new DataSet();
			da.Fill(ds);
			dropDownCategory.Items.Clear();
			foreach (DataRow dr in ds.Tables[0].Rows)
				if (dr["name"] != null)
					dropDownCategory.Items.Add(new ListItem(dr["name"].ToString(), dr["ID"].ToString()));
		}

		/// <summary>
		/// Years are converted to integer text so the value parses back cleanly when used as the
		/// query parameter.
		/// </summary>
		private void InitDropDownYear(OleDbConnection dbCon)
		{   
			OleDbDataAdapter da = new OleDbDataAdapter("SELECT DISTINCT(Year) FROM Data", dbCon);
			DataSet ds = new DataSet();
			da.Fill(ds);
			foreach (DataRow dr in ds.Tables[0].Rows)
				if (dr["Year"] != null)
					dropDownYears.Items.Add(Convert.ToInt32(dr["Year"]).ToString());
		}

		private void InitRadChart1(OleDbConnection dbCon)
		{
			UpdateRadChart1(dbCon);
			RadChart1.ChartTitle.Visible = true;
		}

		private void InitRadChart2(OleDbConnection dbCon)
		{
			RadChart2.BarOverlapPercent = 40;
			RadChart2.BarWidthPercent = 80;
			RadChart2.Legend.VAlignment = ChartVAlignment.Bottom;
			RadChart2.Legend.VSpacing = 10;
			RadChart2.Legend.HeightRatio = 0.75;
			RadChart2.Margins.Left = Unit.Percentage(10);
			RadChart2.Margins.Bottom = Unit.Percentage(40);
			RadChart2.Margins.Right = Unit.Percentage(2);
			RadChart2.Gridlines.Visible = true;
			RadChart2.Gridlines.VerticalGridlines.Visible = false;
			//fill chart XAxis
			OleDbDataAdapter da = new OleDbDataAdapter(
				"SELECT Distinct(Year) FROM Data ORDER BY Year", dbCon);
			DataSet ds = new DataSet();
			da.Fill(ds);
			RadChart2.XAxis.Clear();
			RadChart2.XAxis.AutoScale = false;
			foreach(DataRow dr in ds.Tables[0].Rows)
				RadChart2.XAxis.AddItem(Convert.ToInt32(dr["Year"]).ToString());
			//------
			UpdateRadChart2(dbCon);
		}

		private void UpdateRadChart1(OleDbConnection dbCon)
		{
			// The ? placeholder is an OLE DB positional parameter, filled by the single parameter
			// added below.
			string query = "SELECT C.ID, SUM(Value) AS [Sum] FROM " + 
				"(Category AS C INNER JOIN Subcategory AS SC ON C.Id=SC.Category_id) INNER JOIN " + 
				"[Data] AS D ON SC.ID=D.SubCategory_Id WHERE [Year]=? GROUP BY C.ID " + 
				"ORDER BY C.ID";
			OleDbDataAdapter da = new OleDbDataAdapter(query, dbCon);
			da.SelectCommand.Parameters.Add(
				new OleDbParameter("Year", Convert.ToInt32(dropDownYears.SelectedItem.Value)));
			DataSet ds = new DataSet();
			da.Fill(ds);
			//----
			ChartSeries cs = RadChart1.GetChartSeries(0);
			// The first series is reused when present and created as a pie otherwise.
			if (cs == null)
				cs = RadChart1.CreateSeries(String.Empty, Color.Blue, ChartSeriesType.Pie);
			cs.Type = ChartSeriesType.Pie;
			cs.ShowLabels = true;
			cs.DefaultLabel = "#Y, #%"; //set Y for all items in this series
			cs.LabelAppearance.Background.MainColor = Color.White;
			cs.LabelAppearance.Background.BorderColor = Color.Black;
			cs.LabelAppearance.TextColor = Color.Black;
			// Items are cleared before refilling so repeated year changes do not pile up slices.
			cs.Clear();
			foreach (DataRow dr in ds.Tables[0].Rows)
			{
				if (dr["Sum"] != null)
				{
					ChartSeriesItem csi = new ChartSeriesItem();
					csi.YValue = Convert.ToDouble(dr["Sum"]);
					// Each sum row is named after the category list item whose value is its ID.
					csi.Name = dropDownCategory.Items.FindByValue(dr["ID"].ToString()).Text;
					csi.Appearance.BorderColor = Color.Black;
					cs.Items.Add(csi);
				}
			}
			// Set title
			RadChart1.ChartTitle.Text = 
				"Gross Domestic Product By Categories For " + dropDownYears.SelectedItem.Text;
			RadChart1.ChartTitle.Visible = true;
		}

		private void UpdateRadChart2(OleDbConnection dbCon)
		{
			//load chart
			RadChart2.Series.Clear();
			// Rows are ordered by subcategory ID and then year, which the grouping loop below
			// depends on.
			string query = "SELECT SC.Id, SC.Name, D.Year, D.Value FROM " + 
				"(Category AS C INNER JOIN Subcategory AS SC ON C.Id=SC.Category_id) INNER JOIN " + 
				"Data AS D ON SC.ID=D.SubCategory_Id WHERE C.ID={0} ORDER BY C.ID, SC.ID, Year;";
			// The category ID is the value stored with the selected list item.
			query = String.Format(query, Convert.ToInt32(dropDownCategory.SelectedItem.Value));
			OleDbDataAdapter da = new OleDbDataAdapter(query, dbCon);
			DataSet ds = new DataSet();
			da.Fill(ds);
			// -1 serves as a start marker, so the first row always opens a new series.
			int lastId = -1;
			int id;
			ChartSeries currentCS = null;
			foreach (DataRow dr in ds.Tables[0].Rows)
			{
				id = Convert.ToInt32(dr["Id"]);
				// A new series starts whenever the ID changes; rows (5, 2001), (5, 2002), (7,
				// 2001) give two series holding two items and one item.
				if (id != lastId)
				{
					currentCS = RadChart2.CreateSeries(dr["Name"].ToString(), Color.Blue, 
						ChartSeriesType.Bar);
					currentCS.Appearance.BorderColor = Color.Black;
					currentCS.ShowLabels = false;
					lastId = id;
				}
				if (currentCS != null)
					currentCS.AddItem(Convert.ToDouble(dr["Value"]));
			}
			// Colours are applied after all series exist; the eighth series (i = 7) wraps to
			// colors[0].
			int i = 0;
			foreach (ChartSeries cs in RadChart2.Series)
			{
				cs.MainColor = colors[i % colors.Length];
				cs.Appearance.FillStyle = FillStyle.Linear;
				i++;
			}
			RadChart2.ChartTitle.Text = dropDownCategory.SelectedItem.Text;
		}

		private void Page_Load(object sender, System.EventArgs e)
		{
			// Put user code to initialize the page here
			if (!Page.IsPostBack)
			{
				// The connection is kept in the dbCon field and closed after both lists and both
				// charts are filled.
				dbCon=new OleDbConnection(
					"Provider=Microsoft.Jet.OLEDB.4.0;" +
					"Data Source=" + Server.MapPath("chart.mdb"));
				dbCon.Open();
				InitDropDownYear(dbCon);
				InitDropDownCategory(dbCon);
				InitRadChart1(dbCon);
				InitRadChart2(dbCon);
				dbCon.Close();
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

		}
		#endregion
		/// <summary>
		/// Only the bar chart depends on the category, so only it is rebuilt.
		/// </summary>
		private void dropDownCategory_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			dbCon=new OleDbConnection(
				"Provider=Microsoft.Jet.OLEDB.4.0;" +
				"Data Source=" + Server.MapPath("chart.mdb"));
			dbCon.Open();
			UpdateRadChart2(dbCon);
			dbCon.Close();
		}

		/// <summary>
		/// Only the pie depends on the year, so only it is rebuilt.
		/// </summary>
		private void dropDownYears_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			dbCon=new OleDbConnection(
				"Provider=Microsoft.Jet.OLEDB.4.0;" +
				"Data Source=" + Server.MapPath("chart.mdb"));
			dbCon.Open();
			UpdateRadChart1(dbCon);
			dbCon.Close();
		}

		protected virtual System.Web.UI.WebControls.DropDownList dropDownYears
		{
			get
			{
				return _dropDownYears;
			}
			set
			{
				// Each list property moves its change handler from the old control to the new one
				// before storing it.
				if (_dropDownYears != null)
				{
					_dropDownYears.SelectedIndexChanged -= 
						new System.EventHandler(dropDownYears_SelectedIndexChanged);
				}
				_dropDownYears = value;
				if (_dropDownYears != null)
				{
					_dropDownYears.SelectedIndexChanged += 
						new System.EventHandler(dropDownYears_SelectedIndexChanged);
				}
			}
		}
		private System.Web.UI.WebControls.DropDownList _dropDownYears;
		protected virtual System.Web.UI.WebControls.DropDownList dropDownCategory
		{
			get
			{
				return _dropDownCategory;
			}
			set
			{
				if (_dropDownCategory != null)
				{
					_dropDownCategory.SelectedIndexChanged -= 
						new System.EventHandler(this.dropDownCategory_SelectedIndexChanged);
				}
				_dropDownCategory = value;
				if (_dropDownCategory != null)
				{
					_dropDownCategory.SelectedIndexChanged += 
						new System.EventHandler(this.dropDownCategory_SelectedIndexChanged);
				}
			}
		}
		private System.Web.UI.WebControls.DropDownList _dropDownCategory;
		protected System.Web.UI.WebControls.Label Label2;
		protected System.Web.UI.WebControls.Label Label1;
		protected Telerik.WebControls.RadChart RadChart2;
		protected Telerik.WebControls.RadChart RadChart1;
		protected System.Data.OleDb.OleDbConnection dbCon;
	}


}
