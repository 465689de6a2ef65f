/*
 * Copies the chart's three axis settings (X, Y and the second Y axis) into the wizard's controls,
 * and writes the user's edits back to the chart. Each DefineXxxOptions method seeds check boxes,
 * colour-swatch buttons, text boxes and enum combo boxes from the current axis objects. The event
 * handlers send each change through the shared helpers SetNewValue, SelectAndApplyColor and
 * SelectAndApplyFontOptions. Each helper call is given a descriptor type, a property name as a
 * string, the target object and the new value. Numeric text boxes commit on Leave or Enter and
 * fall back to the chart's current value when the text does not parse.
 */
using System;
using System.Windows.Forms;
using Telerik.Charting.Styles;
using System.Drawing.Design;
using System.Drawing.Text;

namespace Telerik.Charting
{
	#region Wizard
    internal partial class Wizard : UserControl
	{
		#region XAxis methods

		/// <summary>
		/// Loads every X-axis control from BaseChart.Chart.XAxis and its Label sub-object, so it
		/// needs both to exist. Run it before the user interacts with the page; otherwise the
		/// controls show designer defaults rather than the chart's values.
		/// </summary>
		private void DefineXAxisOptions()
		{
			// FillComboBox gets the enum type whose values fill the list, the axis's current
			// value, and the handler for later selections. Every enum combo on this page is set up
			// this way.
			this.FillComboBox(cbXAxisVisible, typeof(AxisVisibility), this.BaseChart.Chart.XAxis.Visible, 
				new System.EventHandler(this.cbXAxisVisible_SelectedIndexChanged));

			// The explicit bool casts follow the declared types of ShowLabels and ShowMarks. In
			// WinForms, setting Checked to a different value raises CheckedChanged. If the cbx
			// handlers are already attached at this point, they write the same value straight back
			// to the axis.
			this.cbxXAxisDataLabelsShow.Checked = (bool)this.BaseChart.Chart.XAxis.ShowLabels;
			this.cbxXAxisMarksShow.Checked  = (bool)this.BaseChart.Chart.XAxis.ShowMarks;

			// Each button's BackColor works as a colour swatch. The matching btn..._Click handler
			// passes the button itself to SelectAndApplyColor when the user picks a new colour.
			this.btnXAxisColor.BackColor = this.BaseChart.Chart.XAxis.AxisColor;
			this.btnXAxisLabelColor.BackColor = this.BaseChart.Chart.XAxis.Label.TextColor;
			this.btnXAxisMarksColor.BackColor = this.BaseChart.Chart.XAxis.MarkColor;
			this.btnXAxisDataLabelsColor.BackColor = this.BaseChart.Chart.XAxis.DefaultItemColor;

			// Setting TextBox.Text in code raises neither Leave nor KeyDown, so filling these
			// boxes does not write anything back to the chart.
			this.tbXAxisWidth.Text  = this.BaseChart.Chart.XAxis.AxisWidth.ToString();
			this.tbXAxisLabelText.Text = this.BaseChart.Chart.XAxis.Label.Text;
			this.tbXAxisMarksLength.Text = this.BaseChart.Chart.XAxis.MarkLength.ToString();
			this.tbXAxisMarksWidth.Text = this.BaseChart.Chart.XAxis.MarkWidth.ToString();
			this.tbXAxisDataLabelsCustomFormat.Text = this.BaseChart.Chart.XAxis.CustomFormat;
			this.tbXAxisDataLabelsRotation.Text = this.BaseChart.Chart.XAxis.LabelRotationAngle.ToString();

			this.FillComboBox(cbXAxisDataLabelsValueFormat, typeof(ChartValueFormat), this.BaseChart.Chart.XAxis.ValueFormat, 
				new System.EventHandler(this.cbXAxisDataLabelsValueFormat_SelectedIndexChanged));

			this.FillComboBox(cbXAxisDataLabelsVisibleValues, typeof(ChartAxisVisibleValues), this.BaseChart.Chart.XAxis.VisibleValues, 
				new System.EventHandler(this.cbXAxisDataLabelsVisibleValues_SelectedIndexChanged));

			// The X-axis title uses horizontal alignment (ChartHAlignment on Label.HAlignment).
			// Both Y axes use VAlignment instead.
			this.FillComboBox(cbXAxisLabelAligment, typeof(ChartHAlignment), this.BaseChart.Chart.XAxis.Label.HAlignment, 
				new System.EventHandler(this.cbXAxisLabelAligment_SelectedIndexChanged));

			this.FillComboBox(cbXAxisLabelDirection, typeof(ChartTextDirection), this.BaseChart.Chart.XAxis.Label.TextDirection, 
				new System.EventHandler(this.cbXAxisLabelDirection_SelectedIndexChanged));

			// Only the X axis has a layout-style combo; neither Y section fills one.
			this.FillComboBox(cbXAxisLayoutStyle, typeof(ChartAxisLayoutStyle), this.BaseChart.Chart.XAxis.LayoutStyle, 
				new System.EventHandler(this.cbXAxisLayoutStyle_SelectedIndexChanged));

			this.FillComboBox(this.cbXAxisPenStyle, typeof(ChartLinesPenStyle), this.BaseChart.Chart.XAxis.PenStyle,
				new System.EventHandler(cbXAxisPenStyle_SelectedIndexChanged));

		}

