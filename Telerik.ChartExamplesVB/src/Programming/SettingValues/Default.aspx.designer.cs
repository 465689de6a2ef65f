using System;
using System.Web.UI.WebControls;

namespace Telerik.ChartExamplesVB.Programming.SettingValues
{


	/// <summary>
	/// DefaultVB.
	/// </summary>
	public partial class DefaultVB
	{
		private Button _Button1;
	
		/// <summary>
		/// Button1 control.
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected virtual global::System.Web.UI.WebControls.Button Button1
		{   
			[global::System.Diagnostics.DebuggerStepThrough()]
			get
			{
				return this._Button1;
			}
			[global::System.Diagnostics.DebuggerStepThrough()]
			[global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if ((object)_Button1 != null)
					_Button1.Click -= new EventHandler(Button1_Click_1);
				_Button1 = value;
				if ((object)_Button1 != null)
					_Button1.Click += new EventHandler(Button1_Click_1);
			}
		}
		
		private Button _btnSet;
		
		/// <summary>
		/// btnSet control.
		/// </summary>
		protected virtual global::System.Web.UI.WebControls.Button btnSet
		{   
			[global::System.Diagnostics.DebuggerStepThrough()]
			get
			{
				return this._btnSet;
			}
			[global::System.Diagnostics.DebuggerStepThrough()]
			[global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if ((object)_btnSet != null)
					_btnSet.Click -= new EventHandler(btnSet_Click);
				_btnSet = value;
				if ((object)_btnSet != null)
					_btnSet.Click += new EventHandler(btnSet_Click);
			}
		}

		/// <summary>
		/// txtBoxSales control.
		/// </summary>
		protected global::System.Web.UI.WebControls.TextBox txtBoxSales;

		/// <summary>
		/// dropDownQuarter control.
		/// </summary>
		private DropDownList _dropDownQuarter;
	
		/// <summary>
		/// dropDownQuarter control.
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected virtual global::System.Web.UI.WebControls.DropDownList dropDownQuarter
		{   
			[global::System.Diagnostics.DebuggerStepThrough()]
			get
			{
				return this._dropDownQuarter;
			}
			[global::System.Diagnostics.DebuggerStepThrough()]
			[global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if ((object)_dropDownQuarter != null)
					_dropDownQuarter.SelectedIndexChanged -= new EventHandler(dropDownQuarter_SelectedIndexChanged);
				_dropDownQuarter = value;
				if ((object)_dropDownQuarter != null)
					_dropDownQuarter.SelectedIndexChanged += new EventHandler(dropDownQuarter_SelectedIndexChanged);
			}
		}
		
		/// <summary>
		/// labelSales control.
		/// </summary>
		protected global::System.Web.UI.WebControls.Label labelSales;

		/// <summary>
		/// labelQuarter control.
		/// </summary>
		protected global::System.Web.UI.WebControls.Label labelQuarter;

		/// <summary>
		/// RadChart1 control.
		/// </summary>
		protected global::Telerik.WebControls.RadChart RadChart1;
	}
}
