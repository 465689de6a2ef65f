using System;
using System.Web.UI.WebControls;

namespace Telerik.ChartExamplesVB.Programming.Poll
{


	/// <summary>
	/// DefaultVB.
	/// </summary>
	public partial class DefaultVB
	{
		private Telerik.WebControls.RadChart _RadChart1;
		
		/// <summary>
		/// RadChart1 control.
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected virtual global::Telerik.WebControls.RadChart RadChart1
		{   
			[global::System.Diagnostics.DebuggerStepThrough()]
			get
			{
				return this._RadChart1;
			}
			[global::System.Diagnostics.DebuggerStepThrough()]
			[global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if ((object)_RadChart1 != null)
					_RadChart1.Click -= new Telerik.WebControls.RadChart.ChartClickEventHandler(RadChart1_Click);
				_RadChart1 = value;
				if ((object)_RadChart1 != null)
					_RadChart1.Click += new Telerik.WebControls.RadChart.ChartClickEventHandler(RadChart1_Click);
			}
		}
		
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
					_Button1.Click -= new EventHandler(Button1_Click);
				_Button1 = value;
				if ((object)_Button1 != null)
					_Button1.Click += new EventHandler(Button1_Click);
			}
		}

		/// <summary>
		/// Label1 control.
		/// </summary>
		protected global::System.Web.UI.WebControls.Label Label1;

		private RadioButtonList _radioButtonsDisplayKind;
		
		/// <summary>
		/// radioButtonsDisplayKind control.
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected virtual global::System.Web.UI.WebControls.RadioButtonList radioButtonsDisplayKind
		{   
			[global::System.Diagnostics.DebuggerStepThrough()]
			get
			{
				return this._radioButtonsDisplayKind;
			}
			[global::System.Diagnostics.DebuggerStepThrough()]
			[global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if ((object)_radioButtonsDisplayKind != null)
					_radioButtonsDisplayKind.SelectedIndexChanged -= new EventHandler(RadioButtonList1_SelectedIndexChanged);
				_radioButtonsDisplayKind = value;
				if ((object)_radioButtonsDisplayKind != null)
					_radioButtonsDisplayKind.SelectedIndexChanged += new EventHandler(RadioButtonList1_SelectedIndexChanged);
			}
		}
		
		private RadioButtonList _radioBtnListCarMakes;
		
		/// <summary>
		/// radioBtnListCarMakes control.
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected virtual global::System.Web.UI.WebControls.RadioButtonList radioBtnListCarMakes
		{   
			[global::System.Diagnostics.DebuggerStepThrough()]
			get
			{
				return this._radioBtnListCarMakes;
			}
			[global::System.Diagnostics.DebuggerStepThrough()]
			[global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if ((object)_radioBtnListCarMakes != null)
					_radioBtnListCarMakes.SelectedIndexChanged -= new EventHandler(radioBtnListCarMakes_SelectedIndexChanged);
				_radioBtnListCarMakes = value;
				if ((object)_radioBtnListCarMakes != null)
					_radioBtnListCarMakes.SelectedIndexChanged += new EventHandler(radioBtnListCarMakes_SelectedIndexChanged);
			}
		}
	}
}
