using System;
using System.ComponentModel;
using System.Web.UI;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using Telerik;
using Telerik.RadChartUtils;

namespace Telerik.WebControls
{
	/// <summary>
	/// Class that handles a label that is below an axis.
	/// </summary>
	public class ChartAxisLabel : ChartAlignedLabel
	{

		#region Public Properties
		/// <summary>
		/// Gets or sets the label caption.
		/// </summary>
		[Description("Gets or sets the label caption.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), PersistenceMode(PersistenceMode.Attribute), Bindable(true), Browsable(true), NotifyParentProperty(true)]
		public string Text
		{
			get
			{
				// This re-exposes the base Text with the attributes needed for designer
				// persistence, data binding and the property grid. The value is still stored by
				// the base class.
				return base.Text;
			}
			set
			{
				base.Text=value;
			}
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// An empty string keeps the expandable property grid from showing a type name or the
		/// caption beside the label node.
		/// </summary>
		public override string ToString()
		{
			return string.Empty;
		}

		/// <summary>
		/// Initializes a new instance of the ChartAxisLabel class.
		/// </summary>
		public ChartAxisLabel()
		{
		}


		#endregion
	}
}
