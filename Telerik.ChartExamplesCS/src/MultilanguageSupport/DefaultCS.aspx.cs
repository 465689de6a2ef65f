/*
 * The page switches one pie chart between four chart definitions stored as XML files, one per
 * language, and explodes the slice for the current language. A language can be chosen from the
 * drop-down or by clicking a slice, and the click handler sets the drop-down to match. The two
 * paths use different orders: drop-down indexes 0 to 3 load en, fr, ge and sp, while slice indexes
 * 0 to 3 load en, ge, sp and fr.
 */
namespace Telerik.ChartExamplesCS.MultilanguageSupport
{
	using System;
	using System.Web;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using Telerik.WebControls;
	using Telerik.QuickStart;

	public class DefaultCS : Telerik.QuickStart.XhtmlPage
	{
		#region Designer Variables	
		protected System.Web.UI.WebControls.Label Label1;
		protected System.Web.UI.WebControls.DropDownList dropDownLanguage;
		protected Telerik.WebControls.RadChart RadChart1;
		#endregion

		#region Event Handlers
		private void Page_Load(object sender, System.EventArgs e)
		{	
			if (!Page.IsPostBack) 	
			{
				RadChart1.LoadFromXml("chart_en.xml");
				SetExplode(0);
			} 
		}

		private void dropDownLanguage_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			switch (this.dropDownLanguage.SelectedIndex)
			{
				case 0:
					RadChart1.LoadFromXml("chart_en.xml");
					SetExplode(0);
					break;

				case 1:
					RadChart1.LoadFromXml("chart_fr.xml");
					// The French file explodes slice 3, the same slice whose click loads French in
					// RadChart1_Click.
					SetExplode(3);
					break;

				case 2:
					RadChart1.LoadFromXml("chart_ge.xml");
					SetExplode(1);
					break;

				case 3:
					RadChart1.LoadFromXml("chart_sp.xml");
					SetExplode(2);
					break;
			}
		}

		private void SetDDList()
		{}

		/// <summary>
		/// The method sets Exploded on exactly the item at itemIndex and clears it on every other
		/// item of the first series; an index outside the item range leaves no slice exploded. Each
		/// caller runs it after LoadFromXml, so it acts on the chart just loaded.
		/// </summary>
		private void SetExplode(int itemIndex)
		{
			ChartSeries series = RadChart1.GetChartSeries(0);
			int pos = 0;
			foreach(ChartSeriesItem item in series.Items)
			{
				if (pos != itemIndex) item.Exploded = false;
				else item.Exploded = true;
				pos++;
			}
		}
		#endregion

		#region Event Handlers
		/// <summary>
		/// The clicked slice's position selects both the XML file and the matching drop-down index,
		/// so the two controls stay in agreement.
		/// </summary>
		private void RadChart1_Click(object sender, Telerik.WebControls.ChartClickEventArgs args)
		{
			switch(args.SeriesItem.Index)
			{
				case 0:
					RadChart1.LoadFromXml("chart_en.xml");
					this.dropDownLanguage.SelectedIndex = 0;
					SetExplode(0);					
					break;

				case 1:
					RadChart1.LoadFromXml("chart_ge.xml");
					SetExplode(1);
					this.dropDownLanguage.SelectedIndex = 2;
					break;

				case 2:					
					RadChart1.LoadFromXml("chart_sp.xml");
					SetExplode(2);
					this.dropDownLanguage.SelectedIndex = 3;
					break;

				case 3:					
					RadChart1.LoadFromXml("chart_fr.xml");
					SetExplode(3);
					this.dropDownLanguage.SelectedIndex = 1;
					break;

			}
		}
		#endregion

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
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.RadChart1.Click += new Telerik.WebControls.RadChart.ChartClickEventHandler(this.RadChart1_Click);
			this.dropDownLanguage.SelectedIndexChanged += new System.EventHandler(this.dropDownLanguage_SelectedIndexChanged);
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion
	}
}
