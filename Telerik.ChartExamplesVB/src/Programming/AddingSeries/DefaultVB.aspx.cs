/*
 * Draws a bar chart of employee salaries for the three months of a chosen quarter. On the first
 * request InitComponents builds two series of three items each, labels the first quarter on the X
 * axis and sets the Y axis from a minimum of 500. The add button appends a series whose name and
 * colour cycle through two parallel arrays. Its values come from three text boxes, or are random
 * when parsing fails. The remove button drops the last series. Changing the quarter relabels the X
 * axis and randomises every value above the minimum salary typed in the text box.
 */
using System;
using System.Web.UI.WebControls;
using Telerik.WebControls;
using Telerik.QuickStart;
using System.Drawing;

namespace Telerik.ChartExamplesVB.Programming.AddingSeries
{
	public class DefaultVB : XhtmlPage
	{
		public DefaultVB()
		{
			Load += new System.EventHandler(Page_Load);
		}

		/// <summary>
		/// Months are stored in calendar order, so quarter q occupies indices 3q to 3q+2.
		/// </summary>
		private static string[] months = new string[12] {"JAN", "FEB", "MAR", "APR", "MAY", 
															"JUN", "JUL", "AUG", "SEP", "OCT", 
															"NOV", "DEC"};
		/// <summary>
		/// Indexed in step with defaultNames, so one index picks both the name and the colour of a
		/// series.
		/// </summary>
		private static Color[] defaultColors = new Color[7] {Color.AliceBlue, Color.AntiqueWhite, Color.Aqua,
																 Color.Aquamarine, Color.Azure, Color.Beige, Color.Bisque};
		private static string[] defaultNames = new string[7] { "Paul", "Marry", "John", "Helen", "George", "Alice", "Richard"};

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
		/// The Y axis is reapplied first, then each item is set to the minimum plus a random amount
		/// below 900; a minimum of 500 gives values from 500 up to 1400. If the text box does not
		/// parse, the exception is swallowed before any item changes.
		/// </summary>
		public void SetRandomSalaries()
		{
			this.btnApplyMinSalary_Click(null, EventArgs.Empty);
			try
			{
				// One generator serves the whole loop so successive items draw different values.
				System.Random rndNum = new System.Random();	
				int minSalary = int.Parse(txtBoxMinSalary.Text);
				foreach(ChartSeries series in RadChart1.Series)
					foreach(ChartSeriesItem item in series.Items)
						item.YValue = minSalary + rndNum.NextDouble() * 900;
			}
			catch(Exception ex){}
		}

		public void SetXAxis(int quarterIndex)
		{
			// quarterIndex 2 reads indices 6, 7 and 8, giving JUL, AUG and SEP; only 0 to 3 stay
			// inside the array.
			labelFirstMonth.Text = months[quarterIndex * 3];
			labelSecondMonth.Text = months[quarterIndex * 3 + 1];
			labelThirdMonth.Text = months[quarterIndex * 3 + 2];
			RadChart1.XAxis.AutoScale = false;
			// Existing axis items are relabelled in place; with fewer than three the axis is
			// cleared and rebuilt.
			if (RadChart1.XAxis.Items.Count >= 3)
			{
				RadChart1.XAxis[0].Label = labelFirstMonth.Text;
				RadChart1.XAxis[1].Label = labelSecondMonth.Text;
				RadChart1.XAxis[2].Label = labelThirdMonth.Text;
			}
			else
			{
				RadChart1.XAxis.Clear();
				RadChart1.XAxis.AddItem(labelFirstMonth.Text);
				RadChart1.XAxis.AddItem(labelSecondMonth.Text);
				RadChart1.XAxis.AddItem(labelThirdMonth.Text);
			}
		}

		public void SetYAxis(int minSalary)
		{
			// The range spans 1000 above the minimum in steps of 100, so 500 gives 500 to 1500,
			// matching the 900 random spread used for values.
			RadChart1.YAxis.AddRange(minSalary, minSalary + 1000, 100);
		}
		
