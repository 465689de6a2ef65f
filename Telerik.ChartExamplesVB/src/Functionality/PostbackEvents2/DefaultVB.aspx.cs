/*
 * Shows a linked pair of charts. On the first request the second chart's first series is zeroed
 * and unlabelled. Clicking an item in the first chart copies that item's colours to the second
 * chart's series and retitles it. It then fills the series from the row of the constant sales
 * table chosen by the clicked item's index, and explodes only the clicked item. The click handler
 * is attached through the RadChart1 property setter, so it is wired whenever the page assigns that
 * control.
 */
using System;
using Telerik.WebControls;
using Telerik.QuickStart;

namespace Telerik.ChartExamplesVB.Functionality.PostbackEvents2
{
	public class DefaultVB : XhtmlPage
	{
		public DefaultVB()
		{
			Load += new System.EventHandler(Page_Load);
			// The row is the clicked item's index in RadChart1 and the column is the item's
			// position in RadChart2's series; clicking item 1 gives 20, 30, 50.
			sales = new double[3, 3]{{30, 50, 20}, {20, 30, 50}, {50, 20, 30}};
        }

		private void Page_Load(object sender, System.EventArgs e)
		{
			// Put user code to initialize the page here
			if(!Page.IsPostBack)
			{
				// The chart starts blank and unlabelled until a click fills it with real values.
				foreach (ChartSeriesItem item in RadChart2.GetChartSeries(0).Items)
					item.YValue = 0;
				RadChart2.GetChartSeries(0).ShowLabels = false;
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

		private void RadChart1_Click(object sender, Telerik.WebControls.ChartClickEventArgs args)
		{
			RadChart2.GetChartSeries(0).Appearance.MainColor =
				args.SeriesItem.Appearance.MainColor;
			RadChart2.GetChartSeries(0).Appearance.SecondColor =
				args.SeriesItem.Appearance.SecondColor;
			RadChart2.ChartTitle.Text =
				args.SeriesItem.Name.ToUpper() + " sales by region";
			int columnIndex = 0;
			RadChart2.GetChartSeries(0).ShowLabels = true;
			// The column counter walks the items in order, so item n takes sales[row, n].
			foreach (ChartSeriesItem item in RadChart2.GetChartSeries(0).Items)
			{
				item.YValue = sales[args.SeriesItem.Index, columnIndex];
				columnIndex++;
			}
			// All items are reset before the clicked one is set, so only one item stays exploded
			// after repeated clicks.
			foreach (ChartSeriesItem item in RadChart1.GetChartSeries(0).Items)
				item.Exploded = false;
			args.SeriesItem.Exploded = true;
		}
		protected Telerik.WebControls.RadChart RadChart2;
		protected virtual Telerik.WebControls.RadChart RadChart1
		{
			get
			{
				return _RadChart1;
			}
			set
			{
				// The handler is detached from the old control before the new one is stored, so it
				// never stays attached to a replaced chart.
				if (_RadChart1 != null)
				{
					_RadChart1.Click -= new Telerik.WebControls.RadChart.ChartClickEventHandler(this.RadChart1_Click);
				}
				_RadChart1 = value;
				if (_RadChart1 != null)
				{
					_RadChart1.Click += new Telerik.WebControls.RadChart.ChartClickEventHandler(this.RadChart1_Click);
				}
			}
		}
		private Telerik.WebControls.RadChart _RadChart1;
		double[,] sales;
	}
}
