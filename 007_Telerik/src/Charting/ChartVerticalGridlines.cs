/*
 * Draws vertical gridlines over the plot rectangle and saves them under a verticalgridlines
 * element. Each draw method returns at once when not visible. Otherwise it draws with default
 * smoothing and a pen of the stored color and width, disposes the pen, and restores the caller's
 * smoothing mode. The normal draw spaces lines by the X axis layout style, and the rotated draw
 * steps by the axis pixel step from the plot's left edge.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Design;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Xml;
using System.ComponentModel;

namespace Telerik.Charting
{
	/// <summary>
	/// Summary description for ChartVerticalGridlines.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class ChartVerticalGridlines : ChartBaseGridlines
	{
		#region Drawing

		/// <summary>
		/// Draws the vertical Gridlines in a normal fashion
		/// </summary>
		/// <param name="graphics">The graphics to draw on</param>
		/// <param name="plotRect">The plot Rect of the chart</param>
		/// <param name="axis">The X axis of the chart</param>
		internal void DrawNormal(Graphics	graphics,
								Rectangle   plotRect,
								ChartXAxis	axis)
		{
			if(m_visible==true)
			{
				SmoothingMode previousSmoothingMode = graphics.SmoothingMode;
				graphics.SmoothingMode = SmoothingMode.Default;

				double startX = 0;
				double stepX = 0;
				int gridlinesCount = axis.Items.Count;
				
				// The axis layout style fixes how many intervals the width is split into. With
				// width 400 and five items, Normal gives 4 intervals of 100, Inside gives 6 of
				// about 66.7, and Between gives 5 of 80.
				switch(axis.LayoutStyle)
				{
					case ChartAxisLayoutStyle.Normal: 
						startX = plotRect.Left;
						--gridlinesCount;
						stepX = (double)plotRect.Width / (double)gridlinesCount;
						break;
	
					case ChartAxisLayoutStyle.Inside: 
						startX = plotRect.Left;
						++gridlinesCount;
						stepX = (double)plotRect.Width / (double)gridlinesCount;
						break;

					case ChartAxisLayoutStyle.Between: 
						startX = plotRect.Left;
						stepX = (double)plotRect.Width / (double)gridlinesCount;
						break;
				}

				Pen pen = new Pen(m_color, (float)m_width);

				try
				{
					SetPenStyle(pen);

					// Lines go at i = 1 to count - 1 steps from the left, so neither edge gets a
					// line; Normal in the example gives offsets 100, 200 and 300. The expanded
					// style skips odd i, and x positions are truncated to whole pixels.
					for(int i = 1; i < gridlinesCount; ++i)
					{
						startX += stepX;

						if(m_layoutStyle!=ChartGridlineLayoutStyle.Expanded || 
							i % 2 != 1)
							graphics.DrawLine(pen, (int)startX, plotRect.Top, (int)startX, plotRect.Bottom);
					}
				}
				finally
				{
					pen.Dispose();
				}
				graphics.SmoothingMode = previousSmoothingMode;
			}
		}

		/// <summary>
		/// Draws the Y Gridlines
		/// </summary>
		/// <param name="graphics">The graphics to draw on</param>
		/// <param name="plotRect">The plot Rect of the chart</param>
		/// <param name="axis">The Y axis of the chart</param>
		internal void DrawRotated(Graphics	graphics,
								Rectangle   plotRect,
								ChartAxis	axis)
		{
			if(m_visible==true)
			{
				int aCount = axis.Items.Count;
				double startX = plotRect.Left;
				double stepX = axis.GetPixelStep();

				using(Pen pen = new Pen(m_color, (float)m_width))
				{
					SmoothingMode previousSmoothingMode = graphics.SmoothingMode;
					graphics.SmoothingMode = SmoothingMode.Default;
					SetPenStyle(pen);

					
					--aCount;
					if(m_visible==true)
					{
						// Draws at most item count minus two lines, one pixel step apart, starting
						// one step right of the left edge. Odd steps are skipped in the expanded
						// style.
						for(int i = 1; i < aCount; ++i)
						{
							startX += stepX;
							if(m_layoutStyle!=ChartGridlineLayoutStyle.Expanded || i % 2 != 1)
								graphics.DrawLine(pen, (int)startX, plotRect.Top, (int)startX, plotRect.Bottom);
						}
					}
					graphics.SmoothingMode = previousSmoothingMode;
				}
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
			XmlElement elem = xmlDocument.CreateElement("verticalgridlines");
			base.SaveToXml(xmlDocument, elem);
			rootElement.AppendChild(elem);
		}
		#endregion //Serialization

	}
}
