/*
 * Switches a bar chart between horizontal and vertical bars when the radio button selection
 * changes. The code builds no data: Page_Load is empty and the handler only restyles the series
 * RadChart1 already holds, setting orientation, gradient direction and label position together.
 */
using System;
using System.ComponentModel;
using System.Drawing ;
using System.Web;
using System.Web.SessionState;
using Telerik.WebControls;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Telerik.QuickStart;


namespace Telerik.ChartExamplesCS.NegativeValues
{
	/// <summary>
	/// Summary description for barwithnegatievevalues.
	/// </summary>
	public class DefaultCS : XhtmlPage	
	{
		protected System.Web.UI.WebControls.RadioButtonList RadioButtonList1;
		protected Telerik.WebControls.RadChart Radchart2;
		protected Telerik.WebControls.RadChart RadChart1;

		private void Page_Load(object sender, System.EventArgs e)
		{
			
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
            this.RadioButtonList1.SelectedIndexChanged += new System.EventHandler(this.RadioButtonList1_SelectedIndexChanged);

        }
        #endregion

		private void RadioButtonList1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Index 0 selects horizontal bars and index 1 vertical; any other index changes
			// nothing.
			switch (this.RadioButtonList1.SelectedIndex)
			{
				case 0 :
					// Horizontal bars get a left-to-right gradient and top-centered labels,
					// applied to every series.
					this.RadChart1.SeriesOrientation = Telerik.WebControls.ChartSeriesOrientation.Horizontal ;
					foreach (Telerik.WebControls.ChartSeries cs in this.RadChart1.Series)
					{
                        cs.LabelAppearance.Alignment = ContentAlignment.TopCenter ;
						cs.Appearance.GradientFillStyle = GradientFillStyle.LeftToRightGradient;
					}
					break ;
				case 1 :
					// The vertical case styles only the first two series and needs at least two,
					// or Series[1] throws; the labels sit in the middle of each bar.
					this.RadChart1.SeriesOrientation = Telerik.WebControls.ChartSeriesOrientation.Vertical ;
                    this.RadChart1.Series[0].Appearance.GradientFillStyle = GradientFillStyle.TopToBottomGradient;
                    this.RadChart1.Series[1].Appearance.GradientFillStyle = GradientFillStyle.TopToBottomGradient;		
                    this.RadChart1.Series[0].LabelAppearance.Alignment = ContentAlignment.MiddleCenter ;		
                    this.RadChart1.Series[1].LabelAppearance.Alignment = ContentAlignment.MiddleCenter ;		
                    break ;				
			}			
		}
	}
}
