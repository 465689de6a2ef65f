/*
 * Lets a visitor build a bar chart of three monthly salaries per employee at run time. The first
 * request builds two default series, labels the X axis with the first quarter's months and sets
 * the Y axis to a 1000-wide range from 500. Later postbacks go straight to the handlers, which
 * change that chart in place. Adding a series takes its values from the three salary boxes or, if
 * they don't parse, random ones above the minimum; removing drops the newest series. Each handler
 * that needs the minimum re-parses txtBoxMinSalary, so that box is the shared setting for both the
 * Y range and the random values.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Drawing;
using Telerik.WebControls;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Telerik.QuickStart;

namespace Telerik.ChartExamplesCS.AddingSeries
{
	/// <summary>
	/// Summary description for addingseries.
	/// </summary>
	public class DefaultCS : XhtmlPage	
	{
		protected System.Web.UI.WebControls.Label Label1;
		protected System.Web.UI.WebControls.Label labelFirstMonth;
		protected System.Web.UI.WebControls.Label labelSecondMonth;
		protected System.Web.UI.WebControls.Label labelThirdMonth;
		protected System.Web.UI.WebControls.Label Label2;
		protected System.Web.UI.WebControls.DropDownList dropDownQuarter;
		protected System.Web.UI.WebControls.TextBox txtBoxSalary1;
		protected System.Web.UI.WebControls.TextBox txtBoxSalary2;
		protected System.Web.UI.WebControls.TextBox txtBoxSalary3;
		protected System.Web.UI.WebControls.Button btnAddEmployee;
		protected System.Web.UI.WebControls.Button btnRemoveEmployee;
		protected Telerik.WebControls.RadChart RadChart1;
		protected System.Web.UI.WebControls.TextBox txtBoxMinSalary;
		protected System.Web.UI.WebControls.Button btnApplyMinSalary;
		
		/// <summary>
		/// Three entries per quarter, so quarter q uses indices 3q to 3q+2.
		/// </summary>
		static string[] months = {"JAN", "FEB", "MAR", "APR", "MAY", "JUN", "JUL", "AUG", "SEP", "OCT", "NOV", "DEC"};
		
		/// <summary>
		/// Series color and name are picked with the same index, so this array and defaultNames are
		/// kept at the same length of seven.
		/// </summary>
		static Color[] defaultColors = {Color.AliceBlue, Color.AntiqueWhite,Color.Aqua, Color.Aquamarine,Color.Azure,Color.Beige,Color.Bisque};
		static string[] defaultNames = {"Paul", "Marry", "John", "Helen", "George", "Alice", "Richard"};
		
		private void SetRandomSalaries()
		{
			// Re-applies the Y range from the minimum box first, so the new values are drawn
			// against the current minimum.
			btnApplyMinSalary_Click(null, System.EventArgs.Empty);
			try
			{
				Random ran = new Random();
				// Parsed once before the loop, so an unparsable minimum throws here and leaves
				// every item as it was.
				int minS = int.Parse(this.txtBoxMinSalary.Text);
				// Each item gets the minimum plus up to 900: a minimum of 500 gives values from
				// 500 to under 1400, inside the 500 to 1500 range SetYAxis draws.
				foreach (ChartSeries series in this.RadChart1.Series	)
					foreach(ChartSeriesItem item in series.Items)
						item.YValue = minS + ran.NextDouble()*900 ;
			}
			catch{}
			
		}

		/// <summary>
		/// quarterIndex must be 0 to 3; index 1 gives APR, MAY, JUN. The page labels are set first
		/// and then copied onto the chart axis.
		/// </summary>
		private void SetXAxis(int quarterIndex)
		{
			this.labelFirstMonth.Text = months[quarterIndex*3];
			this.labelSecondMonth.Text = months[quarterIndex*3+1];
			this.labelThirdMonth.Text = months[quarterIndex*3+2];

			this.RadChart1.XAxis.AutoScale = false;
			//add items to x axis
			if (this.RadChart1.XAxis.Items.Count >=3)
			{
				// With three or more axis items already present, only the first three are
				// relabelled, so the existing items are reused across postbacks.
				this.RadChart1.XAxis[0].Label = this.labelFirstMonth.Text;
				this.RadChart1.XAxis[1].Label = this.labelSecondMonth.Text;
				this.RadChart1.XAxis[2].Label = this.labelThirdMonth.Text;
			}
			else
			{
				// With fewer than three items, the axis is rebuilt so it holds exactly the three
				// months.
				this.RadChart1.XAxis.Clear();
				this.RadChart1.XAxis.AddItem(this.labelFirstMonth.Text);
				this.RadChart1.XAxis.AddItem(this.labelSecondMonth.Text);
				this.RadChart1.XAxis.AddItem(this.labelThirdMonth.Text);
			}
		}
		
		private void SetYAxis(int minSalary)
		{
			// The range spans 1000 above the minimum in steps of 100, e.g. a minimum of 500 gives
			// 500 to 1500.
			this.RadChart1.YAxis.AddRange(minSalary, minSalary + 1000, 100);
		}
		
		/// <summary>
		/// Gives every series the same black border, solid fill and black label text on a white,
		/// black-bordered background.
		/// </summary>
		private void SetSeriesAppearance(ChartSeries series)
		{
			series.Appearance.BorderColor = Color.Black;
			series.Appearance.FillStyle = FillStyle.Solid;
			series.LabelAppearance.Background.BorderColor = Color.Black;
			series.LabelAppearance.Background.MainColor = Color.White;
			series.LabelAppearance.TextFont= new Font("Arial", 8);
			series.LabelAppearance.TextColor = Color.Black;
			series.LabelAppearance.Distance = 5;
			series.DefaultLabel = "#Y{N0}";
		}

		private void InitRadChart()
		{
			// Empties the chart first so the defaults are built from scratch.
			RadChart1.Clear();
			this.SetXAxis(0);
			this.RadChart1.XAxis.LayoutStyle = ChartAxisLayoutStyle.BottomLabelsAuto;
			this.RadChart1.YAxis.AutoScale = false;
			this.SetYAxis(500);
			// Keeps the minimum box in step with the range just drawn, since the handlers read the
			// box, not the axis.
			this.txtBoxMinSalary.Text = (500).ToString();
			//create a default series with default name and color
			ChartSeries defaultSeries1 = this.RadChart1.CreateSeries(defaultNames[0], defaultColors[0], ChartSeriesType.Bar);
			this.SetSeriesAppearance(defaultSeries1);
			ChartSeries defaultSeries2 = this.RadChart1.CreateSeries(defaultNames[1], defaultColors[1], ChartSeriesType.Bar);
			this.SetSeriesAppearance(defaultSeries2);
			// Three values per series, one per month of the first quarter, all inside the 500 to
			// 1500 range.
			defaultSeries1.AddItem(1200);
			defaultSeries1.AddItem(1300);
			defaultSeries1.AddItem(1100);
			defaultSeries2.AddItem(1100);
			defaultSeries2.AddItem(1200);
			defaultSeries2.AddItem(1300);
		}
		
		private void InitComponents()
		{
			InitRadChart();
		}

		private void Page_Load(object sender, System.EventArgs e)
		{
			if (!Page.IsPostBack)
			{
				// Builds the defaults on the first request only; postbacks keep the chart as the
				// handlers leave it.
				this.InitComponents();	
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
            this.dropDownQuarter.SelectedIndexChanged += new System.EventHandler(this.DropDownList1_SelectedIndexChanged);
            this.btnAddEmployee.Click += new System.EventHandler(this.btnAddEmployee_Click);
            this.btnRemoveEmployee.Click += new System.EventHandler(this.btnRemoveEmployee_Click);
            this.btnApplyMinSalary.Click += new System.EventHandler(this.btnApplyMinSalary_Click);
            this.Load += new System.EventHandler(this.Page_Load);

        }
        #endregion

		private void DropDownList1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Relabels the axis for the chosen quarter, then replaces every value with a random
			// one above the current minimum.
			this.SetXAxis(this.dropDownQuarter.SelectedIndex );
			this.SetRandomSalaries();
		}

		private void btnAddEmployee_Click(object sender, System.EventArgs e)
		{
			int seriesCount = this.RadChart1.Series.Count;
			// Cycles through the seven names and colors: with 8 series present the index is 8 % 7
			// = 1, giving Marry in AntiqueWhite again.
			int colorIndex = seriesCount % defaultColors.Length;
			//create a series
			ChartSeries series = this.RadChart1.CreateSeries(defaultNames[colorIndex], defaultColors[colorIndex], ChartSeriesType.Bar);
			try
			{					
				// Values are read from the three boxes in month order; a box that doesn't parse as
				// a number sends control to the random fallback.
				series.AddItem(double.Parse(this.txtBoxSalary1.Text));
				series.AddItem(double.Parse(this.txtBoxSalary2.Text));
				series.AddItem(double.Parse(this.txtBoxSalary3.Text));
				
			}
			catch
			{
				//if the user did not enter valid data for the series, generate some random data
				Random ran = new Random();
				int minS ;
				try
				{
					minS = int.Parse(this.txtBoxMinSalary.Text);
				}
				catch
				{
					// Falls back to 500, the same minimum the first request uses.
					minS = 500;
				}
				series.AddItem(minS + ran.NextDouble()*900);
				series.AddItem(minS + ran.NextDouble()*900);
				series.AddItem(minS + ran.NextDouble()*900);
			}
			
			this.SetSeriesAppearance(series);
			this.RadChart1.YAxis.IsZeroBased = false;
			this.RadChart1.YAxis.Step = 100;
			// The legend is shown once any series has been added; removing the last series hides
			// it again.
			this.RadChart1.Legend.Visible = true;
			try
			{
				// An unparsable minimum leaves the Y range as it was.
				this.SetYAxis(int.Parse(this.txtBoxMinSalary.Text));
			}
			catch{}
		}

		private void btnApplyMinSalary_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.SetYAxis(int.Parse(this.txtBoxMinSalary.Text));
			}
			catch{}
		}
		
		private void btnRemoveEmployee_Click(object sender, System.EventArgs e)
		{
			// Removes the most recently added series; with no series left, nothing happens.
			if (this.RadChart1.Series.Count > 0)
			{
				this.RadChart1.Series.RemoveAt(this.RadChart1.Series.Count - 1);
				if (this.RadChart1.Series.Count == 0)
					this.RadChart1.Legend.Visible = false;
			}
		}

		private void dropDownEmployeeName_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		
		}
	}
}
