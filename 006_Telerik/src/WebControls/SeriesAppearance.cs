using System.Drawing;

namespace Telerik.WebControls
{
	using System.ComponentModel;

	/// <summary>
	/// Has all parameters describe the appearance of chart series.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class SeriesAppearance : ChartRectShape
	{
		#region Constructors

		public SeriesAppearance()
		{
		}

		#endregion //Constructors

		/// <summary>
		/// Color of the chart series border of a default chart page appearance. 
		/// This color is used only when border is not empty.
		/// </summary>
		[DefaultValue(typeof(Color), "209, 209, 209")]
		public new Color BorderColor
		{
			// Redeclared only to attach its own designer default of 209, 209, 209; the value
			// itself is still stored by the base shape.
			get	{return base.BorderColor;}
			set	{base.BorderColor = value;}
		}
	}	
}
