/*
 * Draws vertical gridlines across the plot area and stores their settings in a "verticalgridlines"
 * element. DrawNormal derives the spacing from the x-axis item count and layout style, while
 * DrawRotated uses the axis's own pixel step. Both methods skip odd-numbered lines in Expanded
 * layout and restore the caller's smoothing mode afterwards.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Xml;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.ComponentModel;
using Telerik.RadChartUtils;

namespace Telerik.WebControls
{
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class ChartVerticalGridlines: ChartBaseGridlines
	{		
		internal void DrawNormal(Graphics graphics, Rectangle plotRect, ChartXAxis axis)
		{
			if (m_visible)
			{
				SmoothingMode smoothingMode = graphics.SmoothingMode;
				graphics.SmoothingMode = SmoothingMode.None;

				double xStart = 0;
				double xStep = 0;
				int itemsCount = axis.Items.Count;

				// Normal divides the width into n-1 intervals, Inside into n+1 and Between into n;
				// a width of 300 with 3 items gives steps of 150, 75 and 100. Any other layout
				// style leaves xStep at 0, which puts every line at the left edge.
				switch (axis.LayoutStyle)
				{
					case ChartAxisLayoutStyle.Normal:
					{
						xStart = plotRect.Left;
						itemsCount --;
						xStep = (double)plotRect.Width / (double)itemsCount;
						break;
					}
					case ChartAxisLayoutStyle.Inside:
					{
						xStart = plotRect.Left;
						itemsCount ++;
						xStep = (double)plotRect.Width / (double)itemsCount;
						break;
					}
					case ChartAxisLayoutStyle.Between:
					{						
						xStart = plotRect.Left;						
						xStep = (double)plotRect.Width / (double)itemsCount;
						break;
					}
				}
			

				Pen linePen = new Pen(m_color, m_width);
				try
				{
					SetPenStyle(linePen);

					// Lines fall at Left + i*step for i from 1 to itemsCount-1, so neither plot
					// edge gets a line; Between with 3 items at width 300 draws at Left+100 and
					// Left+200.
					for (int i=1; i < itemsCount; i++)
					{						
						xStart = xStart + xStep;
						// Expanded layout drops the odd-numbered lines, keeping every second one.
						if (!(m_layoutStyle == ChartGridlineLayoutStyle.Expanded && i % 2 == 1))
						{
							graphics.DrawLine(linePen, (int)xStart, plotRect.Top, (int)xStart, plotRect.Bottom);
						}
					}
				}
				finally
				{
					if (linePen != null)
						((IDisposable)linePen).Dispose();
				}			

				graphics.SmoothingMode = smoothingMode;
			}
		}
				
		internal void DrawRotated(Graphics graphics, Rectangle plotRect, ChartAxis axis)		
		{
			if (m_visible)
			{
				int itemsCount = axis.Items.Count;

				double xStart = plotRect.Left;
				// The step comes from the axis itself rather than from the plot width. After the
				// decrement below, lines are drawn for i from 1 to n-2.
				double xPixelStep = axis.GetPixelStep();							

				using (Pen linePen = new Pen(m_color, m_width))
				{
					SmoothingMode smoothingMode = graphics.SmoothingMode;
					graphics.SmoothingMode = SmoothingMode.None;

					SetPenStyle(linePen);

					itemsCount --;
					if (m_visible)
					{
						for (int i=1; i < itemsCount; i++)
						{						
							xStart = xStart + xPixelStep;
							if (!(m_layoutStyle == ChartGridlineLayoutStyle.Expanded && i % 2 == 1))
							{
								graphics.DrawLine(linePen, (int)xStart, plotRect.Top, (int)xStart, plotRect.Bottom);
							}
						}
					}

					graphics.SmoothingMode = smoothingMode;
				}
			}
		}

		internal void LoadFromXml(XmlNode xmlNode)
		{
			base.LoadFromXml(xmlNode);
		}

		internal void SaveToXml(XmlDocument xmlDocument, XmlElement rootElement)
		{
			// The base attributes go into a child element named for this direction, which is then
			// appended to rootElement.
			XmlElement vgl = xmlDocument.CreateElement("verticalgridlines");
			base.SaveToXml(xmlDocument, vgl);		
			rootElement.AppendChild(vgl);
		}			
	}
}
