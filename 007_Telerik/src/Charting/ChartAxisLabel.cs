using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Web.UI;

namespace Telerik.Charting
{
	/// <summary>
	/// ChartAxisLabel is a component to create axis label.
	/// 
	/// There are three types of the axix labels: left-side, right-side and top-side labels.
	/// </summary>
	public class ChartAxisLabel : ChartAlignedLabel
	{

		#region Public Overloaded Properties
		/// <summary>
		/// Gets or sets the literal text for this label
		/// </summary>
		[
		Browsable(true),
		Bindable(true),
		NotifyParentProperty(true),		
		Description("Gets or sets the label caption."),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
		PersistenceMode(PersistenceMode.Attribute)
        ]
		public new string Text 
		{
			get { return base.Text; }
			set { base.Text = value; }
		}
		#endregion

		#region Public Overridden methods
		/// <summary>
		/// User-friendly textual representation
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			return String.Empty;
		}
		#endregion
	}
}
