/*
 * Backs a spline chart example page built on XhtmlPage. Private fields hold one text box, two
 * RadChart controls and six HtmlImage elements, and each has a protected virtual property. The
 * constructor subscribes Page_Init and Page_Load to the Init and Load events. Init is raised
 * before Load on each request, so InitializeComponent always runs first.
 */
using System;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Telerik.WebControls;
using Telerik.QuickStart;

namespace Telerik.ChartExamplesVB.ChartTypes.Spline
{
	public class DefaultVB : Telerik.QuickStart.XhtmlPage
	{
		/// <summary>
		/// Private backing fields for the properties below. Only code in this class writes them
		/// directly, and each begins as null.
		/// </summary>
		private System.Web.UI.WebControls.TextBox _textBox1;
		private Telerik.WebControls.RadChart _RadChart1;
		private Telerik.WebControls.RadChart _Radchart2;
		private System.Web.UI.HtmlControls.HtmlImage _Img2;
		private System.Web.UI.HtmlControls.HtmlImage _Img6;
		private System.Web.UI.HtmlControls.HtmlImage _Img3;
		private System.Web.UI.HtmlControls.HtmlImage _Img5;
		private System.Web.UI.HtmlControls.HtmlImage _Img4;
		private System.Web.UI.HtmlControls.HtmlImage _Img1;

		/// <summary>
		/// Protected virtual, letting a derived page override access to the text box. The getter
		/// reads the field unlocked.
		/// </summary>
		protected virtual System.Web.UI.WebControls.TextBox textBox1
		{
			get
			{
				return _textBox1;
			}
			// Synchronized takes a lock on this page instance, so setters on the same instance run
			// one at a time, sharing that single lock. The new value, null included, is stored as
			// given.
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_textBox1 != null)
				{
				}
				_textBox1 = value;
				if (_textBox1 != null)
				{
				}
			}
		}

		/// <summary>
		/// The handlers are attached before ASP.NET raises Init, so both events reach them.
		/// Removing either subscription silences that handler.
		/// </summary>
		public DefaultVB()
		{
			base.Init += new System.EventHandler(Page_Init);
			base.Load += new System.EventHandler(Page_Load);
		}

		protected virtual System.Web.UI.HtmlControls.HtmlImage Img1
		{
			get
			{
				return _Img1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Img1 != null)
				{
				}
				_Img1 = value;
				if (_Img1 != null)
				{
				}
			}
		}

		/// <summary>
		/// Exposes the first chart control, using the same unlocked getter and instance-locked
		/// setter as textBox1.
		/// </summary>
		protected virtual Telerik.WebControls.RadChart RadChart1
		{
			get
			{
				return _RadChart1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_RadChart1 != null)
				{
				}
				_RadChart1 = value;
				if (_RadChart1 != null)
				{
				}
			}
		}

		protected virtual System.Web.UI.HtmlControls.HtmlImage Img2
		{
			get
			{
				return _Img2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Img2 != null)
				{
				}
				_Img2 = value;
				if (_Img2 != null)
				{
				}
			}
		}

		protected virtual System.Web.UI.HtmlControls.HtmlImage Img3
		{
			get
			{
				return _Img3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Img3 != null)
				{
				}
				_Img3 = value;
				if (_Img3 != null)
				{
				}
			}
		}

		protected virtual System.Web.UI.HtmlControls.HtmlImage Img4
		{
			get
			{
				return _Img4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Img4 != null)
				{
				}
				_Img4 = value;
				if (_Img4 != null)
				{
				}
			}
		}

		/// <summary>
		/// Spelled Radchart2 with a lowercase c, matching _Radchart2; references must use this
		/// exact name.
		/// </summary>
		protected virtual Telerik.WebControls.RadChart Radchart2
		{
			get
			{
				return _Radchart2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Radchart2 != null)
				{
				}
				_Radchart2 = value;
				if (_Radchart2 != null)
				{
				}
			}
		}

		protected virtual System.Web.UI.HtmlControls.HtmlImage Img5
		{
			get
			{
				return _Img5;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Img5 != null)
				{
				}
				_Img5 = value;
				if (_Img5 != null)
				{
				}
			}
		}

		protected virtual System.Web.UI.HtmlControls.HtmlImage Img6
		{
			get
			{
				return _Img6;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Img6 != null)
				{
				}
				_Img6 = value;
				if (_Img6 != null)
				{
				}
			}
		}

		/// <summary>
		/// DebuggerStepThrough makes the debugger step over this method, which is called from
		/// Page_Init.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
		}

		#region Page lifecycle event handlers

		/// <summary>
		/// Executes in the Init stage, so InitializeComponent is done before Page_Load.
		/// </summary>
		private void Page_Init(object sender, System.EventArgs e)
		{
			InitializeComponent();
		}
		
		
		/// <summary>
		/// Handles Load, raised after Init on every request, postbacks included.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
		}
		
		#endregion
		
		private object designerPlaceholderDeclaration;
	}
	
}
