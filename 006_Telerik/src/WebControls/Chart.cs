/*
 * Renders the chart's series with GDI+ onto one shared Graphics, which draws into a 32-bit bitmap
 * or, for EMF output outside design time, into a metafile written to disk. It also records
 * clickable regions through the owner's mapAreaBuilder, and it loads and saves the chart's
 * settings as XML attributes. InitGraphics prepares the surface. DrawSeriesManager then clips to
 * the plot rectangle, clears old item labels and sends each series to a vertical or horizontal
 * Draw* routine by series type. Those routines turn values into pixels through the X and Y axes
 * and add item labels and map areas, and the labels are drawn last with the clip removed. At
 * design time, InitDesignTime swaps in sample series with random values and FinalizeDesignTime
 * puts the user's series back.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Text;
using System.Web;
using System.Windows.Forms;
using System.Xml;

using Telerik.ChartDesigners;
using Telerik.RadChartUtils;
using Telerik.WebControls;

namespace Telerik.WebControls
{
	internal partial class Chart
	{
		#region Fields
		Color[] DefaultForeColors = new Color[] 
			{
				Color.AliceBlue, Color.AntiqueWhite, Color.Aqua,
				Color.Aquamarine, Color.Azure, Color.Beige, Color.Bisque,
				Color.Black, Color.BlanchedAlmond, Color.Thistle
			};
		Color[] DefaultBackColors = new Color[] 
			{
				Color.AliceBlue, Color.AntiqueWhite, Color.Aqua,
				Color.Aquamarine, Color.Azure, Color.Beige, Color.Bisque,
				Color.Black, Color.BlanchedAlmond, Color.Thistle
			};
		/// <summary>
		/// _w, _h and _im are the width, height and image-map text that ReDraw passes back to Draw;
		/// InitGraphics also uses _w and _h to rebuild a bitmap after an EMF render.
		/// </summary>
		int _w;
		int _h;
		StringBuilder _im;
		/// <summary>
		/// The drawing target: a 32-bit ARGB bitmap from the sized constructor, or a Metafile after
		/// InitGraphics switches to EMF output. The parameterless constructor leaves it null.
		/// </summary>
		private Image _bitmap = null;
		private ChartSeriesCollection _seriesCollection;
		private ChartGridlines _gridlines = null;
		protected ChartXAxis _xAxis = null;
		protected ChartYAxis _yAxis = null;
		protected ChartLegend _legend = null;
		private ChartTitle _chartTitle = null;
		protected ChartMargins _margins = null;
		private ChartBackground _background = null;
		private ChartPlotArea _plotArea = null;
		private Size plotSize;
		private Rectangle plotRect;
		private Rectangle frameRect;
		/// <summary>
		/// The shared GDI+ surface that every Draw* method paints on; InitGraphics sets it, so it
		/// must run before any drawing method.
		/// </summary>
		private Graphics graphic;
		private TextQuality _textQuality = TextQuality.AntiAliasGridFit;
		private ImageQuality _imageQuality = ImageQuality.HighQuality;
		/// <summary>
		/// Random source for the sample values that InitDesignTime generates.
		/// </summary>
		private Random r = new Random();

		/// <summary>
		/// Path of the EMF file written by the latest EMF render; both the finalizer and the next
		/// InitGraphics delete the file if it exists.
		/// </summary>
		internal string tempImagePath = string.Empty;

		private string _applicationPath;
		private bool _designTime = false;
		/// <summary>
		/// Stored as fractions: _barWidthRatio is the share of one category step that the bars of a
		/// category span together (0.75 is 75%), and _barOverlapRatio is how much of a bar the next
		/// series' bar covers (0 means side by side).
		/// </summary>
		private decimal _barWidthRatio = 0.75M;
		private decimal _barOverlapRatio = 0M;
		private ChartSeriesOrientation _seriesOrientation = ChartSeriesOrientation.Vertical;
		private ChartSeriesCollection _designTimeSeriesCollection = null;
		private ChartSeriesCollection _originalSeriesCollecton = null;
		/// <summary>
		/// Both helper collections are created on first access and bound to this chart, so
		/// design-time code can use them without a null check.
		/// </summary>
		internal ChartSeriesCollection designTimeSeriesCollection
		{
			get
			{
				if ( _designTimeSeriesCollection == null )
				{
					_designTimeSeriesCollection = new ChartSeriesCollection(this);
				}
				return _designTimeSeriesCollection;
			}
		}
		internal ChartSeriesCollection originalSeriesCollection
		{
			get
			{
				if ( _originalSeriesCollecton == null )
				{
					_originalSeriesCollecton = new ChartSeriesCollection( this );
				}
				return _originalSeriesCollecton;
			}
		}
		/// <summary>
		/// The owning control; drawing reads its mapAreaBuilder, ChartImageFormat and
		/// TempImagesFolder, and most Draw* methods dereference it without a null check.
		/// </summary>
		internal RadChart parent = null;
		internal ChartDesigner designer;
		private ChartSeriesType _defaultType = ChartSeriesType.Bar;
		#endregion

		#region Constructors
		/// <summary>
		/// Builds every chart part up front so that properties without setters, such as Series,
		/// XAxis, YAxis, ChartLegend and Gridlines, start non-null; the axes, series collection,
		/// background and plot area get a back reference to this chart.
		/// </summary>
		public Chart()
		{
			_seriesCollection = new ChartSeriesCollection(this);
			_xAxis = new ChartXAxis(this);
			_yAxis = new ChartYAxis(this);
			_legend = new ChartLegend();
			_chartTitle = new ChartTitle();
			_gridlines = new ChartGridlines();
			_margins = new ChartMargins();
			_background = new ChartBackground(this);
			_plotArea = new ChartPlotArea(this);
		}

		/// <summary>
		/// On finalization, an EMF file left by the last render is removed from disk.
		/// </summary>
		~Chart()
		{
			if (System.IO.File.Exists(tempImagePath))
			{
				_bitmap.Dispose();
				System.IO.File.Delete(tempImagePath);
			}
		}

		/// <summary>
		/// Chains to the parameterless constructor and then creates the bitmap that non-EMF renders
		/// draw into; Bitmap throws if either size is zero or negative.
		/// </summary>
		public Chart(int Width, int Height) : this()
		{
			//generate chart image
			_bitmap = new Bitmap(Width, Height, PixelFormat.Format32bppArgb);
		}
		#endregion

		public ChartSeriesType DefaultType
		{
			get { return _defaultType; }
			// Only a real change triggers ChangeSeriesType, and that retypes the series only at
			// design time.
			set 
				{
				if (_defaultType != value)
				{
					_defaultType = value;
					ChangeSeriesType();
				}
			}
		}
		#region series orientation
		[NotifyParentProperty(true)]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public ChartSeriesOrientation SeriesOrientation
		{
			get { return _seriesOrientation; }
			set { _seriesOrientation = value; }
		}
		#endregion

		#region Public properties
		/// <summary>
		/// Image writed to stream
		/// </summary>
		[NotifyParentProperty(false)]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		[Browsable(false)]
		public Image Bitmap
		{
			get { return _bitmap; }
		}

		[Browsable(true), DefaultValue("margins")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[NotifyParentProperty(true)]
		public ChartMargins Margins
		{
			// A null assigned through the setter is replaced with fresh default margins on the
			// next read.
			get 
			{
				if( _margins == null )
				{
					_margins = new ChartMargins();
				}
				return _margins; 
			}
			set { _margins = value; }
		}

		public ChartSeriesCollection Series
		{
			get { return _seriesCollection; }
		}


		[NotifyParentProperty(true)]
		[Browsable(true), DefaultValue("XAxis")]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Content )]
		public ChartXAxis XAxis
		{
			get { return _xAxis; }
		}

		[Browsable(true), DefaultValue("YAxis")]
		[NotifyParentProperty(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ChartYAxis YAxis
		{
			get { return _yAxis; }
		}

		[NotifyParentProperty(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content), DefaultValue("Legend")]
		[Browsable(true)]
		public ChartLegend ChartLegend
		{
			get { return _legend; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content), DefaultValue("ChartTitle")]
		[NotifyParentProperty(true)]
		[Browsable(true)]
		public ChartTitle ChartTitle
		{
			get { return _chartTitle; }
			set { _chartTitle = value; }
		}

		[DefaultValue("Gridlines")]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[NotifyParentProperty(true)]
		public ChartGridlines Gridlines
		{
			get { return _gridlines; }
		}

		[Browsable(true), DefaultValue("")]
		[NotifyParentProperty(true)]
		public ChartBackground Background
		{
			get 
			{
				// Same lazy repair as Margins: a null background is recreated on read.
				if( _background == null )
				{
					_background = new ChartBackground();
				}
				return _background; 
			}
			set { _background = value; }
		}

		[NotifyParentProperty(true), DefaultValue(""), Browsable(true)]
		public ChartPlotArea PlotArea
		{
			get { return _plotArea; }
			set { _plotArea = value; }
		}

		[DefaultValue(typeof(TextQuality), "Default"), 
		 Browsable(true), NotifyParentProperty(true)]
		public TextQuality TextQuality
		{
			get { return _textQuality; }
			set { _textQuality = value; }
		}
		[DefaultValue(typeof(ImageQuality), "Default"),
		 NotifyParentProperty(true), Browsable(true)]
		public ImageQuality ImageQuality
		{
			get { return _imageQuality; }
			set { _imageQuality = value; }
		}
		public string ApplicationPath
		{
			get { return _applicationPath; }
			set { _applicationPath = value; }
		}
		/// <summary>
		/// Shown as a percentage but stored as a ratio: setting 80 stores 0.8 and reading returns
		/// 80 again.
		/// </summary>
		[Browsable(true)]
		public decimal BarWidthPercent
		{
			get { return _barWidthRatio * 100M; }
			set { _barWidthRatio = value / 100M; }
		}
		/// <summary>
		/// Same percentage-to-ratio conversion; 50 stores 0.5, which GetBarWidth and the bar step
		/// use to make each following bar cover half of the previous one.
		/// </summary>
		[Browsable(true)]
		public decimal BarOverlapPercent
		{
			get { return _barOverlapRatio * 100M; }
			set { _barOverlapRatio = value / 100M; }
		}
		#endregion

		#region Properties
		internal bool DesignTime
		{
			get { return _designTime; }
			set { _designTime = value; }
		}
		#endregion

		#region Methods
		#region Utility methods

		/// <summary>
		/// At run time this does nothing, so DefaultType changes only the series that the designer
		/// shows.
		/// </summary>
		private void ChangeSeriesType()
		{
			if ( _designTime )
			{
				foreach (ChartSeries tempS in Series)
				{
					tempS.Type = DefaultType;
				}
			}
		}

		/// <summary>
		/// Needs parent to be set; the refresh work itself is done by the owner.
		/// </summary>
		internal void UpdateDesignTimeHtml()
		{
			parent.UpdateDesignTime();
		}
		#endregion
		#region Drawing methods
		/// <summary>
		/// Negative values flip their label vertically so it sits on the downward side of the bar;
		/// GetHorizontalFlipMode does the same horizontally for bars that extend left.
		/// </summary>
		private LabelFlipMode GetVerticalFlipMode(double val)
		{
			if (val < 0)
			{
				return LabelFlipMode.Vertical;
			}
			return LabelFlipMode.None;
		}
		private LabelFlipMode GetHorizontalFlipMode(double val)
		{
			if (val < 0)
			{
				return LabelFlipMode.Horizontal;
			}
			return LabelFlipMode.None;
		}
		/// <summary>
		/// Draws one bar series left to right, one category step apart, starting at startX. Heights
		/// come from the Y axis scale measured from the zero line, bars are clamped to the axis
		/// ends, and each bar is registered as a map area and given an item label.
		/// </summary>
		private void DrawBarSeries(ChartSeries series, float startX, float barWidth, Rectangle plotRect, StringBuilder sbImageMap)
		{
			int zeroYValue = _yAxis.GetZeroY();
			double minYValue = _yAxis.GetZeroValue();
			double pixelsPerValue = _yAxis.PixelsPerValue;
			int cnt = 0;
			// Items past the axis' free positions plus two are not drawn; the loop stops at the
			// first of them.
			int freePositions = _xAxis.GetFreePositions() + 2;
			float step = (float)_xAxis.GetPixelStep();
			int y;
			bool flip;
			int j = 0;
			int yValue;
			Rectangle rect;
			foreach (ChartSeriesItem item in series.Items)
			{
				cnt++;
				if ((cnt > freePositions)) //out of bound
				{
					break;
				}
				// Example: YValue 50, minYValue 0 and 2 pixels per value give 100 pixels; a
				// negative result means the bar goes down from the zero line.
				yValue = (int)(((item.YValue - minYValue) * pixelsPerValue));
				// A nonzero value that truncates to 0 pixels is forced to 2 pixels in its own
				// direction, so YValue 0.2 at 2 pixels per value still shows a 2-pixel bar.
				if ((item.YValue != 0) & yValue == 0)
				{
					if (item.YValue < 0)
					{
						yValue = -2;
					}
					else
					{
						yValue = 2;
					}
				}
				// Positive bars have their top at zeroY minus the height; negative bars start at
				// the zero line and grow downward, which is marked by flip.
				if (yValue >= 0)
				{
					y = (int)zeroYValue - yValue;
					flip = false;
				}
				else
				{
					y = (int)zeroYValue;
					flip = true;
				}
				yValue = Math.Abs(yValue);
				// An upward bar whose top passes the axis end is cut to reach 2 pixels past it; a
				// downward bar that passes the axis start is cut the same way at the bottom.
				if ((y < _yAxis.EndPoint.Y) & !flip)
				{
					yValue = ((int)zeroYValue - _yAxis.EndPoint.Y) + 2;
					y = (int)zeroYValue - yValue;
				}
				else if (zeroYValue + yValue > _yAxis.StartPoint.Y)
				{
					if (flip)
					{
						yValue = (int)(_yAxis.StartPoint.Y - zeroYValue + 2);
					}
				}
				// Example: zeroY 300 and a height of 100 give a rectangle from y 200 to 300 at the
				// current X.
				rect = new Rectangle((int)startX, y, (int)barWidth, yValue);
				if (parent != null && parent.mapAreaBuilder != null)
				{
					// j is the item's position within the series, which the map area uses together
					// with the series index.
					parent.mapAreaBuilder.AddRectArea(rect, item.GetFormatedItemMap(), series.Index, j, -1);
				}
				item.GetItemAppearance().Draw(graphic, rect);
				series.CreateItemLabel(series.GetItemLabel(item), rect, GetVerticalFlipMode(item.YValue));
				// Each item moves one category step right; the offset between series is already in
				// startX.
				startX += step;
				j++;
			}
		}

		/// <summary>
		/// Fills and outlines a closed path through the given points using the series appearance;
		/// the fill brush is sized to the path bounds so that gradients span the shape.
		/// </summary>
		private void DrawPolygon(ChartSeries chartSeries, Point[] seriesPoints)
		{
			using (GraphicsPath graphicsPath = new GraphicsPath())
			{
				graphicsPath.AddLines(seriesPoints);
				using (Brush colorBrush = chartSeries.Appearance.GetBrush(Rectangle.Round(graphicsPath.GetBounds())))
				{
					if (colorBrush != null)
					{
						// Errors thrown by GDI+ while filling or outlining are swallowed so the
						// rest of the chart still renders.
						try
						{
							graphic.FillPath(colorBrush, graphicsPath);
						}
						catch
						{
						}
					}
					Pen borderPen = chartSeries.Appearance.GetPen();
					if (borderPen != null)
					{
						try
						{
							graphic.DrawPath(borderPen, graphicsPath);
						}
						catch
						{
						}
					}
				}
			}
		}

		/// <summary>
		/// An item's PointSize overrides the series' size unless it is -1 or less. Example: size 7
		/// around (10,10) gives a half-size of 3 and the square (7,7,7,7).
		/// </summary>
		private Rectangle GetPointMarkRectangle(Point pointCenter, ChartSeries series, ChartSeriesItem item)
		{
			int size = item.PointSize > -1 ? item.PointSize : series.PointSize;
			int halfSize = size / 2;
			return new Rectangle(
				pointCenter.X - halfSize, 
				pointCenter.Y - halfSize, 
				size, 
				size);
		}

		/// <summary>
		/// An empty defaultColor means the item's own appearance brush is used; otherwise a solid
		/// brush of that color is returned. The caller disposes either one.
		/// </summary>
		private Brush GetAppropriateBrush(ChartSeries series, ChartSeriesItem item, Color defaultColor, Rectangle rect)
		{
			if (defaultColor.IsEmpty)
			{
				return item.GetItemAppearance().GetBrush(rect);
			}
			else
			{
				return new SolidBrush(defaultColor);
			}
		}

		/// <summary>
		/// Draws one marker of the series' PointMark shape inside the square from
		/// GetPointMarkRectangle, optionally adds a matching map area, and outlines it when a pen
		/// is given. The pen is disposed at the end, so callers hand over ownership of it. A
		/// pointIndex of -1 skips the map area.
		/// </summary>
		private void DrawPointMark(Point center, ChartSeries series, ChartSeriesItem item, int pointIndex, Color defaultColor, Pen pen)
		{
			Rectangle rect = GetPointMarkRectangle(center, series, item);

			using ( Brush bshFill = GetAppropriateBrush(series, item, defaultColor, rect) )
			{
				switch (series.PointMark)
				{
					// Filled square; its map area is the same rectangle.
					case ChartPointMark.Rectangle:
						graphic.FillRectangle(bshFill, rect);
						if (pointIndex > -1 && parent.mapAreaBuilder != null)
						{
							parent.mapAreaBuilder.AddRectArea(rect, series.ImageMap.Merge(item.ItemMap), series.Index, pointIndex, -1);
						}
						if (pen != null)
						{
							graphic.DrawRectangle(pen, rect);
						}
						break;

					// Filled circle inscribed in the square; the map area is a circle of the
					// series' PointSize around the center.
					case ChartPointMark.Circle:
						try
						{
							graphic.FillEllipse(bshFill, rect);
						}
						catch
						{
						}
						if (pointIndex > -1 && parent.mapAreaBuilder != null)
						{
							parent.mapAreaBuilder.AddCircArea(center, series.PointSize, item.ItemMap.Merge(series.ImageMap), series.Index, pointIndex, -1);
						}
						if (pen != null)
						{
							graphic.DrawEllipse(pen, rect);
						}
						break;

					case ChartPointMark.Triangle:
						// Triangle pointing up: apex at the top middle, base along the bottom
						// edge.
						Point[] tripoints = new Point[3];

						tripoints[0].X = rect.Left + (rect.Width / 2);
						tripoints[0].Y = rect.Top;
						tripoints[1].X = rect.Right;
						tripoints[1].Y = rect.Bottom;
						tripoints[2].X = rect.Left;
						tripoints[2].Y = rect.Bottom;
						try
						{
							graphic.FillPolygon(bshFill, tripoints);
						}
						catch
						{
						}
						if (pointIndex > -1 && parent.mapAreaBuilder != null)
						{
							parent.mapAreaBuilder.AddPolyArea(tripoints, item.ItemMap.Merge(series.ImageMap), series.Index, pointIndex, -1);
						}
						if (pen != null)
						{
							graphic.DrawPolygon(pen, tripoints);
						}
						break;

					case ChartPointMark.Diamond:
						// Diamond through the midpoints of the four edges, listed clockwise from
						// the top.
						Point[] diamondpoints = new Point[4];

						diamondpoints[0].X = rect.Left + (rect.Width / 2);
						diamondpoints[0].Y = rect.Top;
						diamondpoints[1].X = rect.Right;
						diamondpoints[1].Y = rect.Top + (rect.Height / 2);
						diamondpoints[2].X = rect.Left + (rect.Width / 2);
						diamondpoints[2].Y = rect.Bottom;
						diamondpoints[3].X = rect.Left;
						diamondpoints[3].Y = rect.Top + (rect.Height / 2);
						try
						{
							graphic.FillPolygon(bshFill, diamondpoints);
						}
						catch
						{
						}
						if (pointIndex > -1 && parent.mapAreaBuilder != null)
						{
							parent.mapAreaBuilder.AddPolyArea(diamondpoints, item.ItemMap.Merge(series.ImageMap), series.Index, pointIndex, -1);
						}
						if (pen != null)
						{
							graphic.DrawPolygon(pen, diamondpoints);
						}
						break;

					case ChartPointMark.Cross:
						// Twelve-point outline of an X whose arms reach the corners. Integer
						// division applies: for a 10-pixel square, Width/4 is 2 and Height/5*2 is
						// 4.
						Point[] crosspoints = new Point[12];

						crosspoints[0].X = rect.Left + (rect.Width / 4);
						crosspoints[0].Y = rect.Top;
						crosspoints[1].X = rect.Left + (rect.Width / 2);
						crosspoints[1].Y = rect.Top + (rect.Height / 5 * 2);
						crosspoints[2].X = rect.Right - (rect.Width / 4);
						crosspoints[2].Y = rect.Top;
						crosspoints[3].X = rect.Right;
						crosspoints[3].Y = rect.Top + (rect.Height / 4);
						crosspoints[4].X = rect.Right - (rect.Width / 5 * 2);
						crosspoints[4].Y = rect.Top + (rect.Height / 2);
						crosspoints[5].X = rect.Right;
						crosspoints[5].Y = rect.Bottom - (rect.Height / 4);
						crosspoints[6].X = rect.Right - (rect.Width / 4);
						crosspoints[6].Y = rect.Bottom;
						crosspoints[7].X = rect.Left + (rect.Width / 2);
						crosspoints[7].Y = rect.Bottom - (rect.Height / 5 * 2);
						crosspoints[8].X = rect.Left + (rect.Width / 4);
						crosspoints[8].Y = rect.Bottom;
						crosspoints[9].X = rect.Left;
						crosspoints[9].Y = rect.Bottom - (rect.Height / 4);
						crosspoints[10].X = rect.Left + (rect.Width / 5 * 2);
						crosspoints[10].Y = rect.Top + (rect.Height / 2);
						crosspoints[11].X = rect.Left;
						crosspoints[11].Y = rect.Top + (rect.Height / 4);
						try
						{
							graphic.FillPolygon(bshFill, crosspoints);
						}
						catch
						{
						}
						if (pointIndex > -1 && parent.mapAreaBuilder != null)
						{
							parent.mapAreaBuilder.AddPolyArea(crosspoints, item.ItemMap.Merge(series.ImageMap), series.Index, pointIndex, -1);
						}
						if (pen != null)
						{
							graphic.DrawPolygon(pen, crosspoints);
						}
						break;


					case ChartPointMark.Star3:
						// Three-pointed star with points alternating between the outer radius
						// (half the width) and an inner radius of a sixth of the width. With six
						// points the step is 60 degrees, so the tips sit at 0, 120 and 240
						// degrees.
						Point[] stpoints = new Point[6];
						int cx = rect.Left + (rect.Width / 2);
						int cy = rect.Top + (rect.Height / 2);
						float r1 = (float)rect.Width / 2;
						float r2 = (float)rect.Width / 6;
						int step = 360 / stpoints.Length;

						for (int i = 0; i < stpoints.Length; i++) 
						{
							if (i % 2 == 0) 
							{
								stpoints[i].X = Convert.ToInt32(cx + r1 * Math.Cos(Math.PI * i * step / 180));
								stpoints[i].Y = Convert.ToInt32(cy + r1 * Math.Sin(Math.PI * i * step / 180));
							} 
							else 
							{
								stpoints[i].X = Convert.ToInt32(cx + r2 * Math.Cos(Math.PI * i * step / 180));
								stpoints[i].Y = Convert.ToInt32(cy + r2 * Math.Sin(Math.PI * i * step / 180));
							}
						}
						try
						{
							graphic.FillPolygon(bshFill, stpoints);
						}
						catch
						{
						}
						if (pointIndex > -1 && parent.mapAreaBuilder != null)
						{
							parent.mapAreaBuilder.AddPolyArea(stpoints, item.ItemMap.Merge(series.ImageMap), series.Index, pointIndex, -1);
						}
						if (pen != null)
						{
							graphic.DrawPolygon(pen, stpoints);
						}
						break;

					case ChartPointMark.Star4:
						// Four-pointed star: eight points 45 degrees apart, tips at 0, 90, 180 and
						// 270 degrees, inner radius a sixth of the width.
						Point[] st4points = new Point[8];
						cx = rect.Left + (rect.Width / 2);
						cy = rect.Top + (rect.Height / 2);
						r1 = (float)rect.Width / 2;
						r2 = (float)rect.Width / 6;
						step = 360 / st4points.Length;

						for (int i = 0; i < st4points.Length; i++) 
						{
							if (i % 2 == 0) 
							{
								st4points[i].X = Convert.ToInt32(cx + r1 * Math.Cos(Math.PI * i * step / 180));
								st4points[i].Y = Convert.ToInt32(cy + r1 * Math.Sin(Math.PI * i * step / 180));
							} 
							else 
							{
								st4points[i].X = Convert.ToInt32(cx + r2 * Math.Cos(Math.PI * i * step / 180));
								st4points[i].Y = Convert.ToInt32(cy + r2 * Math.Sin(Math.PI * i * step / 180));
							}
						}
						try
						{
							graphic.FillPolygon(bshFill, st4points);
						}
						catch
						{
						}
						if (pointIndex > -1 && parent.mapAreaBuilder != null)
						{
							parent.mapAreaBuilder.AddPolyArea(st4points, item.ItemMap.Merge(series.ImageMap), series.Index, pointIndex, -1);
						}
						if (pen != null)
						{
							graphic.DrawPolygon(pen, st4points);
						}
						break;

					case ChartPointMark.Star5:
						// Five-pointed star: ten points 36 degrees apart, shifted by 18 degrees.
						// Odd indices are tips, at 54, 126, 198, 270 and 342 degrees; because
						// screen Y grows downward, the 270-degree tip points up. Inner radius is a
						// quarter of the width.
						Point[] st5points = new Point[10];
						cx = rect.Left + (rect.Width / 2);
						cy = rect.Top + (rect.Height / 2);
						r1 = (float)rect.Width / 2;
						r2 = (float)rect.Width / 4;
						step = 360 / st5points.Length;

						for (int i = 0; i < st5points.Length; i++) 
						{
							if (i % 2 == 1) 
							{
								st5points[i].X = Convert.ToInt32(cx + r1 * Math.Cos(Math.PI * (i * step + step/2) / 180));
								st5points[i].Y = Convert.ToInt32(cy + r1 * Math.Sin(Math.PI * (i * step + step/2) / 180));
							} 
							else 
							{
								st5points[i].X = Convert.ToInt32(cx + r2 * Math.Cos(Math.PI * (i * step + step/2) / 180));
								st5points[i].Y = Convert.ToInt32(cy + r2 * Math.Sin(Math.PI * (i * step + step/2) / 180));
							}
						}
						try
						{
							graphic.FillPolygon(bshFill, st5points);
						}
						catch
						{
						}
						if (pointIndex > -1 && parent.mapAreaBuilder != null)
						{
							parent.mapAreaBuilder.AddPolyArea(st5points, item.ItemMap.Merge(series.ImageMap), series.Index, pointIndex, -1);
						}
						if (pen != null)
						{
							graphic.DrawPolygon(pen, st5points);
						}
						break;

					case ChartPointMark.Star6:
						// Six-pointed star: twelve points 30 degrees apart with tips on odd
						// indices (30, 90, 150 degrees and so on), inner radius a quarter of the
						// width.
						Point[] st6points = new Point[12];
						cx = rect.Left + (rect.Width / 2);
						cy = rect.Top + (rect.Height / 2);
						r1 = (float)rect.Width / 2;
						r2 = (float)rect.Width / 4;
						step = 360 / st6points.Length;

						for (int i = 0; i < st6points.Length; i++) 
						{
							if (i % 2 == 1) 
							{
								st6points[i].X = Convert.ToInt32(cx + r1 * Math.Cos(Math.PI * i * step / 180));
								st6points[i].Y = Convert.ToInt32(cy + r1 * Math.Sin(Math.PI * i * step / 180));
							} 
							else 
							{
								st6points[i].X = Convert.ToInt32(cx + r2 * Math.Cos(Math.PI * i * step / 180));
								st6points[i].Y = Convert.ToInt32(cy + r2 * Math.Sin(Math.PI * i * step / 180));
							}
						}
						try
						{
							graphic.FillPolygon(bshFill, st6points);
						}
						catch
						{
						}
						if (pointIndex > -1 && parent.mapAreaBuilder != null)
						{
							parent.mapAreaBuilder.AddPolyArea(st6points, item.ItemMap.Merge(series.ImageMap), series.Index, pointIndex, -1);
						}
						if (pen != null)
						{
							graphic.DrawPolygon(pen, st6points);
						}
						break;

					case ChartPointMark.Star7:
						// Seven-pointed star built the same way as Star6 with fourteen points and
						// the step taken by integer division.
						Point[] st7points = new Point[14];
						cx = rect.Left + (rect.Width / 2);
						cy = rect.Top + (rect.Height / 2);
						r1 = (float)rect.Width / 2;
						r2 = (float)rect.Width / 4;
						step = 360 / st7points.Length;

						for (int i = 0; i < st7points.Length; i++) 
						{
							if (i % 2 == 1) 
							{
								st7points[i].X = Convert.ToInt32(cx + r1 * Math.Cos(Math.PI * i * step / 180));
								st7points[i].Y = Convert.ToInt32(cy + r1 * Math.Sin(Math.PI * i * step / 180));
							} 
							else 
							{
								st7points[i].X = Convert.ToInt32(cx + r2 * Math.Cos(Math.PI * i * step / 180));
								st7points[i].Y = Convert.ToInt32(cy + r2 * Math.Sin(Math.PI * i * step / 180));
							}
						}
						try
						{
							graphic.FillPolygon(bshFill, st7points);
						}
						catch
						{
						}
						if (pointIndex > -1 && parent.mapAreaBuilder != null)
						{
							parent.mapAreaBuilder.AddPolyArea(st7points, item.ItemMap.Merge(series.ImageMap), series.Index, pointIndex, -1);
						}
						if (pen != null)
						{
							graphic.DrawPolygon(pen, st7points);
						}
						break;
				}
				// Releases the pen that the caller handed over.
				if (pen != null)
				{
					pen.Dispose();
				}
			}
		}

		/// <summary>
		/// Draws one line-like series, where lineType 0 is straight segments, 1 is Bezier and 2 is
		/// a cardinal spline. It builds the point list, draws the curve with the series' width and
		/// color, then adds markers; labels are queued as the points are built.
		/// </summary>
		private void DrawLineSeries(ChartSeries series, Rectangle plotRect, int lineType)
		{
			graphic.Clip = new Region(plotRect);
			double pixelStep = _xAxis.GetPixelStep();
			double pixelsPerValue = _yAxis.PixelsPerValue;
			double currPoint = _xAxis.GetStartX();
			Pen pen = new Pen(series.Appearance.MainColor, 1);

			// DrawBeziers needs 3n+1 points, so a Bezier series builds exactly four points, one
			// cubic segment, when it has any items.
			int totalPoints = (series.Type == ChartSeriesType.Bezier && series.Items.Count > 0) ? 4 : series.Items.Count;
			PointF[] seriesPoints = new PointF[totalPoints];
			for (int i = 0; i < totalPoints; i++)
			{
				// Slots past the item count repeat the first point; with two items a Bezier
				// becomes points 0, 1, 0, 0.
				if (i >= series.Items.Count)
				{
					seriesPoints[i] = seriesPoints[0];
					continue;
				}
				ChartSeriesItem item = series.Items[i];
				double zeroValue = _yAxis.GetZeroValue();
				// Equals is used because NaN == NaN is false while Equals treats two NaNs as
				// equal. Items without an X value sit at category positions, and currPoint
				// advances one pixel step per item.
				if (item.XValue.Equals(double.NaN))
				{
					seriesPoints[i] = new PointF((float)currPoint, (float)_yAxis.GetY(item.YValue));
				}
				else
				{
					seriesPoints[i] = new PointF((float)_xAxis.GetX(item.XValue), (float)_yAxis.GetY(item.YValue));
				}
				// For a Bezier only every third point, the segment endpoints, gets a label.
				if (lineType != 1 || i % 3 == 0)
				{
					string text = series.GetItemLabel(item);
					series.CreateItemLabel(text, GetPointMarkRectangle(Point.Round(seriesPoints[i]), series, series[i]), GetVerticalFlipMode(item.YValue));
				}
				// Advances for every item, with or without an X value, so category items keep
				// their index position.
				currPoint += pixelStep;
			}
			Pen seriesPen = new Pen(series.MainColor, (float)series.LineWidth);
			try
			{
				if (seriesPoints.Length > 0)
				{
					// A single point is drawn as a zero-length line because DrawLines and
					// DrawCurve need at least two points.
					if (seriesPoints.Length == 1)
					{
						graphic.DrawLine(seriesPen, seriesPoints[0], seriesPoints[0]);
					}
					else
					{
						switch (lineType) 
						{
							case 0: //method line
								graphic.DrawLines(seriesPen, seriesPoints);									
								break;
							case 1: // method bezier
								graphic.DrawBeziers(seriesPen, seriesPoints);
								break;
							case 2: // method spline
								graphic.DrawCurve(seriesPen, seriesPoints);
								break;
						}
					}
				}
			}
			finally
			{
				if (seriesPen != null)
				{
					seriesPen.Dispose();
				}
			}
			int nCounter = -1;
			// Markers are drawn after the line so they sit on top; padded Bezier slots reuse the
			// first item and index, and Bezier control points get no marker.
			foreach (PointF point in seriesPoints)
			{
				nCounter++;
				ChartSeriesItem currentItem;
				if (nCounter >= series.Items.Count)
				{
					currentItem = series.Items[0];
				}
				else
				{
					currentItem = series.Items[nCounter];
				}
				if (lineType != 1 || nCounter % 3 == 0)
				{
					DrawPointMark(Point.Round(point), series, currentItem, nCounter, series.PointColor, null);
				}
			}
			pen.Dispose();
		}

		/// <summary>
		/// Gives the upper-left corner for a pie label so that the label sits outside the pie at
		/// endPoint. The angle is in radians, clockwise from the positive X axis because screen Y
		/// grows downward. Right-side angles place the label's left edge at the point, left-side
		/// angles its right edge, and top or bottom angles align its bottom or top edge. Example:
		/// angle pi, label 40x10, endPoint (100,200) gives (60,195).
		/// </summary>
		internal Point CalcLabelPos (double rotationAngle, SizeF labelSize, Point endPoint )
		{
			// Just below the rightward direction: the left edge is at the point and the label is
			// centred on it vertically.
			if( ( rotationAngle >= 0 ) &&
				( rotationAngle <= Math.PI / 4 ) )
			{
				return new Point ( ( int ) endPoint.X, ( int ) ( endPoint.Y - labelSize.Height / 2 ) );
			}
			else if ( ( rotationAngle > Math.PI / 4 ) &&
				( rotationAngle <= Math.PI / 2 ) )
			{
				return new Point ( ( int ) endPoint.X, ( int ) endPoint.Y);
			}
			else if ( ( rotationAngle > Math.PI / 2 ) &&
				( rotationAngle <= 3 * Math.PI / 4 ) )
			{
				return new Point ( ( int ) ( endPoint.X - labelSize.Width ), endPoint.Y );
			}
			else if ( ( rotationAngle > 3 * Math.PI / 4 ) &&
				( rotationAngle <= Math.PI ) )
			{
				return new Point ( ( int ) ( endPoint.X - labelSize.Width ), ( int ) ( endPoint.Y - labelSize.Height / 2) );
			}
			else if ( ( rotationAngle > Math.PI ) &&
				( rotationAngle <= 5 * Math.PI / 4 ) )
			{
				return new Point ( ( int ) ( endPoint.X - labelSize.Width ), ( int ) ( endPoint.Y - labelSize.Height / 2) );
			}
			else if ( ( rotationAngle > 5 * Math.PI / 4 ) &&
				( rotationAngle <= 3 * Math.PI / 2 ) )
			{
				return new Point ( ( int ) ( endPoint.X - labelSize.Width ), ( int ) ( endPoint.Y - labelSize.Height ) );
			}
			else if ( ( rotationAngle > 3 * Math.PI / 2 ) &&
				( rotationAngle <= 7 * Math.PI / 4 ) )
			{
				return new Point ( ( int ) endPoint.X, ( int ) ( endPoint.Y - labelSize.Height ) );
				}
			else if ( ( rotationAngle > 7 * Math.PI / 4 ) &&
				( rotationAngle <= 2 * Math.PI ) )
			{
				return new Point ( ( int ) endPoint.X, ( int ) ( endPoint.Y - labelSize.Height / 2) );
			}
				
			// Angles outside 0 to 2 pi, including NaN, fall through to the origin; DrawPieSeries
			// normalizes angles before calling.
			return new Point ( 0, 0 );
		}

		/// <summary>
		/// Draws one pie series: each item's slice gets a sweep in proportion to its share of the
		/// total, starting at StartAngle and going clockwise. Label anchors are collected per slice
		/// and then placed in two groups, left half and right half, top to bottom, so that labels
		/// can be pushed down to avoid overlap.
		/// </summary>
		private void DrawPieSeries(ChartSeries series, Rectangle plotRectangle)
		{
			// Negative values are made positive in the items themselves, so the change persists
			// after drawing.
			foreach( ChartSeriesItem chartItem in series.Items )
			{
				if( chartItem.YValue < 0 )
				{
					chartItem.YValue = - chartItem.YValue;
				}
			}
			// The pie fits the smaller side of the plot rectangle scaled by DiameterScale; a
			// 400x300 plot with scale 0.8 gives a 240-pixel diameter.
			float diameter = (float)series.DiameterScale * Math.Min(plotRectangle.Width, plotRectangle.Height) ;
			float radius = diameter / 2;
			// the size of the pie defined by its enclosing rectangle
			double totalValue = series.Sum();
			// calculating the sum of all values so we can calculate percantages
			float currAngle = (float)series.StartAngle;

			float sweepAngle;
			// Degrees per unit of value. Example: values 1, 1 and 2 total 4, giving 90 per unit
			// and sweeps of 90, 90 and 180 degrees.
			float pointFactor = (float)(360 / totalValue);
			//calulate the point factor, that is the number we have to multiply each point with so we
			// get its percentage from the whole value, so when we draw the pie we'll know what to draw
			Point center = new Point(plotRectangle.Left + (plotRectangle.Width / 2), plotRectangle.Top + (plotRectangle.Height / 2));
			//calculate the point on which to draw the middle point of pie
			Point currentCenter = Point.Empty;
			PointF pointFForLabel = new PointF(0, 0);
			PointF pointF = new PointF(0, 0);
			ArrayList lowerSection = new ArrayList();
			ArrayList upperSection = new ArrayList();
			PieLabelInfo labelInfo;

			bool isExploded = false;

			// Pixel distance that an exploded slice moves outward, as a percentage of the radius:
			// 10 percent of a 120-pixel radius is 12 pixels.
			int pieExplodeOffset = (int)((series.ExplodePercent / 100) * radius);
			// The series' center offsets move the whole pie before any slice is placed.
			center.X += series.CenterXOffset;
			center.Y += series.CenterYOffset;

			for ( int i = 0; i < series.Items.Count; i ++ )
			{
				ChartSeriesItem chartItem = series.Items[i];
				// for each value draw its pie
				//first fill it in with color, and then draw its borders
				
				if( chartItem.Appearance.MainColor == Color.Empty )
				{
					chartItem.Appearance.MainColor = ChartDefaultValues.GetDefaultMainColor( i );
				}

				if( chartItem.Appearance.SecondColor == Color.Empty )
				{
					chartItem.Appearance.SecondColor = ChartDefaultValues.GetDefaultSecondColor( i );
				}
							
				isExploded = chartItem.Exploded;

				sweepAngle = (float)(pointFactor * chartItem.YValue);
				//calculate the point on the unit circle, the point for
				//the middle bisector of the current sweepAngle
				double pointFactorAngle = (currAngle + sweepAngle / 2) * Math.PI / 180;
				//Adjust angle into range [0..2PI]
				while (pointFactorAngle < 0) 
				{
					pointFactorAngle = pointFactorAngle + 2.0 * Math.PI;
				}
				while (pointFactorAngle > 2.0 * Math.PI) 
				{
					pointFactorAngle = pointFactorAngle - 2.0 * Math.PI;
				}
				
				// An exploded slice's own center moves along its bisector, so only that slice
				// pulls away from the others.
				if (isExploded)
				{
					currentCenter.X = (int)(center.X + pieExplodeOffset * Math.Cos(pointFactorAngle));
					currentCenter.Y = (int)(center.Y + pieExplodeOffset * Math.Sin(pointFactorAngle));
				}
				else
				{
					currentCenter = center;
				}

				GraphicsPath originalCircle = new GraphicsPath();
				{
					// AddPie takes the bounding square of the full circle plus the start and sweep
					// angles in degrees.
					originalCircle.AddPie(currentCenter.X - radius, currentCenter.Y - radius, diameter, diameter, currAngle, sweepAngle);
					if (parent.mapAreaBuilder != null)
					{			
						// The slice is registered with the item's map merged over the series' map,
						// the series index and the item index.
						parent.mapAreaBuilder.AddPieArea(currentCenter, (int)(diameter / 2), (int)(diameter / 2), currAngle, sweepAngle, chartItem.ItemMap.Merge(series.ImageMap), series.Index, i, -1);			
					}
					
					chartItem.Appearance.chart = this;
					Brush itemBrush = null;
					// A center gradient uses a PathGradientBrush over the slice path, main color
					// at the pie center and second color at the edge; it is skipped for a zero
					// sweep, leaving the slice unfilled. Other fills come from the appearance,
					// sized to the slice bounds.
					if( chartItem.Appearance.FillStyle == FillStyle.Gradient &&
						chartItem.Appearance.GradientFillStyle == GradientFillStyle.Center )
					{
						if( sweepAngle > 0 )
						{
							PathGradientBrush brush = new PathGradientBrush( originalCircle );
							brush.CenterPoint = new PointF( currentCenter.X, currentCenter.Y );
							brush.CenterColor = chartItem.Appearance.MainColor;
							brush.SurroundColors = new Color[]{chartItem.Appearance.SecondColor};
							itemBrush = brush;
						}
					} else
					{
						itemBrush = chartItem.Appearance.GetBrush( Rectangle.Round( originalCircle.GetBounds() ) );
					}

					if( itemBrush != null )
					{
						try
						{
							graphic.FillPath( itemBrush, originalCircle );
						}
						finally
						{
							itemBrush.Dispose();
						}
					}

					Pen _borderPen = chartItem.Appearance.GetPen();
					if( _borderPen != null )
					{
						// Centering the pen on the path splits the border evenly across the slice
						// edge.
						_borderPen.Alignment = PenAlignment.Center;
						graphic.DrawPath( _borderPen, originalCircle );
						_borderPen.Dispose();
					}
				}
				originalCircle.Dispose();

				labelInfo = new PieLabelInfo();
				labelInfo.chartItem = chartItem;
				// Label anchors: startPoint lies on the rim at the bisector, and endPoint lies
				// LabelAppearance.Distance pixels further out along the same line.
				pointFForLabel.X = (float) (currentCenter.X + radius * Math.Cos(pointFactorAngle));
				pointFForLabel.Y = (float) (currentCenter.Y + radius * Math.Sin(pointFactorAngle));
				labelInfo.startPoint.X =  (int)Math.Round( pointFForLabel.X );
				labelInfo.startPoint.Y = (int)Math.Round( pointFForLabel.Y );

				pointF.X = (float) (currentCenter.X + (radius + series.LabelAppearance.Distance) * Math.Cos(pointFactorAngle));
				pointF.Y = (float) (currentCenter.Y + (radius + series.LabelAppearance.Distance) * Math.Sin(pointFactorAngle));
				labelInfo.endPoint.X = (int)Math.Round( pointF.X );
				labelInfo.endPoint.Y = (int)Math.Round( pointF.Y );
				labelInfo.angle = pointFactorAngle;

				// Slices whose bisector points left (strictly between pi/2 and 3pi/2) go to
				// lowerSection; the right half, including straight up and down, goes to
				// upperSection.
				if( pointFactorAngle > Math.PI / 2 &&  pointFactorAngle < 3 * Math.PI / 2 )
				{
					lowerSection.Add( labelInfo );
				} else
				{
					upperSection.Add( labelInfo );
				}
				// The next slice starts where this one ends, so the sweeps cover 360 degrees when
				// they add up.
				currAngle = currAngle + sweepAngle;
			}

			// Labels are drawn through a copy of the series' label appearance so that setting Text
			// does not change the series.
			ChartBasicLabel tmpLabel = new ChartBasicLabel();
			tmpLabel.CopyFrom( series.LabelAppearance );
			tmpLabel.TextColor = series.LabelAppearance.TextColor;
			tmpLabel.TextFont = series.LabelAppearance.TextFont;

			if( upperSection.Count > 0 )
			{
				// Sorting uses PieLabelInfo.CompareTo, which orders by endPoint.Y from top to
				// bottom, so each label only has to avoid the one above it.
				upperSection.Sort();
				labelInfo = (PieLabelInfo) upperSection[0];
				string label = series.GetItemLabel( labelInfo.chartItem, 0, series.Sum() );
				tmpLabel.Text = label;

				SizeF labelSize = tmpLabel.MeasureLabel( graphic );
				// The height of the first label plus 2 pixels is used as the line spacing for
				// every label in this half.
				int upperOffset = (int)Math.Round( labelSize.Height ) + 2;
				int lowOffset = labelInfo.endPoint.Y;

				Point textPos = CalcLabelPos( labelInfo.angle, labelSize, labelInfo.endPoint );
				if( series.ShowLabelConnectors && label != string.Empty )
				{
					graphic.DrawLine( Pens.Black, labelInfo.startPoint, labelInfo.endPoint );
				}
				tmpLabel.DrawFromUpperLeft( graphic, textPos );

				// lowOffset is the highest Y the next label may start at; it starts one spacing
				// below the first anchor.
				lowOffset += upperOffset;

				for( int i = 1; i < upperSection.Count; i ++ )
				{
					labelInfo = (PieLabelInfo) upperSection[i];
					label = series.GetItemLabel( labelInfo.chartItem, 0, series.Sum() );
					bool connect = false;
					tmpLabel.Text = label;

					labelSize = tmpLabel.MeasureLabel( graphic );
					textPos = CalcLabelPos( labelInfo.angle, labelSize, labelInfo.endPoint );
					// With NotOverlapLabels, a label that would start above lowOffset is pushed
					// down to it and marked for a connector. Example: spacing 14, first anchor at
					// 100, so lowOffset is 114 and a label computed at 108 moves to 114.
					if( textPos.Y < lowOffset && series.NotOverlapLabels )
					{
						textPos.Y = lowOffset;
						connect = true;
					}
					tmpLabel.DrawFromUpperLeft( graphic, textPos );
					if( series.ShowLabelConnectors && label != string.Empty )
					{
						graphic.DrawLine( Pens.Black, labelInfo.startPoint, labelInfo.endPoint );
						if( connect )
						{
							// Pushed labels on the right half are joined from the anchor to their
							// upper-left corner, since they start at the anchor's X.
							graphic.DrawLine( Pens.Black, labelInfo.endPoint, textPos );
						}
					}
					// The next limit follows this label's final position, so one push can move
					// every label below it.
					lowOffset = textPos.Y + upperOffset;
				}
			}
			// The left half uses the same top-to-bottom placement; these labels are right-aligned
			// at the anchor.
			if( lowerSection.Count > 0 )
			{
				lowerSection.Sort();
				labelInfo = (PieLabelInfo) lowerSection[0];
				
				tmpLabel.Text = series.GetItemLabel( labelInfo.chartItem, 0, series.Sum() );

				SizeF labelSize = tmpLabel.MeasureLabel( graphic );
				int upperOffset = (int)Math.Round( labelSize.Height ) + 2;
				int lowOffset = labelInfo.endPoint.Y;

				Point textPos = CalcLabelPos( labelInfo.angle, labelSize, labelInfo.endPoint );
				if( series.ShowLabelConnectors && tmpLabel.Text != string.Empty )
				{
					graphic.DrawLine( Pens.Black, labelInfo.startPoint, labelInfo.endPoint );
				}
				tmpLabel.DrawFromUpperLeft( graphic, textPos );

				lowOffset += upperOffset;

				for( int i = 1; i < lowerSection.Count; i ++ )
				{
					labelInfo = (PieLabelInfo) lowerSection[i];
					string label = series.GetItemLabel( labelInfo.chartItem, 0, series.Sum() );
					tmpLabel.Text = label;
					labelSize = tmpLabel.MeasureLabel( graphic );
					bool connect = false;
					textPos = CalcLabelPos( labelInfo.angle, labelSize, labelInfo.endPoint );
					if( textPos.Y < lowOffset && series.NotOverlapLabels )
					{
						textPos.Y = lowOffset;
						connect = true;
					}
					tmpLabel.DrawFromUpperLeft( graphic, textPos );
					if( series.ShowLabelConnectors && label != string.Empty )
					{
						graphic.DrawLine( Pens.Black, labelInfo.startPoint, labelInfo.endPoint );
						if( connect )
						{
							// The connector for a pushed left-side label ends at the label's right
							// edge, the side that faces the pie.
							textPos.X += (int)labelSize.Width;
							graphic.DrawLine( Pens.Black, labelInfo.endPoint, textPos );
						}
					}
					lowOffset = textPos.Y + upperOffset;
				}
			}
		} 
		/// <summary>
		/// Draws all StackedBar100 series as one group of bars per category. At each index, every
		/// item's height is its share of the sum of absolute values, scaled to 100 units, with
		/// positive parts stacked up from the zero line and negative parts stacked down.
		/// </summary>
		private bool DrawStacked100Bars(Rectangle plotRectangle, float barStartX, float barWidth)
		{
			int zeroYValue = _yAxis.GetZeroY();
			double minYValue = _yAxis.GetZeroValue();
			double pixelsPerValue = _yAxis.PixelsPerValue;
			int freePositions = _xAxis.GetFreePositions();
			float step = (float)_xAxis.GetPixelStep();
			int y = 0;
			int lowerY;
			int maxCount = _seriesCollection.GetMaxItemsCount(ChartSeriesType.StackedBar100);
			float x = barStartX;
			double _100Percent = 100;
			for (int i = 0; i < maxCount; i++)
			{
				double xValue = 0;
				// Negative parts start one pixel below the zero line and stack downward.
				lowerY = zeroYValue + 1;
				ChartSeriesItem chartItem;
				//find sum of all values at this poin
				foreach (ChartSeries series in _seriesCollection)
				{
					if (series.Type == ChartSeriesType.StackedBar100 && i < series.Items.Count)
					{
						// Like DrawStackedBars, a series with fewer items is skipped at positions
						// past its last item.
						chartItem = series[i];
						// Absolute values make positive and negative parts together fill 100
						// percent. Example: 30, 10 and -10 sum to 50.
						xValue += Math.Abs(chartItem.YValue);
					}
				}
				//count new relative values
				y = zeroYValue;
				foreach (ChartSeries series in _seriesCollection)
				{
					if (series.Type == ChartSeriesType.StackedBar100 && i < series.Items.Count)
					{
						chartItem = series[i];
						// The item's signed share is stored for later use; 30 of 50 gives 0.6.
						chartItem.relativeValue = chartItem.YValue / xValue;
						string label = series.GetItemLabel(chartItem);
						double newYValue;
						int yValue;
						if (chartItem.YValue > 0)
						{
							// Example: 30 of 50 is 60 units, and at 2 pixels per value that is 120
							// pixels, so the top is 120 pixels above the bar below it.
							newYValue = (chartItem.YValue * _100Percent) / xValue;
							yValue = (int)(newYValue * pixelsPerValue);
							y = y - (int)Math.Floor((double)yValue);
							Rectangle rect = new Rectangle((int)x, y, (int)barWidth, yValue);
							series.CreateItemLabel(label, rect, GetVerticalFlipMode(chartItem.YValue));
							chartItem.GetItemAppearance().Draw(graphic, rect);
							if (parent.mapAreaBuilder != null)
							{
								parent.mapAreaBuilder.AddRectArea(rect, chartItem.ItemMap.Merge(series.ImageMap), series.Index, i, -1);
							}
						}
						else
						{
							// -10 of 50 is 20 units, 40 pixels at 2 pixels per value, placed at
							// lowerY, which then moves down by 40.
							newYValue = (- chartItem.YValue * _100Percent) / xValue;
							yValue = (int)(newYValue * pixelsPerValue);
							Rectangle rect = new Rectangle((int)x, lowerY, (int)barWidth, yValue);
							lowerY = lowerY + yValue;
							series.CreateItemLabel(label, rect, GetVerticalFlipMode(chartItem.YValue));
							chartItem.GetItemAppearance().Draw(graphic, rect);
							if (parent.mapAreaBuilder != null)
							{
								parent.mapAreaBuilder.AddRectArea(rect, chartItem.ItemMap.Merge(series.ImageMap), series.Index, i, -1);
							}
						}
					}
				}
				x += step;
			}
			// Returns true unconditionally, so the caller always moves the next bar group one bar
			// step to the right.
			return true;
		}

		/// <summary>
		/// Draws all StackedBar series as one column per category. Positive values stack upward
		/// from the zero line; zero and negative values stack downward from one pixel below it, in
		/// collection order.
		/// </summary>
		private bool DrawStackedBars(Rectangle plotRectangle, float barStartX, float barWidth)
		{
			int zeroYValue = _yAxis.GetZeroY();
			double minYValue = _yAxis.GetZeroValue();
			double pixelsPerValue = _yAxis.PixelsPerValue;
			int freePositions = _xAxis.GetFreePositions() + 2;
			float step = (float)_xAxis.GetPixelStep();
			int y = 0;
			int lowerY;
			int maxCount = _seriesCollection.GetMaxItemsCount(ChartSeriesType.StackedBar);
			float x = barStartX;
			for (int i = 0; i < maxCount; i++)
			{
				// Indices past the axis' free positions plus two are skipped, and x stops
				// advancing for them.
				if (i <= freePositions) //we haven't out exceeded xAxis length
				{
					y = zeroYValue;
					lowerY = zeroYValue + 1;

					Rectangle rect;
					ChartSeriesItem chartItem;
					double currYValue;
					int yValue;
					foreach (ChartSeries series in _seriesCollection)
					{
						if (series.Type == ChartSeriesType.StackedBar && i < series.Items.Count)
						{
							chartItem = series.Items[i];
							currYValue = series[i].YValue;
							string label = series.GetItemLabel(chartItem);
							if (currYValue > 0)
							{
								// Heights are measured from the axis zero value. Example: value
								// 20, zero value 0 and 3 pixels per value give 60 pixels on top of
								// the previous positive segment.
								yValue = (int)((currYValue - minYValue) * pixelsPerValue);
								y = y - (int)Math.Floor((double)yValue);
								rect = new Rectangle((int)x, y, (int)barWidth, yValue);
								series.CreateItemLabel(label, rect, GetVerticalFlipMode(currYValue));
							}
							else
							{
								// Zero and negative values take this branch: the height is the
								// distance below the zero value, and lowerY moves down to the end
								// of the segment.
								yValue = (int)((minYValue - currYValue) * pixelsPerValue);
								rect = new Rectangle((int)x, lowerY, (int)barWidth, yValue);
								lowerY = lowerY + yValue;
								series.CreateItemLabel(label, rect, GetVerticalFlipMode(currYValue));
							}
							chartItem.GetItemAppearance().Draw(graphic, rect);
							if (parent.mapAreaBuilder != null)
							{
								parent.mapAreaBuilder.AddRectArea(rect, chartItem.ItemMap.Merge(series.ImageMap), series.Index, i, -1);
							}
						}
					}
					x += step;
				}
			}
			return true;
		}

		/// <summary>
		/// Width of one bar so that a category's bars, overlap included, fill _barWidthRatio of a
		/// step. Example: ratio 0.75, step 40, two bar series, no overlap gives 30/2 = 15; with
		/// overlap 0.5 it gives 30/1.5 = 20 with a 10-pixel offset, again spanning 30. NaN means
		/// there are no bar series.
		/// </summary>
		private float GetBarWidth()
		{
			int barSeriesCount = _seriesCollection.BarSeriesCount;
			if (barSeriesCount <= 0)
			{
				return float.NaN;
			}
			return (float)_barWidthRatio * _xAxis.GetPixelStep() / ((1.0f - (float)_barOverlapRatio) * (barSeriesCount - 1) + 1);
		}

		/// <summary>
		/// Draws every series in vertical orientation, in collection order, so later series paint
		/// over earlier ones. Bar and Gantt series and each stacked-bar group take the next slot in
		/// the category by moving barStartX one bar step.
		/// </summary>
		private void DrawVerticalSeries(Rectangle chartRectangle, Rectangle plotRectangle, StringBuilder sbImageMap)
		{
			bool stacked100Done = false;
			bool stackedDone = false;
			bool stacked100AreaDone = false;
			bool stackedAreaDone = false;
			float barWidth = GetBarWidth();
			float barStep = float.NaN;
			float barStartX = float.NaN;
			// Without bar series the width, step and start stay NaN; types that use them only
			// exist when the bar count is positive.
			if (!barWidth.Equals(float.NaN))
			{
				barStep = (1.0f - (float)_barOverlapRatio) * barWidth;
				// The bar group is centred on the category position: with ratio 0.75 and a
				// 40-pixel step it starts 15 pixels left of it, plus one pixel.
				barStartX = _xAxis.GetStartX() - ((float)_barWidthRatio * _xAxis.GetPixelStep()) / 2 + 1;
			}
			foreach (ChartSeries series in _seriesCollection)
			{
				switch (series.Type)
				{
					case ChartSeriesType.Bar:
						DrawBarSeries(series, barStartX, barWidth, plotRectangle, sbImageMap);
						barStartX = barStartX + barStep;
						break;

					case ChartSeriesType.Line:
						DrawLineSeries(series, plotRectangle, 0);
						break;

					case ChartSeriesType.Bezier:
						DrawLineSeries(series, plotRectangle, 1);
						break;

					case ChartSeriesType.Spline:
						DrawLineSeries(series, plotRectangle, 2);
						break;

					case ChartSeriesType.Area:
						DrawAreaSeries(series, plotRectangle);
						break;

					case ChartSeriesType.Pie:
						DrawPieSeries(series, plotRectangle);
						break;

					case ChartSeriesType.StackedBar:
						// Every series of a stacked type is drawn by a single call at the first
						// such series; later series of that type are skipped through these flags.
						if (!stackedDone)
						{
							if (DrawStackedBars(plotRectangle, barStartX, barWidth))
							{
								barStartX = barStartX + barStep;
							}
							stackedDone = true;
						}
						break;

					case ChartSeriesType.StackedBar100:
						if (!stacked100Done)
						{
							if (DrawStacked100Bars(plotRectangle, barStartX, barWidth))
							{
								barStartX = barStartX + barStep;
							}
							stacked100Done = true;
						}
						break;

					case ChartSeriesType.StackedArea:
						if (!stackedAreaDone)
						{
							DrawStackedAreas(plotRectangle);
							stackedAreaDone = true;
						}
						break;

					case ChartSeriesType.StackedArea100:
						if (!stacked100AreaDone)
						{
							DrawStacked100Areas(plotRectangle);
							stacked100AreaDone = true;
						}
						break;

					case ChartSeriesType.Gantt:
						DrawGanttSeries(series, barStartX, barWidth, plotRectangle);
						barStartX = barStartX + barStep;
						break;

					case ChartSeriesType.Bubble:
						DrawBubbleSeries(series);
						break;

					case ChartSeriesType.Point:
						DrawPointSeries(series);
						break;
				}
			}
		}


		/// <summary>
		/// Draws a vertical Gantt series in which each item is a floating bar between YValue and
		/// YValue2, or the zero line when YValue2 is missing, placed at XValue or at successive
		/// category slots.
		/// </summary>
		private void DrawGanttSeries(ChartSeries series, float barStartX, float barWidth, Rectangle plotRectangle)
		{

			float step = (float)_xAxis.GetPixelStep();
			int itemCount = 0;
			double xPoint = float.NaN;
			double yPoint = float.NaN;
			double yPoint2 = float.NaN;
			int width = 0;
			int high;

			foreach (ChartSeriesItem item in series.Items)
			{
				// XValue2 is used directly as the pixel width, not mapped through the axis;
				// without it the shared bar width applies.
				if (item.XValue2.Equals(float.NaN))
				{
					width = (int)barWidth;
				}
				else
				{
					width = (int)(item.XValue2);
				}
				// Items without an X value start at barStartX and each following one moves one
				// step right; items with an X value are centred on their axis position.
				if (item.XValue.Equals(float.NaN))
				{
					if (xPoint.Equals(float.NaN))
					{
						xPoint = barStartX;
					}
					else
					{
						xPoint = xPoint + step;
					}
				}
				else
				{
					xPoint = _xAxis.GetX(item.XValue) - width / 2;
				}
				if (item.YValue.Equals(float.NaN))
				{
					// A missing YValue puts the top at the plotRect field's top edge.
					yPoint = plotRect.Top;
				}
				else
				{
					yPoint = _yAxis.GetY(item.YValue);
				}
				if (item.YValue2.Equals(float.NaN))
				{
					yPoint2 = _yAxis.GetZeroY();
				}
				else
				{
					yPoint2 = _yAxis.GetY(item.YValue2);
				}
				// The rectangle starts at the smaller Y. Example: YValue at y 100 and the zero
				// line at 300 give top 100 and height 200.
				high = (int)Math.Abs(yPoint2 - yPoint);
				Rectangle rect = new Rectangle((int)xPoint, (int)(yPoint < yPoint2 ? yPoint : yPoint2), width, high);
				item.GetItemAppearance().Draw(graphic, rect);
				if (parent.mapAreaBuilder != null)
				{
					parent.mapAreaBuilder.AddRectArea(
						rect, item.ItemMap.Merge(series.ImageMap), series.Index, itemCount, -1);
				}
				series.CreateItemLabel(series.GetItemLabel(item), rect, LabelFlipMode.None);
				itemCount++;
			}
		}
		#endregion

		#region Horizontal series drawing methods

		/// <summary>
		/// Offset between adjacent bar series in horizontal orientation, the same formula as the
		/// vertical bar step; NaN without bar series.
		/// </summary>
		private float GetBarStep(float barWidth)
		{
			//calculating bar step
			if (!barWidth.Equals(float.NaN))
			{
				return (1.0f - (float)_barOverlapRatio) * barWidth;
			}
			else
			{
				return float.NaN;
			}
		}

		/// <summary>
		/// First bar position along the vertical category axis, centred on the category as in the
		/// vertical case; NaN without bar series.
		/// </summary>
		private float GetStartY(float barWidth)
		{
			//calculating start position
			if (!barWidth.Equals(float.NaN))
			{
				return _xAxis.GetStartY() - (float)_barWidthRatio * _xAxis.GetPixelStep() / 2 + 1;
			}
			else
			{
				return float.NaN;
			}
		}

		/// <summary>
		/// Draws a bar series horizontally: each bar runs from the Y axis' zero X to the value's X
		/// position, and categories move upward by one pixel step.
		/// </summary>
		private void DrawHBarSeries(ChartSeries series, float startY, float barWidth)
		{
			//get X representing zero value
			int value = 0;
			float zeroXValue = YAxis.GetZeroX();

			//iterate all series Items
			int pointX;
			Rectangle rect;
			foreach (ChartSeriesItem item in series.Items)
			{
				pointX = (int)(_yAxis.GetX(item.YValue) - zeroXValue);
				// Bars for values mapped left of zero get a rectangle starting at the value.
				// Example: zero X 50 and value X 30 give a rectangle at X 30 with width 20.
				if (pointX > 0)
				{
					rect = new Rectangle((int)zeroXValue, (int)startY, pointX, (int)barWidth);
				}
				else
				{
					rect = new Rectangle((int)zeroXValue + pointX, (int)startY, -pointX, (int)barWidth);
				}

				if (parent.mapAreaBuilder != null)
				{
					parent.mapAreaBuilder.AddRectArea(rect, item.ItemMap.Merge(series.ImageMap), series.Index, value, -1);
				}
				item.GetItemAppearance().Draw(graphic, rect);
				series.CreateItemLabel(series.GetItemLabel(item), rect, GetHorizontalFlipMode(item.YValue));
				value++;
				// Categories go upward, so startY decreases by one step per item.
				startY = startY - (float)_xAxis.GetPixelStep();
			}

		}
		/// <summary>
		/// Makes width and height positive by moving the origin: (10,0,-4,5) becomes (6,0,4,5).
		/// GDI+ draws nothing, or fails, for negative-sized rectangles.
		/// </summary>
		private void AdjustRect(ref Rectangle rect)
		{
			if (rect.Width < 0)
			{
				rect.X = rect.X + rect.Width;
				rect.Width = -rect.Width;
			}
			if (rect.Height < 0)
			{
				rect.Y = rect.Y + rect.Height;
				rect.Height = -rect.Height;
			}
		}

		/// <summary>
		/// Horizontal Gantt bars span from YValue's X to YValue2's X, or to the zero X when YValue2
		/// is missing, at successive category rows going up.
		/// </summary>
		private void DrawHGanttSeries(ChartSeries s, float startY, float barWidth)
		{
			int value = 0;
			int x0 = YAxis.GetZeroX();
			int x1;
			int x2;
			Rectangle rect;
			foreach (ChartSeriesItem item in s.Items)
			{
				x1 = _yAxis.GetX(item.YValue);
				if (item.YValue2.Equals(float.NaN))
				{
					x2 = _yAxis.GetZeroX();
				}
				else
				{
					x2 = _yAxis.GetX(item.YValue2);
				}
				// x2 may be left of x1, so the rectangle is normalized before it is drawn.
				rect = new Rectangle(x1, (int)startY, x2 - x1, (int)barWidth);
				AdjustRect(ref rect);
				item.GetItemAppearance().Draw(graphic, rect);
				s.CreateItemLabel(s.GetItemLabel(item), rect, LabelFlipMode.None);

				if (parent.mapAreaBuilder != null)
				{
					parent.mapAreaBuilder.AddRectArea(
						rect, item.ItemMap.Merge(s.ImageMap), s.Index, value, -1);
				}
				value = value + 1;
				startY = startY - (float)_xAxis.GetPixelStep();
			}

		}

		/// <summary>
		/// Horizontal counterpart of DrawLineSeries: X comes from YValue on the value axis and Y
		/// from XValue, or from the category row when XValue is missing. Here lineType 1 is a
		/// cardinal spline and 2 is Bezier.
		/// </summary>
		private void DrawHLineSeries(ChartSeries series, Rectangle plotRect, int lineType)
		{
			Point[] seriesPoints = new Point[series.Items.Count];
			int i = 0;
			foreach (ChartSeriesItem item in series.Items)
			{
				seriesPoints[i].X = _yAxis.GetX(item.YValue);
				if (item.XValue.Equals(float.NaN))
				{
					// Category rows start at the axis' start Y and move up one pixel step per item
					// index.
					seriesPoints[i].Y = (int)(_xAxis.GetStartY() - i * _xAxis.GetPixelStep());
				}
				else
				{
					seriesPoints[i].Y = (int)(_xAxis.GetY(item.XValue));
				}
				string text = series.GetItemLabel(item);
				// For Bezier only every third point, the segment endpoints, is labeled.
				if (lineType != 2 || i % 3 == 0)
				{
					series.CreateItemLabel(text, GetPointMarkRectangle(seriesPoints[i], series, series[i]), LabelFlipMode.None);
				}
				i++;
			}
			using (Pen pen = new Pen(series.Appearance.MainColor, (float)series.LineWidth))
			{
				switch (lineType) 
				{
					case 0: 
						graphic.DrawLines(pen, seriesPoints);									
						break;
					case 1: 
						graphic.DrawCurve(pen, seriesPoints);
						break;
					case 2: 
						Point[] bezierPoints = seriesPoints;
						// DrawBeziers needs a point count of the form 3n+1, so the list is padded
						// by repeating the last point. Example: 5 points become 7, and 3 points
						// become 4.
						if (seriesPoints.Length > 0 && seriesPoints.Length % 3 != 1)
						{
							bezierPoints = new Point[seriesPoints.Length + (4 - seriesPoints.Length % 3) % 3];
							for (int k = 0; k < bezierPoints.Length; k++)
							{
								bezierPoints[k] = seriesPoints[Math.Min(k, seriesPoints.Length - 1)];
							}
						}
						graphic.DrawBeziers(pen, bezierPoints);
						break;
				}
			}
			i = -1;
			foreach (Point point in seriesPoints)
			{
				i++;
				// Markers skip Bezier control points and loop over the unpadded points, so indices
				// match the items.
				if (lineType != 2 || i % 3 == 0)
				{
					DrawPointMark(point, series, series[i], i, series.PointColor, null);
				}
			}
		}

		/// <summary>
		/// Draws horizontal bubbles centred at the value position and category row. Each bubble is
		/// BubbleSize square unless second values give an axis-derived size; it is filled when it
		/// has area and outlined with the series pen.
		/// </summary>
		private void DrawHBubbleSeries(ChartSeries s)
		{
			int idx = 0;
			float startY = _xAxis.GetStartY();
			float step = _xAxis.GetPixelStep();
			int x, y;
			int x2, y2;
			foreach (ChartSeriesItem item in s.Items)
			{
				x2 = s.BubbleSize;
				y2 = s.BubbleSize;
				x = _yAxis.GetX(item.YValue);
				if (item.XValue.Equals(float.NaN))
				{
					y = (int)startY;
				}
				else
				{
					y = _xAxis.GetY(item.XValue);
				}
				// When present, the second values replace the default size with a pixel distance
				// measured between two axis positions.
				if (!item.XValue2.Equals(float.NaN))
				{
					x2 = _xAxis.GetY(0) - _xAxis.GetY(item.YValue2);
				}
				if (!item.YValue2.Equals(float.NaN))
				{
					y2 = _yAxis.GetX(0) - _yAxis.GetX(item.XValue2);
				}
				Rectangle rect = new Rectangle(x - x2 / 2, y - y2 / 2, x2, y2);
				// The map area is a full 360-degree pie area with the bubble's half sizes as
				// radii.
				if (parent.mapAreaBuilder != null)
				{
					parent.mapAreaBuilder.AddPieArea(
						new Point(x, y), x2 / 2, y2 / 2, 0, 360, item.ItemMap.Merge(s.ImageMap), s.Index, idx, -1);
				}
				// Zero-sized bubbles are not filled; others are normalized first because axis
				// distances can be negative.
				if (rect.Width != 0 && rect.Height != 0)
				{
					AdjustRect(ref rect);
					using (Brush brush = item.GetItemAppearance().GetBrush(rect))
					{
						if (brush != null)
						{
							graphic.FillEllipse(brush, rect);
						}
					}
				}
				using (Pen pen = s.Appearance.GetPen())
				{
					if (pen != null)
					{
						graphic.DrawEllipse(pen, rect);
					}
				}
				// Normalized again so the label gets a positive rectangle even when the fill step
				// was skipped.
				AdjustRect(ref rect);
				s.CreateItemLabel(s.GetItemLabel(item), rect, LabelFlipMode.None);
				startY = (float)(startY - step);
				idx++;
			}

		}
		/// <summary>
		/// Draws point markers in horizontal orientation at the value's X and the category row or
		/// XValue's Y.
		/// </summary>
		private void DrawHPointSeries(ChartSeries s)
		{
			int idx = 0;
			float startY = _xAxis.GetStartY();
			float step = _xAxis.GetPixelStep();
			Point p;
			foreach (ChartSeriesItem item in s.Items)
			{
				p = new Point();
				p.X = _yAxis.GetX(item.YValue);
				if (item.XValue.Equals(float.NaN))
				{
					p.Y = (int)startY;
				}
				else
				{
					p.Y = (_xAxis.GetY(item.XValue));
				}
				// DrawPointMark disposes the pen obtained here.
				DrawPointMark(p, s, item, idx, Color.Empty, s.Appearance.GetPen());
				s.CreateItemLabel(s.GetItemLabel(item), GetPointMarkRectangle(p, s, item), LabelFlipMode.None);
				startY = (float)(startY - step);
				idx++;
			}
		}
		/// <summary>
		/// Horizontal dispatcher with the same once-per-group handling of stacked types as
		/// DrawVerticalSeries; bar-like series stack along Y using the bar step.
		/// </summary>
		private void DrawHorizontalSeries(Rectangle chartRectangle, Rectangle plotRectangle, StringBuilder sbImageMap)
		{
			float barWidth = GetBarWidth();
			float barStep = GetBarStep(barWidth);
			float startY = GetStartY(barWidth);
			//adjusting
			bool stackedBarsDone = false;
			bool stacked100BarsDone = false;
			bool stackedAreaDone = false;
			bool stacked100AreaDone = false;
			foreach (ChartSeries series in _seriesCollection)
			{
				switch (series.Type)
				{
					case ChartSeriesType.Bar:
						DrawHBarSeries(series, startY, barWidth);
						startY = startY + barStep;
						break;

					case ChartSeriesType.StackedBar:
						if (!stackedBarsDone)
						{
							DrawHStackedBars(startY, barWidth);
							startY = startY + barStep;
							stackedBarsDone = true;
						}
						break;

					case ChartSeriesType.StackedBar100:
						if (!stacked100BarsDone)
						{
							DrawHStackedBars100(startY, barWidth);
							startY = startY + barStep;
							stacked100BarsDone = true;
						}
						break;

					case ChartSeriesType.Gantt:
						DrawHGanttSeries(series, startY, barWidth);
						startY = startY + barStep;
						break;

					case ChartSeriesType.Line:
						DrawHLineSeries(series, plotRect, 0);
						break;

					case ChartSeriesType.Area:
						DrawHAreaSeries(series);
						break;

					case ChartSeriesType.Spline:
						DrawHLineSeries(series, plotRect, 1);
						break;

					case ChartSeriesType.Bezier:
						DrawHLineSeries(series, plotRect, 2);
						break;

					case ChartSeriesType.Bubble:
						DrawHBubbleSeries(series);
						break;

					case ChartSeriesType.Point:
						DrawHPointSeries(series);
						break;

					case ChartSeriesType.StackedArea:
						if (!stackedAreaDone)
						{
							DrawHStackedAreaSeries();
							stackedAreaDone = true;
						}
						break;

					case ChartSeriesType.StackedArea100:
						if (!stacked100AreaDone)
						{
							DrawHStackedArea100Series();
							stacked100AreaDone = true;
						}
						break;

					case ChartSeriesType.Pie:
						DrawPieSeries(series, plotRectangle);
						break;
				}
			}
		}
		#endregion

		#region bubble
		/// <summary>
		/// Draws vertical bubbles centred at the item's X (or category slot) and Y. The default
		/// size is BubbleSize; second values give a size equal to the pixel distance from 0 on the
		/// matching axis.
		/// </summary>
		private void DrawBubbleSeries(ChartSeries series)
		{
			int idx = 0;
			int x, y;
			int width, height;
			foreach (ChartSeriesItem item in series.Items)
			{
				if (item.XValue.Equals(float.NaN))
				{
					x = (int)(_xAxis.GetStartX() + (_xAxis.GetPixelStep() * idx));
				}
				else
				{
					x = _xAxis.GetX(item.XValue);
				}
				y = _yAxis.GetY(item.YValue);
				width = series.BubbleSize;
				height = series.BubbleSize;
				if (!item.XValue2.Equals(float.NaN))
				{
					// Example: 0 at X 100 and XValue2 at X 140 give a 40-pixel-wide bubble.
					width = Math.Abs(_xAxis.GetX(0) - _xAxis.GetX(item.XValue2));
				}
				if (!item.YValue2.Equals(float.NaN))
				{
					height = Math.Abs(_yAxis.GetY(0) - _yAxis.GetY(item.YValue2));
				}
				// Integer halves centre the bubble: width 41 at x 100 starts at 80.
				Rectangle rect = new Rectangle((int)(x - width / 2), (int)(y - height / 2), (int)width, (int)height);
				series.CreateItemLabel(series.GetItemLabel(item), rect, LabelFlipMode.None);
				if (parent.mapAreaBuilder != null)
				{
					parent.mapAreaBuilder.AddPieArea(
						new Point(x, y), width / 2, height / 2, 0, 360, item.ItemMap.Merge(series.ImageMap), series.Index, idx, -1);
				}
				// The fill is skipped for zero width or height; the outline below still runs.
				if (rect.Width != 0 && rect.Height != 0)
				{
					AdjustRect(ref rect);
					using (Brush brush = item.GetItemAppearance().GetBrush(rect))
					{
						if (brush != null)
						{
							graphic.FillEllipse(brush, rect);
						}
					}
				}
				using (Pen pen = item.GetItemAppearance().GetPen())
				{
					if (pen != null)
					{
						graphic.DrawEllipse(pen, rect);
					}
				}
				idx++;
			}
		}


		/// <summary>
		/// Draws one marker per item at its X (or category slot) and Y position; the series' pen is
		/// passed to DrawPointMark, which disposes it.
		/// </summary>
		private void DrawPointSeries(ChartSeries s)
		{
			int idx = 0;
			int x, y;
			foreach (ChartSeriesItem item in s.Items)
			{
				if (item.XValue.Equals(float.NaN))
				{
					x = (int)(_xAxis.GetStartX() + (_xAxis.GetPixelStep() * idx));
				}
				else
				{
					x = _xAxis.GetX(item.XValue);
				}
				y = _yAxis.GetY(item.YValue);
				s.CreateItemLabel(s.GetItemLabel(item), GetPointMarkRectangle(new Point(x, y), s, item), LabelFlipMode.None);
				DrawPointMark(new Point(x, y), s, item, idx, Color.Empty, s.Appearance.GetPen());
				idx++;
			}
		}
		#endregion
		/// <summary>
		/// Runs one pass of series drawing. The clip keeps shapes inside the plot area, labels from
		/// a previous pass are cleared, the orientation picks the dispatcher, and once the clip is
		/// lifted the queued labels are drawn, so they may extend past the plot edge.
		/// </summary>
		private void DrawSeriesManager(Rectangle chartRectangle, Rectangle plotRectangle, StringBuilder sbImageMap)
		{
			graphic.SetClip(plotRectangle, CombineMode.Replace);
			foreach (ChartSeries series in _seriesCollection)
			{
				// Series and appearances get a back reference to this chart before any Draw* call
				// reads them.
				series.chart = this;
				series.Appearance.chart = this;
				// Labels are cleared before drawing because every Draw* method adds new ones
				// through CreateItemLabel.
				series.ClearLabels();
			}
			// An orientation other than these two draws no series, but the labels are still drawn.
			switch (SeriesOrientation)
			{
				case ChartSeriesOrientation.Horizontal:
				{
					DrawHorizontalSeries(chartRectangle, plotRectangle, sbImageMap);
					break;
				}
				case ChartSeriesOrientation.Vertical:
				{
					DrawVerticalSeries(chartRectangle, plotRectangle, sbImageMap);
					break;
				}
			}
			graphic.ResetClip();
			foreach (ChartSeries series in _seriesCollection)
			{
				series.DrawLabels(graphic);
				series.DrawItemLabels(graphic, plotRectangle);
			}
		}

		/// <summary>
		/// Maps the chart's text quality setting onto the GDI+ hint, and unknown values to
		/// SystemDefault.
		/// </summary>
		System.Drawing.Text.TextRenderingHint GetTextQuality()
		{
			switch (_textQuality)
			{
				case (Telerik.WebControls.TextQuality.SystemDefault):
					return System.Drawing.Text.TextRenderingHint.SystemDefault;
				case (Telerik.WebControls.TextQuality.SingleBitPerPixel):
					return System.Drawing.Text.TextRenderingHint.SingleBitPerPixel;
				case (Telerik.WebControls.TextQuality.SingleBitPerPixelGridFit):
					return System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;
				case (Telerik.WebControls.TextQuality.AntiAlias):
					return System.Drawing.Text.TextRenderingHint.AntiAlias;
				case (Telerik.WebControls.TextQuality.AntiAliasGridFit):
					return System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
				case (Telerik.WebControls.TextQuality.ClearTypeGridFit):
					return System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
				default:
					return System.Drawing.Text.TextRenderingHint.SystemDefault;
			}
		}

		/// <summary>
		/// Maps the chart's image quality setting onto the GDI+ smoothing mode, and unknown values
		/// to Default.
		/// </summary>
		System.Drawing.Drawing2D.SmoothingMode GetImageQuality()
		{
			switch (_imageQuality)
			{
				case (Telerik.WebControls.ImageQuality.AntiAlias):
					return System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

				case (Telerik.WebControls.ImageQuality.Default):
					return System.Drawing.Drawing2D.SmoothingMode.Default;

				case (Telerik.WebControls.ImageQuality.HighQuality):
					return System.Drawing.Drawing2D.SmoothingMode.HighQuality;

				case (Telerik.WebControls.ImageQuality.HighSpeed):
					return System.Drawing.Drawing2D.SmoothingMode.HighSpeed;

				case (Telerik.WebControls.ImageQuality.None):
					return System.Drawing.Drawing2D.SmoothingMode.None;

				default:
					return System.Drawing.Drawing2D.SmoothingMode.Default;
			}
		}

		/// <summary>
		/// Prepares the graphic field for a render and returns true unconditionally. For EMF output
		/// outside design time it creates a metafile file on disk and draws into it instead of the
		/// bitmap.
		/// </summary>
		private bool InitGraphics()
		{
			// The temporary metafile from the previous render is released and deleted before a new
			// one is made, and a bitmap of the size last drawn takes its place.
			if (System.IO.File.Exists(tempImagePath))
			{
				_bitmap.Dispose();
				System.IO.File.Delete(tempImagePath);
				_bitmap = new Bitmap(_w, _h, PixelFormat.Format32bppArgb);
			}
			// The Graphics is made from the current bitmap; for EMF output it is replaced with one
			// that draws into a new metafile on disk.
			graphic = Graphics.FromImage(_bitmap);
			if (parent.ChartImageFormat == ImageFormat.Emf && !_designTime)
			{
				// The bitmap's device context serves as the reference device for the new metafile
				// and must be released before the graphics is disposed.
				IntPtr dc = graphic.GetHdc();
				Random rand = new Random();
				try
				{
					// Files get a random number in the temporary images folder; the file is
					// written by the Metafile constructor below.
					tempImagePath = HttpContext.Current.Server.MapPath(parent.TempImagesFolder) + @"\temp" + rand.Next(0, Int32.MaxValue) + ".emf";
				}
				catch
				{
					// When no HTTP context can map the folder, for example at design time, the
					// chart's own MapPath resolves it.
					tempImagePath = MapPath(parent.TempImagesFolder)  + @"\temp" + rand.Next(0, Int32.MaxValue) + ".emf";
				}
				try
				{
					_bitmap = new Metafile(tempImagePath, dc);
				}
				catch
				{ 
					// Any failure to create the metafile is reported as a missing path, with the
					// attempted path in the message.
					throw new Exception("Path: \"" + tempImagePath + "\" does not exist.");
				}
				graphic.ReleaseHdc(dc);
				graphic.Dispose();
				graphic = Graphics.FromImage(_bitmap);
			}
			// Quality settings are applied after any replacement so that they affect the graphics
			// actually used.
			graphic.SmoothingMode = GetImageQuality();
			graphic.TextRenderingHint = GetTextQuality();
			return true;
		}

		/// <summary>
		/// True when every series is a pie, and also for an empty collection.
		/// </summary>
		private bool OnlyPieSeries()
		{
			foreach (ChartSeries series in _seriesCollection)
			{
				if (series.Type != ChartSeriesType.Pie)
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Loads every chart part from the same XML node, then the chart's own attributes. Percent
		/// attributes are stored as ratios (barwidthpercent 80 gives 0.8), and attributes that are
		/// absent leave the current values in place.
		/// </summary>
		internal void LoadFromXml(XmlNode rootNode)
		{
			_margins.LoadFromXml(rootNode);
			_xAxis.LoadFromXml(rootNode);
			_yAxis.LoadFromXml(rootNode);
			_legend.LoadFromXml(rootNode);
			_seriesCollection.LoadFromXml(rootNode, this);
			_gridlines.LoadFromXml(rootNode);
			_plotArea.LoadFromXml(rootNode);
			_background.LoadFromXml(rootNode);
			_chartTitle.LoadFromXml(rootNode);
			// The division by 100 happens only when the attribute was parsed, so an absent
			// attribute does not shrink the current ratio.
			if (Tools.ParseAttribute(ref _barWidthRatio, rootNode, "barwidthpercent"))
			{
				_barWidthRatio = _barWidthRatio / 100;
			}
			if (Tools.ParseAttribute(ref _barOverlapRatio, rootNode, "baroverlappercent"))
			{
				_barOverlapRatio = _barOverlapRatio / 100;
			}
			// Enum attributes are applied only when parsing returns a value.
			object obj = Tools.ParseAttribute( rootNode, "textquality", typeof(TextQuality) );
			if( obj != null )
			{
				_textQuality = (TextQuality)obj;
			}
			obj = Tools.ParseAttribute( rootNode, "imagequality", typeof(ImageQuality) );
			if( obj != null )
			{
				_imageQuality = (ImageQuality)obj;
			}
			obj = Tools.ParseAttribute( rootNode, "seriesorientation", typeof(ChartSeriesOrientation) );
			if ( obj != null )
			{
				_seriesOrientation = (ChartSeriesOrientation)obj;
			}
		}

		/// <summary>
		/// Writes every chart part into the element, then adds the chart's own attributes only when
		/// they differ from the field defaults, which LoadFromXml leaves alone when attributes are
		/// absent.
		/// </summary>
		internal void SaveToXml(XmlDocument xmlDocument, XmlElement xmlElement)
		{
			_seriesCollection.SaveToXml(xmlDocument, xmlElement);
			_gridlines.SaveToXml(xmlDocument, xmlElement);
			_xAxis.SaveToXml(xmlDocument, xmlElement);
			_yAxis.SaveToXml(xmlDocument, xmlElement);
			_legend.SaveToXml(xmlDocument, xmlElement);
			_margins.SaveToXml(xmlDocument,xmlElement);
			_background.SaveToXml(xmlDocument,xmlElement);
			_plotArea.SaveToXml(xmlDocument,xmlElement);
			_chartTitle.SaveToXml(xmlDocument,xmlElement);
			if( _textQuality != TextQuality.AntiAliasGridFit )
			{
				Tools.SetAttribute(xmlElement, "textquality", _textQuality, typeof(TextQuality) );
			}
			if( _imageQuality != ImageQuality.HighQuality )
			{
				Tools.SetAttribute(xmlElement, "imagequality", _imageQuality, typeof(ImageQuality) );
			}
			// Ratios are written back as percentages, so 0.6 is saved as 60 (with decimal scale).
			if( _barWidthRatio != 0.75M )
			{
				xmlElement.SetAttribute( "barwidthpercent", ( _barWidthRatio * 100 ).ToString() );
			}
			if( _barOverlapRatio != 0.0M )
			{
				xmlElement.SetAttribute( "baroverlappercent", ( _barOverlapRatio * 100 ).ToString() );
			}
			if ( _seriesOrientation != ChartSeriesOrientation.Vertical )
			{
				xmlElement.SetAttribute( "seriesorientation", _seriesOrientation.ToString() );
			}
		}

		internal void Init( Rectangle chartRectangle )
		{
		}

		/// <summary>
		/// Turns a virtual or relative path into a physical one. Forward slashes become
		/// backslashes, and rooted paths are kept. Otherwise the designer resolves the path, or
		/// "~\" is replaced by the mapped application path, or the web server maps the path
		/// directly. Doubled backslashes from the joins are then collapsed.
		/// </summary>
		internal string MapPath(string filePath)
		{
			string newPath = string.Empty;
			newPath = filePath.Replace('/', '\\');
			if (!System.IO.Path.IsPathRooted(newPath))
			{
				if (DesignTime)
				{
					// At design time the original path, with its forward slashes, goes to the
					// owner's resolver, and a trailing separator is trimmed.
					newPath = parent.ResolvePhysicalLocation(filePath);
					if (newPath.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
					{
						newPath = newPath.Substring(0, newPath.Length - 1);
					}
				}
				else if (newPath.StartsWith("~\\"))
				{
					// Example: "~/Temp" becomes "~\Temp", and its remainder "Temp" is appended to
					// the mapped application path.
					newPath = HttpContext.Current.Server.MapPath(_applicationPath) + newPath.Remove(0, 2);
				}
				else
				{
					newPath = HttpContext.Current.Server.MapPath(newPath);
				}
			}
			newPath = newPath.Replace(@"\\", @"\"); //temp solution to the "incorrect" path issue
			return newPath;
		}

		/// <summary>
		/// At design time only, substitutes sample data: the user's series are saved, each is
		/// mirrored by a design-time series with at least five random items, and that sample
		/// replaces the real series only when the real one has no items.
		/// </summary>
		private void InitDesignTime()
		{
			if ( ! _designTime )
			{
				return;
			}
			// Saving the current list lets FinalizeDesignTime restore it after drawing.
			originalSeriesCollection.Clear();
			foreach( ChartSeries srs in _seriesCollection )
			{
				originalSeriesCollection.Add( srs );
			}
			int maxItems = _seriesCollection.GetMaxItemsCount();
			// The designer shows at least five items per series, or as many as the longest series.
			if ( maxItems < 5 )
			{
				maxItems = 5;
			}
			ChartSeries newSeries = null;
			for( int i = 0; i < _seriesCollection.Count; i ++ )
			{
				ChartSeries tempSeries = (ChartSeries)_seriesCollection[i];
				// A sample series is cloned the first time an index is seen, and the placeholder
				// name is replaced; later passes copy settings into the existing sample so its
				// values persist.
				if( i == designTimeSeriesCollection.Count ) // may just create new series from scratch :)
				{
					newSeries = tempSeries.Clone( false );
					if( newSeries.Name == "__def__" )
					{
						newSeries.Name = "Series 1";
					}
					designTimeSeriesCollection.Add( newSeries );
				} else
				{
					newSeries = designTimeSeriesCollection[i];
					newSeries.CopyFrom( tempSeries );
				}
				// Items are regenerated only when the count differs from maxItems, so samples keep
				// their values between renders.
				if( newSeries.Items.Count != maxItems )
				{
					newSeries.Items.Clear();
					while( newSeries.Items.Count < maxItems )
					{
						ChartSeriesItem item = new ChartSeriesItem();
						// Random.Next(-100, 100) returns -100 through 99; Bezier samples also get
						// random X values.
						item.YValue = r.Next( -100, 100 );
						item.YValue2 = r.Next( -100, 100 );
						switch( newSeries.Type )
						{
							case ChartSeriesType.Gantt:
							{
								break;
							}
							case ChartSeriesType.Bezier:
							{
								item.XValue  = r.Next( -100, 100 );
								item.XValue2 = r.Next( -100, 100 );
								break;
							}
						}
						newSeries.Items.Add( item );
					}
					while( newSeries.Items.Count > maxItems )
					{
						newSeries.Items.RemoveAt( newSeries.Items.Count - 1 );
					}
				}

				// Sample values are made positive so every type, pies and stacks included, draws
				// upward.
				foreach( ChartSeriesItem itm in newSeries.Items )
				{
					itm.YValue = Math.Abs(itm.YValue);
					itm.YValue2 = Math.Abs(itm.YValue2);
				}

				// Series that already have items keep their real data in the designer.
				if ( tempSeries.Items.Count == 0 )
				{
					_seriesCollection[i] = newSeries;
				}
			}
		}

		/// <summary>
		/// Undoes InitDesignTime's substitutions by refilling the collection from the saved list;
		/// nothing happens at run time.
		/// </summary>
		private void FinalizeDesignTime()
		{
			if ( !_designTime )
			{
				return;
			}
			_seriesCollection.Clear();
			foreach( ChartSeries srs in originalSeriesCollection )
			{
				_seriesCollection.Add( srs );
			}
		}

		/// <summary>
		/// Numbers the series and their items by position and binds each item to its series; these
		/// indices identify map areas and must be refreshed after adding or removing series.
		/// </summary>
		internal void EnumerateElements()
		{
			int i = 0;
			foreach( ChartSeries series in _seriesCollection )
			{
				series.SetIndex( i ++ );
				int j = 0;
				foreach( ChartSeriesItem item in series.Items )
				{
					item.SetSeries( series );
					item.SetIndex( j ++ );
				}
			}
		}

		/// <summary>
		/// Clears the surface to the background color and renders again with the _w, _h and _im
		/// fields; graphic must already exist.
		/// </summary>
		internal void ReDraw()
		{
			graphic.Clear( Background.MainColor );
			Draw( _w, _h, _im );
		}
#endregion

		#region Public methods
		/// <summary>
		/// Adds a series to the end of the collection; series are drawn in collection order.
		/// </summary>
		public void AddChartSeries(ChartSeries chartSeries)
		{
			_seriesCollection.Add(chartSeries);
		}

		/// <summary>
		/// Adds each series in array order.
		/// </summary>
		public void AddChartSeries(ChartSeries[] chartSeriesArray)
		{
			foreach (ChartSeries tempSeries in chartSeriesArray)
			{
				AddChartSeries(tempSeries);
			}
		}

		public Image GetBitmap()
		{
			return _bitmap;
		}

		public void RemoveAllSeries()
		{
			_seriesCollection.Clear();
		}

		public void RemoveSeriesAt(int seriesIndex)
		{
			_seriesCollection.RemoveAt(seriesIndex);
		}

		public ChartSeries GetChartSeries(int seriesIndex)
		{
			return (ChartSeries)_seriesCollection[seriesIndex];
		}

		/// <summary>
		/// Returns the first series whose name matches exactly (case-sensitive), or null.
		/// </summary>
		public ChartSeries GetChartSeries(string seriesName)
		{
			foreach (ChartSeries tempSeries in _seriesCollection)
			{
				if (tempSeries.Name.Equals(seriesName))
				{
					return tempSeries;
				}
			}
			return null;
		}

		/// <summary>
		/// Returns the first series with the given main color, or null. Color equality also
		/// compares how the color was created, so a named color does not match the same ARGB value
		/// made with FromArgb.
		/// </summary>
		public ChartSeries GetChartSeries(Color seriesColor)
		{
			foreach (ChartSeries tempSeries in _seriesCollection)
			{
				if (tempSeries.MainColor == seriesColor)
				{
					return tempSeries;
				}
			}
			return null;
		}
		#endregion //public methods

		#region Internal structures
		/// <summary>
		/// Anchor data for one pie label: the item, rim point, outer anchor and bisector angle in
		/// radians.
		/// </summary>
		internal struct PieLabelInfo : IComparable
		{
			public ChartSeriesItem chartItem;
			public Point startPoint;
			public Point endPoint;
			public double angle;
			#region IComparable Members

			/// <summary>
			/// Orders labels by the anchor's Y, top to bottom; equal Y values compare as equal, so
			/// their order after the sort is not fixed. The argument must be a PieLabelInfo or the
			/// cast throws.
			/// </summary>
			public int CompareTo(object obj)
			{
				PieLabelInfo pli = (PieLabelInfo)obj;
				if( pli.endPoint.Y > this.endPoint.Y )
				{
					return -1;
				}
				else if( pli.endPoint.Y < this.endPoint.Y )
				{
					return 1;
				}
				return 0;
			}
			#endregion
		}
		#endregion
	}
}
