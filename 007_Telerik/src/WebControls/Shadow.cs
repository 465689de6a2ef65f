using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Telerik.WebControls
{
	/// <summary>
	/// Draws the shadows of shapes and lines: a copy of the outline in the shadow colour, moved
	/// by the distance towards the position (Behind: not moved, widened by the distance), with
	/// a soft edge of Blur * distance pixels. Shadows are clipped to the chart image.
	/// </summary>
	public class Shadow
	{
		public enum ShadowPositions
		{
			TopLeft,
			Top,
			TopRight,
			Left,
			Right,
			BottomLeft,
			Bottom,
			BottomRight,
			Behind
		}

		/// <summary>
		/// Offset of the shadow for a position and distance.
		/// </summary>
		internal static Size GetOffset(ShadowPositions position, int distance)
		{
			int dx = 0, dy = 0;
			switch (position)
			{
				case ShadowPositions.TopLeft: dx = -1; dy = -1; break;
				case ShadowPositions.Top: dy = -1; break;
				case ShadowPositions.TopRight: dx = 1; dy = -1; break;
				case ShadowPositions.Left: dx = -1; break;
				case ShadowPositions.Right: dx = 1; break;
				case ShadowPositions.BottomLeft: dx = -1; dy = 1; break;
				case ShadowPositions.Bottom: dy = 1; break;
				case ShadowPositions.BottomRight: dx = 1; dy = 1; break;
			}
			return new Size(dx * distance, dy * distance);
		}

		public static void DrawPolygonShadow(GraphicsPath path, Graphics graphics, int chartWidth, int chartHeight,
			int distance, Color color, float blur, ShadowPositions position)
		{
			if (path == null || distance <= 0 || path.PointCount == 0)
			{
				return;
			}
			GraphicsState state = graphics.Save();
			try
			{
				graphics.IntersectClip(new Rectangle(0, 0, chartWidth, chartHeight));
				using (GraphicsPath shadowPath = (GraphicsPath)path.Clone())
				{
					Size offset = GetOffset(position, distance);
					using (Matrix move = new Matrix())
					{
						move.Translate(offset.Width, offset.Height);
						shadowPath.Transform(move);
					}
					int edge = (int)Math.Round(Math.Max(0f, blur) * distance);
					// Softer rings first, from the widest to the narrowest, then the solid core.
					for (int i = edge; i > 0; i--)
					{
						using (Pen pen = new Pen(Color.FromArgb(color.A / (edge + 1), color), 2 * i))
						{
							pen.LineJoin = LineJoin.Round;
							graphics.DrawPath(pen, shadowPath);
						}
					}
					using (Brush brush = new SolidBrush(color))
					{
						graphics.FillPath(brush, shadowPath);
					}
					if (position == ShadowPositions.Behind)
					{
						using (Pen pen = new Pen(color, 2 * distance))
						{
							pen.LineJoin = LineJoin.Round;
							graphics.DrawPath(pen, shadowPath);
						}
					}
				}
			}
			finally
			{
				graphics.Restore(state);
			}
		}

		/// <summary>
		/// The shadow of a series shape, with the series' shadow settings.
		/// </summary>
		public static void DrawPolygonShadow(ChartSeries series, GraphicsPath path, Graphics graphics, int chartWidth, int chartHeight)
		{
			DrawPolygonShadow(path, graphics, chartWidth, chartHeight, series.ShadowDistance, series.ShadowColor, series.ShadowBlur, series.ShadowPosition);
		}

		public static void DrawPolygonShadow(ChartSeries series, PointF[] points, Graphics graphics, int chartWidth, int chartHeight)
		{
			if (points == null || points.Length < 3)
			{
				return;
			}
			using (GraphicsPath path = new GraphicsPath())
			{
				path.AddPolygon(points);
				DrawPolygonShadow(series, path, graphics, chartWidth, chartHeight);
			}
		}

		/// <summary>
		/// The shadow of a line series; lineType is 0 for straight lines, 1 for Bezier and 2 for
		/// spline, as the line itself is drawn.
		/// </summary>
		public static void DrawLineShadow(Graphics graphics, PointF[] points, int lineType, int lineWidth, int chartWidth, int chartHeight,
			int distance, Color color, float blur, ShadowPositions position)
		{
			if (points == null || points.Length < 2 || distance <= 0)
			{
				return;
			}
			using (GraphicsPath path = new GraphicsPath())
			{
				switch (lineType)
				{
					case 1:
						PointF[] bezierPoints = Chart.GetBezierPoints(points);
						if (bezierPoints == null)
						{
							return;
						}
						path.AddBeziers(bezierPoints);
						break;
					case 2:
						path.AddCurve(points);
						break;
					default:
						path.AddLines(points);
						break;
				}
				using (Pen pen = new Pen(Color.Black, lineWidth))
				{
					path.Widen(pen);
				}
				DrawPolygonShadow(path, graphics, chartWidth, chartHeight, distance, color, blur, position);
			}
		}
	}
}
