/*
 * Backs a chart example page derived from XhtmlPage. Private fields hold one text box, two
 * RadChart controls and six HtmlImage elements, and each field has a protected virtual property.
 * The constructor subscribes Page_Init and Page_Load to the Init and Load events. ASP.NET raises
 * Init first on each request, so InitializeComponent runs before the Load handler.
 */
using System;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Telerik.WebControls;
using Telerik.QuickStart;

namespace Telerik.ChartExamplesVB.ChartTypes.Gantt
{
	public class DefaultVB : Telerik.QuickStart.XhtmlPage
	{
		/// <summary>
		/// Private backing fields; only this class writes them directly, and derived classes go
		/// through the properties below. Each field is null until assigned.
		/// </summary>
		private System.Web.UI.WebControls.TextBox _textBox1;
		private Telerik.WebControls.RadChart _RadChart1;
		private Telerik.WebControls.RadChart _RadChart2;
		private System.Web.UI.HtmlControls.HtmlImage _Img2;
		private System.Web.UI.HtmlControls.HtmlImage _Img6;
		private System.Web.UI.HtmlControls.HtmlImage _Img3;
		private System.Web.UI.HtmlControls.HtmlImage _Img5;
		private System.Web.UI.HtmlControls.HtmlImage _Img4;
		private System.Web.UI.HtmlControls.HtmlImage _Img1;

		/// <summary>
		/// Virtual, so a subclass can override access to the text box. The getter reads the field
		/// with no lock.
		/// </summary>
		protected virtual System.Web.UI.WebControls.TextBox textBox1
		{
			get
			{
				return _textBox1;
			}
			// Synchronized takes a lock on this page instance, so every property setter in the
			// class shares one lock, and concurrent assignments on the same instance run one after
			// another. The value is stored as given, null included.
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
		/// The subscriptions are made before ASP.NET raises Init, so both handlers catch their
		/// events from the first request stage. Dropping a line means that handler never runs.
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
		/// Returns or replaces the first chart control, using the same unlocked getter and
		/// instance-locked setter as textBox1.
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
		/// The second chart, spelled RadChart2 here, matching its field _RadChart2.
		/// </summary>
		protected virtual Telerik.WebControls.RadChart RadChart2
		{
			get
			{
				return _RadChart2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_RadChart2 != null)
				{
				}
				_RadChart2 = value;
				if (_RadChart2 != null)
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
		/// The debugger steps over this method because of DebuggerStepThrough; it is reached only
		/// from Page_Init.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
		}

		#region Page lifecycle event handlers

		/// <summary>
		/// Called during Init, so InitializeComponent has finished before Page_Load is called.
		/// </summary>
		private void Page_Init(object sender, System.EventArgs e)
		{
			InitializeComponent();
		}
		
		
		/// <summary>
		/// Handles Load, raised after Init on every request, including postbacks.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
		}
		
		#endregion
		
		private object designerPlaceholderDeclaration;
	}
	
}
