/*
 * Value struct grouping border color, width and pen style, mirroring IBorder plus a pen style.
 */
using System.Drawing;

namespace Telerik.Charting
{
	internal struct Border
	{
		public Color BorderColor;
		public int BorderWidth;
		public ChartLinesPenStyle PenStyle;
	}
}
