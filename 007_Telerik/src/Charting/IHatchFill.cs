using System.Drawing.Drawing2D;

namespace Telerik.Charting
{
	/// <summary>
	/// Classes that inherit from this interface are automatically put in the advanced filling editor.
	/// </summary>
	public interface IHatchFill
	{
		/// <summary>
		/// Gets and sets the hatch style.
		/// </summary>
		HatchStyle HatchStyle{get;set;}
	}
}
