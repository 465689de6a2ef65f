/*
 * Value pair holding the main and second colors that IColors declares.
 */
using System.Drawing;

namespace Telerik.Charting
{
	internal struct Colors
	{
		public Color MainColor;
		public Color SecondColor;
	}
}
