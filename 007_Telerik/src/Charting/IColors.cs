using System.Drawing;

namespace Telerik.Charting
{
	/// <summary>
	/// Classes that inherit from this interface are automatically put in the colors editor.
	/// </summary>
	public interface IColors
	{
		/// <summary>
		/// Gets and sets the main color for the control.
		/// </summary>
		Color MainColor{get;set;}
		/// <summary>
		/// Gets and sets the second color for the control.
		/// </summary>
		Color SecondColor{get;set;}
	}
}
