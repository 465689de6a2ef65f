using System;
using Telerik.WebControls;
using System.ComponentModel;
using System.Web.UI;

namespace Telerik.WebControls
{
	/// <summary>
	/// Class representing axis label.
	/// </summary>
	public class ChartAxisLabel : ChartAlignedLabel
	{
		/// <summary>
		/// Returns the empty string.
		/// </summary>
		public override string ToString()
		{
			// An empty string keeps the designer's property grid from showing a type name for the
			// expanded object.
			return string.Empty;
		}

		/// <summary>
		/// Gets or sets the label caption.
		/// </summary>
		[Browsable(true)]
        [NotifyParentProperty(true)]
        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [PersistenceMode(PersistenceMode.Attribute)]
		[Description("Gets or sets the label caption.")]
		public string Text
		{
			// Redeclared only to attach designer, binding and persistence attributes; the value is
			// stored in the base label.
			get
			{
				return base.Text;
			}
			set
			{
				base.Text = value;
			}
		}
	}
}
