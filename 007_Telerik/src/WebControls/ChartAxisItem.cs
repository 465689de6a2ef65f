using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Web.UI;
using Telerik.RadChartUtils;


namespace Telerik.WebControls
{
	/// <summary>
	/// Represents a custom axis item (label) which is shown along the chart axis.
	/// </summary>
	[TypeConverterAttribute(typeof(ExpandableObjectConverter))]
	public class ChartAxisItem
	{
		/// <summary>
		/// Internal so code in this assembly can set the value without the property.
		/// </summary>
		internal decimal _value;
		string _label = String.Empty;
		Color _color = Color.Empty;
		bool _visible = true;

		/// <summary>
		/// Overloaded. Initializes a new instance of the ChartAxisItem class.
		/// </summary>
		public ChartAxisItem()
		{
		}

		/// <summary>
		/// Initializes a new instance of the ChartAxisItem class.
		/// </summary>
		public ChartAxisItem(string label, Color color)
		{
			_label = label;
			_color = color;
		}

		/// <summary>
		/// Gets or sets the label of the ChartAxisItem.
		/// </summary>
		[NotifyParentProperty(true), DefaultValue(""), Category("General"), Bindable(true), Description("Specifies the label of the axis item.")]
		public string Label
		{
			get
			{
				return _label;
			}
			set
			{
				_label = value;
			}
		}

		/// <summary>
		/// Gets or sets the color of the ChartAxisItem.
		/// </summary>
		[NotifyParentProperty(true), DefaultValue(typeof(Color), ""), Category("General"), Bindable(true), TypeConverter(typeof(System.Web.UI.WebControls.WebColorConverter)), Description("Specifies the color of the axis item.")]
		public Color Color
		{
			get
			{
				return _color;
			}
			set
			{
				_color = value;
			}
		}

		/// <summary>
		/// Gets or sets if this ChartAxisItem is visible.
		/// </summary>
		[NotifyParentProperty(true), DefaultValue(true), Category("General"), Bindable(true), Description("Specifies whether the item is visible or not.")]
		public bool Visible
		{
			get
			{
				return _visible;
			}
			set
			{
				_visible = value;
			}
		}


		/// <summary>
		/// Gets or sets the numeric value for this ChartAxisItem.
		/// </summary>
		[NotifyParentProperty(true), DefaultValue(typeof(Decimal), "0"), Category("General"), Bindable(true), Description("Specifies the numeric value of the axis item.")]
		public decimal Value
		{
			get
			{
				return _value;
			}
			set
			{
				_value = value;
			}
		}

		/// <summary>
		/// Returns string name for this object.
		/// </summary>
		/// <returns>Returns the name of the ChartAxisItem object as a string.</returns>
		[SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters")]
		public override string ToString()
		{
			// The collection editor uses this text for each item in its list.
			return "axis item";
		}
	}

	/// <summary>
	/// Collection editor for the axis items.
	/// </summary>
	internal class AxisItemsCollectionEditor : System.ComponentModel.Design.CollectionEditor
	{
		ChartAxis axis;
		public AxisItemsCollectionEditor(Type type) : base(type)
		{
		}

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider isp, object value)
		{
			// The axis is stored so CreateInstance can reach the chart. This means the context
			// must be non-null and its Instance must be a ChartAxis.
			this.axis = (ChartAxis)context.Instance;
			return base.EditValue (context, isp, value);
		}

		protected override object CreateInstance(Type itemType)
		{
			// Relies on EditValue having set axis first.
			axis.chart.UpdateDesignTimeHtml();

			return new ChartAxisItem ();
		}
	}

	/// <summary>
	/// Represents an X axis label.
	/// </summary>
	public class ChartXAxisLabel : ChartAxisLabel
	{
		/// <summary>
		/// Overloaded. Initializes a new instance of the ChartXAxisLabel class.
		/// </summary>
		public ChartXAxisLabel()
		{
		}
		/// <summary>
		/// Gets or sets the label vertical alignment.
		/// </summary>
		[DefaultValue(typeof(ChartVAlignment), "Top")]
		public new ChartVAlignment VAlignment
		{
			// Redeclared only to give a Top default; the value is stored in the base label.
			get { return base.VAlignment; }
			set { base.VAlignment = value; }
		}
	}


