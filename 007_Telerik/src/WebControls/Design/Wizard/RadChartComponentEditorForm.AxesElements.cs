/*
 * Loads the wizard's axis, gridline and series controls from BaseChart and writes each edit
 * straight back through SetNewValue, which is given the declaring type, the property name, the
 * target object and the new value. The Define methods fill checkboxes, color buttons, text boxes
 * and enum combos from the chart, and the event handlers then push one property back each time the
 * user changes something. Enum combos are written back by SelectedIndex, so each combo's item
 * order must match its enum's numeric values. Numeric text boxes commit on Leave or Enter, and
 * text that does not parse is replaced by the chart's current value. Series controls show one
 * series at a time, chosen by index, and SeriesTypeOptions enables only the groups that apply to
 * that series type.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Resources;

namespace Telerik.WebControls.Design.Wizard
{
	public partial class RadChartComponentEditorForm : System.Windows.Forms.Form
	{

		#region Gridlines

		/// <summary>
		/// Copies the horizontal gridline settings onto the vertical gridlines. The order matters:
		/// the combo indexes are written as the enum values, so both combos must list the same
		/// members in the same order. The width box is committed first through its Leave handler,
		/// so an empty or non-numeric text is put back to the current width before it is copied.
		/// </summary>
		private void btnGridlinesVerticalCopy_Click(object sender, System.EventArgs e)
		{
			tbGridlinesHorizontalWidth_Leave(sender, e);
			SetNewValue(typeof(ChartVerticalGridlines), "Visible", BaseChart.Gridlines.VerticalGridlines, cbxGridlinesHorizontalVisible.Checked);
			SetNewValue(typeof(ChartVerticalGridlines), "Color", BaseChart.Gridlines.VerticalGridlines, btnGridlinesHorizontalColor.BackColor);
			SetNewValue(typeof(ChartVerticalGridlines), "Width", BaseChart.Gridlines.VerticalGridlines, Convert.ToInt32(tbGridlinesHorizontalWidth.Text));
			SetNewValue(typeof(ChartVerticalGridlines), "LayoutStyle", BaseChart.Gridlines.VerticalGridlines, cbGridlinesHorizontalLayoutStyle.SelectedIndex);
			SetNewValue(typeof(ChartVerticalGridlines), "PenStyle", BaseChart.Gridlines.VerticalGridlines, cbGridlinesHorizontalPenStyle.SelectedIndex);
			// Called only after every vertical property has been written, so whatever it reads
			// from BaseChart.Gridlines already holds the copied values.
			DefineGridLinesOptions();
		}

		#endregion Gridlines

		#region Plot Area XAxis

		/// <summary>
		/// Loads every X axis control from BaseChart.XAxis. Assigning Checked raises CheckedChanged
		/// when the state actually changes, so an attached checkbox handler writes the same value
		/// back. The text boxes commit only on Leave, KeyDown or KeyUp, so filling their Text
		/// writes nothing. Unlike the Y axis version, this one also fills the layout style combo
		/// and uses horizontal alignment for the title.
		/// </summary>
		private void DefineXAxisOptions()
		{
			cbXAxisVisible.Checked = BaseChart.XAxis.Visible;
			cbxXAxisDataLabelsShow.Checked = BaseChart.XAxis.ShowLabels;
			cbxXAxisMarksShow.Checked = BaseChart.XAxis.ShowMarks;
			btnXAxisColor.BackColor = BaseChart.XAxis.AxisColor;
			btnXAxisLabelColor.BackColor = BaseChart.XAxis.Label.TextColor;
			btnXAxisMarksColor.BackColor = BaseChart.XAxis.MarkColor;
			btnXAxisDataLabelsColor.BackColor = BaseChart.XAxis.DefaultItemColor;
			tbXAxisWidth.Text = BaseChart.XAxis.AxisWidth.ToString();
			tbXAxisLabelText.Text = BaseChart.XAxis.Label.Text;
			tbXAxisMarksLength.Text = BaseChart.XAxis.MarkLength.ToString();
			tbXAxisMarksWidth.Text = BaseChart.XAxis.MarkWidth.ToString();
			tbXAxisDataLabelsCustomFormat.Text = BaseChart.XAxis.CustomFormat;
			tbXAxisDataLabelsRotation.Text = BaseChart.XAxis.LabelRotationAngle.ToString();
			// Each combo is handed its enum type, the current chart value and the handler that
			// later writes the selection back. The handler in each call must match its combo, or
			// edits would go to the wrong property.
			FillComboBox(cbXAxisDataLabelsValueFormat, typeof(ChartValueFormat), BaseChart.XAxis.ValueFormat, new EventHandler(this.cbXAxisDataLabelsValueFormat_SelectedIndexChanged));
			FillComboBox(cbXAxisDataLabelsVisibleValues, typeof(ChartAxisVisibleValues), BaseChart.XAxis.VisibleValues, new EventHandler(this.cbXAxisDataLabelsVisibleValues_SelectedIndexChanged));
			FillComboBox(cbXAxisLabelAligment, typeof(ChartHAlignment), BaseChart.XAxis.Label.HAlignment, new EventHandler(this.cbXAxisLabelAligment_SelectedIndexChanged));
			FillComboBox(cbXAxisLabelDirection, typeof(ChartTextDirection), BaseChart.XAxis.Label.TextDirection, new EventHandler(this.cbXAxisLabelDirection_SelectedIndexChanged));
			FillComboBox(cbXAxisLayoutStyle, typeof(ChartAxisLayoutStyle), BaseChart.XAxis.LayoutStyle, new EventHandler(this.cbXAxisLayoutStyle_SelectedIndexChanged));
		}

		/// <summary>
		/// The selected position is sent as the enum value, so position 0 must be the member
		/// numbered 0, position 1 the member numbered 1, and so on. A combo listed in any other
		/// order would store the wrong member.
		/// </summary>
		private void cbXAxisDataLabelsValueFormat_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNewValue(typeof(ChartXAxis), "ValueFormat", BaseChart.XAxis, cbXAxisDataLabelsValueFormat.SelectedIndex);
		}
		private void cbXAxisDataLabelsVisibleValues_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNewValue(typeof(ChartXAxis), "VisibleValues", BaseChart.XAxis, cbXAxisDataLabelsVisibleValues.SelectedIndex);
		}
		private void cbXAxisLabelAligment_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Writes to the X axis title object rather than the axis itself, which is why the
			// declaring type passed is ChartXAxisLabel.
			SetNewValue(typeof(ChartXAxisLabel), "HAlignment", BaseChart.XAxis.Label, cbXAxisLabelAligment.SelectedIndex);
		}
		private void cbXAxisLabelDirection_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNewValue(typeof(ChartXAxisLabel), "TextDirection", BaseChart.XAxis.Label, cbXAxisLabelDirection.SelectedIndex);
		}
		private void cbXAxisLayoutStyle_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNewValue(typeof(ChartXAxis), "LayoutStyle", BaseChart.XAxis, cbXAxisLayoutStyle.SelectedIndex);
		}
		private void btnXAxisColor_Click(object sender, System.EventArgs e)
		{
			// The sender is cast to Button, so this handler may only be attached to a button. The
			// clicked button is passed on together with the target and the property name.
			SelectAndApplyColor((Button)sender, typeof(ChartXAxis), "AxisColor", BaseChart.XAxis);
		}
		private void btnXAxisLabelColor_Click(object sender, System.EventArgs e)
		{
			SelectAndApplyColor((Button)sender, typeof(ChartXAxisLabel), "TextColor", BaseChart.XAxis.Label);
		}
		private void btnXAxisMarksColor_Click(object sender, System.EventArgs e)
		{
			SelectAndApplyColor((Button)sender, typeof(ChartXAxis), "MarkColor", BaseChart.XAxis);
		}
		private void btnXAxisDataLabelsColor_Click(object sender, System.EventArgs e)
		{
			SelectAndApplyColor((Button)sender, typeof(ChartXAxis), "DefaultItemColor", BaseChart.XAxis);
		}
		private void cbxXAxisVisible_CheckedChanged(object sender, System.EventArgs e)
		{
			SetNewValue(typeof(ChartXAxis), "Visible", BaseChart.XAxis, cbXAxisVisible.Checked);
		}
		private void cbxXAxisMarksShow_CheckedChanged(object sender, System.EventArgs e)
		{
			SetNewValue(typeof(ChartXAxis), "ShowMarks", BaseChart.XAxis, cbxXAxisMarksShow.Checked);
		}
		private void cbxXAxisDataLabelsShow_CheckedChanged(object sender, System.EventArgs e)
		{
			SetNewValue(typeof(ChartXAxis), "ShowLabels", BaseChart.XAxis, cbxXAxisDataLabelsShow.Checked);
		}
		private void btnXAxisLabelFont_Click(object sender, System.EventArgs e)
		{
			// Unlike the color handlers, font edits pass no button, only the type, the property
			// name and the target.
			SelectAndApplyFontOptions(typeof(ChartXAxisLabel), "TextFont", BaseChart.XAxis.Label);
		}
		private void btnXAxisDataLabelsFont_Click(object sender, System.EventArgs e)
		{
			SelectAndApplyFontOptions(typeof(ChartXAxis), "DefaultItemFont", BaseChart.XAxis);
		}
		/// <summary>
		/// Commits the width text. Parsing trims spaces first, so " 3 " gives 3. Empty, non-numeric
		/// or out-of-range text such as "abc", "" or "99999999999" makes Convert.ToInt32 throw. The
		/// catch then takes the current AxisWidth, say 2, puts "2" back into the box and writes 2,
		/// so a valid int is always written.
		/// </summary>
		private void tbXAxisWidth_Leave(object sender, System.EventArgs e)
		{
			int intTemp;
			try
			{
				intTemp = Convert.ToInt32(tbXAxisWidth.Text.Trim());
			}
			catch
			{
				intTemp = BaseChart.XAxis.AxisWidth;
				tbXAxisWidth.Text = intTemp.ToString();
			}
			SetNewValue(typeof(ChartXAxis), "AxisWidth", BaseChart.XAxis, intTemp);
		}
		/// <summary>
		/// Enter commits at once by running the Leave logic, so the user does not have to move
		/// focus to apply the value.
		/// </summary>
		private void tbXAxisWidth_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				tbXAxisWidth_Leave(sender, e);
			}
		}
		/// <summary>
		/// Uses the same parse-or-restore rule as the axis width, falling back to the current
		/// MarkWidth.
		/// </summary>
		private void tbXAxisMarksWidth_Leave(object sender, System.EventArgs e)
		{
			int intTemp;
			try
			{
				intTemp = Convert.ToInt32(tbXAxisMarksWidth.Text.Trim());
			}
			catch
			{
				intTemp = BaseChart.XAxis.MarkWidth;
				tbXAxisMarksWidth.Text = intTemp.ToString();
			}
			SetNewValue(typeof(ChartXAxis), "MarkWidth", BaseChart.XAxis, intTemp);
		}
		private void tbXAxisMarksWidth_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				tbXAxisMarksWidth_Leave(sender, e);
			}
		}
		/// <summary>
		/// Uses the same parse-or-restore rule, falling back to the current MarkLength.
		/// </summary>
		private void tbXAxisMarksLength_Leave(object sender, System.EventArgs e)
		{
			int intTemp;
			try
			{
				intTemp = Convert.ToInt32(tbXAxisMarksLength.Text.Trim());
			}
			catch
			{
				intTemp = BaseChart.XAxis.MarkLength;
				tbXAxisMarksLength.Text = intTemp.ToString();
			}
			SetNewValue(typeof(ChartXAxis), "MarkLength", BaseChart.XAxis, intTemp);
		}
		private void tbXAxisMarksLength_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				tbXAxisMarksLength_Leave(sender, e);
			}
		}
		/// <summary>
		/// Runs on every key release, including arrows and Shift, so the title is rewritten after
		/// each keystroke rather than once on Leave.
		/// </summary>
		private void tbXAxisLabelText_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			SetNewValue(typeof(ChartXAxisLabel), "Text", BaseChart.XAxis.Label, tbXAxisLabelText.Text);
		}
		/// <summary>
		/// Custom format text is written as typed, with no trimming and no check. An empty box
		/// writes an empty format.
		/// </summary>
		private void tbXAxisDataLabelsCustomFormat_Leave(object sender, System.EventArgs e)
		{
			SetNewValue(typeof(ChartXAxis), "CustomFormat", BaseChart.XAxis, tbXAxisDataLabelsCustomFormat.Text);
		}
		private void tbXAxisDataLabelsCustomFormat_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				tbXAxisDataLabelsCustomFormat_Leave(sender, e);
			}
		}
		private void tbXAxisDataLabelsRotation_Leave(object sender, System.EventArgs e)
		{
			double doubleTemp;
			try
			{
				doubleTemp = Convert.ToDouble(tbXAxisDataLabelsRotation.Text.Trim());
			}
			catch
			{
				doubleTemp = BaseChart.XAxis.LabelRotationAngle;
				tbXAxisDataLabelsRotation.Text = doubleTemp.ToString();
			}
			SetNewValue(typeof(ChartXAxis), "LabelRotationAngle", BaseChart.XAxis, doubleTemp);
		}

		private void tbXAxisDataLabelsRotation_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				tbXAxisDataLabelsRotation_Leave(sender, e);
			}
		}
		#endregion Plot Area XAxis

		#region Plot Area YAxis
		/// <summary>
		/// Works like DefineXAxisOptions, but for BaseChart.YAxis. It uses vertical instead of
		/// horizontal title alignment and has no layout style combo.
		/// </summary>
		private void DefineYAxisOptions()
		{
			cbYAxisVisible.Checked = BaseChart.YAxis.Visible;
			cbxYAxisDataLabelsShow.Checked = BaseChart.YAxis.ShowLabels;
			cbxYAxisMarksShow.Checked = BaseChart.YAxis.ShowMarks;
			btnYAxisColor.BackColor = BaseChart.YAxis.AxisColor;
			btnYAxisLabelColor.BackColor = BaseChart.YAxis.Label.TextColor;
			btnYAxisMarksColor.BackColor = BaseChart.YAxis.MarkColor;
			btnYAxisDataLabelsColor.BackColor = BaseChart.YAxis.DefaultItemColor;
			tbYAxisWidth.Text = BaseChart.YAxis.AxisWidth.ToString();
			tbYAxisLabelText.Text = BaseChart.YAxis.Label.Text;
			tbYAxisMarksLength.Text = BaseChart.YAxis.MarkLength.ToString();
			tbYAxisMarksWidth.Text = BaseChart.YAxis.MarkWidth.ToString();
			tbYAxisDataLabelsCustomFormat.Text = BaseChart.YAxis.CustomFormat;
			tbYAxisDataLabelsRotation.Text = BaseChart.YAxis.LabelRotationAngle.ToString();
			FillComboBox(cbYAxisDataLabelsValueFormat, typeof(ChartValueFormat), BaseChart.YAxis.ValueFormat, new EventHandler(this.cbYAxisDataLabelsValueFormat_SelectedIndexChanged));
			FillComboBox(cbYAxisDataLabelsVisibleValues, typeof(ChartAxisVisibleValues), BaseChart.YAxis.VisibleValues, new EventHandler(this.cbYAxisDataLabelsVisibleValues_SelectedIndexChanged));
			FillComboBox(cbYAxisLabelAligment, typeof(ChartVAlignment), BaseChart.YAxis.Label.VAlignment, new EventHandler(this.cbYAxisLabelAligment_SelectedIndexChanged));
			FillComboBox(cbYAxisLabelDirection, typeof(ChartTextDirection), BaseChart.YAxis.Label.TextDirection, new EventHandler(this.cbYAxisLabelDirection_SelectedIndexChanged));
		}

		private void cbYAxisDataLabelsValueFormat_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNewValue(typeof(ChartYAxis), "ValueFormat", BaseChart.YAxis, cbYAxisDataLabelsValueFormat.SelectedIndex);
		}
		private void cbYAxisDataLabelsVisibleValues_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNewValue(typeof(ChartYAxis), "VisibleValues", BaseChart.YAxis, cbYAxisDataLabelsVisibleValues.SelectedIndex);
		}
		private void cbYAxisLabelAligment_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// ChartVAlignment members are written by combo position, under the same rule that
			// position equals value as the other enum combos.
			SetNewValue(typeof(ChartYAxisLabel), "VAlignment", BaseChart.YAxis.Label, cbYAxisLabelAligment.SelectedIndex);
		}
		private void cbYAxisLabelDirection_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNewValue(typeof(ChartYAxisLabel), "TextDirection", BaseChart.YAxis.Label, cbYAxisLabelDirection.SelectedIndex);
		}
		private void btnYAxisColor_Click(object sender, System.EventArgs e)
		{
			SelectAndApplyColor((Button)sender, typeof(ChartYAxis), "AxisColor", BaseChart.YAxis);
		}
		private void btnYAxisLabelColor_Click(object sender, System.EventArgs e)
		{
			SelectAndApplyColor((Button)sender, typeof(ChartYAxisLabel), "TextColor", BaseChart.YAxis.Label);
		}
		private void btnYAxisMarksColor_Click(object sender, System.EventArgs e)
		{
			SelectAndApplyColor((Button)sender, typeof(ChartYAxis), "MarkColor", BaseChart.YAxis);
		}
		private void btnYAxisDataLabelsColor_Click(object sender, System.EventArgs e)
		{
			SelectAndApplyColor((Button)sender, typeof(ChartYAxis), "DefaultItemColor", BaseChart.YAxis);
		}
		private void cbxYAxisVisible_CheckedChanged(object sender, System.EventArgs e)
		{
			SetNewValue(typeof(ChartYAxis), "Visible", BaseChart.YAxis, cbYAxisVisible.Checked);
		}
		private void cbxYAxisMarksShow_CheckedChanged(object sender, System.EventArgs e)
		{
			SetNewValue(typeof(ChartYAxis), "ShowMarks", BaseChart.YAxis, cbxYAxisMarksShow.Checked);
		}
		private void cbxYAxisDataLabelsShow_CheckedChanged(object sender, System.EventArgs e)
		{
			SetNewValue(typeof(ChartYAxis), "ShowLabels", BaseChart.YAxis, cbxYAxisDataLabelsShow.Checked);
		}
		private void btnYAxisLabelFont_Click(object sender, System.EventArgs e)
		{
			SelectAndApplyFontOptions(typeof(ChartYAxisLabel), "TextFont", BaseChart.YAxis.Label);
		}
		private void btnYAxisDataLabelsFont_Click(object sender, System.EventArgs e)
		{
			SelectAndApplyFontOptions(typeof(ChartYAxis), "DefaultItemFont", BaseChart.YAxis);
		}
		/// <summary>
		/// Uses the same parse-or-restore rule as the X axis: text that does not parse falls back
		/// to the current YAxis.AxisWidth, which is shown again and written.
		/// </summary>
		private void tbYAxisWidth_Leave(object sender, System.EventArgs e)
		{
			int intTemp;
			try
			{
				intTemp = Convert.ToInt32(tbYAxisWidth.Text.Trim());
			}
			catch
			{
				intTemp = BaseChart.YAxis.AxisWidth;
				tbYAxisWidth.Text = intTemp.ToString();
			}
			SetNewValue(typeof(ChartYAxis), "AxisWidth", BaseChart.YAxis, intTemp);
		}
		private void tbYAxisWidth_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				tbYAxisWidth_Leave(sender, e);
			}
		}
		private void tbYAxisMarksWidth_Leave(object sender, System.EventArgs e)
		{
			int intTemp;
			try
			{
				intTemp = Convert.ToInt32(tbYAxisMarksWidth.Text.Trim());
			}
			catch
			{
				intTemp = BaseChart.YAxis.MarkWidth;
				tbYAxisMarksWidth.Text = intTemp.ToString();
			}
			SetNewValue(typeof(ChartYAxis), "MarkWidth", BaseChart.YAxis, intTemp);
		}
		private void tbYAxisMarksWidth_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				tbYAxisMarksWidth_Leave(sender, e);
			}

		}
		private void tbYAxisMarksLength_Leave(object sender, System.EventArgs e)
		{
			int intTemp;
			try
			{
				intTemp = Convert.ToInt32(tbYAxisMarksLength.Text.Trim());
			}
			catch
			{
				intTemp = BaseChart.YAxis.MarkLength;
				tbYAxisMarksLength.Text = intTemp.ToString();
			}
			SetNewValue(typeof(ChartYAxis), "MarkLength", BaseChart.YAxis, intTemp);
		}
		private void tbYAxisMarksLength_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				tbYAxisMarksLength_Leave(sender, e);
			}
		}
		private void tbYAxisLabelText_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			SetNewValue(typeof(ChartYAxisLabel), "Text", BaseChart.YAxis.Label, tbYAxisLabelText.Text);
		}
		private void tbYAxisDataLabelsCustomFormat_Leave(object sender, System.EventArgs e)
		{
			SetNewValue(typeof(ChartYAxis), "CustomFormat", BaseChart.YAxis, tbYAxisDataLabelsCustomFormat.Text);
		}
		private void tbYAxisDataLabelsCustomFormat_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				tbYAxisDataLabelsCustomFormat_Leave(sender, e);
			}
		}
		/// <summary>
		/// Parsing is culture-dependent as on the X axis. Failed text falls back to the current
		/// YAxis.LabelRotationAngle.
		/// </summary>
		private void tbYAxisDataLabelsRotation_Leave(object sender, System.EventArgs e)
		{
			double doubleTemp;
			try
			{
				doubleTemp = Convert.ToDouble(tbYAxisDataLabelsRotation.Text.Trim());
			}
			catch
			{
				doubleTemp = BaseChart.YAxis.LabelRotationAngle;
				tbYAxisDataLabelsRotation.Text = doubleTemp.ToString();
			}
			SetNewValue(typeof(ChartYAxis), "LabelRotationAngle", BaseChart.YAxis, doubleTemp);
		}

		private void tbYAxisDataLabelsRotation_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				tbYAxisDataLabelsRotation_Leave(sender, e);
			}
		}
		#endregion Plot Area YAxis

		#region Series Elements
		/// <summary>
		/// Fills the series controls for the series at index, but only while SeriesChange is set. A
		/// negative index means the series list itself must be rebuilt: the selector is refilled
		/// with every series name, the first entry is selected and SeriesChange is cleared. A
		/// non-negative index only reloads that series' values and leaves SeriesChange as it is.
		/// </summary>
		private void DefineElementsSeriesOptions(int index)
		{
			if (SeriesChange)
			{
				if (index < 0)
				{
					cbElementsSeriesSelect.Items.Clear();
					// The selection handler is detached while the list is refilled and the first
					// entry selected, so setting SelectedIndex to 0 does not run it mid-rebuild.
					// It is attached again right after.
					cbElementsSeriesSelect.SelectedIndexChanged -= new EventHandler(this.cbElementsSeriesSelect_SelectedIndexChanged);
					foreach (ChartSeries series in BaseChart.Series)
					{
						cbElementsSeriesSelect.Items.Add(series.Name);
					}
					if (index < 0 && cbElementsSeriesSelect.Items.Count > 0)
					{
						cbElementsSeriesSelect.SelectedIndex = 0;
					}
					cbElementsSeriesSelect.SelectedIndexChanged += new EventHandler(this.cbElementsSeriesSelect_SelectedIndexChanged);
					SeriesChange = false;
				}
				// With no series the selector is empty and nothing below runs, so the controls
				// keep whatever they showed before. This check counts selector items, so it relies
				// on the selector listing the same series as BaseChart.Series.
				if (cbElementsSeriesSelect.Items.Count > 0)
				{
					// A negative index from the rebuild path becomes 0, matching the entry just
					// selected: index -1 loads series 0.
					index = (index < 0) ? 0 : index;
					btnElementsSeriesMainColor.BackColor = BaseChart.Series[index].Appearance.MainColor;
					// An empty second color is shown as white on the button. The chart value
					// itself stays empty.
					btnElementsSeriesSecondColor.BackColor = (!BaseChart.Series[index].Appearance.SecondColor.IsEmpty) ? BaseChart.Series[index].Appearance.SecondColor : Color.White;
					btnElementsSeriesBorderColor.BackColor = BaseChart.Series[index].Appearance.BorderColor;
					tbElementsSeriesBorderWidth.Text = BaseChart.Series[index].Appearance.BorderWidth.ToString();
					FillComboBox(cbElementsSeriesFill, typeof(FillStyle), BaseChart.Series[index].Appearance.FillStyle, new EventHandler(this.cbElementsSeriesFillStyle_SelectedIndexChanged));
					// Receives the fill combo together with the gradient, hatch and image groups,
					// after the fill combo already holds this series' fill style.
					BackgroundOptionsManagment(cbElementsSeriesFill, gbElementsSeriesGradient, gbElementsSeriesHatch, gbElementsSeriesImage);
					FillComboBox(cbElementsSeriesGradientStyle, typeof(GradientFillStyle), BaseChart.Series[index].Appearance.GradientFillStyle, new EventHandler(this.cbElementsSeriesGradientStyle_SelectedIndexChanged));
					FillComboBox(cbElementsSeriesHatchStyle, typeof(HatchStyle), BaseChart.Series[index].Appearance.HatchStyle, new EventHandler(this.cbElementsSeriesHatchStyle_SelectedIndexChanged));
					tbElementsSeriesImagePath.Text = BaseChart.Series[index].Appearance.ImageUrl;
					FillComboBox(cbElementsSeriesImageMode, typeof(ImageMode), BaseChart.Series[index].Appearance.ImageMode, new EventHandler(this.cbElementsSeriesImageMode_SelectedIndexChanged));
					FillComboBox(cbElementsSeriesImageAlign, typeof(ImageAlign), BaseChart.Series[index].Appearance.ImageAlign, new EventHandler(this.cbElementsSeriesImageAlign_SelectedIndexChanged));
					tbElementsSeriesCornersRound.Text = BaseChart.Series[index].Appearance.Corners.RoundSize.ToString();
					FillComboBox(cbElementsSeriesCornerBottomLeft, typeof(CornerType), BaseChart.Series[index].Appearance.Corners.BottomLeft, new EventHandler(this.cbElementsSeriesCornerBottomLeft_SelectedIndexChanged));
					FillComboBox(cbElementsSeriesCornerBottomRight, typeof(CornerType), BaseChart.Series[index].Appearance.Corners.BottomRight, new EventHandler(this.cbElementsSeriesCornerBottomRight_SelectedIndexChanged));
					FillComboBox(cbElementsSeriesCornerTopRight, typeof(CornerType), BaseChart.Series[index].Appearance.Corners.TopRight, new EventHandler(this.cbElementsSeriesCornerTopRight_SelectedIndexChanged));
					FillComboBox(cbElementsSeriesCornerTopLeft, typeof(CornerType), BaseChart.Series[index].Appearance.Corners.TopLeft, new EventHandler(this.cbElementsSeriesCornerTopLeft_SelectedIndexChanged));
					FillComboBox(cbElementsSeriesLabelsAlign, typeof(ContentAlignment), BaseChart.Series[index].LabelAppearance.Alignment, new EventHandler(this.cbElementsSeriesLabelsAlign_SelectedIndexChanged));
					FillComboBox(cbElementsSeriesLegend, typeof(ChartSeriesLegendDisplayMode), BaseChart.Series[index].LegendDisplayMode, new EventHandler(this.cbElementsSeriesLegend_SelectedIndexChanged));
					// Orientation belongs to the chart, not to the series, so this combo shows the
					// same value whichever series is selected.
					FillComboBox(cbElementsSeriesOrientation, typeof(ChartSeriesOrientation), BaseChart.SeriesOrientation, new EventHandler(this.cbElementsSeriesOrientation_SelectedIndexChanged));
					FillComboBox(cbElementsSeriesPointMark, typeof(ChartPointMark), BaseChart.Series[index].PointMark, new EventHandler(this.cbElementsSeriesPointMark_SelectedIndexChanged));
					tbElementsSeriesBubbleSize.Text = BaseChart.Series[index].BubbleSize.ToString();
					tbElementsSeriesLabelsDistance.Text = BaseChart.Series[index].LabelAppearance.Distance.ToString();
					tbElementsSeriesLabelsRotation.Text = BaseChart.Series[index].LabelAppearance.RotationAngle.ToString();
					tbElementsSeriesLabelsDefault.Text = BaseChart.Series[index].DefaultLabel;
					tbElementsSeriesLineWidth.Text = BaseChart.Series[index].LineWidth.ToString();
					tbElementsSeriesPieCenterOffsetX.Text = BaseChart.Series[index].CenterXOffset.ToString();
					tbElementsSeriesPieCenterOffsetY.Text = BaseChart.Series[index].CenterYOffset.ToString();
					tbElementsSeriesPieDiameterScale.Text = BaseChart.Series[index].DiameterScale.ToString();
					tbElementsSeriesPointSize.Text = BaseChart.Series[index].PointSize.ToString();
					tbElementsSeriesStartAngle.Text = BaseChart.Series[index].StartAngle.ToString();
					btnElementsSeriesLabelsColor.BackColor = BaseChart.Series[index].LabelAppearance.TextColor;
					btnElementsSeriesPointColor.BackColor = BaseChart.Series[index].PointColor;
					cbxElementsSeriesLabelsShow.Checked = BaseChart.Series[index].LabelAppearance.Visible;
					// Runs last, after all values are loaded, to set which groups can be edited
					// for this series' type.
					SeriesTypeOptions(index);
				}
			}
		}

		/// <summary>
		/// Reloads the controls for the series at index without refilling the combos: each combo
		/// keeps its items and only its selection moves. Index must be a valid position in
		/// BaseChart.Series, since there is no negative or range check here.
		/// </summary>
		private void setElementsSeriesValues(int index)
		{
			btnElementsSeriesMainColor.BackColor = BaseChart.Series[index].Appearance.MainColor;
			btnElementsSeriesSecondColor.BackColor = (!BaseChart.Series[index].Appearance.SecondColor.IsEmpty) ? BaseChart.Series[index].Appearance.SecondColor : Color.White;
			btnElementsSeriesBorderColor.BackColor = BaseChart.Series[index].Appearance.BorderColor;
			tbElementsSeriesBorderWidth.Text = BaseChart.Series[index].Appearance.BorderWidth.ToString();
			// Fill style and hatch style are selected by name through ToString, so those combos
			// must hold the member names as strings.
			cbElementsSeriesFill.SelectedItem = BaseChart.Series[index].Appearance.FillStyle.ToString();
			BackgroundOptionsManagment(cbElementsSeriesFill, gbElementsSeriesGradient, gbElementsSeriesHatch, gbElementsSeriesImage);
			// These combos take the enum's numeric value as their position, so they assume members
			// numbered 0, 1, 2 in list order. A value past the last item makes SelectedIndex
			// throw. When the index does change, SelectedIndexChanged fires and any attached
			// handler writes the shown value back.
			cbElementsSeriesGradientStyle.SelectedIndex = (int)BaseChart.Series[index].Appearance.GradientFillStyle;
			cbElementsSeriesHatchStyle.SelectedItem = BaseChart.Series[index].Appearance.HatchStyle.ToString();
			tbElementsSeriesImagePath.Text = BaseChart.Series[index].Appearance.ImageUrl;
			cbElementsSeriesImageMode.SelectedIndex = (int)BaseChart.Series[index].Appearance.ImageMode;
			cbElementsSeriesImageAlign.SelectedIndex = (int)BaseChart.Series[index].Appearance.ImageAlign;
			tbElementsSeriesCornersRound.Text = BaseChart.Series[index].Appearance.Corners.RoundSize.ToString();
			cbElementsSeriesCornerBottomLeft.SelectedIndex = (int)BaseChart.Series[index].Appearance.Corners.BottomLeft;
			cbElementsSeriesCornerBottomRight.SelectedIndex = (int)BaseChart.Series[index].Appearance.Corners.BottomRight;
			cbElementsSeriesCornerTopRight.SelectedIndex = (int)BaseChart.Series[index].Appearance.Corners.TopRight;
			cbElementsSeriesCornerTopLeft.SelectedIndex = (int)BaseChart.Series[index].Appearance.Corners.TopLeft;
			cbElementsSeriesLegend.SelectedIndex = (int)BaseChart.Series[index].LegendDisplayMode;
			cbElementsSeriesOrientation.SelectedIndex = (int)BaseChart.SeriesOrientation;
			cbElementsSeriesPointMark.SelectedIndex = (int)BaseChart.Series[index].PointMark;
			tbElementsSeriesBubbleSize.Text = BaseChart.Series[index].BubbleSize.ToString();
			tbElementsSeriesLabelsDistance.Text = BaseChart.Series[index].LabelAppearance.Distance.ToString();
			tbElementsSeriesLabelsRotation.Text = BaseChart.Series[index].LabelAppearance.RotationAngle.ToString();
			tbElementsSeriesLabelsDefault.Text = BaseChart.Series[index].DefaultLabel;
			tbElementsSeriesLineWidth.Text = BaseChart.Series[index].LineWidth.ToString();
			tbElementsSeriesPieCenterOffsetX.Text = BaseChart.Series[index].CenterXOffset.ToString();
			tbElementsSeriesPieCenterOffsetY.Text = BaseChart.Series[index].CenterYOffset.ToString();
			tbElementsSeriesPieDiameterScale.Text = BaseChart.Series[index].DiameterScale.ToString();
			tbElementsSeriesPointSize.Text = BaseChart.Series[index].PointSize.ToString();
			tbElementsSeriesStartAngle.Text = BaseChart.Series[index].StartAngle.ToString();
			btnElementsSeriesLabelsColor.BackColor = BaseChart.Series[index].LabelAppearance.TextColor;
			btnElementsSeriesPointColor.BackColor = BaseChart.Series[index].PointColor;
			cbxElementsSeriesLabelsShow.Checked = BaseChart.Series[index].LabelAppearance.Visible;
			// Label alignment values are bit flags (1, 2, 4, 16, ...), not 0..n, so the combo
			// position is the value's position in Enum.GetValues, as in the change handler.
			cbElementsSeriesLabelsAlign.SelectedIndex = Array.IndexOf(Enum.GetValues(typeof(ContentAlignment)), BaseChart.Series[index].LabelAppearance.Alignment);
			SeriesTypeOptions(index);
		}

		/// <summary>
		/// Disables every type-specific control first, then enables only what the series type uses.
		/// The reset matters: without it, controls enabled for a series shown earlier, such as the
		/// pie group, would stay enabled for a line series. Types not listed in the switch end with
		/// all of these controls disabled.
		/// </summary>
		private void SeriesTypeOptions(int index)
		{
			gbElementsSeriesPie.Enabled = false;
			lbElementsSeriesLineWidth.Enabled = false;
			tbElementsSeriesLineWidth.Enabled = false;
			lbElementsSeriesBubbleSize.Enabled = false;
			tbElementsSeriesBubbleSize.Enabled = false;
			gbElementsSeriesPoint.Enabled = false;
			gbElementsSeriesMisc.Enabled = false;
			switch (BaseChart.Series[index].Type)
			{
				case ChartSeriesType.Pie:
					gbElementsSeriesPie.Enabled = true;
					break;
				case ChartSeriesType.Bubble:
					gbElementsSeriesMisc.Enabled = true;
					lbElementsSeriesBubbleSize.Enabled = true;
					tbElementsSeriesBubbleSize.Enabled = true;
					break;
				// For example, a Spline series enables the misc group with line width and the
				// point group, while bubble size and the pie group stay disabled.
				case ChartSeriesType.Line:
				case ChartSeriesType.Bezier:
				case ChartSeriesType.Spline:
					gbElementsSeriesMisc.Enabled = true;
					lbElementsSeriesLineWidth.Enabled = true;
					tbElementsSeriesLineWidth.Enabled = true;
					gbElementsSeriesPoint.Enabled = true;
					break;
				case ChartSeriesType.Area:
				case ChartSeriesType.StackedArea:
				case ChartSeriesType.StackedArea100:
				// Area-style and point series get only the point group. Misc stays disabled, so
				// neither line width nor bubble size can be edited.
				case ChartSeriesType.Point:
					gbElementsSeriesPoint.Enabled = true;
					break;
			}
		}
		/// <summary>
		/// Writes the chart-wide SeriesOrientation from the combo position, so the change applies
		/// to every series, not just the selected one.
		/// </summary>
		private void cbElementsSeriesOrientation_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNewValue(typeof(RadChart), "SeriesOrientation", BaseChart, cbElementsSeriesOrientation.SelectedIndex);
		}
		#endregion Series Elements
	}
}
