using System.Drawing;

namespace Telerik.Charting
{
	/// <summary>
	/// Classes that inherit from this interface are automatically put in the border editor.
	/// </summary>
	public interface IBorder
	{
		/// <summary>
		/// Get/set the color of the border.
		/// </summary>
		Color BorderColor{get; set;}
		/// <summary>
		/// Get/set the width of the border.
		/// </summary>
		int BorderWidth{get;set;}		
	}
}
