/*
 * A page class with a text box, six images and a chart control held in properties; its constructor
 * connects the base Init and Load events to handlers so that Page_Init, and through it
 * InitializeComponent, runs before Page_Load.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Telerik.QuickStart;
using Telerik.WebControls;

namespace Telerik.ChartExamplesVB.Design.TransparentAreaCharts
{
    public class DefaultVB : Telerik.QuickStart.XhtmlPage
    {
        private object designerPlaceholderDeclaration;

        public DefaultVB()
        {
            base.Init += new System.EventHandler(Page_Init);
            base.Load += new System.EventHandler(Page_Load);
        }

        /// <summary>
        /// These properties are never assigned in this class and therefore read null unless they
        /// are set elsewhere.
        /// </summary>
        protected virtual TextBox textBox1 { get; set;}
        
        protected virtual HtmlImage Img1 { get; set;}
        
        protected virtual HtmlImage Img2 { get; set;}
        
        protected virtual HtmlImage Img3 { get; set;}
        
        protected virtual HtmlImage Img4 { get; set;}
        
        protected virtual RadChart RadChart1 { get; set;}
        
        protected virtual HtmlImage Img5 { get; set;}

        protected virtual HtmlImage Img6 { get; set;}

        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
        }

        /// <summary>
        /// Invoked by the Init event wired in the constructor.
        /// </summary>
        private void Page_Init(object sender, System.EventArgs e)
        {
            InitializeComponent();
        }

        private void Page_Load(object sender, System.EventArgs e)
        {
        }
    }
}
