/*
 * The page runs a pie-chart poll over the entries of a radio-button list. The first load creates
 * one slice per entry, each starting at 12 and colored from a fixed table in list order. Votes add
 * 1 to a slice, either through the button for the selected entry or by clicking a slice that is
 * already exploded. Selecting an entry explodes its slice, and a second radio list switches every
 * slice label between two formats. Slices and list entries are matched only by position.
 */
namespace Telerik.ChartExamplesCS.Poll
{
	using System;
	using System.Drawing;
	using System.Web;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using Telerik.WebControls;
	using Telerik.QuickStart;


	public class DefaultCS : Telerik.QuickStart.XhtmlPage
	{
		#region Designer Variables
		protected Telerik.WebControls.RadChart RadChart1;
		protected System.Web.UI.WebControls.RadioButtonList radioBtnListCarMakes;
		protected System.Web.UI.WebControls.Label Label1;
		protected System.Web.UI.WebControls.RadioButtonList radioButtonsDisplayKind;
		protected System.Web.UI.WebControls.Button Button1;

		#endregion

		#region Overriden Methods
		override protected void OnInit(EventArgs e)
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
			this.RadChart1.Click += new Telerik.WebControls.RadChart.ChartClickEventHandler(this.RadChart1_Click);
			this.radioBtnListCarMakes.SelectedIndexChanged += new System.EventHandler(this.radioBtnListCarMakes_SelectedIndexChanged);
			this.Button1.Click += new System.EventHandler(this.Button1_Click);
			this.radioButtonsDisplayKind.SelectedIndexChanged += new System.EventHandler(this.RadioButtonList1_SelectedIndexChanged);
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion

		#region Private Methods
		private void Page_Load(object sender, System.EventArgs e)
		{
			// The table holds 11 colors and is read once per list entry, so a list with more than
			// 11 entries throws IndexOutOfRangeException.
			string[] colorValues = new string[]
				{ "#EB5D2D",
				  "#42AE18", 
				  "#FF9C40", 
				  "#B99A72",
				  "#9BC0FF",
				  "#98CC88",
				  "#C3B600",
				  "#FFDA43",
				  "#2F89C2", 
				  "#F267CD",
				  "#79E364"};

			if (!Page.IsPostBack) 	
			{	
				// Pie: 
				ChartSeries series = RadChart1.GetChartSeries(0);				
				series.Clear();
				series.DiameterScale = .4;
				series.ShowLabelConnectors = false;
				series.ShowLabels = true;
				series.LabelAppearance.Distance = 7;
				series.LabelAppearance.TextFont = new Font("Verdana", 7);
				series.NotOverlapLabels = true;		

				int index = 0;

				// convert strings to Colors
				ColorConverter colorConv = new ColorConverter();

				foreach(ListItem li in radioBtnListCarMakes.Items)
				{
					// create the items
					ChartSeriesItem item = new ChartSeriesItem();
					// Every slice starts equal, so with four entries each shows 25% until votes
					// arrive.
					item.YValue = 12;
					item.Label = "#%";
					item.ItemMap.ToolTip = li.Value;					
					item.Appearance.MainColor = (Color)colorConv.ConvertFromString(colorValues[index++]);
					item.Appearance.BorderColor = Color.DimGray;			
					item.Appearance.FillStyle = Telerik.WebControls.FillStyle.Solid;					

					// associate car makes with Pies
					series.Items.Add(item);
				}
			} 
		}

		#endregion

		#region Event Handlers
		/// <summary>
		/// The slice is picked by the selected list index, which works because slices were added in
		/// list order. SelectedIndex is -1 when nothing is selected, and that case is skipped.
		/// </summary>
		private void Button1_Click(object sender, System.EventArgs e)
		{
			if (this.radioBtnListCarMakes.SelectedIndex > -1)
			{
				ChartSeries series = RadChart1.GetChartSeries(0);	
				ChartSeriesItem item = series[this.radioBtnListCarMakes.SelectedIndex];
				if (item != null) item.YValue = item.YValue+1;
			}
		}

		/// <summary>
		/// The method explodes the slice whose position equals the selected entry and un-explodes
		/// all others; with no selection, nothing changes.
		/// </summary>
		private void radioBtnListCarMakes_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ChartSeries series = RadChart1.GetChartSeries(0);
			if (this.radioBtnListCarMakes.SelectedIndex > -1)
			{
				foreach(ChartSeriesItem item in series.Items)
					if (series.Items.IndexOf(item) == this.radioBtnListCarMakes.SelectedIndex)
						item.Exploded = true;
					else
						item.Exploded = false;
			}
		}

		/// <summary>
		/// Index 0 restores the label used at first load and index 1 switches to "#Y"; any other
		/// index leaves the labels unchanged.
		/// </summary>
		private void RadioButtonList1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ChartSeries series = RadChart1.GetChartSeries(0);
			switch(this.radioButtonsDisplayKind.SelectedIndex)
			{
				case 0:
					foreach(ChartSeriesItem item in series.Items)
						item.Label = "#%";
					break;
				case 1:
					foreach(ChartSeriesItem item in series.Items)
						item.Label = "#Y";
					break;
			}
		}

		#endregion

		/// <summary>
		/// The first click on a slice un-explodes the others and then explodes it; a click on an
		/// already exploded slice adds a vote. For example, with B exploded, clicking B raises it
		/// from 12 to 13 and keeps it exploded. Clicking C instead un-explodes B and C in the loop,
		/// and the last line then explodes C.
		/// </summary>
		private void RadChart1_Click(object sender, Telerik.WebControls.ChartClickEventArgs args)
		{
			foreach(ChartSeriesItem item in args.Series.Items)
				if (item.Exploded && item == args.SeriesItem)
					item.YValue += 1;
				else
					item.Exploded = false;
			if(!args.SeriesItem.Exploded) args.SeriesItem.Exploded = true;
		}

	}
}
