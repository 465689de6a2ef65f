namespace Telerik.ChartExamplesCS.Gantt
{
	using System;
	using System.Web;
	using Telerik.WebControls;
	using Telerik.QuickStart;
	
	/// <summary>
	/// Code-behind for the Gantt page; both charts are defined in markup and only the load event is
	/// wired here.
	/// </summary>
	public class DefaultCS : XhtmlPage
	{

		protected Telerik.WebControls.RadChart RadChart1;
		protected Telerik.WebControls.RadChart RadChart2;

		#region - Web Form Designer generated code -

		private void Page_Load(object sender, System.EventArgs e)
		{

			// Nothing runs on first load, so chart content comes from markup and view state.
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
