/*
 * Draws a three-level revenue drill-down on one chart from a Jet database stored beside the page.
 * The first request shows yearly sums. A click on a year bar replaces them with that year's
 * quarterly sums, and a click on a quarter bar replaces those with the quarter's monthly values.
 * Each loader rewrites series 0 of RadChart1 in place and sets the series Name, and the click
 * handler picks the next level by that Name, so "Years" and "Quarters" act as the state carried
 * between requests. The year travels in each item's Name, and the quarter travels as the clicked
 * item's position.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Data.OleDb;
using Telerik.QuickStart;
using Telerik.WebControls;
namespace Telerik.ChartExamplesVB.Functionality.DrillDown
{
    public class DefaultVB : XhtmlPage
    {
        public DefaultVB()
		{
			// Wiring Load in the constructor is what makes Page_Load run, because the designer's
			// InitializeComponent is empty.
			Page.Load += new System.EventHandler(Page_Load);
		}

        private void LoadMainData()
        {
            using (OleDbConnection conn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Server.MapPath("data.mdb")))
            {
                conn.Open();

                // Sums revenue per year. GetDecimal(0) below expects the sum to arrive as a
                // decimal and GetInt32(1) expects the year as a 32-bit integer; if the column
                // types differ, the reader throws an invalid cast.
                OleDbCommand cmd = new OleDbCommand("SELECT sum(revenue) AS rev, year FROM Table1 GROUP BY year;", conn);
                cmd.CommandType = CommandType.Text;

                OleDbDataReader dr = cmd.ExecuteReader();

                RadChart1.ChartTitle.Text = "Revenue by years";
                ChartSeries ser = RadChart1.GetChartSeries(0);
                ser.Appearance.MainColor = Color.FromArgb(255, 150, 215);
                ser.Appearance.SecondColor = Color.FromArgb(197, 0, 65);

                // RadChart1_Click tests for this exact name to go down to quarters.
                ser.Name = "Years";
                // With X autoscale off, the axis shows only the labels added in the loop, one per
                // bar.
                RadChart1.XAxis.AutoScale = false;
                RadChart1.YAxis.AutoScale = true;
                RadChart1.XAxis.Items.Clear();

                while (dr.Read())
                {
                    ChartSeriesItem item = new ChartSeriesItem();
                    item.YValue = Convert.ToDouble(dr.GetDecimal(0));
                    // The year goes into the item Name so that a click can hand it to
                    // LoadQuarters; for example, a 2004 row gets Name "2004" and the axis label
                    // "2004".
                    item.Name = dr.GetInt32(1).ToString();
                    string s = dr.GetInt32(1).ToString();
                    item.ItemMap.ToolTip = "Click here to see the revenue for " + s;
                    RadChart1.XAxis.AddItem(s);
                    ser.Items.Add(item);
                }

            }       
        }

        private void LoadQuarters(string year)
        {
            using (OleDbConnection conn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Server.MapPath("data.mdb")))
            {
                conn.Open();

                OleDbCommand cmd = new OleDbCommand("SELECT sum(revenue), quarter from table1 where year=? group by quarter", conn);
                cmd.CommandType = CommandType.Text;
                // OleDb binds "?" placeholders by position, so the parameter name is never
                // matched. int.Parse turns the item Name "2004" back into 2004 and throws on text
                // that is not a number.
                cmd.Parameters.AddWithValue("@year", int.Parse(year));

                OleDbDataReader dr = cmd.ExecuteReader();
                ChartSeries ser = RadChart1.GetChartSeries(0);
                ser.Appearance.MainColor = Color.FromArgb(199, 243, 178);
                ser.Appearance.SecondColor = Color.FromArgb(17, 147, 7);

                // The series still holds the previous level's bars, so it must be emptied before
                // the quarters are added.
                ser.Items.Clear();


                ser.Name = "Quarters";
                RadChart1.ChartTitle.Text = "Revenue for " + year;
                RadChart1.XAxis.AutoScale = false;
                RadChart1.YAxis.AutoScale = true;
                RadChart1.XAxis.Items.Clear();

                while (dr.Read())
                {
                    ChartSeriesItem item = new ChartSeriesItem();
                    item.YValue = Convert.ToDouble(dr.GetDecimal(0));
                    // Every quarter item carries the year rather than the quarter, because the
                    // next click needs the year; RadChart1_Click recovers the quarter from the
                    // item's Index instead.
                    item.Name = year;
                    item.ItemMap.ToolTip = "Click here to see the revenue for Quarter" + dr.GetInt32(1).ToString();
                    RadChart1.XAxis.AddItem("Quarter " + dr.GetInt32(1).ToString());
                    ser.Items.Add(item);
                }

            }
        }

        private void LoadMonths(string year, string quarter)
        {
            string[] months = new string[] { "January", 
                                                "February",
                                                "March",
                                                "April",
                                                "May",
                                                "June",
                                                "July",
                                                "August",
                                                "September",
                                                "October",
                                                "November",
                                                "December"
                                           };

            using (OleDbConnection conn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Server.MapPath("data.mdb")))
            {
                conn.Open();

                int i = int.Parse(year) + 2002;
                OleDbCommand cmd = new OleDbCommand("SELECT revenue, month from table1 where year=? and quarter=?", conn);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@year", int.Parse(year));
                // This is added after year because positional binding fills the first "?" with the
                // year and the second with the quarter.
                cmd.Parameters.AddWithValue("@quarter", int.Parse(quarter));

                OleDbDataReader dr = cmd.ExecuteReader();
                ChartSeries ser = RadChart1.GetChartSeries(0);
                ser.Appearance.MainColor = Color.FromArgb(253, 226, 0);
                ser.Appearance.SecondColor = Color.FromArgb(255, 156, 0);

                ser.Items.Clear();

                // RadChart1_Click has no branch for "Months", so clicks at this level change
                // nothing.
                ser.Name = "Months";
                RadChart1.ChartTitle.Text = "Year " + year + ", Quarter " + quarter;
                RadChart1.XAxis.AutoScale = false;
                RadChart1.YAxis.AutoScale = true;
                RadChart1.XAxis.Items.Clear();

                while (dr.Read())
                {
                    ChartSeriesItem item = new ChartSeriesItem();
                    item.YValue = Convert.ToDouble(dr.GetDecimal(0));
                    // The month column must hold 1 to 12. Month 3 picks months[2], which is
                    // "March", and any other value throws IndexOutOfRangeException.
                    item.ItemMap.ToolTip = "Revenue for " + months[dr.GetInt32(1) - 1] + ". No more data!";
                    RadChart1.XAxis.AddItem(months[dr.GetInt32(1) - 1]);
                    ser.Items.Add(item);
                }

            }
        }

        private void Page_Load(object sender, System.EventArgs e)
        {
            // Nothing is loaded here on postbacks, so after the first request only the click
            // handler decides which level is drawn.
            if (!Page.IsPostBack)
                LoadMainData();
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
        /// Assigning the chart detaches RadChart1_Click from any previous instance and attaches it
        /// to the new one, which is how clicks reach the handler with no wiring in
        /// InitializeComponent. Null is accepted on either side.
        /// </summary>
        protected virtual RadChart RadChart1
        {
            get
            {
                return _RadChart1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_RadChart1 != null)
                {
                    _RadChart1.Click -= new RadChart.ChartClickEventHandler(RadChart1_Click);
                }
                _RadChart1 = value;
                if (_RadChart1 != null)
                {
                    _RadChart1.Click += new RadChart.ChartClickEventHandler(RadChart1_Click);
                }
            }
        }
        [AccessedThroughProperty("RadChart1")]
        private RadChart _RadChart1;

        private void RadChart1_Click(object sender, Telerik.WebControls.ChartClickEventArgs args)
        {
            // A click that hits no series does nothing.
            if (args.Series == null)
                return;

            if (args.Series.Name.Equals("Years"))
            {
                if (args.SeriesItem == null)
                    return;
                LoadQuarters(args.SeriesItem.Name);
            }
            else if (args.Series.Name.Equals("Quarters"))
            {
                if (args.SeriesItem == null)
                    return;
                // Index is zero-based, so the first quarter bar gives "1" and the third gives "3".
                // This matches the data only when the bars arrive in quarter order starting at 1.
                LoadMonths(args.SeriesItem.Name, (args.SeriesItem.Index + 1).ToString());
            }
        }
    }
}
