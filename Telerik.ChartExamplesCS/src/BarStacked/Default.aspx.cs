namespace Telerik.ChartExamplesCS.BarStacked
{
	using System;
	using System.Web;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using Telerik.WebControls;
	using Telerik.QuickStart;

	/// <summary>
	/// Code-behind for the stacked bar page; charts come from markup and this class only wires the
	/// load event.
	/// </summary>
	public class DefaultCS : XhtmlPage
	{
		protected Telerik.WebControls.RadChart Radchart2;
		protected Telerik.WebControls.RadChart RadChart1;

		#region - Web Form Designer generated code -

		private void Page_Load(object sender, System.EventArgs e)
		{

			// Nothing runs on first load, so chart content comes from markup and survives
			// postbacks through view state.
			if (! this.Page.IsPostBack)
			{
			}
			
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// InitializeComponent runs before base.OnInit so the Load handler is attached before
			// the page raises Load.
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
