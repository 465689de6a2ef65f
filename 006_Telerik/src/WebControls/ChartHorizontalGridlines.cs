/*
 * Draws horizontal gridlines across the plot area and stores their settings in a
 * "horizontalgridlines" element. DrawNormal spaces the lines evenly up from the plot bottom using
 * the axis item count. DrawRotated steps up from the x-axis start point using that axis's pixel
 * step and mark count. Both methods switch anti-aliasing off while drawing and restore the
 * caller's smoothing mode afterwards.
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
	public class ChartHorizontalGridlines: ChartBaseGridlines
	{			
		internal void DrawRotated(Graphics graphics, Rectangle plotRect, ChartXAxis axis)
		{
			if (m_visible)
			{
				SmoothingMode smoothingMode = graphics.SmoothingMode;
				// Turning smoothing off keeps thin gridlines from being anti-aliased into blurred
				// pixels.
				graphics.SmoothingMode = SmoothingMode.None;

				double yStart = axis.StartPoint.Y;
				double yPixelStep = axis.GetPixelStep();			
				int itemsCount = axis.GetMarksCount();			
			
				Pen linePen = new Pen(m_color, m_width);
				try
				{
					SetPenStyle(linePen);

					// One line is drawn per axis mark, each one step above the previous line; the
					// start point itself gets no line.
					for (int i=0; i < itemsCount; i++)
					{
						yStart = yStart - yPixelStep;
						graphics.DrawLine(linePen, plotRect.Left, (int)yStart, plotRect.Right, (int)yStart);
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

		internal void DrawNormal(Graphics graphics, Rectangle plotRect, ChartAxis axis)
		{
			if (m_visible)
			{
				int itemsCount = axis.Items.Count;

				double yStart = plotRect.Bottom;
				// n items span n-1 intervals, so a height of 200 with 5 items gives a step of 50.
				double yPixelStep = (double)plotRect.Height / (double)(itemsCount-1);
			
				SmoothingMode smoothingMode = graphics.SmoothingMode;
				graphics.SmoothingMode = SmoothingMode.None;

				using (Pen linePen = new Pen(m_color, m_width))
				{
					SetPenStyle(linePen);
				
					itemsCount --;
					if (m_visible)
					{
						// After the decrement, i runs from 1 to n-2, so neither the bottom nor the
						// top edge gets a line; 5 items at height 200 give lines at Bottom-50,
						// -100 and -150. In Expanded layout odd i are skipped, leaving only the
						// line at i=2.
						for (int i=1; i < itemsCount; i++)
						{
							yStart = yStart - yPixelStep;
							if (!(m_layoutStyle == ChartGridlineLayoutStyle.Expanded && i % 2 == 1))
							{
								graphics.DrawLine(linePen, plotRect.Left, (int)yStart, plotRect.Right, (int)yStart);
							}
						}
					}
				}

				graphics.SmoothingMode = smoothingMode;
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
			XmlElement hgl = xmlDocument.CreateElement("horizontalgridlines");
			base.SaveToXml(xmlDocument, hgl);

			rootElement.AppendChild(hgl);
		}			
	}
}
