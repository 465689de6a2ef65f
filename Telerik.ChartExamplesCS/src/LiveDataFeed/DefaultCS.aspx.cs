namespace Telerik.ChartExamplesCS.LiveDataFeed
{
	using System;
	using System.Data;
	using System.Drawing;
	using System.Web;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using System.Xml;
	using Telerik.WebControls;
	using Telerik.QuickStart;

	/// <summary>
	/// Page that charts the top ten items from an online product feed.
	/// </summary>
	public class DefaultCS : Telerik.QuickStart.XhtmlPage
	{
		#region Designer Variables		
		protected Telerik.WebControls.RadChart RadChart1;
		#endregion

		#region Event Handlers
		private void Page_Load(object sender, System.EventArgs e)
		{	
			if (!IsPostBack) 	
			{	
				DataSet ds = new DataSet();
				XmlReaderSettings settings = new XmlReaderSettings();
				settings.DtdProcessing = DtdProcessing.Ignore;
				settings.XmlResolver = null;
				// DTD processing is ignored and no resolver is set, so the feed cannot pull in
				// external entities or documents.
				using (XmlReader reader = XmlReader.Create(System.Configuration.ConfigurationManager.AppSettings["LiveDataFeedUrl"], settings))
					ds.ReadXml(reader);
     
				// Set the chart's behavior

				// series, label
				ChartSeries series = RadChart1.GetChartSeries(0);
				series.Clear();
				series.ShowLabels = true;
				series.ShowLabelConnectors = false;				
				series.LabelAppearance.Distance = 3;
				series.LabelAppearance.RotationAngle = 0;
				series.LabelAppearance.TextFont = new System.Drawing.Font("Areal", 8);
				series.LabelAppearance.Background.BorderColor = Color.LightGray;
				RadChart1.BarWidthPercent = 60;

				// y axis
				RadChart1.YAxis.AutoScale = false;
				// Fixed scale from 0 to 11 leaves headroom above the first bar, which gets the
				// value 10.
				RadChart1.YAxis.AddRange(0, 11, 1);
				RadChart1.YAxis.Label.Visible = false;
				RadChart1.YAxis.ShowMarks = false;
				RadChart1.YAxis.ShowLabels = false;

				// x axis
				RadChart1.XAxis.LayoutStyle = ChartAxisLayoutStyle.Stagger;

				// Bars get descending values 10, 9, 8... so the first feed item is drawn tallest;
				// an eleventh item would get 0 and a twelfth -1.
				int index = 10;
				
				// Any failure, such as the feed lacking a third table or a Title column, replaces
				// the title with an error message instead of breaking the page.
				try
				{ 
					// Add the data points to the series
					foreach( DataRow row in ds.Tables[2].Rows)
						series.AddItem((double)index--, (string)row["Title"]);	   
            
					// Set the chart's name
					RadChart1.ChartTitle.Text = "Sample Shop 10 Ten Moving Items";
				} 
				catch
				{
					RadChart1.ChartTitle.Text = "Rss feed unavailable.";
				} 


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
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion
	}
}
