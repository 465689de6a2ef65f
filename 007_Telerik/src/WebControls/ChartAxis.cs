/*
 * Models one chart axis: it holds the designer-visible appearance and range settings, builds the
 * list of labelled axis items, and maps data values to pixel positions. Init runs with the data
 * extents. With AutoScale on, it clears the items and derives a rounded range and step from the
 * data. Otherwise it rebuilds items from MinValue, MaxValue and Step, or reads the range back from
 * existing numeric labels. AddRange generates numeric items and, like SetRange, sets minAxisValue
 * and maxAxisValue, which GetX, GetY, PixelsPerValue and the zero-line helpers read, together with
 * StartPoint and EndPoint. SaveToXml and LoadFromXml persist settings and items, and Draw
 * dispatches on AxisMode to virtual methods.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.Xml;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.RadChartUtils;

namespace Telerik.WebControls
{
	/// <summary>
	/// Represents a chart axis
	/// </summary>
	[ParseChildren(true), PersistChildren(false)]
	public class ChartAxis
	{
		/// <summary>
		/// Fallback range and step, used by SetDefaultValues, by both autoscale methods when the
		/// computed range collapses, and by AddRange when its decimal conversion fails.
		/// </summary>
		internal const double DefaultStep = 10;
		internal const double DefaultMinValue = 0;
		internal const double DefaultMaxValue = 100;
		/// <summary>
		/// The configured range. AddRange overwrites these with whatever range it builds, so after
		/// autoscaling they hold the computed range rather than what a designer entered.
		/// </summary>
		protected double m_minValue;
		protected double m_maxValue;
		protected double m_step;
		ChartValueFormat m_valueFormat;
		/// <summary>
		/// Both autoscale methods set these from the raw data before rounding. AddRange then
		/// recomputes them from the generated item values: both start true, any item below zero
		/// clears the positive flag, and any item at or above zero clears the negative flag. Clear
		/// resets both to false.
		/// </summary>
		protected bool onlyNegativeValues;
		protected bool onlyPositiveValues;
		protected ChartAxisVisibleValues m_visibleValues;
		protected ChartYAxisStyle m_axisStyle;
		/// <summary>
		/// Set by the constructor and again by Init; AutoCalcAxisExtents reads its Series to count
		/// category items.
		/// </summary>
		internal Chart chart;
		protected bool m_hideEndItems;
		protected Point zeroPoint1;
		protected Point zeroPoint2;
		protected ChartAxisLabel m_axisLabel;
		/// <summary>
		/// Pixel end points of the axis, written through StartPoint and EndPoint and read by Len,
		/// Center, GetPixelStep and PixelsPerValue.
		/// </summary>
		protected Point axisPoint1;
		protected Point axisPoint2;
		protected double m_labelRotationAngle;
		private AxisMode axisMode = AxisMode.Undefined;

		/// <summary>
		/// Restores the range 0..100 with step 10 without touching the item list.
		/// </summary>
		internal void SetDefaultValues()
		{
			m_minValue = DefaultMinValue;
			m_maxValue = DefaultMaxValue;
			m_step = DefaultStep;
		}

		/// <summary>
		/// Set by Init; GetX measures from its Left edge and GetY from its Bottom edge.
		/// </summary>
		protected Rectangle plotRect = Rectangle.Empty;
		protected Color m_color = Color.FromArgb(160, 160, 159);
		protected bool m_showMarks = true;
		protected bool m_showLabels = true;
		protected Color m_defaultItemColor = Color.FromArgb(160, 160, 159);
		protected Font m_defaultItemFont = new Font("Arial", 8.25F);
		protected int m_width = 1;
		protected bool m_autoScale = true;
		protected ChartAxisItemCollection m_items = new ChartAxisItemCollection();
		protected int m_markLength = 5;
		protected int m_spaceToItem = 2;
		protected int m_spaceToLabel = 2;
		protected Color m_markColor = Color.FromArgb(160, 160, 159);
		protected int m_markWidth = 1;
		protected bool m_visible = true;
		protected bool m_isZeroBased = true;
		/// <summary>
		/// The autoscale methods divide the data span by this count to get a raw step, so it steers
		/// roughly how many intervals appear rather than capping the item list. The Extended style
		/// lowers it by two, and it never drops below 2.
		/// </summary>
		protected int m_maxItemsCount = 8;
		protected string m_customFormat = String.Empty;

		internal ChartAxis(Chart chart)
		{
			// Range defaults are set before the chart reference, so a new axis always starts at
			// 0..100 step 10.
			SetDefaultValues();
			this.chart = chart;
		}

		internal AxisMode AxisMode
		{
			get
			{
				return axisMode;
			}
			set
			{
				axisMode = value;
			}
		}

		/// <summary>
		/// Gets the value of the axis at the specified index
		/// </summary>

		[Browsable(false)]
		[NotifyParentProperty(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ChartAxisItem this[int index]
		{
			get
			{
				return m_items[index];
			}
		}

		/// <summary>
		/// Gets the values displayed on the axis
		/// </summary>

		[Category("Axis Items"), Browsable(true), NotifyParentProperty(true), PersistenceMode(PersistenceMode.InnerProperty)]
		[Description("Axis Items Collection")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Editor(typeof(Telerik.WebControls.AxisItemsCollectionEditor), typeof(UITypeEditor))]
		public ChartAxisItemCollection Items
		{
			get
			{
				return m_items;
			}
		}

		/// <summary>
		/// Specifies the minimal value of the axis.
		/// </summary>

		[DefaultValue(0d), Category("Range"), Browsable(true), PersistenceMode(PersistenceMode.Attribute), NotifyParentProperty(true)]
		[Description("Specifies the minimal value of the axis.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public double MinValue
		{
			get
			{
				return m_minValue;
			}
			set
			{
				// With AutoScale off, emptying Items makes Init see zero items and rebuild from
				// MinValue, MaxValue and Step through AddRange, instead of reading the old labels
				// back with SetRange. With AutoScale on, Init clears the items anyway.
				if (!m_autoScale)
				{
					m_items.Clear();
				} 
				m_minValue = value;
			}
		}

		/// <summary>
		/// Specifies the maximal value of the axis.
		/// </summary>

		[DefaultValue(100d), Category("Range"), Browsable(true), PersistenceMode(PersistenceMode.Attribute), NotifyParentProperty(true)]
		[Description("Specifies the maximal value of the axis.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public double MaxValue
		{
			get
			{
				return m_maxValue;
			}
			set
			{
				// Cleared for the same reason as in MinValue, so the new maximum takes effect on
				// the next Init.
				if (!m_autoScale)
				{
					m_items.Clear();
				}
				m_maxValue = value;
			}
		}

		/// <summary>
		/// Specifies the step at which axis values are calculated.
		/// </summary>

		[DefaultValue(10d), Category("Range"), Browsable(true), PersistenceMode(PersistenceMode.Attribute), NotifyParentProperty(true)]
		[Description("Specifies the step at which axis values are calculated.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public double Step
		{
			get
			{
				return m_step;
			}
			set
			{
				// Cleared for the same reason as in MinValue, so the new step takes effect on the
				// next Init.
				if (!m_autoScale)
				{
					m_items.Clear();
				}	
				m_step = value;
			}
		}

		/// <summary>
		/// Specifies whether the minimal value of the axis should be greater than 0.
		/// </summary>

		[DefaultValue(true), Browsable(true), PersistenceMode(PersistenceMode.Attribute), NotifyParentProperty(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public bool IsZeroBased
		{
			get
			{
				return m_isZeroBased;
			}
			set
			{
				m_isZeroBased = value;
			}
		}

		/// <summary>
		/// Gets or sets the maximum number of axis items
		/// </summary>

		[DefaultValue(8), Browsable(true), PersistenceMode(PersistenceMode.Attribute), NotifyParentProperty(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public int MaxItemsCount
		{
			get
			{
				return m_maxItemsCount;
			}
			set
			{
				m_maxItemsCount = value;
			}
		}

		/// <summary>
		/// Gets or sets the starting point of the axis
		/// </summary>

		internal Point StartPoint
		{
			get
			{
				return axisPoint1;
			}
			set
			{
				axisPoint1 = value;
			}
		}

		/// <summary>
		/// Gets or sets the ending point of the axis
		/// </summary>

		internal Point EndPoint
		{
			get
			{
				return axisPoint2;
			}
			set
			{
				axisPoint2 = value;
			}
		}

		/// <summary>
		/// Axis length divided by the number of gaps between items; for example, 200 px and 6 items
		/// give 40 px per item. With a single item the divisor is zero, which float arithmetic
		/// turns into Infinity rather than an exception.
		/// </summary>
		internal virtual float GetPixelStep()
		{
			int dx = axisPoint1.X - axisPoint2.X;
			int dy = axisPoint1.Y - axisPoint2.Y;
			return (float)Math.Sqrt(dx * dx + dy * dy) / (m_items.Count - 1);
		}

		/// <summary>
		/// Gets the number of pixels per one value
		/// </summary>

		internal Double PixelsPerValue
		{
			get
			{
				// Axis length over the value span shown. Example: end points (50,300) and (50,100)
				// give 200 px; with minAxisValue 0 and maxAxisValue 50 that is 4 px per unit.
				// While the extents are still NaN, the result is NaN.
				int dx = axisPoint1.X - axisPoint2.X;
				int dy = axisPoint1.Y - axisPoint2.Y;
				double deltaValue = Math.Abs(maxAxisValue - minAxisValue);
				return Math.Sqrt(dx * dx + dy * dy) / deltaValue;
			}
		}

		/// <summary>
		/// Gets the center point of the axis
		/// </summary>

		internal Point Center
		{
			get
			{
				// Integer division truncates, so a 201 px axis starting at 0 has its center at
				// 100.
				return new Point((axisPoint1.X + axisPoint2.X) / 2, (axisPoint1.Y + axisPoint2.Y) / 2);
			}
		}

		/// <summary>
		/// Gets the lenght of the axis
		/// </summary>

		internal double Len
		{
			get
			{
				int dx = axisPoint1.X - axisPoint2.X;
				int dy = axisPoint1.Y - axisPoint2.Y;
				// Same Euclidean length that PixelsPerValue and GetPixelStep compute inline.
				return Math.Sqrt(dx * dx + dy * dy);
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether axis marks should be displayed or not.
		/// </summary>

		[DefaultValue(true), PersistenceMode(PersistenceMode.Attribute), Browsable(true), NotifyParentProperty(true)]
		[Description("Specifies whether axis marks should be displayed or not.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public bool ShowMarks
		{
			get
			{
				return m_showMarks;
			}
			set
			{
				m_showMarks = value;
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether axis item labels should be displayed or not.
		/// </summary>

		[PersistenceMode(PersistenceMode.Attribute), Browsable(true), NotifyParentProperty(true), DefaultValue(true)]
		[Description("Specifies whether the labels of the axis items should be displayed or not.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public bool ShowLabels
		{
			get
			{
				return m_showLabels;
			}
			set
			{
				m_showLabels = value;
			}
		}

		/// <summary>
		/// Gets or sets the color of the axis
		/// </summary>

		[PersistenceMode(PersistenceMode.Attribute), TypeConverter(typeof(WebColorConverter)), Browsable(true)]
		[NotifyParentProperty(true), Description("Specifies the color of the axis."), DefaultValue(typeof(Color), "#A0A09F")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public Color AxisColor
		{
			get
			{
				return m_color;
			}
			set
			{
				m_color = value;
			}
		}

		/// <summary>
		/// Specifies the default colors for the axis, its items and labels.
		/// </summary>

		[PersistenceMode(PersistenceMode.Attribute), TypeConverter(typeof(WebColorConverter)), Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[NotifyParentProperty(true), Description("Gets or sets the default color for the axis, its items and labels."), DefaultValue(typeof(Color), "#A0A09F")]
		public Color DefaultItemColor
		{
			get
			{
				return m_defaultItemColor;
			}
			set
			{
				m_defaultItemColor = value;
			}
		}

		/// <summary>
		/// Specifies the default font for the axis items and labels.
		/// </summary>

		[Browsable(true), PersistenceMode(PersistenceMode.Attribute), NotifyParentProperty(true), DefaultValue(typeof(Font), "Arial, 8.25pt")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Gets or sets the default font for the axis items and labels.")]
		public Font DefaultItemFont
		{
			get
			{
				return m_defaultItemFont;
			}
			set
			{
				m_defaultItemFont = value;
			}
		}

		/// <summary>
		/// Specifies whether to enable automatic axis scaling.
		/// </summary>

		[PersistenceMode(PersistenceMode.Attribute), Browsable(true), NotifyParentProperty(true), DefaultValue(true)]
		[Description("Enables or disables automatic axis scaling.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public bool AutoScale
		{
			get
			{
				return m_autoScale;
			}
			set
			{
				m_autoScale = value;
				// Only an X axis reacts further, and only when autoscaling is switched on, by
				// calling ClearDataBoundState(true); switching it off changes only the flag.
				if (this is ChartXAxis)
				{
					if (value) 
					{
						((ChartXAxis)this).ClearDataBoundState(true);
					}
				}
			}
		}

		/// <summary>
		/// Specifies the width of the axis.
		/// </summary>

		[Browsable(true), PersistenceMode(PersistenceMode.Attribute), DefaultValue(1), NotifyParentProperty(true)]
		[Description("Specifies the width of the axis.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public int AxisWidth
		{
			get
			{
				return m_width;
			}
			set
			{
				m_width = value;
			}
		}

		/// <summary>
		/// Specifies mark length.
		/// </summary>

		[NotifyParentProperty(true), Browsable(true), Description("Specifies mark length."), DefaultValue(5), PersistenceMode(PersistenceMode.Attribute)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public int MarkLength
		{
			get
			{
				return m_markLength;
			}
			set
			{
				m_markLength = value;
			}
		}

		/// <summary>
		/// Specifies mark width.
		/// </summary>

		[Browsable(true), DefaultValue(1), NotifyParentProperty(true), Description("Specifies mark width."), PersistenceMode(PersistenceMode.Attribute)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public int MarkWidth
		{
			get
			{
				return m_markWidth;
			}
			set
			{
				m_markWidth = value;
			}
		}

		/// <summary>
		/// Specifies the distance in pixels from the end of the axis mark to then item name.
		/// </summary>

		[NotifyParentProperty(true), DefaultValue(2), Browsable(true), PersistenceMode(PersistenceMode.Attribute)]
		[Description("Specifies the distance in pixels from the end of the axis mark to then item name.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public int SpaceToItem
		{
			get
			{
				return m_spaceToItem;
			}
			set
			{
				m_spaceToItem = value;
			}
		}

		/// <summary>
		/// Specifies the distance in pixels from the item name to axis label.
		/// </summary>

		[NotifyParentProperty(true), DefaultValue(2), Browsable(true), PersistenceMode(PersistenceMode.Attribute), Description("Specifies the distance in pixels from the item name to axis label.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public int SpaceToLabel
		{
			get
			{
				return m_spaceToLabel;
			}
			set
			{
				m_spaceToLabel = value;
			}
		}

		/// <summary>
		/// Specifies the axis' marks color.
		/// </summary>

		[PersistenceMode(PersistenceMode.Attribute), TypeConverter(typeof(WebColorConverter)), Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), NotifyParentProperty(true), Description("Specifies the axis' marks color."), DefaultValue(typeof(Color), "#A0A09F")]
		public Color MarkColor
		{
			get
			{
				return m_markColor;
			}
			set
			{
				m_markColor = value;
			}
		}

		/// <summary>
		/// Specifies if the axis is visible or not.
		/// </summary>

		[PersistenceMode(PersistenceMode.Attribute), DefaultValue(true), Browsable(true)]
		[Description("Specifies if the axis is visible or not.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), NotifyParentProperty(true)]
		public bool Visible
		{
			get
			{
				return m_visible;
			}
			set
			{
				m_visible = value;
			}
		}

		/// <summary>
		/// Determines the type of shown values
		/// </summary>

		[PersistenceMode(PersistenceMode.Attribute), DefaultValue(ChartAxisVisibleValues.All), Browsable(true), NotifyParentProperty(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Determines the type of shown values")]
		public ChartAxisVisibleValues VisibleValues
		{
			get
			{
				return m_visibleValues;
			}
			set
			{
				m_visibleValues = value;
			}
		}

		/// <summary>
		/// Determines a custom format string for the numerical values
		/// </summary>

		[PersistenceMode(PersistenceMode.Attribute), DefaultValue(""), Browsable(true), NotifyParentProperty(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Specifies a custom numerical format string.")]
		public string CustomFormat
		{
			get
			{
				return m_customFormat;
			}
			set
			{
				m_customFormat = value;
			}
		}

		/// <summary>
		/// Determines the value format for the numerical values
		/// </summary>

		[DefaultValue(ChartValueFormat.None), Browsable(true), PersistenceMode(PersistenceMode.Attribute), NotifyParentProperty(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("Specifies a predefined numerical format string.")]
		public ChartValueFormat ValueFormat
		{
			get
			{
				return m_valueFormat;
			}
			set
			{
				m_valueFormat = value;
			}
		}

		/// <summary>
		/// Specifies the angle at which labels are rotated.
		/// </summary>

		[PersistenceMode(PersistenceMode.Attribute), Browsable(true), NotifyParentProperty(true), DefaultValue(typeof(double), "0.0")]
		[Description("Specifies the angle at which labels are rotated."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public double LabelRotationAngle
		{
			get
			{
				return m_labelRotationAngle;
			}
			set
			{
				m_labelRotationAngle = value;
			}
		}

		internal double GetZeroValue()
		{
			// Returns the value where the zero line falls, clamped into the axis range. For 20..80
			// that is 20, for -80..-20 it is -20, and for -20..30 it is 0. With NaN extents both
			// comparisons are false, so the result is 0.
			if (minAxisValue >= 0)
			{
				return minAxisValue;
			}
			if (maxAxisValue <= 0)
			{
				return maxAxisValue;
			}
			return 0;
		}

		/// <summary>
		/// Data extents handed in by Init. AutoCalcAxisExtents treats the pair +Infinity and
		/// -Infinity as having no numeric data and switches to category numbering.
		/// </summary>
		protected double minItemValue = double.NaN;
		protected double maxItemValue = double.NaN;
		/// <summary>
		/// Extents actually shown, written only by AddRange and SetRange and NaN until then. The
		/// guards use Equals because Double.Equals treats NaN as equal to NaN, while == never does.
		/// </summary>
		protected double minAxisValue = double.NaN;
		protected double maxAxisValue = double.NaN;

		/// <summary>
		/// Turns minItemValue and maxItemValue into a rounded range and a step of 1, 2 or 5 times a
		/// power of ten, then hands them to AddRange. Init calls it only after clearing Items.
		/// </summary>
		protected void AutoCalcAxisExtents()
		{
			if (minItemValue.Equals(double.PositiveInfinity) && maxItemValue.Equals(double.NegativeInfinity))
			{
				// Category numbering: if the longest series has 5 items, the axis gets 1..5 with
				// step 1. With no items it returns early, leaving Items empty and the axis extents
				// as they were.
				int itemsCount = chart.Series.GetMaxItemsCount();
				if (itemsCount < 1) return;
				AddRange(1, itemsCount, 1);
			}
			else
			{
				double minValue = minItemValue;
				double maxValue = maxItemValue;
				double minViewValue = minValue;
				double maxViewValue = maxValue;

				onlyPositiveValues = false;
				onlyNegativeValues = false;
					
				// A data minimum of exactly 0 counts as positive-only.
				if (minViewValue >= 0)
				{
					onlyPositiveValues = true;
				}
				if (maxViewValue < 0)
				{
					onlyNegativeValues = true;
				}
				// Zero basing pulls the end nearest zero onto zero, so data 3..47 is viewed as
				// 0..47 and data -37..-4 as -37..0.
				if (m_isZeroBased)
				{
					if (onlyPositiveValues)
					{
						minViewValue = 0;
					}
					else if (onlyNegativeValues)
					{
						maxViewValue = 0;
					}
				}
				// Positive drops the negative part (-20..30 becomes 0..30); Negative drops the
				// positive part.
				switch (m_visibleValues)
				{
					case ChartAxisVisibleValues.Positive:
						if (!onlyPositiveValues)
						{
							minViewValue = 0;
						}
						break;
					case ChartAxisVisibleValues.Negative:
						if (!onlyNegativeValues)
						{
							maxViewValue = 0;
						}
						break;
					case ChartAxisVisibleValues.All:
						break;
				}

				int maxItemsCount = m_maxItemsCount;
				switch (m_axisStyle)
				{
					case ChartYAxisStyle.Normal:
						break;
					case ChartYAxisStyle.Extended:
						// Two slots are held back for the extra step added at each end further
						// down. The floor below keeps at least 2.
						maxItemsCount -= 2;
						break;
				}

				if (maxItemsCount < 2)
				{
					maxItemsCount = 2;
				}
				// Stays at the default only when the view range is empty, and then the fallback
				// block below replaces the range as well.
				double step = DefaultStep;

				if (minViewValue < maxViewValue)
				{
					// The raw step is scaled into [1,9] for values of at least 1, or into [1,10)
					// for smaller ones, counting the powers of ten in deg. Example: 0..47 over 8
					// intervals gives 5.875 with deg 0; a raw step of 0.037 becomes 3.7 with deg
					// 2.
					double value = (maxViewValue - minViewValue) / maxItemsCount;
					double inverse = value;
					int deg = 0;
					if (value >= 1)
					{
						while (inverse > 9)
						{
							inverse /= 10;
							deg++;
						}
					}
					else
					{
						for (; inverse < 1; inverse *= 10)
						{
							deg++;
						}
					}
					// Snapping: a ceiling of 1 or 2 is kept, 3 to 5 becomes 5, and any scaled
					// value above 5 becomes 10. So 5.875 gives 10, 3.7 gives 5, 1.5 gives 2, and
					// exactly 5.0 stays 5.
					int intCeil = (int)Math.Ceiling(inverse);
					if ((intCeil > 2) && (intCeil <= 5))
					{
						intCeil = 5;
					}
					else if ((inverse > 5) && (inverse <= 9))
					{
						intCeil = 10;
					}
					double res = intCeil;
					if (value >= 1)
					{
						// Undoes the scaling: 5 with deg 1 becomes 50 for large values, and 5 with
						// deg 2 becomes 0.05 for small ones.
						for (; deg-- > 0; res *= 10);
					}
					else
					{
						for (; deg-- > 0; res /= 10);
					}
					step = res;
					// The minimum is floored to a multiple of the step, for example -12 with step
					// 10 gives -20.
					minViewValue = Math.Floor(minViewValue / step) * step;
					maxViewValue = minViewValue;
					// The maximum grows from the minimum in whole steps until it reaches the data
					// maximum. Traces: 3..47 gives 0..50 step 10; -12..30 gives -20..30 step 10;
					// -37..-4 has a raw step of 4.625 snapped to 5, giving -40..0, where the loop
					// never runs because the data maximum is already below 0.
					if (m_isZeroBased)
					{
						if (onlyPositiveValues)
						{
							minViewValue = 0;
							while (maxViewValue < maxValue)
							{
								maxViewValue += step;
							}
						}
						else if (onlyNegativeValues)
						{
							maxViewValue = 0;
							while (maxViewValue < maxValue)
							{
								maxViewValue += step;
							}
						}
						else
						{
							while (maxViewValue < maxValue)
							{
								maxViewValue += step;
							}
						}
					}
					else
					{
						while (maxViewValue < maxValue)
						{
							maxViewValue += step;
						}
					}
					// Extended adds one step at an end where the data lands exactly on the rounded
					// boundary. Data ending at 50 on a 0..50 axis becomes 0..60, and a data
					// minimum equal to the rounded minimum moves the minimum down a step. The
					// visibility clamp below can pull such an extension back to 0.
					switch (m_axisStyle)
					{
						case ChartYAxisStyle.Extended:
							if (maxValue - maxViewValue >= 0)
							{
								maxViewValue += step;
							}
							if (minValue - minViewValue <= 0)
							{
								minViewValue -= step;
							}
							break;
						case ChartYAxisStyle.Normal:
							break;
					}
					// check against ChartAxisVisibleValues
					switch (m_visibleValues)
					{
						case ChartAxisVisibleValues.Positive:
							if (minViewValue < 0)
							{
								minViewValue = 0;
							}
							break;
						case ChartAxisVisibleValues.Negative:
							if (maxViewValue > 0)
							{
								maxViewValue = 0;
							}
							break;
						case ChartAxisVisibleValues.All:
							break;
					}
				}
				// Handles a collapsed range, such as data 0..0, or data -30..-10 with Positive
				// visibility, which ends at 0..0. Positive gives 0..100, Negative gives -100..0
				// and All gives -50..50, with whatever step was computed.
				if (minViewValue >= maxViewValue)
				{
					switch (m_visibleValues)
					{
						case ChartAxisVisibleValues.Positive:
							minViewValue = 0;
							maxViewValue = DefaultMaxValue;
							break;
						case ChartAxisVisibleValues.Negative:
							minViewValue = DefaultMinValue - DefaultMaxValue; //-100
							maxViewValue = DefaultMinValue; //0
							break;
						case ChartAxisVisibleValues.All:
							minViewValue = DefaultMinValue - DefaultMaxValue / 2; //-50
							maxViewValue = DefaultMaxValue / 2; //50  
							break;
					}
				}
				// AddRange clears and regenerates the items and sets the axis extents it throws
				// ArgumentException on a reversed range or a step of zero or below.
				AddRange(minViewValue, maxViewValue, step);
			}
		}

		#region save-load XML methods

		/// <summary>
		/// Saves chart axis settings to XML
		/// </summary>

		internal void SaveToXml(XmlDocument xmlDocument, XmlElement axisElement)
		{
			// Colors and the font go through their type converters; numbers, booleans and enums
			// use ToString under the current culture.
			ColorConverter colorConverter = new ColorConverter();
			FontConverter fontConverter = new FontConverter();

			// Only the step of the range is written as an attribute; the range itself travels in
			// the item elements, whose labels SetRange reads after loading.
			axisElement.SetAttribute("step", m_step.ToString());
			axisElement.SetAttribute("autoscale", m_autoScale.ToString());
			axisElement.SetAttribute("color", colorConverter.ConvertToString(m_color));
			axisElement.SetAttribute("width", m_width.ToString());
			axisElement.SetAttribute("itemcolor", colorConverter.ConvertToString(m_defaultItemColor));
			axisElement.SetAttribute("itemfont", fontConverter.ConvertToString(m_defaultItemFont));
			axisElement.SetAttribute("showlabels", m_showLabels.ToString());
			axisElement.SetAttribute("showmarks", m_showMarks.ToString());
			axisElement.SetAttribute("spacetoitem", m_spaceToItem.ToString());
			axisElement.SetAttribute("spacetolabel", m_spaceToLabel.ToString());
			axisElement.SetAttribute("marklength", m_markLength.ToString());
			axisElement.SetAttribute("markcolor", colorConverter.ConvertToString(m_markColor));
			axisElement.SetAttribute("markwidth", m_markWidth.ToString());
			axisElement.SetAttribute("visible", m_visible.ToString());
			axisElement.SetAttribute("valueformat", m_valueFormat.ToString());
			axisElement.SetAttribute("iszerobased", m_isZeroBased.ToString());
			axisElement.SetAttribute("customformat", m_customFormat.ToString());
			axisElement.SetAttribute("labelrotationangle", m_labelRotationAngle.ToString());
			axisElement.SetAttribute("maxaxisitems", m_maxItemsCount.ToString());
			axisElement.SetAttribute("visiblevalues", m_visibleValues.ToString());

			for(int i = 0; i < m_items.Count; i++)
			{
				ChartAxisItem item = m_items[i];
				XmlElement itemElement = xmlDocument.CreateElement("item");
						
				// An empty label is stored as a single space, and LoadFromXml reads it back as
				// that space, not as an empty label.
				if(item.Label != String.Empty)
				{
					itemElement.SetAttribute("name", item.Label);
				}
				else
				{
					itemElement.SetAttribute("name", " ");
				}
				itemElement.SetAttribute("color", colorConverter.ConvertToString(item.Color));
				// The exact decimal value is written out, but LoadFromXml reads only name and
				// color from each item.
				itemElement.SetAttribute("value", item._value.ToString());
				axisElement.AppendChild(itemElement);
			}
		}

		/// <summary>
		/// Loads chart axis settings from XML
		/// </summary>
		
		internal void LoadFromXml(XmlNode axisXmlNode)
		{
			// A null node leaves every setting unchanged. Each attribute name passed to
			// Tools.ParseAttribute matches a name SaveToXml writes.
			if(axisXmlNode != null)
			{
				Tools.ParseAttribute(ref m_autoScale, axisXmlNode, "autoscale");
				Tools.ParseAttribute(ref m_color, axisXmlNode, "color");
				Tools.ParseAttribute(ref m_width, axisXmlNode, "width");
				Tools.ParseAttribute(ref m_defaultItemColor, axisXmlNode, "itemcolor");
				Tools.ParseAttribute(ref m_defaultItemFont, axisXmlNode, "itemfont");
				Tools.ParseAttribute(ref m_showLabels, axisXmlNode, "showlabels");
				Tools.ParseAttribute(ref m_showMarks, axisXmlNode, "showmarks");
				Tools.ParseAttribute(ref m_spaceToItem, axisXmlNode, "spacetoitem");
				Tools.ParseAttribute(ref m_spaceToLabel, axisXmlNode, "spacetolabel");
				Tools.ParseAttribute(ref m_markLength, axisXmlNode, "marklength");
				Tools.ParseAttribute(ref m_markColor, axisXmlNode, "markcolor");
				Tools.ParseAttribute(ref m_markWidth, axisXmlNode, "markwidth");
				Tools.ParseAttribute(ref m_visible, axisXmlNode, "visible");
				Tools.ParseAttribute(ref m_step, axisXmlNode, "step");
				Tools.ParseAttribute(ref m_isZeroBased, axisXmlNode, "iszerobased");
				Tools.ParseAttribute(ref m_customFormat, axisXmlNode, "customformat");
				Tools.ParseAttribute(ref m_labelRotationAngle, axisXmlNode, "labelrotationangle");
				Tools.ParseAttribute(ref m_maxItemsCount, axisXmlNode, "maxaxisitems");

				// Enum attributes use the object-returning overload, and a null result keeps the
				// current value.
				object val = Tools.ParseAttribute(axisXmlNode, "valueformat", typeof(ChartValueFormat));
				if(val != null)
				{
					m_valueFormat = (ChartValueFormat)val;
				}

				val = Tools.ParseAttribute(axisXmlNode, "visiblevalues", typeof(ChartAxisVisibleValues));
				if(val != null)
				{
					m_visibleValues = (ChartAxisVisibleValues)val;
				}

				// Items are appended to the existing list without clearing it first. An item needs
				// a name to be added, and its color is read with ColorTranslator.FromHtml.
				foreach(XmlNode node in axisXmlNode.ChildNodes)
				{
					if(node.Name.Equals("item"))
					{
						if(node.Attributes["name"] != null && node.Attributes["color"] != null)
						{
							AddItem(node.Attributes["name"].Value, ColorTranslator.FromHtml(node.Attributes["color"].Value));
						}
						else if(node.Attributes["name"] != null)
						{
							AddItem(node.Attributes["name"].Value);
						}
					}
				}

				// Derives MinValue and MaxValue from the first and last loaded labels; non-numeric
				// labels leave them unchanged.
				SetRange();

					// An optional range child overrides the loaded items, because AddRange clears
					// the list. On a parse failure the axis is first rebuilt at 0..100 step 10, so
					// the caller gets the exception with the axis in a defined state. Double.Parse
					// follows the current culture.
					XmlNode rangeNode = Tools.GetChildNode(axisXmlNode, "range");
					if(rangeNode != null 
						&& rangeNode.Attributes["min"] != null 
						&& rangeNode.Attributes["max"] != null 
						&& rangeNode.Attributes["step"] != null)
					{
						double min;
						double max;
						double step;
						try
						{
							min = Double.Parse(rangeNode.Attributes["min"].Value);
							max = Double.Parse(rangeNode.Attributes["max"].Value);
							step = Double.Parse(rangeNode.Attributes["step"].Value);
						}
						catch
						{
							min = DefaultMinValue;
							max = DefaultMaxValue;
							step = DefaultStep;
							AddRange(min, max, step);
							throw new Exception("XML parse error: Invalid numeric value in axis range.");
						}
						AddRange(min, max, step);
					}
			}
		}
		#endregion
			
		/// <summary>
		/// Called with the plot area and data extents before drawing. The branch taken decides
		/// whether items are computed, rebuilt from the stored range, or kept as they are.
		/// </summary>
		internal void Init(object parent, Rectangle plotRect, double min, double max)
		{
			chart = (Chart)parent;
			this.plotRect = plotRect;
			minItemValue = min;
			maxItemValue = max;

			if (m_autoScale)
			{
				m_items.Clear();
				AutoCalcAxisExtents();
			}
			else
			{
				// A Y axis is always rebuilt from the stored range, even when it has items. An X
				// axis that already has items, such as caller-set category labels, keeps them and
				// only tries to read a numeric range from them.
				if ((m_items.Count == 0) || (this is ChartYAxis)) 
				{
					AddRange(m_minValue, m_maxValue, m_step);
				} 
				else 
				{
					SetRange();
				}
			}
		}

		internal void SetRange()
		{
			try
			{
				if(Items.Count > 0)
				{
					ChartAxisItem item = Items[0];
					m_minValue = Convert.ToDouble(item.Label);
					item = Items[Items.Count - 1];
					m_maxValue = Convert.ToDouble(item.Label);
					minAxisValue = m_minValue;
					maxAxisValue = m_maxValue;
				}
			}
			catch
			{ }
		}

		/// <summary>
		/// Turns an item value into its label text, using the same format for the value-based
		/// branches and the date and time branches.
		/// </summary>
		internal string FormatLabel(double val)
		{
			switch (m_valueFormat)
			{
				case ChartValueFormat.None:
					// The custom format string is used directly as a numeric format.
					return val.ToString(m_customFormat);
				case ChartValueFormat.Currency:
					return val.ToString("C");
				case ChartValueFormat.General:
					return val.ToString("G");
				case ChartValueFormat.Number:
					return val.ToString("N");
				case ChartValueFormat.Percent:
					return val.ToString("P");
				case ChartValueFormat.Scientific:
					return val.ToString("E");
				// Date and time branches read the value as an OLE Automation date, where whole
				// numbers count days and the fraction is the time of day, so 0.5 is noon. A
				// non-empty custom format wins over the culture default. DateTime.FromOADate
				// throws ArgumentException for values outside its range.
				case ChartValueFormat.ShortDate:
					if (m_customFormat != string.Empty)
					{
                        System.DateTime oaShortDate = DateTime.FromOADate(val);
                        return oaShortDate.ToString(m_customFormat);
					}
					else
					{
						DateTime date = DateTime.FromOADate(val);
						return date.ToShortDateString();
					}
				case ChartValueFormat.LongDate:
					if (m_customFormat != string.Empty)
					{
						DateTime date = DateTime.FromOADate(val);
						return date.ToString(m_customFormat);
					}
					else
					{
						DateTime date1 = DateTime.FromOADate(val);
						return date1.ToLongDateString();
					}
				// ShortTime and Time share one branch and format the same way.
				case ChartValueFormat.ShortTime:
				case ChartValueFormat.Time:
					if (m_customFormat != string.Empty)
					{
						DateTime date = DateTime.FromOADate(val);
						return date.ToString(m_customFormat);
					}
					else
					{
						DateTime date1 = DateTime.FromOADate(val);
						return date1.ToShortTimeString();
					}
				case ChartValueFormat.LongTime:
					if (m_customFormat != string.Empty)
					{
						DateTime date = DateTime.FromOADate(val);
						return date.ToString(m_customFormat);
					}
					else
					{
						DateTime date1 = DateTime.FromOADate(val);
						return date1.ToLongTimeString();
					}
			}
			// Reached only for a format value not listed above, which yields an empty label.
			return string.Empty;
		}

		/// <summary>
		/// Runs the same rounding as AutoCalcAxisExtents on extents passed in, but with the
		/// variable roles swapped. Here the parameters become the rounded range, while minViewValue
		/// and maxViewValue keep the raw data. It has no category-numbering branch, and AddRange
		/// clears the items itself.
		/// </summary>
		internal void AutoScaleAxis(double minValue, double maxValue)
		{
			double minViewValue = minValue;
			double maxViewValue = maxValue;

			onlyPositiveValues = false;
			onlyNegativeValues = false;
					
			// Flags come from the raw data; a minimum of exactly 0 counts as positive-only.
			if (minValue >= 0)
			{
				onlyPositiveValues = true;
			}
			if (maxValue < 0)
			{
				onlyNegativeValues = true;
			}
			if (m_isZeroBased)
			{
				if (onlyPositiveValues)
				{
					minValue = 0;
				}
				else if (onlyNegativeValues)
				{
					maxValue = 0;
				}
			}
			switch (m_visibleValues)
			{
				case ChartAxisVisibleValues.Positive:
					if (!onlyPositiveValues)
					{
						minValue = 0;
					}
					break;
				case ChartAxisVisibleValues.Negative:
					if (!onlyNegativeValues)
					{
						maxValue = 0;
					}
					break;
				case ChartAxisVisibleValues.All:
					break;
			}

			int maxItemsCount = m_maxItemsCount;
			switch (m_axisStyle)
			{
				case ChartYAxisStyle.Normal:
					break;
				case ChartYAxisStyle.Extended:
					maxItemsCount -= 2;
					break;
			}

			if (maxItemsCount < 2)
			{
				maxItemsCount = 2;
			}
			double step = DefaultStep;

			if (minValue < maxValue)
			{
				double value = (maxValue - minValue) / maxItemsCount;
				double inverse = value;
				int deg = 0;
				if (value >= 1)
				{
					while (inverse > 9)
					{
						inverse /= 10;
						deg++;
					}
				}
				else
				{
					for (; inverse < 1; inverse *= 10)
					{
						deg++;
					}
				}
				int intCeil = (int)Math.Ceiling(inverse);
				if ((intCeil > 2) && (intCeil <= 5))
				{
					intCeil = 5;
				}
				else if ((inverse > 5) && (inverse <= 9))
				{
					intCeil = 10;
				}
				double res = intCeil;
				if (value >= 1)
				{
					for (; deg-- > 0; res *= 10);
				}
				else
				{
					for (; deg-- > 0; res /= 10);
				}
				step = res;
				// Trace for data 3..47, zero-based, 8 items: minValue is already 0, the raw step
				// 5.875 snaps to 10, and the maximum grows 10, 20 … 50, giving 0..50.
				minValue = Math.Floor(minValue / step) * step;
				maxValue = minValue;
				if (m_isZeroBased)
				{
					if (onlyPositiveValues)
					{
						minValue = 0;
						while (maxValue < maxViewValue)
						{
							maxValue += step;
						}
					}
					else if (onlyNegativeValues)
					{
						maxValue = 0;
						while (maxValue < maxViewValue)
						{
							maxValue += step;
						}
					}
					else
					{
						while (maxValue < maxViewValue)
						{
							maxValue += step;
						}
					}
				}
				else
				{
					while (maxValue < maxViewValue)
					{
						maxValue += step;
					}
				}
				// Extended adds a step where the data maximum or minimum equals the rounded
				// boundary, mirroring AutoCalcAxisExtents.
				switch (m_axisStyle)
				{
					case ChartYAxisStyle.Extended:
						if (maxViewValue - maxValue >= 0)
						{
							maxValue += step;
						}
						if (minViewValue - minValue <= 0)
						{
							minValue -= step;
						}
						break;
					case ChartYAxisStyle.Normal:
						break;
				}
				// check against ChartAxisVisibleValues
				switch (m_visibleValues)
				{
					case ChartAxisVisibleValues.Positive:
						if (minValue < 0)
						{
							minValue = 0;
						}
						break;
					case ChartAxisVisibleValues.Negative:
						if (maxValue > 0)
						{
							maxValue = 0;
						}
						break;
					case ChartAxisVisibleValues.All:
						break;
				}
			}
			// Fallback ranges for a collapsed result, with the same values as in
			// AutoCalcAxisExtents.
			if (minValue >= maxValue)
			{
				switch (m_visibleValues)
				{
					case ChartAxisVisibleValues.Positive:
						minValue = 0;
						maxValue = DefaultMaxValue;
						break;
					case ChartAxisVisibleValues.Negative:
						minValue = DefaultMinValue - DefaultMaxValue; //-100
						maxValue = DefaultMinValue; //0
						break;
					case ChartAxisVisibleValues.All:
						minValue = DefaultMinValue - DefaultMaxValue / 2; //-50
						maxValue = DefaultMaxValue / 2; //50  
						break;
				}
			}
			AddRange(minValue, maxValue, step);
		}

		/// <summary>
		/// Gets the X coordinate at which a specified axis value is located.
		/// </summary>

		public int GetX(double val)
		{
			// Returns the left edge while the extents are unset. Example: Left 40, extents 0..50
			// and 4 px per unit put value 10 at 80. The int cast truncates toward zero.
			if(minAxisValue.Equals(double.NaN))
			{
				return plotRect.Left;
			}
				
			return (int)(plotRect.Left+(val-minAxisValue)*PixelsPerValue);
		}

		/// <summary>
		/// Gets the Y coordinate at which a specified axis value is located.
		/// </summary>

		internal int GetY(double val)
		{
			// Subtracts because screen Y grows downward: Bottom 300 and 4 px per unit put value 10
			// at 260.
			if(minAxisValue.Equals(double.NaN))
			{
				return plotRect.Bottom;
			}
			return (int)(plotRect.Bottom-(val-minAxisValue)*PixelsPerValue);
		}

		/// <summary>
		/// All-positive ranges put the zero line at the left edge and all-negative ranges at the
		/// right edge; otherwise value 0 is mapped through GetX.
		/// </summary>
		internal int GetZeroX()
		{
			if(minAxisValue.Equals(double.PositiveInfinity) || minAxisValue.Equals(double.NegativeInfinity) || minAxisValue.Equals(double.NaN))
			{
				return plotRect.Left;
			}
			if(minAxisValue >= 0)
			{
				return plotRect.Left;
			}
			if(maxAxisValue <= 0)
			{
				return plotRect.Right;
			}
			return GetX(GetZeroValue());
		}

		/// <summary>
		/// Mirror of GetZeroX with the top edge for all-negative ranges. Here infinity has no
		/// explicit guard; with NaN extents both comparisons are false, and GetY returns Bottom.
		/// </summary>
		internal int GetZeroY()
		{
			if(minAxisValue >= 0)
			{
				return plotRect.Bottom; 
			}
			if(maxAxisValue <= 0)
			{
				return plotRect.Top; 
			}
			return GetY(GetZeroValue());
		}

		/// <summary>
		/// The base versions of both draw methods do nothing; they are virtual so a derived axis
		/// supplies the drawing.
		/// </summary>
		internal virtual void DrawHorizontal(Graphics graphics, Rectangle frameRect)
		{
		}

		internal virtual void DrawVertical(Graphics graphics, Rectangle frameRect)
		{
		}

		internal void Draw(Graphics graphics, Rectangle frameRect)
		{
			// AxisMode starts as Undefined, and in that state Draw does nothing.
			switch (this.AxisMode)
			{
				case AxisMode.Vertical:	
					DrawVertical(graphics, frameRect);
					break;
				case AxisMode.Horizontal:
					DrawHorizontal(graphics, frameRect);
					break;
			}
		}

		/// <summary>
		/// Clears the values displayed on the axis
		/// </summary>

		public void Clear()
		{
			// Also resets both sign flags, which AddRange then recomputes.
			m_items.Clear();
			onlyNegativeValues = false;
			onlyPositiveValues = false;
		}

		/// <summary>
		/// Adds a label and displays it on the axis with a specified color
		/// </summary>

		protected ChartAxisItem AddItem(string label, Color color)
		{
			// The colored overload adds through Add; the label-only overload adds through the
			// collection's AddItem with Color.Empty, and AddRange and name-only XML items use that
			// one.
			ChartAxisItem item = new ChartAxisItem(label, color);
			m_items.Add(item);
			return item;
		}

		/// <summary>
		/// Adds a label and displays it on the axis
		/// </summary>

		protected ChartAxisItem AddItem(string label)
		{
			ChartAxisItem item = new ChartAxisItem(label, Color.Empty);
			m_items.AddItem(item);
			return item;
		}

		/// <summary>
		/// Adds labels to the axis from a specified start value, to a specified end value, used a specified step.
		/// </summary>

		public void AddRange(double minValue, double maxValue, double step)
		{
			// Checks run in order: a zero step, then a reversed range, then a negative step. Equal
			// minimum and maximum are allowed and produce a single item.
			if (step == 0)
			{
				throw (new ArgumentException("Range step cannot be 0."));
			}
			if (minValue > maxValue)
			{
				throw (new ArgumentException("Min range value cannot be greater than max range value."));
			}
			if (step < 0)
			{
				throw (new ArgumentException("Range step cannot be negative."));
			}
			// Clearing first means the item list and flags start empty even if the conversion
			// below falls back.
			Clear();
			decimal dMinValue;
			decimal dMaxValue;
			decimal dStep;
			// The decimal cast throws OverflowException for NaN, infinity or magnitudes beyond
			// decimal. The catch then switches the stored range, the generated items and the axis
			// extents to 0..100 step 10.
			try
			{
				m_minValue = minValue;
				m_maxValue = maxValue;
				m_step = step;	
				dMinValue = (decimal)(double)minValue;
				dMaxValue = (decimal)(double)maxValue;
				dStep = (decimal)(double)step;	
			}
			catch
			{
				m_minValue = DefaultMinValue;
				m_maxValue = DefaultMaxValue;
				m_step = DefaultStep;
				dMinValue = (decimal)m_minValue;
				dMaxValue = (decimal)m_maxValue;
				dStep = (decimal)m_step;	
			}

			onlyNegativeValues = true;
			onlyPositiveValues = true;

			// Stepping in decimal keeps values exact: ten double additions of 0.1 give
			// 0.9999999999999999, not 1.0, and the last item would be lost. The maximum is
			// included only when it is a multiple of the step, so 0..25 step 10 yields 0, 10 and
			// 20.
			while (dMinValue <= dMaxValue)
			{
				if (dMinValue >= 0)
				{
					if (onlyNegativeValues)
					{
						onlyNegativeValues = false;
					}
				}
				else
				{
					if (onlyPositiveValues)
					{
						onlyPositiveValues = false;
					}
				}
				ChartAxisItem item = AddItem(FormatLabel((double)dMinValue));
				// The exact decimal value is stored next to the formatted label, and SaveToXml
				// writes it out.
				item._value = dMinValue;
				dMinValue += dStep;
			}

			// The extents take the requested bounds, not the last item value, so 0..25 step 10
			// still spans 25 units for pixel mapping.
			minAxisValue = m_minValue;
			maxAxisValue = m_maxValue;
		}

		/// <summary>
		/// Removes the last item from the chart axis
		/// </summary>

		public void RemoveLastItem()
		{
			// Removing items leaves minAxisValue and maxAxisValue unchanged, so pixel mapping
			// keeps the old range.
			m_items.DeleteItem(m_items.Count - 1);
		}

		/// <summary>
		/// Removes a specific item from the chart axis
		/// </summary>

		public void RemoveItem(int itemIndex)
		{
			m_items.DeleteItem(itemIndex);
		}

		/// <summary>
		/// Sets the label of a specific axis item
		/// </summary>

		public void SetItemLabel(int itemIndex, string newLabel)
		{
			// Only the label changes; the stored value stays. SetRange later parses labels, so a
			// non-numeric label there makes it keep its previous range.
			m_items[itemIndex].Label = newLabel;
		}

		/// <summary>
		/// Sets the color of a specific axis item
		/// </summary>

		public void SetItemColor(int itemIndex, Color newColor)
		{
			m_items[itemIndex].Color = newColor;
		}
	}
}
