/*
 * Code-behind for a page with two RadChart controls, a text box and six images. The constructor
 * hooks the Init and Load events, so on each request Page_Init calls InitializeComponent before
 * Page_Load runs.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Telerik.WebControls;
using Telerik.QuickStart;


namespace Telerik.ChartExamplesVB.ChartTypes.Area
{
	public class DefaultVB : Telerik.QuickStart.XhtmlPage
	{
        #region Web Forms Designer Generated Code

        /// <summary>
        /// ASP.NET binds each protected field to the server control with the same ID, so renaming a
        /// field means renaming its control as well.
        /// </summary>
        protected Telerik.WebControls.RadChart Radchart1;
        protected Telerik.WebControls.RadChart Radchart2;
        protected System.Web.UI.WebControls.TextBox textBox1;
        protected System.Web.UI.HtmlControls.HtmlImage Img2;
        protected System.Web.UI.HtmlControls.HtmlImage Img6;
        protected System.Web.UI.HtmlControls.HtmlImage Img3;
        protected System.Web.UI.HtmlControls.HtmlImage Img5;
        protected System.Web.UI.HtmlControls.HtmlImage Img4;
        protected System.Web.UI.HtmlControls.HtmlImage Img1;

        private object designerPlaceholderDeclaration;

        public DefaultVB()
        {
            Init += new System.EventHandler(Page_Init);
            Load += new System.EventHandler(Page_Load);
        }
        
        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {    
        }

        private void Page_Init(object sender, System.EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Runs on every request, postbacks included; code that should run only on the first load
        /// must check IsPostBack.
        /// </summary>
        private void Page_Load(object sender, System.EventArgs e)
        {

        }
    }
}
