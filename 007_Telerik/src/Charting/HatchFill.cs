/*
 * Wraps the single GDI+ HatchStyle setting that IHatchFill declares.
 */
using System.Drawing.Drawing2D;

namespace Telerik.Charting
{
	internal struct HatchFill
	{
		public HatchStyle HatchStyle;
	}
}
