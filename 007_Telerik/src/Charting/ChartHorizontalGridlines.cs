/*
 * Draws horizontal gridlines across the plot rectangle and saves them under a horizontalgridlines
 * element. Both draw methods do nothing unless the gridlines are visible. Otherwise they switch to
 * default smoothing, draw with a pen built from the stored color and width and styled by
 * SetPenStyle, dispose the pen, and restore the caller's smoothing mode. The rotated draw steps up
 * from the axis start point, and the normal draw splits the plot height evenly by the axis item
 * count.
 */
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Xml;
using System.ComponentModel;

namespace Telerik.Charting
{
	/// <summary>
	/// Summary description for ChartHorizontalGridlines.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class ChartHorizontalGridlines : ChartBaseGridlines
	{
		#region Drawing

		/// <summary>
		/// Draws the X Gridlines
		/// </summary>
		/// <param name="graphics">The graphics to draw on</param>
		/// <param name="plotRect">The plot Rect of the chart</param>
		/// <param name="axis">The X axis of the chart</param>
		internal void DrawRotated(Graphics	graphics,
			Rectangle	plotRect,
			ChartXAxis	axis)
		{
			if(m_visible==true)
			{
				SmoothingMode previousSmoothingMode = graphics.SmoothingMode;
				graphics.SmoothingMode = SmoothingMode.Default;

				// Moves up one pixel step before each line, so no line falls on the start point
				// itself. With StartPoint.Y 300, a step of 40 and three marks, lines are drawn at
				// 260, 220 and 180. The expanded layout style is not applied here.
				double startY = axis.StartPoint.Y;
				double stepY = axis.GetPixelStep();

				int gridlinesCount = axis.GetMarksCount(); //grid lines will be drawn between the marks count
				Pen pen = new Pen(m_color, (float)m_width);
				try
				{
					SetPenStyle(pen);

					for(int i = 0; i < gridlinesCount; ++i)
					{
						startY -= stepY;
						graphics.DrawLine(pen, plotRect.Left, (int)startY, plotRect.Right,(int)startY);
					}
				}
				finally
				{
					pen.Dispose();
				}
				graphics.SmoothingMode = previousSmoothingMode;
			}
		}

		internal void DrawNormal(Graphics	graphics,
			Rectangle   plotRect,
			ChartAxis	axis)
		{
			if(m_visible==true)
			{
				int aCount = axis.Items.Count;
				double startY = plotRect.Bottom;
				// Item count minus one gives the number of intervals, so five items over a height
				// of 200 give a step of 50.
				double stepY = (double)plotRect.Height/(double)(aCount-1);

				SmoothingMode previousSmoothingMode = graphics.SmoothingMode;
				graphics.SmoothingMode = SmoothingMode.Default;

				using(Pen pen = new Pen(m_color, (float)m_width))
				{
					SetPenStyle(pen);

					// After the decrement the loop runs i = 1 to count - 2, so only interior lines
					// are drawn: with bottom 300 that is 250, 200 and 150. The expanded style
					// skips odd i and leaves only 200. Y values are truncated to whole pixels.
					aCount--;
					if(m_visible==true)
					{
						for(int i = 1; i < aCount; ++i)
						{
							startY -= stepY;
							if(m_layoutStyle!=ChartGridlineLayoutStyle.Expanded || i % 2 != 1)
								graphics.DrawLine(pen, plotRect.Left, (int)startY, plotRect.Right,(int)startY);
						}
					}
				}
				graphics.SmoothingMode = previousSmoothingMode;
			}
		}

		#endregion //Drawing

		#region Serialization

		internal void LoadFromXml(XmlNode xmlNode)
		{
			base.LoadFromXml(xmlNode);
		}

		internal void SaveToXml(XmlDocument xmlDocument, XmlElement rootElement)
		{
			XmlElement elem = xmlDocument.CreateElement("horizontalgridlines");
			base.SaveToXml(xmlDocument, elem);
			rootElement.AppendChild(elem);
		}
		#endregion //Serialization
	}
}