		public void SetSeriesAppearance(ChartSeries series)
		{
			series.Appearance.BorderColor = Color.Black;
			series.Appearance.FillStyle = FillStyle.Linear;
			series.LabelAppearance.Background.BorderColor = Color.Black;
			series.LabelAppearance.Background.MainColor = Color.White;
			series.LabelAppearance.TextFont = new Font("Arial", 8);
			series.LabelAppearance.TextColor = System.Drawing.Color.Black;
			series.LabelAppearance.Distance = 5;
			// The label template shows each item's Y value in the N0 numeric format, with no
			// decimals.
			series.DefaultLabel = "#Y{N0}";
		}

		public void InitRadChart()
		{
			// Clearing first lets this method rebuild the chart from nothing.
			RadChart1.Clear();
			SetXAxis(0);
			RadChart1.XAxis.LayoutStyle = ChartAxisLayoutStyle.TickBetween;
			// Auto scaling is turned off so the range set by SetYAxis is kept.
			RadChart1.YAxis.AutoScale = false;
			SetYAxis(500);
			// The text box is kept equal to the axis minimum so later parses start from the same
			// value.
			txtBoxMinSalary.Text = 500.ToString();
			// The first two names and colours are used here, so the next added series gets index
			// 2.
			ChartSeries series1 = RadChart1.CreateSeries(defaultNames[0], defaultColors[0], ChartSeriesType.Bar);
			SetSeriesAppearance(series1);
			ChartSeries series2 = RadChart1.CreateSeries(defaultNames[1], defaultColors[1], ChartSeriesType.Bar);
			SetSeriesAppearance(series2);
			series1.AddItem(1200);
			series1.AddItem(1300);
			series1.AddItem(1100);
			series2.AddItem(1100);
			series2.AddItem(1200);
			series2.AddItem(1300);
		}

		public void InitComponents()
		{
			InitRadChart();
		}

		private void Page_Load(object sender, System.EventArgs e)
		{
			// Put user code to initialize the page here
			if (!Page.IsPostBack)
			{
				InitComponents();
			}
		}

		private void DropDownList1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The axis is relabelled before the values are randomised.
			SetXAxis(dropDownQuarter.SelectedIndex);
			SetRandomSalaries();
		}

		private void btnAddEmployee_Click(object sender, System.EventArgs e)
		{
			//create new series
			ChartSeries series;
			int seriesCount = RadChart1.Series.Count;
			// The series count wraps over the seven names; with 9 series the index is 2, so "John"
			// and Aqua repeat.
			int colorIndex = seriesCount % defaultColors.Length;
			series = RadChart1.CreateSeries(defaultNames[colorIndex], 
				defaultColors[colorIndex], ChartSeriesType.Bar);
			//check if custom item values are entered
			try
			{
				// Typed values are used only when parsing succeeds; a failure moves to the random
				// values in the catch block.
				series.AddItem(Double.Parse(txtBoxSalary1.Text));
				series.AddItem(Double.Parse(txtBoxSalary2.Text));
				series.AddItem(Double.Parse(txtBoxSalary3.Text));
			}
			catch (Exception ex)
			{
				//custom item values are not valid numbers so set random ones
				System.Random rndNum = new System.Random();
				int minSalary;
				try
				{
					minSalary = Int32.Parse(txtBoxMinSalary.Text);
				}
				catch (Exception ex2)
				{
					// Falls back to the same minimum that InitRadChart sets.
					minSalary = 500;
				}
				series.AddItem(minSalary + rndNum.NextDouble() * 900);
				series.AddItem(minSalary + rndNum.NextDouble() * 900);
				series.AddItem(minSalary + rndNum.NextDouble() * 900);
			}
			SetSeriesAppearance(series);
			// A non-zero-based axis with step 100 keeps the bars within the salary range instead
			// of starting at zero.
			RadChart1.YAxis.IsZeroBased = false;
			RadChart1.YAxis.Step = 100;
			RadChart1.Legend.Visible = true;
			try
			{
				// When the minimum does not parse, the Y axis is left as it was.
				SetYAxis(Int32.Parse(txtBoxMinSalary.Text));
			}
			catch (Exception ex)
			{ }
		}

