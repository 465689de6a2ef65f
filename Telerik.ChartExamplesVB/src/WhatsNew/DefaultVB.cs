/*
 * Sets up a page that does nothing visible. The constructor hooks Init and Load, Init calls an
 * empty InitializeComponent, and Load has an empty body.
 */
using System;
using System.ComponentModel;           
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Telerik.WebControls;
using Telerik.QuickStart;
using System.Runtime.CompilerServices;
using System.Diagnostics; 
using System.Data.OleDb;     

namespace Telerik.ChartExamplesVB.WhatsNew 
{
	public class DefaultVB : Telerik.QuickStart.XhtmlPage
	{
		[AccessedThroughProperty("textBox1")]
		TextBox _textBox1;
		/// <summary>
		/// The setter only stores the value, because both null checks have empty bodies and attach
		/// no handlers.
		/// </summary>
		protected virtual TextBox textBox1 
		{
			get{ return _textBox1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_textBox1 != null)
				{
				}
				_textBox1 = value;
				if ((_textBox1 != null))
				{
				}
			}
		}
		
		private object designerPlaceholderDeclaration;
	
		/// <summary>
		/// Init runs before Load, so InitializeComponent is called before Page_Load.
		/// </summary>
		public DefaultVB()
		{
			this.Init += new System.EventHandler(this.Page_Init);
			this.Load += new System.EventHandler(this.Page_Load);
		}

		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
		}

		#region Web Form Designer generated code

		private void Page_Init(System.Object sender, System.EventArgs e)
		{
			InitializeComponent();
		}
		#endregion

		private void Page_Load(System.Object sender, System.EventArgs e)
		{
		}
	}
}
