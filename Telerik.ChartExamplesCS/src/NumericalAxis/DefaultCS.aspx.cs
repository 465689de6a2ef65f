/*
 * Plots 100 random readings against a time-of-day X axis built from OLE Automation dates, where
 * one day is 1.0. The axis runs from 8:00 to 18:00 on a fixed date in one-hour steps. On the first
 * request only, the first series already on RadChart1 is emptied and refilled.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.SessionState;
using Telerik.WebControls;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Telerik.QuickStart;

namespace Telerik.ChartExamplesCS.NumericalAxis
{
	/// <summary>
	/// Summary description for NumericalAxis.
	/// </summary>
	public class DefaultCS : XhtmlPage	
	{
	
		protected Telerik.WebControls.RadChart RadChart1;
		
		private void Page_Load(object sender, System.EventArgs e)
		{
			if(! Page.IsPostBack)
			{
				DateTime start = new DateTime(2004, 1, 1, 8, 0, 0, 0);
				DateTime end = new DateTime(2004, 1, 1, 18, 0, 0, 0);
				double oaStart = start.ToOADate();
				double oaEnd = end.ToOADate();
			
				RadChart1.XAxis.AutoScale = false;			
				// A step of 3600/(3600*24) is one hour as a fraction of a day, that is 1/24.
				RadChart1.XAxis.AddRange(oaStart,oaEnd,3600.0/ (3600*24));
				RadChart1.Gridlines.HorizontalGridlines.Visible = true;
				
				// The Y axis is not zero-based, so the narrow band of values around 7065 gets the
				// vertical room.
				this.RadChart1.YAxis.IsZeroBased = false;
				System.Random rnd = new System.Random(); 
								
				Telerik.WebControls.ChartSeries datesSeries = RadChart1.GetChartSeries(0);			
				datesSeries.Items.Clear();
				
				Telerik.WebControls.ChartSeriesItem seriesItem;
				// Points sit nominally every 300 seconds, five minutes, starting at 8:05, so the
				// 100th lands at 8:05 + 99 × 5 min = 16:20, inside the axis.
				double oaDate=oaStart+300.0/ (3600*24);
				for(int i=0; i < 100; i++)
				{
					seriesItem = new ChartSeriesItem();
                    // Each X is shifted by up to ±150 seconds from its nominal time, and each Y
                    // scatters within ±45 of 7065.
                    seriesItem.XValue =oaDate +((rnd.NextDouble()-0.5)*300.0)/(3600*24);
                    seriesItem.YValue = 7065 + ((rnd.NextDouble()-0.5)*90);
                    oaDate +=300.0/ (3600*24); 
					//add the current item
					datesSeries.Items.Add(seriesItem);
				}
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
            this.Load += new System.EventHandler(this.Page_Load);

        }
        #endregion
    }
}
