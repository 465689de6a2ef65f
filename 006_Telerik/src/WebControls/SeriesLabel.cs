using System.ComponentModel;
using System.Drawing;
using System.Web.UI;

namespace Telerik.WebControls
{
	/// <summary>
	/// Provides definition for a series item label.
	/// </summary>
	public class SeriesLabel : ChartRotatingLabel
	{
		/// <summary>
		/// Initializes a new instance of the SeriesLabel class.
		/// </summary>
		public SeriesLabel()
		{
			this.TextColor = Color.Black;
			this.TextFont = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular);
		}

		/// <summary>
		/// Color of the series label text.
		/// </summary>
		[DefaultValue(typeof(Color), "111, 111, 111")]
		public new Color TextColor
		{
			// Redeclared only to attach designer defaults; the value lives in the base label.
			get	{return base.TextColor;}
			set	{base.TextColor = value;}
		}

		/// <summary>
		/// Font of the series label text.
		/// </summary>
		[DefaultValue(typeof(System.Drawing.Font), "Arial, 8.25pt")]
		public new Font TextFont
		{
			get	{return base.TextFont;}
			set	{base.TextFont = value;}
		}

		/// <summary>
		/// series label is not visible at the designer 
		/// </summary>
		/// <returns>an empty string</returns>
		public override string ToString()
		{
			// An empty string keeps the property grid from showing summary text for the label.
			return string.Empty;
		}
	}
}