	/// <summary>
	/// Represents the Y axis of a chart.
	/// </summary>
	[ParseChildren(true), PersistChildren(false), TypeConverterAttribute(typeof(ExpandableObjectConverter))]
	public class ChartYAxis : ChartAxis
	{
		internal ChartYAxis( Chart chart )
			: base(chart)
		{

			m_axisLabel = new ChartYAxisLabel();
			m_axisLabel.HAlignment = ChartHAlignment.Center;
			m_axisLabel.VAlignment = ChartVAlignment.Middle;
			m_axisLabel.TextDirection = ChartTextDirection.Left;
            m_markLength = 5;
			this.m_visible = true;
		}

		/// <summary>
		/// Specifies the Y axis style.
		/// </summary>
		[Browsable(true), NotifyParentProperty(true), DefaultValue(ChartYAxisStyle.Normal)]
		public ChartYAxisStyle AxisStyle
		{
			get
			{
				return this.m_axisStyle;
			}
			set
			{
				this.m_axisStyle = value;
			}
		}
		/// <summary>
		/// Gets the axis label.
		/// </summary>
		[Browsable(true), NotifyParentProperty(true), DefaultValue("AlignedLabel"), PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new ChartAlignedLabel Label
		{
			get
			{
				return this.m_axisLabel;
			}
		}
		/// <summary>
		/// Y axis is vertical so VisibleValues concept does not apply.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public new ChartAxisVisibleValues VisibleValues
		{
			get
			{
				// Always All; assigned values are discarded.
				return ChartAxisVisibleValues.All;

			}
			set
			{
			}
		}
		/// <summary>
		/// Specifies whether the Y axis is visible or not.
		/// </summary>
		[Browsable(true), NotifyParentProperty(true), DefaultValue(true)]
		public new bool Visible
		{
			get
			{
				return base.Visible;
			}
			set
			{
				base.Visible = value;
			}
		}
		[SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters")]
		internal void SaveToXml(System.Xml.XmlDocument xmlDocument, System.Xml.XmlElement rootElement)
		{
			System.Xml.XmlElement yAxisElement = xmlDocument.CreateElement("yaxis");
			Tools.SetAttribute(yAxisElement, "style", this.m_axisStyle, typeof (ChartYAxisStyle));
			
			// Base settings are written before the label child, so the label comes last inside
			// yaxis.
			base.SaveToXml(xmlDocument, yAxisElement);

			//label
			System.Xml.XmlElement labelElement = xmlDocument.CreateElement("label");
			m_axisLabel.SaveToXml(xmlDocument, labelElement);
			yAxisElement.AppendChild(labelElement);

			rootElement.AppendChild(yAxisElement);
		}

		[SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters")]
		internal void LoadFromXml(System.Xml.XmlNode rootNode)
		{
			System.Xml.XmlNode yAxisNode = Tools.GetChildNode(rootNode, "yaxis");
			// Without a yaxis node, all current settings stay unchanged.
			if (yAxisNode != null)
			{
				base.LoadFromXml(yAxisNode);
				object val;
                // When the attribute yields null, the current style is kept.
                if ((val = Tools.ParseAttribute(yAxisNode, "style", typeof(ChartYAxisStyle))) != null)
					m_axisStyle = (ChartYAxisStyle)val;

				this.m_axisLabel.LoadFromXml(Tools.GetChildNode(yAxisNode, "label"));
			}
		}

		internal void Set(ChartSeriesCollection chartSeries, ChartXAxis xAxis)
		{
			// Horizontal series put the axis along the bottom of the plot and the zero line at the
			// X axis zero Y. Vertical series put it along the left edge and the zero line at the
			// zero X. Any other value leaves the points as they were.
			switch (chart.SeriesOrientation)
			{
				case ChartSeriesOrientation.Horizontal:
					{
						axisPoint1 = new Point(this.plotRect.Left, this.plotRect.Bottom);
						axisPoint2 = new Point(this.plotRect.Right, this.plotRect.Bottom);

						zeroPoint1 = new Point(this.plotRect.Left, xAxis.GetZeroY());
						zeroPoint2 = new Point(this.plotRect.Right, xAxis.GetZeroY());
                        AxisMode = Telerik.WebControls.AxisMode.Horizontal;
						break;
					}
				case ChartSeriesOrientation.Vertical:
					{

						axisPoint1 = new Point(this.plotRect.Left, this.plotRect.Bottom);
						axisPoint2 = new Point(this.plotRect.Left, this.plotRect.Top);

						zeroPoint1 = new Point(xAxis.GetZeroX(), this.plotRect.Bottom);
						zeroPoint2 = new Point(xAxis.GetZeroX(), this.plotRect.Top);
						AxisMode = Telerik.WebControls.AxisMode.Vertical;
						break;
					}
			}
		}

		internal override void DrawHorizontal(Graphics graphics, Rectangle frameRect)
		{
			//if Y Axis is not visible there is no point to continue...
			if (!this.m_visible) return;

			//size of one point in pixels
            double pdelta = GetPixelStep();

			// Render the ticks and labels
			double ax = axisPoint1.X;
			// ay tracks the lowest y reached by marks and labels, so the title is placed below
			// both.
			double ay = axisPoint1.Y;

			Pen tempPen = new Pen(this.m_markColor, this.m_markWidth);

			PointF tempLabelPoint = new PointF();

			int count = m_items.Count;

			ChartRotatingLabel rotLabel = new ChartRotatingLabel();
			// An empty default item colour falls back to the axis colour. The field itself is
			// overwritten, so later draws also use that colour.
			if(this.m_defaultItemColor == Color.Empty)
			{
				this.m_defaultItemColor = this.m_color;
			}

			graphics.ResetClip();

			for (int n = 0; n < count; n++)
			{
				ChartAxisItem Item = m_items[n];

				if (this.ShowMarks)
				{
					graphics.DrawLine(tempPen, (int)ax, axisPoint1.Y, (int)ax, axisPoint1.Y + this.m_markLength);
					if (axisPoint1.Y + m_markLength > ay) ay = axisPoint1.Y + m_markLength;
				}

				if (this.ShowLabels)
				{
					SizeF size = graphics.MeasureString(Item.Label, this.DefaultItemFont);
					
					tempLabelPoint.X = (float)(ax - size.Width / 2f);
					tempLabelPoint.Y = axisPoint1.Y + this.m_markLength + this.m_spaceToItem;
			
					rotLabel.Text = Item.Label;
					rotLabel.TextColor = this.m_defaultItemColor;
					rotLabel.TextFont = this.m_defaultItemFont;
					rotLabel.Alignment = ContentAlignment.BottomCenter;
					rotLabel.RotationAngle = this.m_labelRotationAngle;
					// A 2 pixel wide anchor centred on the tick, spanning the mark and the gap to
					// the item, with the text aligned to its bottom centre.
					rotLabel.RectShape = new Rectangle((int)(ax - 1), axisPoint1.Y, 2, this.m_markLength + this.m_spaceToItem);
					rotLabel.DrawRotated(graphics,System.Drawing.Rectangle.Empty);


					if (tempLabelPoint.Y + size.Height > ay)
						ay = tempLabelPoint.Y + size.Height;

				}

				// Each item moves one pixel step to the right, starting at the left axis point.
				ax = ax + pdelta;
			}

			using (Pen axisPen = new Pen(this.m_color, this.m_width))
			{
				graphics.DrawLine(axisPen, this.zeroPoint1, this.zeroPoint2);
			}

			this.m_axisLabel.Background.chart = this.chart;
			this.m_axisLabel.chart = this.chart;
			// The title fills the space from below the lowest mark or label, plus m_spaceToLabel,
			// down to the frame bottom.
			this.m_axisLabel.Draw(graphics, new Rectangle(
				this.plotRect.Left,
				(int)(ay + m_spaceToLabel),
				this.plotRect.Width,
				(int)(frameRect.Bottom - ay - m_spaceToLabel)));
			
			tempPen.Dispose();
		}

		internal override void DrawVertical(Graphics graphics, Rectangle frameRect)
		{
			//if Y Axis is not visible there is no point to continue...
			if (!this.m_visible) return;

			//we need to store this value to restore it back after rendering axis
			int hSpacingBackup = this.m_axisLabel.HSpacing;

			int ax2 = axisPoint1.X;
			double ax1 = axisPoint1.Y;
			// Items are spread evenly from the first axis point to the second. For example, an
			// axis from y=300 to y=100 with 5 items gives (100-300)/4 = -50, so each item sits 50
			// pixels above the one before.
			double labHeight = (double)(axisPoint2.Y - axisPoint1.Y) / (double)(this.m_items.Count - 1);

			Pen tempPen = new Pen(this.m_markColor, this.m_markWidth);

			graphics.ResetClip();

			ChartRotatingLabel rotLabel = new ChartRotatingLabel();



			for (int n = 0; n < this.m_items.Count; n++)
			{
				// Hidden end items still advance the position, so the remaining items keep the
				// places they would have with all items shown.
				if (((n == 0) && (this.m_hideEndItems)) || ((n == m_items.Count - 1) && (this.m_hideEndItems)))
				{
					ax1 += labHeight;
					continue;
				}

				ChartAxisItem Item = m_items[n];

				if (this.m_showLabels)
				{
					SizeF size = graphics.MeasureString(Item.Label, this.m_defaultItemFont);

					int tempX = (int)(this.axisPoint1.X - this.m_markLength - this.m_spaceToItem - size.Width);
					// ax2 tracks the leftmost x reached by any label, so the axis title can be
					// fitted to the left of it.
					if (tempX < ax2) ax2 = tempX;

					rotLabel.Text = Item.Label;
					rotLabel.TextColor = this.m_defaultItemColor == Color.Empty ? this.m_color : this.m_defaultItemColor;
					rotLabel.TextFont = this.m_defaultItemFont;
					rotLabel.Alignment = ContentAlignment.MiddleLeft;
					rotLabel.RotationAngle = this.m_labelRotationAngle;
					rotLabel.RectShape = new Rectangle(this.axisPoint1.X - this.m_markLength - this.m_spaceToItem, (int) (ax1 - 1), this.m_markLength + this.m_spaceToItem, 2);
					rotLabel.DrawRotated(graphics,System.Drawing.Rectangle.Empty);
				}

				if (this.m_showMarks)
				{
					// Marks are never drawn at the first and last positions, whatever
					// m_hideEndItems says.
					if (n != 0 && n!= m_items.Count-1)
					{
						if (this.axisPoint1.X - this.m_markLength < ax2) ax2 = this.axisPoint1.X - this.m_markLength;
						graphics.DrawLine(tempPen, this.axisPoint1.X - this.m_markLength, (int)ax1, this.axisPoint1.X, (int)ax1);
					}
				}
				ax1 += labHeight;
			}

			using (Pen axisPen = new Pen(this.m_color, this.m_width))
			{
				graphics.DrawLine(axisPen, this.zeroPoint1, this.zeroPoint2);
			}

			this.m_axisLabel.chart = this.chart;
			// HSpacing is shrunk for this draw only; the value saved at the start of the method is
			// put back once the title is drawn.
			this.m_axisLabel.HSpacing -= this.m_spaceToLabel;
			// The title gets the strip from the frame's left edge to ax2, as tall as the plot
			// area.
			this.m_axisLabel.Draw(graphics, new Rectangle(frameRect.Left, this.plotRect.Top, ax2 - frameRect.Left, this.plotRect.Height));


			this.m_axisLabel.HSpacing = hSpacingBackup;
			tempPen.Dispose();
		}

		[SuppressMessage("Microsoft.Globalization", "CA1307:Specify StringComparison")]
		public override string ToString()
		{
			return string.Empty;
		}
	}
}
