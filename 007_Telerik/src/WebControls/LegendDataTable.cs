using System;
using System.Design;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Web.UI;
using System.Xml;
using Telerik.RadChartUtils;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Web.UI.Design;

namespace Telerik.WebControls
{
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class LegendDataTable
	{
		private object[] _data = new object[0];
		private int _tableWidth = 300;
		private int _tableHeight = 100;
		private int _cellWidth = 18;
		private int _cellHeight = 14;
		private Point _position = new Point();
		private Font _font = new Font("Microsoft Sans Serif", 8);
		private Color _borderBrush = Color.FromArgb(160, 160, 159);
		private Color _textBrush = Color.FromArgb(160, 160, 159);
		private int _borderWidth = 1;
		private int _vPadding = 1;
		private int _hPadding = 1;
		private PositionType _positionType = PositionType.Auto;
		private TableRenderType _renderType = TableRenderType.PlotAreaRelative;
		private ChartRectShape _background = new ChartRectShape();
		private Chart _chart;
		private bool _visible;
		private bool _drawHorizontalLines = true;
		private bool _drawVerticalLines = true;
		private bool _drawTableBorder = true;
		private bool _drawLines = true;
		private ContentHorizontalAlign _horizontalAlign = ContentHorizontalAlign.Center;
		private ContentVerticalAlign _verticalAlign = ContentVerticalAlign.Middle;
		bool reDraw = false;

		/// <summary>
		/// Returns the sum of the elements of a float array
		/// </summary>
		/// <param name="sizes">float array</param>
		private float ArraySum(float[] sizes)
		{
			float sum = 0;
			for (int i = 0; i < sizes.Length; i++)
			{
				// Each element is reduced by BorderWidth % 2, so odd border widths take 1 off
				// every size and even ones take nothing. For example, {40, 30, 30} gives 97 with
				// BorderWidth 1 and 100 with BorderWidth 2.
				sum += (sizes[i] - BorderWidth % 2);
			}
			return sum;
		}
		/// <summary>
		/// Fills the table data: the first row holds the axis item labels, every other row a series name and its values.
		/// </summary>
		/// <param name="_seriesCollection">The series to show in the table.</param>
		private void FillData(ChartSeriesCollection _seriesCollection)
		{
			// Row 0 is the header row and rows 1..n are the series. Every row has a column for each
			// X axis item and each item of the longest series; cells that nothing fills stay null
			// and are drawn empty.
			int columnCount = Math.Max(this.Chart.XAxis.Items.Count, _seriesCollection.GetMaxItemsCount());
			Data = new object[_seriesCollection.Count + 1];
			Data[0] = new object[columnCount + 1];
			((object[])Data[0])[0] = "";
			int column = 1;
			foreach (ChartAxisItem axisItem in this.Chart.XAxis.Items)
			{
				((object[])Data[0])[column++] = axisItem.Label;
			}
			// Row i holds series i - 1. Draw relies on this mapping when it picks the legend mark
			// colours from Chart.Series[i - 1].
			for (int row = 1; row < Data.Length; row++)
			{
				Data[row] = new object[columnCount + 1];
				((object[])Data[row])[0] = _seriesCollection[row - 1].Name;
				column = 1;
				foreach (ChartSeriesItem seriesItem in _seriesCollection[row - 1].Items)
				{
					((object[])Data[row])[column++] = seriesItem.YValue;
				}
			}
		}
		/// <summary>
		/// Returns the brush used to fill the legend mark of a series.
		/// </summary>
		/// <param name="serie">The series.</param>
		/// <param name="rect">The bounds of the legend mark.</param>
		private Brush GetBrushForSeries(ChartSeries serie, Rectangle rect)
		{
			// A fill style that no case below matches leaves the mark transparent.
			Brush brush = Brushes.Transparent;
			switch (serie.Appearance.FillStyle)
			{
				case FillStyle.Solid:
					brush = new SolidBrush(serie.Appearance.MainColor);
					break;
				case FillStyle.Gradient:
					// The gradient runs horizontally (angle 0) across the mark's bounds.
					brush = new LinearGradientBrush(rect, serie.Appearance.MainColor, serie.Appearance.SecondColor, 0f);
					break;
				case FillStyle.Hatch:
					brush = new HatchBrush(serie.Appearance.HatchStyle, serie.Appearance.MainColor, serie.Appearance.SecondColor);
					break;
				case FillStyle.Image:
					// The series' own brush: ImageUrl mapped through the chart, the image released.
					serie.Appearance.chart = Chart;
					brush = serie.Appearance.GetBrush(rect);
					break;
			}
			return brush;
		}
		/// <summary>
		/// Returns the pen used to outline the legend mark of a series.
		/// </summary>
		/// <param name="chartSeries">The series.</param>
		private Pen GetPenForSeries(ChartSeries chartSeries)
		{
			return new Pen(new SolidBrush(chartSeries.Appearance.BorderColor));
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public object[] Data
		{
			get
			{
				return _data;
			}
			set
			{
				_data = value;
			}
		}
		/// <summary>
		/// This property sets/returns the width of the table in pixels.
		/// </summary>
		/// <remarks>
		/// This property has effect only when the property <b>PositionType</b> is set to <b>PositionType.Custom</b> or the property <b>RenderType</b> is set to <b>TableRenderType.AutoSize</b>,
		/// as for all other values of these properties the width of the table will be calculated automatically.
		/// </remarks>
		/// <example>
		/// <code>
		/// RadChart1.DataTable.PositionType = PositionType.Custom;
		/// RadChart1.DataTable.TableWidth = 200;
		/// RadChart1.DataTable.Position = new System.Drawing.Point(255, 55);
		/// </code>
		/// </example>
		/// <seealso cref="RadChart.TableHeight">RadChart.DataTable.TableHeight</seealso>
        [NotifyParentProperty(true)]
        [DefaultValue(300)]
        [Browsable(true)]
		public int TableWidth
		{
			get
			{
				return _tableWidth;
			}
			set
			{
				_tableWidth = value;
			}
		}
		/// <summary>
		/// This property sets/returns the height of the table in pixels.
		/// </summary>
		/// <remarks>
		/// This property has effect only when the property <b>PositionType</b> is set to <b>PositionType.Custom</b> or the property <b>RenderType</b> is set to <b>TableRenderType.AutoSize</b>,
		/// as for all other values of these properties the width of the table will be calculated automatically.
		/// </remarks>
		/// <example>
		/// <code>
		/// RadChart1.DataTable.PositionType = PositionType.Custom;
		/// RadChart1.DataTable.TableHeight = 50;
		/// RadChart1.DataTable.Position = new System.Drawing.Point(255, 55);
		/// </code>
		/// </example>
		/// <seealso cref="RadChart.TableWidth">RadChart.DataTable.TableWidth</seealso>
        [DefaultValue(100)]
        [Browsable(true)]
        [NotifyParentProperty(true)]		
		public int TableHeight
		{
			get
			{
				return _tableHeight;
			}
			set
			{
				_tableHeight = value;
			}
		}
		/// <summary>
		/// This property sets/returns the width of each cell of the table in pixels.
		/// </summary>
		/// <remarks>
		/// This property has effect only if the property <b>RenderType</b> is set to <b>TableRenderType.CellFixedSize</b>,
		/// as for all other values of this property the width of the table will be calculated automatically.
		/// </remarks>
		/// <example>
		/// <code>
		/// RadChart1.DataTable.RenderType = TableRenderType.CellFixedSize;
		/// RadChart1.DataTable.CellWidth = 15;
		/// RadChart1.DataTable.Position = new System.Drawing.Point(355, 35);
		/// </code>
		/// </example>
		/// <seealso cref="RadChart.CellHeight">RadChart.DataTable.CellHeight</seealso>
        [DefaultValue(18)]
        [NotifyParentProperty(true)]
        [Browsable(true)]
		public int CellWidth
		{
			get
			{
				return _cellWidth;
			}
			set
			{
				_cellWidth = value;
			}
		}
		/// <summary>
		/// This property sets/returns the height of each cell of the table in pixels.
		/// </summary>
		/// <remarks>
		/// This property has effect only if the property <b>RenderType</b> is set to <b>TableRenderType.CellFixedSize</b>,
		/// as for all other values of this property the width of the table will be calculated automatically .
		/// </remarks>
		/// <example>
		/// <code>
		/// RadChart1.DataTable.RenderType = TableRenderType.CellFixedSize;
		/// RadChart1.DataTable.CellHeight = 10;
		/// RadChart1.DataTable.Position = new System.Drawing.Point(355, 35);
		/// </code>
		/// </example>
		/// <seealso cref="RadChart.CellWidth">RadChart.DataTable.CellWidth</seealso>
        [NotifyParentProperty(true)]
        [Browsable(true)]
        [DefaultValue(14)]
		public int CellHeight
		{
			get
			{
				return _cellHeight;
			}
			set
			{
				_cellHeight = value;
			}
		}
		/// <summary>
		/// This property sets/returns the position type of the table. 
		/// </summary>
		/// <remarks>
		/// You can use the property <b>PositionType</b> to predefine the position of the table.
		/// The available positioning types are:
		/// <list type="table">
		/// <listheader><term>PositionType</term><description>Description</description></listheader>
		/// <item><term>Auto</term><description>The table automatically adjust its own size around the plot area.</description></item>
		/// <item><term>Custom</term><description>The user predefines the table size and position. Once this property is set to <see>PositionType.Custom</see> the user should set values to the properties: <see cref="RadChart.TableWidth">RadChart.DataTable.TableWidth</see>, <see cref="RadChart.TableHeight">RadChart.DataTable.TableHeight</see> and the location of the table with the property <see cref="RadChart.Position">RadChart.DataTable.Position</see></description></item>
		/// </list>
		/// Use the in-place editor to rapidly adjust the position type of the table during design time.
		/// </remarks>
		/// <example>
		/// <code>
		/// RadChart1.DataTable.PositionType = PositionType.Auto;
		/// </code>
		/// </example>
		/// <seealso cref="RadChart.TableRenderType">TableRenderType</seealso>
		/// <seealso cref="RadChart.PositionType">PositionType</seealso>
        [DefaultValue(PositionType.Auto)]
        [NotifyParentProperty(true)]
        [Browsable(true)]
		public PositionType PositionType
		{
			get
			{
				return _positionType;
			}
			set
			{
				_positionType = value;
			}
		}
		/// <summary>
		/// This property sets/returns the position of the table in respect to the current coordination system.
		/// </summary>
		/// <remarks>
		/// For example the default Chart Coordination System is Cartesian, where the origin is <b>Point(0,0)</b> and is placed in the bottom left corner of the Chart canvas.
		/// </remarks>
		/// <example>
		/// <code>
		/// RadChart1.DataTable.PositionType = PositionType.Custom;
		/// RadChart1.DataTable.Position = new System.Drawing.Point(255, 55);
		/// </code>
		/// </example>
		/// <seealso cref="RadChart.PositionType">RadChart.DataTable.PositionType</seealso>
        [DefaultValue("0,0")]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        public Point Position
		{
			get
			{
				return _position;
			}
			set
			{
				_position = value;
			}
		}
		/// <summary>
		/// This property sets/returns the font used by the DataTable.
		/// </summary>
		/// <example>
		/// <code>
		/// RadChart1.DataTable.Font = new System.Drawing.Font("Arial", 12);
		/// </code>
		/// </example>
        [Browsable(true)]
        [DefaultValue(typeof(Font), "Microsoft Sans Serif, 8pt")]
        [NotifyParentProperty(true)]
        public Font Font
		{
			get
			{
				return _font;
			}
			set
			{
				_font = value;
			}
		}
        /// <summary>
        /// This property sets/returns the border color of the table.
        /// </summary>
        /// <remarks>
        /// The color is set as a Color.
        /// The <b>Color</b> structure is used to represent colors in the Microsoft Windows graphical environment. Each
        /// predefined color is also a <b>Color</b> structure.
        /// </remarks>
        /// <example>
        /// <code>
        /// RadChart1.DataTable.BorderColor = Color.FromArgb(160, 160, 160);
        /// </code>
        /// </example>
        [DefaultValue(typeof(Color), "160, 160, 159")]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        public Color BorderColor
		{
			get
			{
				return _borderBrush;
			}
			set
			{
				_borderBrush = value;
			}
		}
		/// <summary>
		/// This property sets/returns the text color of the table.
		/// </summary>
		/// <remarks>
		/// The color is set as a Color.
		/// The <b>Color</b> structure is used to represent colors in the Microsoft Windows graphical environment. Each
		/// predefined color is also a <b>Color</b> structure.
		/// </remarks>
		/// <example>
		/// <code>
		/// RadChart1.DataTable.TextColor = Color.FromArgb(160, 160, 160);
		/// </code>
		/// </example>
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [DefaultValue(typeof(Color), "160, 160, 159")]
        public Color TextColor
		{
			get
			{
				return _textBrush;
			}
			set
			{
				_textBrush = value;
			}
		}
		/// <summary>
		/// This property sets/returns the width of the border of the table.
		/// </summary>
		/// <example>
		/// <code>
		/// RadChart1.DataTable.BorderWidth = 2;
		/// </code>
		/// </example>
        [DefaultValue(1)]
        [NotifyParentProperty(true)]
        [Browsable(true)]
		public int  BorderWidth
		{
			get
			{
				return _borderWidth;
			}
			set
			{
				_borderWidth = value;
			}
		}
		/// <summary>
		/// This property sets/returns the vertical padding of the table.
		/// </summary>
		/// <remarks>
		/// The table is essentially a matrix. Thus padding gives the user control over the space between the rows and columns.
		/// </remarks>
		/// <example>
		/// <code>
		/// RadChart1.DataTable.VerticalPadding = 5;
		/// </code>
		/// </example>
		/// <seealso cref="RadChart.HorisontalPadding">RadChart.DataTable.HorisontalPadding</seealso>
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [DefaultValue(1)]
		public int VerticalPadding
		{
			get
			{
				return _vPadding;
			}
			set
			{
				_vPadding = value;
			}
		}
		/// <summary>
		/// This property sets/returns the horisontal padding of the table.
		/// </summary>
		/// <remarks>
		/// The table is essentially a matrix. Thus padding gives the user control over the space between the rows and columns.
		/// </remarks>
		/// <example>
		/// <code>
		/// RadChart1.DataTable.HorisontalPadding = 5;
		/// </code>
		/// </example>
		/// <seealso cref="RadChart.VerticalPadding">RadChart.DataTable.VerticalPadding</seealso>
        [DefaultValue(1)]
        [NotifyParentProperty(true)]
        [Browsable(true)]
		public int HorisontalPadding
		{
			get
			{
				return _hPadding;
			}
			set
			{
				_hPadding = value;
			}
		}
		/// <summary>
		/// This property sets/returns the type of rendering the table.
		/// </summary>
		/// <example>
		/// <code>
		/// RadChart1.DataTable.TableRenderType = TableRenderType.CellFixedSize;
		/// </code>
		/// </example>
		/// <seealso cref="RadChart.PositionType">RadChart.PositionType</seealso>
        [DefaultValue(TableRenderType.PlotAreaRelative)]
        [NotifyParentProperty(true)]
        [Browsable(true)]
		public TableRenderType RenderType
		{
			get
			{
				return _renderType;
			}
			set
			{
				_renderType = value;
			}
		}
		/// <summary>
		/// This property sets/returns the background of the DataTable
		/// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [NotifyParentProperty(true)]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DefaultValue("")]
        [Browsable(true)]
		public ChartRectShape Background
		{
			get
			{
				return _background;
			}
			set
			{
				_background = value;
			}
		}
		internal Chart Chart
		{
			get
			{
				return _chart;
			}
			set
			{
				_chart = value;
			}
		}
		/// <summary>
		/// This property sets/returns whether the table is visible or not.
		/// </summary>
		/// <example>
		/// <code>
		/// RadChart1.DataTable.Visible = true;
		/// </code>
		/// </example>
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [DefaultValue(false)]
        public bool Visible
		{
			get
			{
				return _visible;
			}
			set
			{
				// Hiding the table gives the axis labels and marks back, because automatic
				// placement turned them off. This needs Chart to be set before Visible is
				// assigned.
				if (!value)
				{
					_chart.XAxis.ShowLabels = true;
					_chart.XAxis.ShowMarks = true;
				}
				_visible = value;
			}
		}
		/// <summary>
		/// This property sets/returns whether to draw the horizontal (row) lines the table has.
		/// </summary>
		/// <example>
		/// <code>
		/// RadChart1.DataTable.DrawHorizontalLines = true;
		/// </code>
		/// </example>
		/// <seealso cref="RadChart.DrawVerticalLines">RadChart.DataTable.DrawVerticalLines</seealso>
		/// <seealso cref="RadChart.DrawTableBorder">RadChart.DataTable.DrawTableBorder</seealso>
		/// <seealso cref="RadChart.DrawLines">RadChart.DataTable.DrawLines</seealso>
        [DefaultValue(true)]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        public bool DrawHorizontalLines
		{
			get
			{
				return _drawHorizontalLines;
			}
			set
			{
				_drawHorizontalLines = value;
			}
		}
		/// <summary>
		/// This property sets/returns whether to draw the vertical (column) lines the table has.
		/// </summary>
		/// <example>
		/// <code>
		/// RadChart1.DataTable.DrawVerticalLines = true;
		/// </code>
		/// </example>
		/// <seealso cref="RadChart.DrawHorizontalLines">RadChart.DataTable.DrawHorizontalLines</seealso>
		/// <seealso cref="RadChart.DrawTableBorder">RadChart.DataTable.DrawTableBorder</seealso>
		/// <seealso cref="RadChart.DrawLines">RadChart.DataTable.DrawLines</seealso>
        [NotifyParentProperty(true)]
        [DefaultValue(true)]
        [Browsable(true)]
        public bool DrawVerticalLines
		{
			get
			{
				return _drawVerticalLines;
			}
			set
			{
				_drawVerticalLines = value;
			}
		}
		/// <summary>
		/// This property sets/returns whether to draw the border of the DataTable.
		/// </summary>
		/// <example>
		/// <code>
		/// RadChart1.DataTable.DrawTableBorder = false;
		/// </code>
		/// </example>
		/// <seealso cref="RadChart.DrawHorizontalLines">RadChart.DataTable.DrawHorizontalLines</seealso>
		/// <seealso cref="RadChart.DrawVerticalLines">RadChart.DataTable.DrawVerticalLines</seealso>
		/// <seealso cref="RadChart.DrawLines">RadChart.DataTable.DrawLines</seealso>
        [DefaultValue(true)]
        [NotifyParentProperty(true)]
        [Browsable(true)]
        public bool DrawTableBorder
		{
			get
			{
				return _drawTableBorder;
			}
			set
			{
				_drawTableBorder = value;
			}
		}
		/// <summary>
		/// This property sets/returns the whether to draw all horisontal, vertical lines and the border of the table.
		/// </summary>
		/// <example>
		/// <code>
		/// RadChart1.DataTable.DrawLines = true;
		/// </code>
		/// </example>
		/// <seealso cref="RadChart.DrawHorizontalLines">RadChart.DataTable.DrawHorizontalLines</seealso>
		/// <seealso cref="RadChart.DrawVerticalLines">RadChart.DataTable.DrawVerticalLines</seealso>
		/// <seealso cref="RadChart.DrawTableBorder">RadChart.DataTable.DrawTableBorder</seealso>
        [DefaultValue(true)]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        public bool DrawLines
		{
			get
			{
				return _drawLines;
			}
			set
			{
				_drawLines = value;
				// DrawLines switches both inner line sets but leaves DrawTableBorder unchanged.
				_drawVerticalLines = value;
				_drawHorizontalLines = value;
			}
		}
        [DefaultValue(ContentHorizontalAlign.Center)]
        [NotifyParentProperty(true)]
        [Browsable(true)]
        public ContentHorizontalAlign TextHorizontalAlign
		{
			get
			{
				return _horizontalAlign;
			}
			set
			{
				_horizontalAlign = value;
			}
		}
        [NotifyParentProperty(true)]
        [Browsable(true)]
        [DefaultValue(ContentVerticalAlign.Middle)]
        public ContentVerticalAlign TextVerticalAlign
		{
			get
			{
				return _verticalAlign;
			}
			set
			{
				_verticalAlign = value;
			}
		}
        [DefaultValue(ChartLegendItemMark.Circle)]
        [NotifyParentProperty(true)]
        [Browsable(true)]
        public ChartLegendItemMark ItemMark
		{
			get
			{
				// The mark shape is stored on the chart legend, so this value is shared with the
				// legend and needs Chart to be set.
				return Chart.ChartLegend.ItemMark;
			}
			set
			{
				this.Chart.ChartLegend.ItemMark = value;
			}
		}

		internal LegendDataTable()
		{

		}
		internal LegendDataTable(Chart chart)
		{
			// The table data is built from the chart's series at construction time.
			this.Init(chart.Series, chart);
		}

		/// <summary>
		/// LegendDataTable constructor.
		/// </summary>
		/// <param name="ColumnCount">Integer value specifying the number of columns.</param>
		/// <param name="RowsCount">Integer value specifying the number of rows.</param>
		/// <param name="Chart">Reference to the RadChart instance.</param>
		public LegendDataTable(int ColumnCount, int RowsCount, RadChart Chart)
		{
			// Every cell starts as null. Null cells get no text at draw time.
			this.Chart = Chart.Chart;
			Data = new object[RowsCount];
			for (int i = 0; i < RowsCount; i++)
			{
				Data[i] = new object[ColumnCount];
			}
		}

		/// <summary>
		/// Draws the LegendDataTable.
		/// </summary>
		/// <param name="InGraphic">Graphic to draw to.</param>
		public void Draw(Graphics InGraphic)
		{
			Bitmap bm = null;

			// This bitmap is used only to measure text at the current sizes. Painting happens
			// later on InGraphic.
			bm = new Bitmap(TableWidth, TableHeight);
			Graphics MyGraphic = Graphics.FromImage(bm);

			if (Data.Length > 0)
			{
				float[] sizes = new float[((object[])Data[0]).Length];
				float[] heights = new float[Data.Length];



				//Calculate the width of the first column
				for (int i = 0; i < this.Data.Length; i++)
				{
					// Column 0 holds the header corner and the series names. Its width is the
					// widest of these, and each row's height starts from the height of its name.
					SizeF size = MyGraphic.MeasureString(((object[])Data[i])[0].ToString(), Font);
					if (sizes[0] < size.Width)
					{
						sizes[0] = (float)Math.Ceiling(size.Width);
					}
					if (heights[i] < size.Height)
					{
						heights[i] = (float)Math.Ceiling(size.Height);
					}
					if (i == this.Data.Length - 1)
					{
						// After the last row is measured, column 0 gets 1.5 × the font size in
						// points of extra room for the legend mark. An 8 pt font adds 12 px.
						sizes[0] += Convert.ToSingle(Font.SizeInPoints * 1.5);
					}
				}
				//Fill the data for the other columns depending on the RenderType property
				for (int i = 0; i < this.Data.Length; i++)
				{
					for (int j = 1; j < ((object[])Data[i]).Length; j++)
					{
						// If a cell fails here, for example because ToString is called on a null
						// value, the exception is dropped and that column and row keep the sizes
						// they already had.
						try
						{
							switch (RenderType)
							{
								case TableRenderType.AutoSize:
									SizeF size = MyGraphic.MeasureString(((object[])Data[i])[j].ToString(), Font);
									if (sizes[j] < size.Width)
									{
										sizes[j] = (float)Math.Ceiling(size.Width); ;
									}
									if (heights[i] < size.Height)
									{
										heights[i] = (float)Math.Ceiling(size.Height);
									}
									if (j == 0 && i == this.Data.Length - 1)
									{
										sizes[j] += Convert.ToSingle(Font.SizeInPoints * 1.5);
									}
									break;
								case TableRenderType.CellFixedSize:
									// Every value column gets the same fixed cell width, and every
									// row (including the header) gets the same fixed height.
									sizes[j] = CellWidth;
									heights[i] = CellHeight;
									break;
								case TableRenderType.TableFixedSize:
									// The width left after column 0, n + 1 borders and 2n paddings
									// is split evenly over the n - 1 value columns and floored.
									// Example: TableWidth 300, sizes[0] 60, 4 columns, border 1,
									// padding 1 gives (300 - 73) / 3 = 75.67, floored to 75.
									// Heights follow the same rule with row 0 as the fixed row: the
									// header row keeps the height of its tallest label.
									sizes[j] = (float)Math.Floor((double)((TableWidth - (sizes[0] + (BorderWidth) * (sizes.Length + 1) + HorisontalPadding * (2 * (sizes.Length)))) / (sizes.Length - 1)));
									if (i == 0)
										heights[0] = Math.Max(heights[0], (float)Math.Ceiling(MyGraphic.MeasureString(((object[])Data[0])[j].ToString(), Font).Height));
									else
										heights[i] = (float)Math.Floor((double)((TableHeight - (heights[0] + (BorderWidth) * (heights.Length + 1) + VerticalPadding * (2 * (heights.Length)))) / (heights.Length - 1)));
									break;
								case TableRenderType.PlotAreaRelative:
									Rectangle r = Chart.PlotArea.Rect;
									// The plot area width, minus borders and paddings, is spread
									// over the value columns so that they line up under the plot
									// area.
									double width = (r.Width - (BorderWidth) * (sizes.Length + 1) - HorisontalPadding * (2 * (sizes.Length)));
									// BorderWidth * j / 2 is integer arithmetic. With border 1,
									// column 1 gains 0 and column 2 gains 1.
									sizes[j] = (float)Math.Ceiling(Convert.ToSingle(width / Convert.ToSingle(sizes.Length - 1))) + BorderWidth * j / 2;
									SizeF m = MyGraphic.MeasureString(((object[])Data[i])[j].ToString(), Font);
									if (heights[i] < m.Height)
										heights[i] = (float)Math.Ceiling(m.Height);
									break;
								default:
									break;
							}
						}
						catch
						{ }
					}
				}

				// Total width is the column sizes plus two paddings per column plus one border per
				// edge and gap. Example: {40, 30, 30}, padding 1, border 1 gives 97 + 6 + 4 = 107.
				// The height is worked out the same way.
				float x = ArraySum(sizes) + (HorisontalPadding * (sizes.Length * 2)) + (BorderWidth * (sizes.Length + 1));
				// The measured size overwrites TableWidth and TableHeight, so the values set by
				// the user are replaced on every draw.
				this.TableWidth = Convert.ToInt32(x);
				float y = ArraySum(heights) + (VerticalPadding * (heights.Length * 2)) + (BorderWidth * (heights.Length + 1));
				this.TableHeight = Convert.ToInt32(y);
				//Applying the settings for the position of the DataTable
				//If the placement is Custom the X and Y coordinates of the position will be used
				//when rendering the chart, else the coordinates will be calculated and the demensions
				//of the chart will be automatically adjusted
				if (this.PositionType == PositionType.Auto)
				{
					// This is the table height as a percentage of the control height. A 60 px
					// table in a 300 px control gives 20, which becomes a 21 % bottom margin. At
					// 40 % or more, the margin is fixed at 50 %.
					double bottomPercentage = this.TableHeight / Chart.parent.Height.Value * 100;
					if (bottomPercentage < 40)
					{
						Chart.Margins._bottom = new System.Web.UI.WebControls.Unit(bottomPercentage + 1, System.Web.UI.WebControls.UnitType.Percentage);
					}
					else
					{
						Chart.Margins._bottom = new System.Web.UI.WebControls.Unit(50, System.Web.UI.WebControls.UnitType.Percentage);

					}
					// The table starts two border widths left of the plot area. With
					// PlotAreaRelative it also moves left by the width of column 0, so the value
					// columns sit under the plot area.
					this._position.X = Chart.PlotArea.Rect.Left - Convert.ToInt32(BorderWidth * 2);
					if (this.RenderType == TableRenderType.PlotAreaRelative)
					{
						this._position.X -= Convert.ToInt32(sizes[0]);

					}
					// If that position would be off the canvas, the left margin is widened to fit
					// column 0 plus three borders, and the table is pinned three borders from the
					// left edge.
					if (this._position.X <= 0)
					{
						Chart.Margins.Left = new System.Web.UI.WebControls.Unit((sizes[0] + (BorderWidth * 3)), System.Web.UI.WebControls.UnitType.Pixel);

						this._position.X = Convert.ToInt32(BorderWidth * 3);
					}
					// The table takes over the role of the category labels and point labels, so
					// these are hidden while it is placed automatically.
					Chart.XAxis.ShowLabels = false;
					Chart.XAxis.ShowMarks = false;
					Chart.XAxis.LayoutStyle = ChartAxisLayoutStyle.Between;
					foreach (ChartSeries serie in Chart.Series)
					{

						serie.ShowLabels = false;

					}
					// The top of the table touches the bottom of the plot area.
					this._position.Y = Chart.PlotArea.Rect.Top + Chart.PlotArea.Rect.Height;
					// Margins and axis settings changed above, so the chart is asked to lay itself
					// out again and this pass stops without painting. reDraw is set first so that
					// a Draw reached while it is set goes on to paint instead of asking again. The
					// early return leaves the flag set.
					if (!reDraw)
					{
						reDraw = true;
						this.Chart.ReDraw();
						return;
					}


				}
				else
				{
					// With custom placement, the axis and series labels are shown again. The axis
					// layout style set in the automatic branch is not restored.
					Chart.XAxis.ShowLabels = true;
					Chart.XAxis.ShowMarks = true;
					foreach (ChartSeries serie in Chart.Series)
					{

						serie.ShowLabels = true;

					}
				}
				//Setting the clipping region of the LegendDataTable
				InGraphic.Clip = new Region(new Rectangle(this._position, new Size(TableWidth + 1, TableHeight + 1)));
				// From here on, all drawing goes to the chart's graphics, and the measuring bitmap
				// is no longer used.
				MyGraphic = InGraphic;
				//Drawing the table background.
				this.Background.Rect = new Rectangle(this._position, new Size(TableWidth, TableHeight));
				this.Background.chart = this.Chart;
				this.Background.Draw(MyGraphic, this.Chart);
				{
					// Lines are stroked centred on their coordinate, so each one is offset by half
					// the border width (floored) to keep it inside its cell edge.
					PointF point = new PointF((float)Math.Floor((double)BorderWidth / 2) + _position.X, (float)Math.Floor((double)BorderWidth / 2) + _position.Y);
					for (int i = 0; i < this.Data.Length; i++)
					{
						point.X = (float)Math.Floor((double)BorderWidth / 2) + _position.X;
						// The top line of the header row starts after column 0, which leaves the
						// top-left corner open. The lines of later rows span the full width.
						if (DrawTableBorder && (i == 0) || i > 0 && DrawHorizontalLines)
							MyGraphic.DrawLine(new Pen(BorderColor, BorderWidth), new PointF((i > 0) ? _position.X : sizes[0] + BorderWidth * 2 + _position.X, point.Y), new PointF(TableWidth + _position.X, point.Y));
						point.Y += VerticalPadding + (float)Math.Floor((double)BorderWidth / 2);
						// The cells of the header row, the series names and the values all follow
						// one layout: the left line, padding, content, then padding and half a
						// border before the next cell.
						for (int j = 0; j < ((object[])Data[i]).Length; j++)
						{
							if (DrawVerticalLines && j > 0 || DrawTableBorder && j == 0)
								MyGraphic.DrawLine(new Pen(BorderColor, BorderWidth), new PointF(point.X, j > 0 ? _position.Y : heights[0] + BorderWidth * 2 + _position.Y), new PointF(point.X, TableHeight + _position.Y));
							point.X += HorisontalPadding + (float)Math.Floor((double)BorderWidth / 2);
							if (((object[])this._data[i])[j] != null)
							{
								PointF stringPoint = new PointF();
								SizeF strSize = MyGraphic.MeasureString(((object[])this.Data[i])[j].ToString(), Font);
								switch (this.TextHorizontalAlign)
								{
									case ContentHorizontalAlign.Left:
										stringPoint.X = point.X;
										break;
									case ContentHorizontalAlign.Center:
										if (i > 0 && j == 0)
										{
											// In series-name cells, the mark width is taken off
											// before centring, so the mark and the name are
											// centred together.
											stringPoint.X = point.X + (float)((sizes[j]) - strSize.Width - Convert.ToSingle(Font.SizeInPoints * 1.5)) / 2;
										}
										else
										{
											stringPoint.X = point.X + (float)((sizes[j]) - strSize.Width) / 2;
										}
										break;
									case ContentHorizontalAlign.Right:
										if (i > 0 && j == 0)
										{
											stringPoint.X = point.X + sizes[j] - HorisontalPadding - strSize.Width - Convert.ToSingle(Font.SizeInPoints * 1.5); ;
										}
										else
										{
											stringPoint.X = point.X + sizes[j] - HorisontalPadding - strSize.Width;
										}
										break;
								}
								switch (this.TextVerticalAlign)
								{
									case ContentVerticalAlign.Top:
										stringPoint.Y = point.Y;
										break;
									case ContentVerticalAlign.Middle:
										// The text is centred in the row height. Bottom alignment
										// also takes off one padding.
										stringPoint.Y = point.Y + (float)((heights[i] - strSize.Height) / 2);
										break;
									case ContentVerticalAlign.Bottom:
										stringPoint.Y = point.Y + heights[i] - VerticalPadding - strSize.Height;
										break;
								}
								if (i > 0 && j == 0)
								{
									// The mark is a square whose side in pixels equals the font
									// size in points, moved down by a fifth of that size. An 8 pt
									// font gives an 8 × 8 mark 1.6 px below the text top.
									Rectangle rect = new Rectangle(new Point(Convert.ToInt32(stringPoint.X), Convert.ToInt32(stringPoint.Y + Font.SizeInPoints / 5)), new Size(Convert.ToInt32(Font.SizeInPoints), Convert.ToInt32(Font.SizeInPoints)));
									// Row i is drawn with Chart.Series[i - 1], so the data rows
									// must match the chart's runtime series in order and count.
									Brush seriesBrush = GetBrushForSeries(Chart.Series[i - 1], rect);
									Pen seriesPen = GetPenForSeries(Chart.Series[i - 1]);
									switch (this.Chart.ChartLegend.ItemMark)
									{
										case ChartLegendItemMark.Circle:
											if (seriesBrush != null)
											{
												if (seriesBrush is TextureBrush)
												{
													TextureBrush textureBrush = (TextureBrush)seriesBrush;
													// The texture is shifted to the mark's corner so
													// that the image starts at the mark instead of at
													// the canvas origin.
													textureBrush.TranslateTransform(rect.X, rect.Y);
													MyGraphic.FillEllipse(textureBrush, rect);
												}
												else
												{
													MyGraphic.FillEllipse(seriesBrush, rect);
												}
												MyGraphic.DrawEllipse(seriesPen, rect);
											}
											break;
										case ChartLegendItemMark.Rectangle:
											MyGraphic.FillRectangle(seriesBrush, rect);
											MyGraphic.DrawRectangle(seriesPen, rect);
											break;
										case ChartLegendItemMark.Triangle:
											Point[] points = new Point[3];
											points[0].X = rect.Left + rect.Width / 2;
											points[0].Y = rect.Top;
											points[1].X = rect.Right;
											points[1].Y = rect.Bottom;
											points[2].X = rect.Left;
											points[2].Y = rect.Bottom;
											MyGraphic.FillPolygon(seriesBrush, points);
											MyGraphic.DrawPolygon(seriesPen, points);
											break;
									}
									// The series name starts after the mark, offset by the same
									// 1.5 × font size reserved in the column width.
									stringPoint.X += Convert.ToSingle(Font.SizeInPoints * 1.5);
								}
								Brush textBrush = new SolidBrush(TextColor);
								MyGraphic.DrawString(((object[])this._data[i])[j].ToString(), Font, textBrush, stringPoint);
							}
							// The move to the next column matches the padding and half border
							// added before the content.
							point.X += sizes[j] + HorisontalPadding + (float)Math.Floor((double)BorderWidth / 2);
						}
						point.Y += heights[i] + VerticalPadding + (float)Math.Floor((double)BorderWidth / 2);
					}
					point.Y += (float)Math.Floor((double)BorderWidth / 2);
					// The right border is drawn half a border inside TableWidth so that it falls
					// within the clip.
					if (DrawTableBorder)
						MyGraphic.DrawLine(new Pen(BorderColor, BorderWidth), new PointF(TableWidth - (float)Math.Floor((double)BorderWidth / 2) + this._position.X, this._position.Y), new PointF(TableWidth - (float)Math.Floor((double)BorderWidth / 2) + _position.X, TableHeight + this._position.Y));
					point.X = (float)Math.Floor((double)BorderWidth / 2) + this._position.X;
					if (DrawTableBorder)
						MyGraphic.DrawLine(new Pen(BorderColor, BorderWidth), new PointF(this._position.X, TableHeight - (float)Math.Floor((double)BorderWidth / 2) + _position.Y), new PointF(TableWidth + this._position.X, TableHeight - (float)Math.Floor((double)BorderWidth / 2) + this._position.Y));
				}
			}
			// The flag is cleared only after a pass that paints, so the next automatic layout asks
			// for a redraw again.
			this.reDraw = false;
		}

		internal void Init(ChartSeriesCollection _seriesCollection, Chart chart)
		{
			this.Chart = chart;
			// When the chart has no runtime series, the design-time series are used. When neither
			// exists, the table is empty and Draw paints nothing.
			if (chart.Series.Count > 0)
			{
				this.FillData(chart.Series);
			}
			else
				if (chart.designTimeSeriesCollection.Count > 0)
				{
					this.FillData(chart.designTimeSeriesCollection);
				}
				else
				{
					Data = new object[0];
				}
		}
		#region xmlIO
		internal void SaveToXml(System.Xml.XmlDocument xmlDocument, System.Xml.XmlElement xmlElement)
		{
			XmlElement node = xmlDocument.CreateElement("DataTable");

			node.SetAttribute("Visible", this.Visible.ToString());
			node.SetAttribute("TableWidth", this.TableWidth.ToString());
			node.SetAttribute("TableHeight", this.TableHeight.ToString());
			node.SetAttribute("CellWidth", this.CellWidth.ToString());
			node.SetAttribute("CellHeight", this.CellHeight.ToString());
			node.SetAttribute("PositionType", this.PositionType.ToString());
			System.Drawing.PointConverter pointConv = new System.Drawing.PointConverter();
			node.SetAttribute("Position", pointConv.ConvertToString(this.Position));
			System.Drawing.FontConverter fontConv = new System.Drawing.FontConverter();
			node.SetAttribute("Font", fontConv.ConvertToString(this.Font));
			// ColorTranslator writes known colours by name and others as #RRGGBB. FromHtml reads
			// both formats back.
			node.SetAttribute("BorderColor", System.Drawing.ColorTranslator.ToHtml(this.BorderColor));
			node.SetAttribute("TextColor", System.Drawing.ColorTranslator.ToHtml(this.TextColor));
			node.SetAttribute("BorderWidth", this.BorderWidth.ToString());
			node.SetAttribute("VerticalPadding", this.VerticalPadding.ToString());
			node.SetAttribute("HorisontalPadding", this.HorisontalPadding.ToString());
			node.SetAttribute("RenderType", this.RenderType.ToString());
			node.SetAttribute("DrawHorizontalLines", this.DrawHorizontalLines.ToString());
			node.SetAttribute("DrawVerticalLines", this.DrawVerticalLines.ToString());
			node.SetAttribute("DrawTableBorder", this.DrawTableBorder.ToString());
			node.SetAttribute("DrawLines", this.DrawLines.ToString());
			node.SetAttribute("HorizontalAlign", this.TextHorizontalAlign.ToString());
			node.SetAttribute("VerticalAlign", this.TextVerticalAlign.ToString());
			// The background is saved as a child of this node and loaded back from the same node.
			this.Background.SaveToXml(xmlDocument, node);
			xmlElement.AppendChild(node);
		}
		internal void LoadFromXml(System.Xml.XmlNode rootNode, Chart chart)
		{
			// Chart must be assigned before Visible is set below, because hiding the table changes
			// the chart's axis.
			this.Chart = chart;
			// If the node is missing, every setting keeps its current value.
			XmlElement node = (XmlElement)Tools.GetChildNode(rootNode, "DataTable");
			if (node != null)
			{
				this.Visible = Convert.ToBoolean(node.GetAttribute("Visible"));
				this.TableWidth = Convert.ToInt32(node.GetAttribute("TableWidth"));
				this.TableHeight = Convert.ToInt32(node.GetAttribute("TableHeight"));
				this.CellWidth = Convert.ToInt32(node.GetAttribute("CellWidth"));
				this.CellHeight = Convert.ToInt32(node.GetAttribute("CellHeight"));
				this.PositionType = (PositionType)Enum.Parse(typeof(PositionType), node.GetAttribute("PositionType"));
				System.Drawing.PointConverter pointConv = new System.Drawing.PointConverter();
				this.Position = (Point)pointConv.ConvertFromString(node.GetAttribute("Position"));
				System.Drawing.FontConverter fontConv = new System.Drawing.FontConverter();
				this.Font = (Font)fontConv.ConvertFromString(node.GetAttribute("Font"));
				this.BorderColor = System.Drawing.ColorTranslator.FromHtml(node.GetAttribute("BorderColor"));
				this.TextColor = System.Drawing.ColorTranslator.FromHtml(node.GetAttribute("TextColor"));
				this.BorderWidth = Convert.ToInt32(node.GetAttribute("BorderWidth"));
				this.VerticalPadding = Convert.ToInt32(node.GetAttribute("VerticalPadding"));
				this.HorisontalPadding = Convert.ToInt32(node.GetAttribute("HorisontalPadding"));
				this.RenderType = (TableRenderType)Enum.Parse(typeof(TableRenderType), node.GetAttribute("RenderType"));
				this.DrawHorizontalLines = Convert.ToBoolean(node.GetAttribute("DrawHorizontalLines"));
				this.DrawVerticalLines = Convert.ToBoolean(node.GetAttribute("DrawVerticalLines"));
				this.DrawTableBorder = Convert.ToBoolean(node.GetAttribute("DrawTableBorder"));
				// DrawLines is applied after the individual flags and overwrites both line flags
				// with its own value, so the saved DrawHorizontalLines and DrawVerticalLines apply
				// only when they agree with it.
				this.DrawLines = Convert.ToBoolean(node.GetAttribute("DrawLines"));
				this.TextHorizontalAlign = (ContentHorizontalAlign)Enum.Parse(typeof(ContentHorizontalAlign), node.GetAttribute("HorizontalAlign"));
				this.TextVerticalAlign = (ContentVerticalAlign)Enum.Parse(typeof(ContentVerticalAlign), node.GetAttribute("VerticalAlign"));
				this.Background.LoadFromXml(node);
			}
		}
		#endregion
	}
}
