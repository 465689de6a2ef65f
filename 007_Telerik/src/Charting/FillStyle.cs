using System.Drawing;
using System.Drawing.Drawing2D;

namespace Telerik.Charting
{
	/// <summary>
	/// Specifies the style of the interior for an area.
	/// </summary>
	public enum FillStyle
	{
		/// <summary>
		/// Area is filled with a single color.
		/// </summary>
		Solid,
		/// <summary>
		/// Area is filled with a gradient.
		/// </summary>
		Gradient,
		/// <summary>
		/// Area is filled with a hatched pattern.
		/// </summary>
		Hatch,
		/// <summary>
		/// Area is filled with an image
		/// </summary>
		Image
	}
}
