/*
 * Shows two charts fed from the same Jet database. RadChart1 starts as bars of per-day averages
 * read from the GetAverageByDays query. RadChart2 plots every row of Table1 as a Bezier curve over
 * its whole date span. Clicking a day bar redraws RadChart1 as that day's readings on a half-hour
 * axis, and clicking the detail view again reloads the day named in the chart title. Page_Load
 * fixes an en-US culture on every request, fills the averages only on the first request, and
 * rebuilds RadChart2 on every request.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Data.OleDb;
using Telerik.QuickStart;
using Telerik.WebControls;

namespace Telerik.ChartExamplesVB.Functionality.DrillDown2
{
    public class DefaultVB : XhtmlPage
    {
        public DefaultVB()
        {
            Page.Load += new System.EventHandler(Page_Load);
        }

        private void Page_Load(object sender, System.EventArgs e)
        {
            // The culture is set on each request so that number and date formatting on this thread
            // does not follow the server's settings.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("En-us");
            if (!Page.IsPostBack)
                GetAverageByDay();
            // This runs on postbacks too, so the overview chart is rebuilt no matter what
            // RadChart1 shows.
            GetEntirePicture();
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

        private void GetAverageByDay()
        {
            OleDbConnection conn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Server.MapPath("data.mdb"));
            try
            {
                conn.Open();

                OleDbCommand cmd = new OleDbCommand("SELECT * FROM GetAverageByDays", conn);
                cmd.CommandType = CommandType.Text;

                OleDbDataReader dr = cmd.ExecuteReader();

                ChartSeries ser;

                ser = RadChart1.GetChartSeries(0);
                ser.Items.Clear();

                ser.Name = "Days";
                RadChart1.ChartTitle.Text = "Average Values By Days";
                RadChart1.XAxis.Items.Clear();

                // Column 0 is read as the decimal average and column 1 as the day string. That
                // string becomes both the tooltip text and the X axis label, which the click
                // handler later reads back.
                while (dr.Read())
                {
                    ChartSeriesItem item = new ChartSeriesItem();
                    item.YValue = Convert.ToDouble(dr.GetDecimal(0));
                    item.ItemMap.ToolTip = "Click here to see the value changes for " + dr.GetString(1);
                    RadChart1.XAxis.AddItem(dr.GetString(1));
                    ser.Items.Add(item);
                }

            }
            finally
            {
                // Disposing in finally closes the connection even when opening, reading or a cast
                // throws.
                conn.Dispose();
            }
        }

        private void GetEntirePicture()
        {
            OleDbConnection conn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Server.MapPath("data.mdb"));
            try
            {
                conn.Open();

                //Execute a simpe query:
                OleDbCommand cmd = new OleDbCommand("Select min(MyDate), max(MyDate) from Table1;", conn);
                cmd.CommandType = CommandType.Text;

                OleDbDataReader dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    DateTime a = dr.GetDateTime(0);
                    DateTime b = dr.GetDateTime(1);
                    RadChart2.XAxis.AutoScale = false;
                    // Floor and Ceiling widen the span to whole days, because OA dates count days
                    // as whole numbers. For example, a minimum of 38000.4 and a maximum of 38010.7
                    // give a range from 38000 to 38011 with one tick per day.
                    RadChart2.XAxis.AddRange(Math.Floor(a.ToOADate()), Math.Ceiling(b.ToOADate()), 1);
                }
                // The reader must be closed before the command runs again, because an OleDb
                // connection allows only one open reader at a time.
                dr.Close();


                ChartSeries ser;
                ser = RadChart2.GetChartSeries(0);
                ser.Items.Clear();
                ser.Name = "Days";
                RadChart2.ChartTitle.Text = "All Data";
                ser.Type = ChartSeriesType.Bezier;
                ser.ShowLabels = false;
                RadChart2.Gridlines.Visible = false;   
                // The reused command now reads every row. Column 2 is the value and column 1 the
                // timestamp, which goes on X as an OA date so the points line up with the day
                // range set above.
                cmd.CommandText = "Select * from table1";
                dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    ChartSeriesItem item = new ChartSeriesItem();
                    item.YValue = Convert.ToDouble(dr.GetDecimal(2));
                    item.XValue = dr.GetDateTime(1).ToOADate();

                    ser.Items.Add(item);
                }
                RadChart2.AddChartSeries(ser);

            }
            finally
            {
                conn.Dispose();
            }
        }
        private void GetDataByDay(string day)
        {
            OleDbConnection conn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Server.MapPath("data.mdb"));
            try
            {
                conn.Open();

                //Execute a simpe query:
                string cmdText = "SELECT min(MyDate), max(MyDate) from Table1 where Format(MyDate,'dd.mm.yyyy') = ?;";
                OleDbCommand cmd = new OleDbCommand(cmdText, conn);
                cmd.CommandType = CommandType.Text;
                // The string must equal Format(MyDate,'dd.mm.yyyy') exactly, so rows are found
                // only when the day is given in that day.month.year form with leading zeros.
                cmd.Parameters.AddWithValue("@day", day);

                OleDbDataReader dr = cmd.ExecuteReader();
                
                while (dr.Read())
                {
                    double a = dr.GetDateTime(0).ToOADate();
                    double b = dr.GetDateTime(1).ToOADate();
                    // A step of 1.0/48 of a day is half an hour, so a day running from 08:00 to
                    // 18:00 gets a tick every 30 minutes, 21 in all.
                    RadChart1.XAxis.AddRange(a, b, 1.0 / 48);
                }
                dr.Close();

                ChartSeries ser;

                ser = RadChart1.GetChartSeries(0);
                ser.Items.Clear();
                ser.Name = "Days";
                // The title holds the day string so that a later click on the curve can pass it
                // back to this method.
                RadChart1.ChartTitle.Text = day;
                RadChart1.XAxis.AutoScale = false;
                RadChart1.YAxis.AutoScale = true;
                RadChart1.XAxis.Items.Clear();
                RadChart1.XAxis.ValueFormat = ChartValueFormat.ShortTime;
                RadChart1.XAxis.AutoScale = false;
                RadChart1.XAxis.LayoutStyle = ChartAxisLayoutStyle.NormalReverse;
                RadChart1.XAxis.CustomFormat = "hh:mm";
                RadChart1.YAxis.AxisStyle = ChartYAxisStyle.FieldStyleSimpleRows;
                ser.PointSize = 0;
                ser.Type = ChartSeriesType.Bezier;
                ser.ShowLabels = false;
                RadChart1.Gridlines.Visible = false;



                cmdText = "SELECT * from Table1 where Format(MyDate,'dd.mm.yyyy') = ?;";
                // The command keeps its @day parameter, which binds to the single "?" in this
                // query as well.
                cmd.CommandText = cmdText;
                dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    ChartSeriesItem item = new ChartSeriesItem();
                    item.YValue = Convert.ToDouble(dr.GetDecimal(2));
                    item.XValue = dr.GetDateTime(1).ToOADate();

                    ser.Items.Add(item);
                }

                dr.Close();
            }
            finally
            {
                conn.Dispose();
            }
        }

        private void RadChart1_Click(object sender, Telerik.WebControls.ChartClickEventArgs args)
        {
            if (args.Series.Type == ChartSeriesType.Bar)
            {
                // A bar is one of the day averages; its index picks the matching X axis label,
                // which is the day string. A click on the legend of the bars keeps them.
                if (args.SeriesItem != null)
                    GetDataByDay(RadChart1.XAxis.Items[args.SeriesItem.Index].Label);
            }
            else
            {
                // Any click outside a bar, such as on a day's Bezier curve, reloads the day named
                // in the title, so the detail view stays on that day.
                GetDataByDay(RadChart1.ChartTitle.Text);
            }
        }

        /// <summary>
        /// The setter moves RadChart1_Click from the old chart to the new one. RadChart2 is a plain
        /// field with no handler attached.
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
        protected RadChart RadChart2;
    }
}