		/// <summary>
		/// Passes the combo's SelectedIndex, an int, rather than an enum value. Turning that
		/// position into a value of the target property is left to SetNewValue, so the list order
		/// set up by FillComboBox must match what SetNewValue expects.
		/// </summary>
		private void cbXAxisVisible_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.SetNewValue(typeof(ChartXAxis), "Visible", this.BaseChart.Chart.XAxis, this.cbXAxisVisible.SelectedIndex); 
		}

		private void cbXAxisPenStyle_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.SetNewValue(typeof(ChartXAxis), "PenStyle", this.BaseChart.Chart.XAxis, this.cbXAxisPenStyle.SelectedIndex); 
		}

		private void cbXAxisDataLabelsValueFormat_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.SetNewValue(typeof(ChartXAxis), "ValueFormat", this.BaseChart.Chart.XAxis, this.cbXAxisDataLabelsValueFormat.SelectedIndex); 
		}

		private void cbXAxisDataLabelsVisibleValues_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.SetNewValue(typeof(ChartXAxis), "VisibleValues", this.BaseChart.Chart.XAxis, this.cbXAxisDataLabelsVisibleValues.SelectedIndex); 
		}

		private void cbXAxisLabelAligment_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Alignment and text direction belong to the axis title, so the target here is
			// XAxis.Label, described by ChartXAxisLabel rather than ChartXAxis.
			this.SetNewValue(typeof(ChartXAxisLabel), "HAlignment", this.BaseChart.Chart.XAxis.Label, this.cbXAxisLabelAligment.SelectedIndex); 
		}

		
		private void cbXAxisLabelDirection_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.SetNewValue(typeof(ChartXAxisLabel), "TextDirection", this.BaseChart.Chart.XAxis.Label, this.cbXAxisLabelDirection.SelectedIndex); 
		}


		private void cbXAxisLayoutStyle_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.SetNewValue(typeof(ChartXAxis), "LayoutStyle", this.BaseChart.Chart.XAxis, this.cbXAxisLayoutStyle.SelectedIndex); 
		}

		/// <summary>
		/// The sender is cast to Button, so this handler only works when attached to a Button; any
		/// other control throws InvalidCastException. The button goes to SelectAndApplyColor
		/// together with the property name and target.
		/// </summary>
		private void btnXAxisColor_Click(object sender, EventArgs e)
		{
			this.SelectAndApplyColor((Button) sender, typeof(ChartXAxis), "AxisColor", this.BaseChart.Chart.XAxis);
		}

		private void btnXAxisLabelColor_Click(object sender, EventArgs e)
		{
			this.SelectAndApplyColor((Button) sender, typeof(ChartXAxisLabel), "TextColor", this.BaseChart.Chart.XAxis.Label);
		}
		
		private void btnXAxisMarksColor_Click(object sender, EventArgs e)
		{
			this.SelectAndApplyColor((Button) sender, typeof(ChartXAxis), "MarkColor", this.BaseChart.Chart.XAxis);
		}
		
		private void btnXAxisDataLabelsColor_Click(object sender, EventArgs e)
		{
			this.SelectAndApplyColor((Button) sender, typeof(ChartXAxis), "DefaultItemColor", this.BaseChart.Chart.XAxis);
		}

		/// <summary>
		/// Sends the check box's bool state straight to the axis property. There is no parsing step
		/// and no failure path.
		/// </summary>
		private void cbxXAxisMarksShow_CheckedChanged(object sender, EventArgs e)
		{
			SetNewValue(typeof(ChartXAxis), "ShowMarks", this.BaseChart.Chart.XAxis, this.cbxXAxisMarksShow.Checked);
		}

		private void cbxXAxisDataLabelsShow_CheckedChanged(object sender, EventArgs e)
		{
			SetNewValue(typeof(ChartXAxis), "ShowLabels", this.BaseChart.Chart.XAxis, this.cbxXAxisDataLabelsShow.Checked);
		}

		/// <summary>
		/// Unlike the colour handlers, the font handlers pass no control. Only the descriptor type,
		/// the property name and the target go to SelectAndApplyFontOptions.
		/// </summary>
		private void btnXAxisLabelFont_Click(object sender, EventArgs e)
		{
			SelectAndApplyFontOptions(typeof(ChartXAxisLabel), "TextFont", this.BaseChart.Chart.XAxis.Label);
		}

		private void btnXAxisDataLabelsFont_Click(object sender, EventArgs e)
		{
			SelectAndApplyFontOptions(typeof(ChartXAxis),"DefaultItemFont", this.BaseChart.Chart.XAxis);
		}

		/// <summary>
		/// Commits the axis line width. The trimmed text is parsed as an int, and on any failure
		/// the text box is reset to the width the axis already has.
		/// </summary>
		private void tbXAxisWidth_Leave(object sender, System.EventArgs e)
		{
			int newValue;
			try
			{
				// Convert.ToInt32 on a string parses with the current culture and throws on empty,
				// non-numeric or out-of-range text. For example, " 3 " trims to "3" and yields 3,
				// while "abc" or "99999999999" throws.
				newValue = Convert.ToInt32(this.tbXAxisWidth.Text.Trim());
			}
			catch
			{
				// The bare catch handles every exception the same way. For example, if AxisWidth
				// is 2 and the box holds "x", the box is rewritten to "2" and 2 is used.
				newValue = this.BaseChart.Chart.XAxis.AxisWidth;
				this.tbXAxisWidth.Text = newValue.ToString();
			}
			// Runs on both paths, so a failed parse still calls SetNewValue, re-applying the
			// unchanged current value.
			SetNewValue(typeof(ChartXAxis), "AxisWidth", this.BaseChart.Chart.XAxis, newValue); 
		}

		/// <summary>
		/// Enter commits without moving focus by calling the Leave handler directly. When focus
		/// later leaves the box, Leave runs again and sends the same value a second time.
		/// </summary>
		private void tbXAxisWidth_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Enter)
				this.tbXAxisWidth_Leave(sender, e);
		}

		/// <summary>
		/// Same parse-or-revert pattern as the axis width, applied to MarkWidth.
		/// </summary>
		private void tbXAxisMarksWidth_Leave(object sender, System.EventArgs e)
		{
			int newValue;
			try
			{
				newValue = Convert.ToInt32(this.tbXAxisMarksWidth.Text.Trim());
			}
			catch
			{
				newValue = this.BaseChart.Chart.XAxis.MarkWidth;
				this.tbXAxisMarksWidth.Text = newValue.ToString();
			}
			SetNewValue(typeof(ChartXAxis), "MarkWidth", this.BaseChart.Chart.XAxis, newValue); 
		}

		private void tbXAxisMarksWidth_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Enter)
				this.tbXAxisMarksWidth_Leave(sender, e);
		}

		/// <summary>
		/// Same parse-or-revert pattern, applied to MarkLength. A negative number such as "-5"
		/// parses and is passed on unchanged, because no range check is made here.
		/// </summary>
		private void tbXAxisMarksLength_Leave(object sender, System.EventArgs e)
		{
			int newValue;
			try
			{
				newValue = Convert.ToInt32(this.tbXAxisMarksLength.Text.Trim());
			}
			catch
			{
				newValue = this.BaseChart.Chart.XAxis.MarkLength;
				this.tbXAxisMarksLength.Text = newValue.ToString();
			}
			SetNewValue(typeof(ChartXAxis), "MarkLength", this.BaseChart.Chart.XAxis, newValue); 
		}

		private void tbXAxisMarksLength_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Enter)
				this.tbXAxisMarksLength_Leave(sender, e);
		}

		/// <summary>
		/// Runs on every key release, including arrows and Shift, and has no Leave counterpart. The
		/// title text is pushed to the label on each keystroke, and an empty box sends an empty
		/// string.
		/// </summary>
		private void tbXAxisLabelText_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			SetNewValue(typeof(ChartXAxisLabel), "Text", this.BaseChart.Chart.XAxis.Label, this.tbXAxisLabelText.Text); 
		}

		/// <summary>
		/// The format string is passed as typed, with no trimming or validation. Whether an odd
		/// format is accepted is decided downstream.
		/// </summary>
		private void tbXAxisDataLabelsCustomFormat_Leave(object sender, System.EventArgs e)
		{
			SetNewValue(typeof(ChartXAxis), "CustomFormat", this.BaseChart.Chart.XAxis, this.tbXAxisDataLabelsCustomFormat.Text); 
		}

		private void tbXAxisDataLabelsCustomFormat_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Enter)
				this.tbXAxisDataLabelsCustomFormat_Leave(sender, e);
		}


		/// <summary>
		/// Parses the rotation as a double using the current culture, so the decimal separator
		/// follows the user's regional settings. For example, "45" yields 45.0 and "12.5" yields
		/// 12.5 under a culture that uses a period.
		/// </summary>
		private void tbXAxisDataLabelsRotation_Leave(object sender, System.EventArgs e)
		{
			double newValue;
			try
			{
				newValue = Convert.ToDouble(tbXAxisDataLabelsRotation.Text.Trim());
			}
			catch
			{
				// On failure the current LabelRotationAngle is formatted back into the box with
				// the same culture rules used for the initial fill.
				newValue = this.BaseChart.Chart.XAxis.LabelRotationAngle;
				this.tbXAxisDataLabelsRotation.Text = newValue.ToString();
			}
			this.SetNewValue(typeof(ChartXAxis), "LabelRotationAngle", this.BaseChart.Chart.XAxis, newValue); 
		}

		private void tbXAxisDataLabelsRotation_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Enter)
				this.tbXAxisDataLabelsRotation_Leave(sender, e);
		}

		#endregion


		#region YAxis methods

		/// <summary>
		/// Mirrors DefineXAxisOptions for BaseChart.Chart.YAxis. There is no layout-style combo,
		/// and the title alignment list is built from ChartVAlignment.
		/// </summary>
		private void DefineYAxisOptions()
		{
			this.FillComboBox(cbYAxisVisible, typeof(AxisVisibility), this.BaseChart.Chart.YAxis.Visible, 
				new System.EventHandler(this.cbYAxisVisible_SelectedIndexChanged));

			// Same Checked seeding as on the X page, with the same possible CheckedChanged
			// write-back if the handlers are already attached.
			this.cbxYAxisDataLabelsShow.Checked = (bool)this.BaseChart.Chart.YAxis.ShowLabels;
			this.cbxYAxisMarksShow.Checked  = (bool)this.BaseChart.Chart.YAxis.ShowMarks;

			this.btnYAxisColor.BackColor = this.BaseChart.Chart.YAxis.AxisColor;
			this.btnYAxisLabelColor.BackColor = this.BaseChart.Chart.YAxis.Label.TextColor;
			this.btnYAxisMarksColor.BackColor = this.BaseChart.Chart.YAxis.MarkColor;
			this.btnYAxisDataLabelsColor.BackColor = this.BaseChart.Chart.YAxis.DefaultItemColor;

			this.tbYAxisWidth.Text  = this.BaseChart.Chart.YAxis.AxisWidth.ToString();
			this.tbYAxisLabelText.Text = this.BaseChart.Chart.YAxis.Label.Text;
			this.tbYAxisMarksLength.Text = this.BaseChart.Chart.YAxis.MarkLength.ToString();
			this.tbYAxisMarksWidth.Text = this.BaseChart.Chart.YAxis.MarkWidth.ToString();
			this.tbYAxisDataLabelsCustomFormat.Text = this.BaseChart.Chart.YAxis.CustomFormat;
			this.tbYAxisDataLabelsRotation.Text = this.BaseChart.Chart.YAxis.LabelRotationAngle.ToString();

			this.FillComboBox(cbYAxisDataLabelsValueFormat, typeof(ChartValueFormat), this.BaseChart.Chart.YAxis.ValueFormat,  
				new System.EventHandler(this.cbYAxisDataLabelsValueFormat_SelectedIndexChanged));

			this.FillComboBox(cbYAxisDataLabelsVisibleValues, typeof(ChartAxisVisibleValues), this.BaseChart.Chart.YAxis.VisibleValues, 
				new System.EventHandler(this.cbYAxisDataLabelsVisibleValues_SelectedIndexChanged));

			// Vertical alignment of the Y-axis title, read from Label.VAlignment.
			this.FillComboBox(cbYAxisLabelAligment, typeof(ChartVAlignment), this.BaseChart.Chart.YAxis.Label.VAlignment, 
				new System.EventHandler(this.cbYAxisLabelAligment_SelectedIndexChanged));

			this.FillComboBox(cbYAxisLabelDirection, typeof(ChartTextDirection), this.BaseChart.Chart.YAxis.Label.TextDirection, 
				new System.EventHandler(this.cbYAxisLabelDirection_SelectedIndexChanged));

			// The pen-style handler is wired here like on the X page. No LayoutStyle combo follows
			// for this axis.
			this.FillComboBox(cbYAxisPenStyle, typeof(ChartLinesPenStyle), this.BaseChart.Chart.YAxis.PenStyle,
				new System.EventHandler(cbYAxisPenStyle_SelectedIndexChanged));

		}

		/// <summary>
		/// The combo index is sent to YAxis.PenStyle, described by ChartYAxis.
		/// </summary>
		private void cbYAxisPenStyle_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.SetNewValue(typeof(ChartYAxis), "PenStyle", this.BaseChart.Chart.YAxis, this.cbYAxisPenStyle.SelectedIndex);
		}


		private void cbYAxisDataLabelsValueFormat_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.SetNewValue(typeof(ChartYAxis), "ValueFormat", this.BaseChart.Chart.YAxis, this.cbYAxisDataLabelsValueFormat.SelectedIndex); 
		}

		private void cbYAxisVisible_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.SetNewValue(typeof(ChartYAxis), "Visible", this.BaseChart.Chart.YAxis, this.cbYAxisVisible.SelectedIndex); 
		}

		private void cbYAxisDataLabelsVisibleValues_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.SetNewValue(typeof(ChartYAxis), "VisibleValues", this.BaseChart.Chart.YAxis, this.cbYAxisDataLabelsVisibleValues.SelectedIndex); 
		}

		private void cbYAxisLabelAligment_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Writes VAlignment on the Y-axis Label, described by ChartYAxisLabel. This matches
			// the property used by DefineYAxisOptions.
			this.SetNewValue(typeof(ChartYAxisLabel), "VAlignment", this.BaseChart.Chart.YAxis.Label, this.cbYAxisLabelAligment.SelectedIndex); 
		}

		private void cbYAxisLabelDirection_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.SetNewValue(typeof(ChartYAxisLabel), "TextDirection", this.BaseChart.Chart.YAxis.Label, this.cbYAxisLabelDirection.SelectedIndex); 
		}


		private void btnYAxisColor_Click(object sender, EventArgs e)
		{
			// Same Button cast and swatch update as the X-axis colour handlers, aimed at YAxis.
			this.SelectAndApplyColor((Button) sender, typeof(ChartYAxis), "AxisColor", this.BaseChart.Chart.YAxis);
		}

		private void btnYAxisLabelColor_Click(object sender, EventArgs e)
		{
			this.SelectAndApplyColor((Button) sender, typeof(ChartYAxisLabel), "TextColor", this.BaseChart.Chart.YAxis.Label);
		}
		
		private void btnYAxisMarksColor_Click(object sender, EventArgs e)
		{
			this.SelectAndApplyColor((Button) sender, typeof(ChartYAxis), "MarkColor", this.BaseChart.Chart.YAxis);
		}
		
		private void btnYAxisDataLabelsColor_Click(object sender, EventArgs e)
		{
			this.SelectAndApplyColor((Button) sender, typeof(ChartYAxis), "DefaultItemColor", this.BaseChart.Chart.YAxis);
		}

		private void cbxYAxisMarksShow_CheckedChanged(object sender, EventArgs e)
		{
			SetNewValue(typeof(ChartYAxis), "ShowMarks", this.BaseChart.Chart.YAxis, this.cbxYAxisMarksShow.Checked);
		}

		private void cbxYAxisDataLabelsShow_CheckedChanged(object sender, EventArgs e)
		{
			SetNewValue(typeof(ChartYAxis), "ShowLabels", this.BaseChart.Chart.YAxis, this.cbxYAxisDataLabelsShow.Checked);
		}

		private void btnYAxisLabelFont_Click(object sender, EventArgs e)
		{
			SelectAndApplyFontOptions(typeof(ChartYAxisLabel), "TextFont", this.BaseChart.Chart.YAxis.Label);
		}

		private void btnYAxisDataLabelsFont_Click(object sender, EventArgs e)
		{
			SelectAndApplyFontOptions(typeof(ChartYAxis),"DefaultItemFont", this.BaseChart.Chart.YAxis);
		}

		/// <summary>
		/// Parse-or-revert for the Y axis line width. A bad entry restores the current
		/// YAxis.AxisWidth in the box and re-applies it.
		/// </summary>
		private void tbYAxisWidth_Leave(object sender, System.EventArgs e)
		{
			int newValue;
			try
			{
				newValue = Convert.ToInt32(this.tbYAxisWidth.Text.Trim());
			}
			catch
			{
				newValue = this.BaseChart.Chart.YAxis.AxisWidth;
				this.tbYAxisWidth.Text = newValue.ToString();
			}
			SetNewValue(typeof(ChartYAxis), "AxisWidth", this.BaseChart.Chart.YAxis, newValue); 
		}

		private void tbYAxisWidth_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Enter)
				this.tbYAxisWidth_Leave(sender, e);
		}

		private void tbYAxisMarksWidth_Leave(object sender, System.EventArgs e)
		{
			int newValue;
			try
			{
				newValue = Convert.ToInt32(this.tbYAxisMarksWidth.Text.Trim());
			}
			catch
			{
				newValue = this.BaseChart.Chart.YAxis.MarkWidth;
				this.tbYAxisMarksWidth.Text = newValue.ToString();
			}
			SetNewValue(typeof(ChartYAxis), "MarkWidth", this.BaseChart.Chart.YAxis, newValue); 
		}

		private void tbYAxisMarksWidth_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Enter)
				this.tbYAxisMarksWidth_Leave(sender, e);
		}

		/// <summary>
		/// Parse-or-revert for YAxis.MarkLength, with the same int rules as the X-axis version.
		/// </summary>
		private void tbYAxisMarksLength_Leave(object sender, System.EventArgs e)
		{
			int newValue;
			try
			{
				newValue = Convert.ToInt32(this.tbYAxisMarksLength.Text.Trim());
			}
			catch
			{
				newValue = this.BaseChart.Chart.YAxis.MarkLength;
				this.tbYAxisMarksLength.Text = newValue.ToString();
			}
			SetNewValue(typeof(ChartYAxis), "MarkLength", this.BaseChart.Chart.YAxis, newValue); 
		}

		private void tbYAxisMarksLength_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Enter)
				this.tbYAxisMarksLength_Leave(sender, e);
		}

		/// <summary>
		/// Like the X-axis title box, this writes on every key release without filtering keys.
		/// </summary>
		private void tbYAxisLabelText_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			SetNewValue(typeof(ChartYAxisLabel), "Text", this.BaseChart.Chart.YAxis.Label, this.tbYAxisLabelText.Text); 
		}

		private void tbYAxisDataLabelsCustomFormat_Leave(object sender, System.EventArgs e)
		{
			SetNewValue(typeof(ChartYAxis), "CustomFormat", this.BaseChart.Chart.YAxis, this.tbYAxisDataLabelsCustomFormat.Text); 
		}

		private void tbYAxisDataLabelsCustomFormat_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Enter)
				this.tbYAxisDataLabelsCustomFormat_Leave(sender, e);
		}


		/// <summary>
		/// Culture-dependent double parse for the Y-axis label rotation, reverting to
		/// YAxis.LabelRotationAngle on any exception.
		/// </summary>
		private void tbYAxisDataLabelsRotation_Leave(object sender, System.EventArgs e)
		{
			double newValue;
			try
			{
				newValue = Convert.ToDouble(tbYAxisDataLabelsRotation.Text.Trim());
			}
			catch
			{
				newValue = this.BaseChart.Chart.YAxis.LabelRotationAngle;
				this.tbYAxisDataLabelsRotation.Text = newValue.ToString();
			}
			this.SetNewValue(typeof(ChartYAxis), "LabelRotationAngle", this.BaseChart.Chart.YAxis, newValue); 
		}

		private void tbYAxisDataLabelsRotation_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Enter)
				this.tbYAxisDataLabelsRotation_Leave(sender, e);
		}
		#endregion

		#region YAxis2 methods

		/// <summary>
		/// Mirrors DefineYAxisOptions for BaseChart.Chart.YAxis2, using the same enum lists and the
		/// same set of controls.
		/// </summary>
		private void DefineYAxis2Options()
		{
			this.FillComboBox(cbYAxis2Visible, typeof(AxisVisibility), this.BaseChart.Chart.YAxis2.Visible, 
				new System.EventHandler(this.cbYAxis2Visible_SelectedIndexChanged));

			this.cbxYAxis2DataLabelsShow.Checked = (bool)this.BaseChart.Chart.YAxis2.ShowLabels;
			this.cbxYAxis2MarksShow.Checked  = (bool)this.BaseChart.Chart.YAxis2.ShowMarks;

			this.btnYAxis2Color.BackColor = this.BaseChart.Chart.YAxis2.AxisColor;
			this.btnYAxis2LabelColor.BackColor = this.BaseChart.Chart.YAxis2.Label.TextColor;
			this.btnYAxis2MarksColor.BackColor = this.BaseChart.Chart.YAxis2.MarkColor;
			this.btnYAxis2DataLabelsColor.BackColor = this.BaseChart.Chart.YAxis2.DefaultItemColor;

			this.tbYAxis2Width.Text  = this.BaseChart.Chart.YAxis2.AxisWidth.ToString();
			this.tbYAxis2LabelText.Text = this.BaseChart.Chart.YAxis2.Label.Text;
			this.tbYAxis2MarksLength.Text = this.BaseChart.Chart.YAxis2.MarkLength.ToString();
			this.tbYAxis2MarksWidth.Text = this.BaseChart.Chart.YAxis2.MarkWidth.ToString();
			this.tbYAxis2DataLabelsCustomFormat.Text = this.BaseChart.Chart.YAxis2.CustomFormat;
			this.tbYAxis2DataLabelsRotation.Text = this.BaseChart.Chart.YAxis2.LabelRotationAngle.ToString();

			this.FillComboBox(cbYAxis2DataLabelsValueFormat, typeof(ChartValueFormat), this.BaseChart.Chart.YAxis2.ValueFormat,  
				new System.EventHandler(this.cbYAxis2DataLabelsValueFormat_SelectedIndexChanged));

			this.FillComboBox(cbYAxis2DataLabelsVisibleValues, typeof(ChartAxisVisibleValues), this.BaseChart.Chart.YAxis2.VisibleValues, 
				new System.EventHandler(this.cbYAxis2DataLabelsVisibleValues_SelectedIndexChanged));

			this.FillComboBox(cbYAxis2LabelAligment, typeof(ChartVAlignment), this.BaseChart.Chart.YAxis2.Label.VAlignment, 
				new System.EventHandler(this.cbYAxis2LabelAligment_SelectedIndexChanged));

			this.FillComboBox(cbYAxis2LabelDirection, typeof(ChartTextDirection), this.BaseChart.Chart.YAxis2.Label.TextDirection, 
				new System.EventHandler(this.cbYAxis2LabelDirection_SelectedIndexChanged));

			this.FillComboBox(cbYAxis2PenStyle, typeof(ChartLinesPenStyle), this.BaseChart.Chart.YAxis2.PenStyle,
				new System.EventHandler(cbYAxis2PenStyle_SelectedIndexChanged));

		}

		private void cbYAxis2Visible_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The descriptor passed is typeof(ChartYAxis) while the target is YAxis2. Every YAxis2
			// handler pairs ChartYAxis or ChartYAxisLabel with the YAxis2 objects this way.
			this.SetNewValue(typeof(ChartYAxis), "Visible", this.BaseChart.Chart.YAxis2, this.cbYAxis2Visible.SelectedIndex); 
		}

		private void cbYAxis2PenStyle_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.SetNewValue(typeof(ChartYAxis), "PenStyle", this.BaseChart.Chart.YAxis2, this.cbYAxis2PenStyle.SelectedIndex);
		}


		private void cbYAxis2DataLabelsValueFormat_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.SetNewValue(typeof(ChartYAxis), "ValueFormat", this.BaseChart.Chart.YAxis2, this.cbYAxis2DataLabelsValueFormat.SelectedIndex); 
		}

		private void cbYAxis2DataLabelsVisibleValues_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.SetNewValue(typeof(ChartYAxis), "VisibleValues", this.BaseChart.Chart.YAxis2, this.cbYAxis2DataLabelsVisibleValues.SelectedIndex); 
		}

		private void cbYAxis2LabelAligment_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Title alignment for the second Y axis goes to YAxis2.Label.VAlignment through the
			// ChartYAxisLabel descriptor.
			this.SetNewValue(typeof(ChartYAxisLabel), "VAlignment", this.BaseChart.Chart.YAxis2.Label, this.cbYAxis2LabelAligment.SelectedIndex); 
		}

		private void cbYAxis2LabelDirection_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.SetNewValue(typeof(ChartYAxisLabel), "TextDirection", this.BaseChart.Chart.YAxis2.Label, this.cbYAxis2LabelDirection.SelectedIndex); 
		}


		private void btnYAxis2Color_Click(object sender, EventArgs e)
		{
			// The sender is cast to Button, as in the other colour handlers. The target is YAxis2
			// with the ChartYAxis descriptor.
			this.SelectAndApplyColor((Button) sender, typeof(ChartYAxis), "AxisColor", this.BaseChart.Chart.YAxis2);
		}

		private void btnYAxis2LabelColor_Click(object sender, EventArgs e)
		{
			this.SelectAndApplyColor((Button) sender, typeof(ChartYAxisLabel), "TextColor", this.BaseChart.Chart.YAxis2.Label);
		}
		
		private void btnYAxis2MarksColor_Click(object sender, EventArgs e)
		{
			this.SelectAndApplyColor((Button) sender, typeof(ChartYAxis), "MarkColor", this.BaseChart.Chart.YAxis2);
		}
		
		private void btnYAxis2DataLabelsColor_Click(object sender, EventArgs e)
		{
			this.SelectAndApplyColor((Button) sender, typeof(ChartYAxis), "DefaultItemColor", this.BaseChart.Chart.YAxis2);
		}

		private void cbxYAxis2MarksShow_CheckedChanged(object sender, EventArgs e)
		{
			SetNewValue(typeof(ChartYAxis), "ShowMarks", this.BaseChart.Chart.YAxis2, this.cbxYAxis2MarksShow.Checked);
		}

		private void cbxYAxis2DataLabelsShow_CheckedChanged(object sender, EventArgs e)
		{
			SetNewValue(typeof(ChartYAxis), "ShowLabels", this.BaseChart.Chart.YAxis2, this.cbxYAxis2DataLabelsShow.Checked);
		}

		private void btnYAxis2LabelFont_Click(object sender, EventArgs e)
		{
			SelectAndApplyFontOptions(typeof(ChartYAxisLabel), "TextFont", this.BaseChart.Chart.YAxis2.Label);
		}

		private void btnYAxis2DataLabelsFont_Click(object sender, EventArgs e)
		{
			SelectAndApplyFontOptions(typeof(ChartYAxis),"DefaultItemFont", this.BaseChart.Chart.YAxis2);
		}

		/// <summary>
		/// Parse-or-revert for the YAxis2 line width. Text that does not parse restores
		/// YAxis2.AxisWidth in the box and re-sends it.
		/// </summary>
		private void tbYAxis2Width_Leave(object sender, System.EventArgs e)
		{
			int newValue;
			try
			{
				newValue = Convert.ToInt32(this.tbYAxis2Width.Text.Trim());
			}
			catch
			{
				newValue = this.BaseChart.Chart.YAxis2.AxisWidth;
				this.tbYAxis2Width.Text = newValue.ToString();
			}
			SetNewValue(typeof(ChartYAxis), "AxisWidth", this.BaseChart.Chart.YAxis2, newValue); 
		}

		private void tbYAxis2Width_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Enter)
				this.tbYAxis2Width_Leave(sender, e);
		}

		private void tbYAxis2MarksWidth_Leave(object sender, System.EventArgs e)
		{
			int newValue;
			try
			{
				newValue = Convert.ToInt32(this.tbYAxis2MarksWidth.Text.Trim());
			}
			catch
			{
				newValue = this.BaseChart.Chart.YAxis2.MarkWidth;
				this.tbYAxis2MarksWidth.Text = newValue.ToString();
			}
			SetNewValue(typeof(ChartYAxis), "MarkWidth", this.BaseChart.Chart.YAxis2, newValue); 
		}

		private void tbYAxis2MarksWidth_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Enter)
				this.tbYAxis2MarksWidth_Leave(sender, e);
		}

		private void tbYAxis2MarksLength_Leave(object sender, System.EventArgs e)
		{
			int newValue;
			try
			{
				newValue = Convert.ToInt32(this.tbYAxis2MarksLength.Text.Trim());
			}
			catch
			{
				newValue = this.BaseChart.Chart.YAxis2.MarkLength;
				this.tbYAxis2MarksLength.Text = newValue.ToString();
			}
			SetNewValue(typeof(ChartYAxis), "MarkLength", this.BaseChart.Chart.YAxis2, newValue); 
		}

		private void tbYAxis2MarksLength_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Enter)
				this.tbYAxis2MarksLength_Leave(sender, e);
		}

		/// <summary>
		/// Pushes the second axis's title text on every key release, with no Leave or Enter commit.
		/// </summary>
		private void tbYAxis2LabelText_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			SetNewValue(typeof(ChartYAxisLabel), "Text", this.BaseChart.Chart.YAxis2.Label, this.tbYAxis2LabelText.Text); 
		}

		private void tbYAxis2DataLabelsCustomFormat_Leave(object sender, System.EventArgs e)
		{
			SetNewValue(typeof(ChartYAxis), "CustomFormat", this.BaseChart.Chart.YAxis2, this.tbYAxis2DataLabelsCustomFormat.Text); 
		}

		private void tbYAxis2DataLabelsCustomFormat_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Enter)
				this.tbYAxis2DataLabelsCustomFormat_Leave(sender, e);
		}


		/// <summary>
		/// Culture-dependent double parse for the YAxis2 label rotation, falling back to
		/// YAxis2.LabelRotationAngle on any exception.
		/// </summary>
		private void tbYAxis2DataLabelsRotation_Leave(object sender, System.EventArgs e)
		{
			double newValue;
			try
			{
				newValue = Convert.ToDouble(tbYAxis2DataLabelsRotation.Text.Trim());
			}
			catch
			{
				newValue = this.BaseChart.Chart.YAxis2.LabelRotationAngle;
				this.tbYAxis2DataLabelsRotation.Text = newValue.ToString();
			}
			this.SetNewValue(typeof(ChartYAxis), "LabelRotationAngle", this.BaseChart.Chart.YAxis2, newValue); 
		}

		/// <summary>
		/// Enter commits through the Leave handler, so the value may be sent again when focus
		/// actually leaves.
		/// </summary>
		private void tbYAxis2DataLabelsRotation_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Enter)
				this.tbYAxis2DataLabelsRotation_Leave(sender, e);
		}

		#endregion
	}
	#endregion
}
