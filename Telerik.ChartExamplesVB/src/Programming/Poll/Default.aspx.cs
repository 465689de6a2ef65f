using System;
using System.Drawing;
using System.Web.UI.WebControls;
using Telerik.WebControls;

namespace Telerik.ChartExamplesVB.Programming.Poll
{
	/// <summary>
	/// Summary description for _Default.
	/// </summary>
	public partial class DefaultVB : Telerik.QuickStart.XhtmlPage
	{
		/// <summary>
		/// Page_Load is attached in the constructor, so it runs on every request, including
		/// postbacks.
		/// </summary>
		public DefaultVB()
		{
			this.Load += new EventHandler(Page_Load);
		}

		// Event handler for Page.Load event.
		private void Page_Load(object sender, System.EventArgs e)
		{
			// Hex color palette.
			string[] ColorPaletteVB = new string[11] 
				{"#EB5D2D", "#42AE18", "#FF9C40", "#B99A72", "#9BC0FF", "#98CC88",
				 "#C3B600", "#FFDA43", "#2F89C2", "#F267CD", "#79E364"};

			// Perform these actions if page is not beeing posted back.
			if (!this.Page.IsPostBack)
			{
				// Get the series object
				ChartSeries series = this.RadChart1.GetChartSeries(0);

				// Remove its items
				series.Clear();
				// Diameter scale 0.4 shrinks the pie so the outside labels have room.
				series.DiameterScale = 0.4;
				
				// Initialize the appearance of the labels
				series.ShowLabelConnectors = false;
				series.ShowLabels = true;
				series.LabelAppearance.Distance = 7;
				series.LabelAppearance.TextFont = new Font("Verdana", 7);
				// Non-overlapping labels matter here since all slices start equal and their labels
				// crowd together.
				series.NotOverlapLabels = true;

				// Set initial color index and color converter object.
				int colorIndex = 0;
				// The palette holds eleven colors, and colorIndex advances once per car make, so
				// more than eleven list items would index past the array.
				ColorConverter myColorConverter = new ColorConverter();

				// Create new series item for all carmakes in the radioBtnListCarMakes
				// and add it into the series object.
				foreach (ListItem carMake in this.radioBtnListCarMakes.Items)
				{
					// Create new series item and fill in the different option values
					// For different kind of displaying we can set LabelsAppearance.Appearance 
					// different values - "#%", "#Y", "#LEGEND", "#XY", ..., etc.
					// For Exploded option we can choose different mode ChartSeriesItem
					// objects. ToolTip is also a ChartSeriesItem option.

					ChartSeriesItem item = new Telerik.WebControls.ChartSeriesItem();
					// Every slice starts at 12, so all car makes begin with an equal share of the
					// pie.
					item.YValue = 12;
					item.Label = "#%";
					// Items are added in the same order as the radio list, so list index and
					// series index refer to the same car make; the vote and highlight handlers
					// depend on this.
					item.ItemMap.ToolTip = carMake.Value;
					item.Appearance.MainColor = (Color)(myColorConverter.ConvertFromString(ColorPaletteVB[colorIndex++]) ?? default(Color));
					item.Appearance.BorderColor = Color.DimGray;
					item.Appearance.FillStyle = Telerik.WebControls.FillStyle.Solid;

					// Add it into series object
					series.Items.Add(item);
				}
			}
		}

		/// <summary>
		/// InitializeComponent runs before base.OnInit so handler wiring is in place before the
		/// Init event fires.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{
			InitializeComponent();
			base.OnInit(e);
		}

		private void InitializeComponent()
		{
		}

		// Event Handler for OK button's onClick event
		private void Button1_Click(object sender, System.EventArgs e)
		{
			// Check if RadioButtonList has selected index.	
			if (this.radioBtnListCarMakes.SelectedIndex > -1)
			{
				// Get the series object.
				ChartSeries series = this.RadChart1.GetChartSeries(0);

				// Get selected index and according series item from series object.
				ChartSeriesItem selectedSeriesItem = 
					series[this.radioBtnListCarMakes.SelectedIndex];

				// Check if object isn't null. If ok increment the 
				// series item's YValue object.
				if (selectedSeriesItem != null)
					selectedSeriesItem.YValue += 1;
			}
		}

		// Event Handler for radioBtnListCarMakes's SelectedIndexChanged event
		private void radioBtnListCarMakes_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Get the ChartSeries.
			ChartSeries series = this.RadChart1.GetChartSeries(0);

			// Check if SelectedIndex > -1
			if (this.radioBtnListCarMakes.SelectedIndex > -1)
			{
				// Go through all the elemnets in the ChartSeriesItems collection.
				foreach (ChartSeriesItem item in series.Items)
				{
					// If the selected index of the radioBtnListCarMakes 
					// is same as the index of the current series item 
					// set this Exploded property to true. Otherwise set it to false.
					if (series.Items.IndexOf(item) == this.radioBtnListCarMakes.SelectedIndex)
						item.Exploded = true;
					else
						item.Exploded = false;
				}
			}
		}

		// Event handler for SelctedIndexChanged.
		private void RadioButtonList1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Get the ChartSeries.
			ChartSeries series = this.RadChart1.GetChartSeries(0);

			// Different cases.
			switch(this.radioButtonsDisplayKind.SelectedIndex)
			{
				// Percentage is selected.
				case 0:
					// Go throug all the element in the ChartSeriesItems collection
					foreach (ChartSeriesItem item in series.Items)
					{
						// Set the Labels Appearance Apperance object to "#%"
						item.Label = "#%";
					}
					// "#%" shows each slice's share of the total rather than its raw vote count.
					break;

				// Value is selected
				case 1:
					// Go throug all the element in the ChartSeriesItems collection
					foreach (ChartSeriesItem item in series.Items)
					{
						// Set the Labels Appearance Apperance object to "#Y"
						item.Label = "#Y";
					}
					// Any other index leaves the existing labels unchanged.
					break;
				default:
					break;
			}
		}
		
		// Event handler for Chart's onClick event.
		private void RadChart1_Click(object sender, Telerik.WebControls.ChartClickEventArgs args)
		{
			// Foreach every caemake.
			foreach (ChartSeriesItem item in args.Series.Items)
			{
				// If it is already exploded previously and if it is the clicked item
				if (item.Exploded && (object)item == (object)args.SeriesItem)
				{
					// Increment its yValue by one.
					ChartSeriesItem tempItem = item;
					// Clicking an already highlighted slice counts as a vote; the first click on a
					// slice only highlights it.
					tempItem.YValue += 1;
				}
				else
				{
					// Unexploded it.
					item.Exploded = false;
				}
			}

			// Explode only the selected one.
			if (!args.SeriesItem.Exploded)
				args.SeriesItem.Exploded = true;
		}
	}
}
