using System.ComponentModel;
using System.Drawing.Design;

namespace Telerik.Charting 
{
	/// <summary>
	/// Represents the deafult Label object for the <see cref="T:Telerik.Charting.ChartXAxis"/> axis.
	/// </summary>
    public class ChartXAxisLabel : ChartAxisLabel
    {
		/// <summary>
		/// Represents the vertical alignment of the text.
		/// </summary>
        [DefaultValue(ChartVAlignment.Top)]
        public new ChartVAlignment VAlignment
        {
            // Redeclared only so the designer's default is Top; the value itself stays in the base
            // label.
            get
            {
                return base.VAlignment;                
            }
            set 
            {
                base.VAlignment = value;
            }
        }
    }
}