		private void btnApplyMinSalary_Click(object sender, System.EventArgs e)
		{
			try
			{
				// A text that does not parse leaves the axis unchanged without reporting an error.
				SetYAxis(Int32.Parse(txtBoxMinSalary.Text));
			}
			catch (Exception ex)
			{ }
		}

		private void btnRemoveEmployee_Click(object sender, System.EventArgs e)
		{
			// Nothing happens on an empty chart, and the legend is hidden once the last series is
			// removed.
			if (RadChart1.Series.Count > 0)
			{
				RadChart1.Series.RemoveAt(RadChart1.Series.Count - 1);
				if (RadChart1.Series.Count == 0)
					RadChart1.Legend.Visible = false;
			}
		}

		private void dropDownEmployeeName_SelectedIndexChanged(object sender, System.EventArgs e)
		{

		}

		protected virtual System.Web.UI.WebControls.DropDownList dropDownQuarter
		{
			get
			{
				return _dropDownQuarter;
			}
			set
			{
				// Each control property moves its event handler from the old control to the new
				// one before storing it.
				if (_dropDownQuarter != null)
				{
					_dropDownQuarter.SelectedIndexChanged -= 
						new System.EventHandler(DropDownList1_SelectedIndexChanged);
				}
				_dropDownQuarter = value;
				if (_dropDownQuarter != null)
				{
					_dropDownQuarter.SelectedIndexChanged += 
						new System.EventHandler(DropDownList1_SelectedIndexChanged);
				}
			}
		}
		private System.Web.UI.WebControls.DropDownList _dropDownQuarter;
		protected virtual System.Web.UI.WebControls.Button btnApplyMinSalary
		{
			get
			{
				return _btnApplyMinSalary;
			}
			set
			{
				if (_btnApplyMinSalary != null)
				{
					_btnApplyMinSalary.Click -= 
						new System.EventHandler(this.btnApplyMinSalary_Click);
				}
				_btnApplyMinSalary = value;
				if (_btnApplyMinSalary != null)
				{
					_btnApplyMinSalary.Click += 
						new System.EventHandler(this.btnApplyMinSalary_Click);
				}
			}
		}
		private System.Web.UI.WebControls.Button _btnApplyMinSalary;
		protected virtual System.Web.UI.WebControls.Button btnRemoveEmployee
		{
			get
			{
				return _btnRemoveEmployee;
			}
			set
			{
				if (_btnRemoveEmployee != null)
				{
					_btnRemoveEmployee.Click -= 
						new System.EventHandler(this.btnRemoveEmployee_Click);
				}
				_btnRemoveEmployee = value;
				if (_btnRemoveEmployee != null)
				{
					_btnRemoveEmployee.Click += 
						new System.EventHandler(this.btnRemoveEmployee_Click);
				}
			}
		}
		private System.Web.UI.WebControls.Button _btnRemoveEmployee;
		protected virtual System.Web.UI.WebControls.Button btnAddEmployee
		{
			get
			{
				return _btnAddEmployee;
			}
			set
			{
				if (_btnAddEmployee != null)
				{
					_btnAddEmployee.Click -= 
						new System.EventHandler(this.btnAddEmployee_Click);
				}
				_btnAddEmployee = value;
				if (_btnAddEmployee != null)
				{
					_btnAddEmployee.Click += 
						new System.EventHandler(this.btnAddEmployee_Click);
				}
			}
		}
		private System.Web.UI.WebControls.Button _btnAddEmployee;
		protected System.Web.UI.WebControls.Label Label1;
		protected System.Web.UI.WebControls.Label labelFirstMonth;
		protected System.Web.UI.WebControls.Label labelSecondMonth;
		protected System.Web.UI.WebControls.Label labelThirdMonth;
		protected System.Web.UI.WebControls.Label Label2;
		protected System.Web.UI.WebControls.TextBox txtBoxSalary1;
		protected System.Web.UI.WebControls.TextBox txtBoxSalary2;
		protected System.Web.UI.WebControls.TextBox txtBoxSalary3;
		protected Telerik.WebControls.RadChart RadChart1;
		protected System.Web.UI.WebControls.TextBox txtBoxMinSalary;
	}
}
