/*
 * Connects the editor's primary and secondary Y-axis controls and its per-series controls to the
 * chart model held in BaseChart. Every edit is pushed through SetNewValue, SelectAndApplyColor or
 * SelectAndApplyFontOptions. These receive the declaring type, the property name as a string and
 * the target object, so a misspelled name or wrong type is not caught by the compiler. Numeric
 * text boxes commit on Leave or on Enter; text that cannot be converted is replaced by the
 * property's current value, which is then re-applied. DefineYAxis2Options and
 * DefineElementsSeriesOptions load control state from the model. cbElementsSeriesSelect decides
 * which BaseChart.Series entry the per-series handlers edit, and SeriesTypeOptions enables the
 * option groups that suit that series' type.
 */
using System;
using System.Windows.Forms;
using Telerik.Charting;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using Telerik.WebControls;



namespace Telerik.WebControls
{
    public partial class RadChartComponentEditorForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Opens the color selection for the primary Y axis item color. The clicked button is
        /// passed along with ChartYAxis, the property name and BaseChart.YAxis, so the same helper
        /// serves every color button in the form.
        /// </summary>
        private void btnYAxisDataLabelsColor_Click(object sender, EventArgs e)
        {
            SelectAndApplyColor((Button)sender, typeof(ChartYAxis), "DefaultItemColor", BaseChart.YAxis);
        }

        /// <summary>
        /// Writes the checkbox state straight into ShowMarks of the primary Y axis on every toggle;
        /// there is no separate apply step.
        /// </summary>
        private void cbxYAxisMarksShow_CheckedChanged(object sender, EventArgs e)
        {
            SetNewValue(typeof(ChartYAxis), "ShowMarks", BaseChart.YAxis, cbxYAxisMarksShow.Checked);
        }

        /// <summary>
        /// Same immediate write as the marks checkbox, targeting ShowLabels on the primary Y axis.
        /// </summary>
        private void cbxYAxisDataLabelsShow_CheckedChanged(object sender, EventArgs e)
        {
            SetNewValue(typeof(ChartYAxis), "ShowLabels", BaseChart.YAxis, cbxYAxisDataLabelsShow.Checked);
        }

        /// <summary>
        /// The axis title font lives on the Label sub-object, so the target is
        /// BaseChart.YAxis.Label typed as ChartYAxisLabel, not the axis itself.
        /// </summary>
        private void btnYAxisLabelFont_Click(object sender, EventArgs e)
        {
            SelectAndApplyFontOptions(typeof(ChartYAxisLabel), "TextFont", BaseChart.YAxis.Label);
        }

        /// <summary>
        /// The data label font is DefaultItemFont on the axis object itself, unlike the title font,
        /// which sits on the Label.
        /// </summary>
        private void btnYAxisDataLabelsFont_Click(object sender, EventArgs e)
        {
            SelectAndApplyFontOptions(typeof(ChartYAxis), "DefaultItemFont", BaseChart.YAxis);
        }

        /// <summary>
        /// Commits the axis width from its text box. Example: " 12 " is trimmed to "12" and 12 is
        /// applied. "abc" or an empty box throws FormatException, and a number beyond Int32 throws
        /// OverflowException. Either way the catch puts the current AxisWidth, say 2, back into the
        /// box and applies 2 again, so the model never receives an unparsed value.
        /// </summary>
        private void tbYAxisWidth_Leave(object sender, EventArgs e)
        {
            int inputIntVal;
            try
            {
                inputIntVal = Convert.ToInt32(tbYAxisWidth.Text.Trim());
            }
            catch
            {
                // The fallback reads the live model value, so the box shows what the chart really
                // holds rather than the rejected text.
                inputIntVal = BaseChart.YAxis.AxisWidth;
                tbYAxisWidth.Text = inputIntVal.ToString();
            }
            // Runs on both the parsed path and the fallback path, so a rejected entry still causes
            // a write of the unchanged value.
            SetNewValue(typeof(ChartYAxis), "AxisWidth", BaseChart.YAxis, inputIntVal);
        }

        /// <summary>
        /// Lets Enter commit without leaving the box by reusing the Leave handler, with
        /// KeyEventArgs passed as plain EventArgs. Leaving the box later fires Leave again and
        /// applies the same value a second time.
        /// </summary>
        private void tbYAxisWidth_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyCode excludes modifier flags, so Shift+Enter or Ctrl+Enter also commit.
            if ((int)e.KeyCode == (int)Keys.Return)
            {
                tbYAxisWidth_Leave(sender, e);
            }
        }

        /// <summary>
        /// Same parse, fall back and write pattern as the axis width, applied to MarkWidth on the
        /// primary Y axis.
        /// </summary>
        private void tbYAxisMarksWidth_Leave(object sender, EventArgs e)
        {
            int inputIntVal;
            try
            {
                inputIntVal = Convert.ToInt32(tbYAxisMarksWidth.Text.Trim());
            }
            catch
            {
                inputIntVal = BaseChart.YAxis.MarkWidth;
                tbYAxisMarksWidth.Text = inputIntVal.ToString();
            }
            SetNewValue(typeof(ChartYAxis), "MarkWidth", BaseChart.YAxis, inputIntVal);
        }

        /// <summary>
        /// Enter commits the mark width through the Leave handler, exactly as for the axis width
        /// box.
        /// </summary>
        private void tbYAxisMarksWidth_KeyDown(object sender, KeyEventArgs e)
        {
            if ((int)e.KeyCode == (int)Keys.Return)
            {
                tbYAxisMarksWidth_Leave(sender, e);
            }
        }

        /// <summary>
        /// Same parse, fall back and write pattern, applied to MarkLength; a negative number parses
        /// and is passed on unchanged.
        /// </summary>
        private void tbYAxisMarksLength_Leave(object sender, EventArgs e)
        {
            int inputIntVal;
            try
            {
                inputIntVal = Convert.ToInt32(tbYAxisMarksLength.Text.Trim());
            }
            catch
            {
                inputIntVal = BaseChart.YAxis.MarkLength;
                tbYAxisMarksLength.Text = inputIntVal.ToString();
            }
            SetNewValue(typeof(ChartYAxis), "MarkLength", BaseChart.YAxis, inputIntVal);
        }

        /// <summary>
        /// Enter commits the mark length through its Leave handler.
        /// </summary>
        private void tbYAxisMarksLength_KeyDown(object sender, KeyEventArgs e)
        {
            if ((int)e.KeyCode == (int)Keys.Return)
            {
                tbYAxisMarksLength_Leave(sender, e);
            }
        }

        /// <summary>
        /// Writes the label text on every key release, so the title follows typing live. No
        /// conversion is involved, so any text, including an empty string, is accepted. Keys that
        /// do not change the text, such as arrows, still trigger a write of the same value.
        /// </summary>
        private void tbYAxisLabelText_KeyUp(object sender, KeyEventArgs e)
        {
            SetNewValue(typeof(ChartYAxisLabel), "Text", BaseChart.YAxis.Label, tbYAxisLabelText.Text);
        }

        /// <summary>
        /// The custom format string is passed as typed. Nothing here checks it, so an invalid
        /// format only shows up when the chart uses it.
        /// </summary>
        private void tbYAxisDataLabelsCustomFormat_Leave(object sender, EventArgs e)
        {
            SetNewValue(typeof(ChartYAxis), "CustomFormat", BaseChart.YAxis, tbYAxisDataLabelsCustomFormat.Text);
        }

        /// <summary>
        /// Enter commits the custom format through the Leave handler.
        /// </summary>
        private void tbYAxisDataLabelsCustomFormat_KeyDown(object sender, KeyEventArgs e)
        {
            if ((int)e.KeyCode == (int)Keys.Return)
            {
                tbYAxisDataLabelsCustomFormat_Leave(sender, e);
            }
        }

        private void tbYAxisDataLabelsRotation_Leave(object sender, EventArgs e)
        {
            double inputDblVal;
            try
            {
                inputDblVal = Convert.ToDouble(tbYAxisDataLabelsRotation.Text.Trim());
            }
            catch
            {
                inputDblVal = BaseChart.YAxis.LabelRotationAngle;
                tbYAxisDataLabelsRotation.Text = inputDblVal.ToString();
            }
            SetNewValue(typeof(ChartYAxis), "LabelRotationAngle", BaseChart.YAxis, inputDblVal);
        }

        /// <summary>
        /// Enter commits the rotation through its Leave handler.
        /// </summary>
        private void tbYAxisDataLabelsRotation_KeyDown(object sender, KeyEventArgs e)
        {
            if ((int)e.KeyCode == (int)Keys.Return)
            {
                tbYAxisDataLabelsRotation_Leave(sender, e);
            }
        }

        /// <summary>
        /// Copies every secondary Y axis setting from BaseChart.YAxis2 into its control, mirroring
        /// the primary axis page. Combo boxes go through FillComboBox, which receives both the enum
        /// type and the change handler to attach instead of the handler being wired here.
        /// </summary>
        private void DefineYAxis2Options()
        {
            //yAxis visible
            FillComboBox(cbYAxis2Visible, typeof(AxisVisibility), BaseChart.YAxis2.Visible, new EventHandler(cbYAxis2Visible_SelectedIndexChanged));
            cbxYAxis2DataLabelsShow.Checked = BaseChart.YAxis2.ShowLabels;
            cbxYAxis2MarksShow.Checked = BaseChart.YAxis2.ShowMarks;
            // Color buttons display the current model color as their BackColor; these are the
            // buttons later handed to SelectAndApplyColor.
            btnYAxis2Color.BackColor = BaseChart.YAxis2.AxisColor;
            btnYAxis2LabelColor.BackColor = BaseChart.YAxis2.Label.TextColor;
            btnYAxis2MarksColor.BackColor = BaseChart.YAxis2.MarkColor;
            btnYAxis2DataLabelsColor.BackColor = BaseChart.YAxis2.DefaultItemColor;
            // Numeric settings are shown through ToString. The matching Leave handlers parse this
            // text back and compare nothing, so re-committing an untouched box writes the same
            // value again.
            tbYAxis2Width.Text = BaseChart.YAxis2.AxisWidth.ToString();
            tbYAxis2LabelText.Text = BaseChart.YAxis2.Label.Text;
            tbYAxis2MarksLength.Text = BaseChart.YAxis2.MarkLength.ToString();
            tbYAxis2MarksWidth.Text = BaseChart.YAxis2.MarkWidth.ToString();
            tbYAxis2DataLabelsCustomFormat.Text = BaseChart.YAxis2.CustomFormat;
            tbYAxis2DataLabelsRotation.Text = BaseChart.YAxis2.LabelRotationAngle.ToString();
            // The value format, visible values, alignment, direction and pen style combos are
            // loaded in a single pass. Alignment and direction read from YAxis2.Label, while the
            // others read from the axis.
            FillComboBox(cbYAxis2DataLabelsValueFormat, typeof(ChartValueFormat), BaseChart.YAxis2.ValueFormat, new EventHandler(cbYAxis2DataLabelsValueFormat_SelectedIndexChanged));
            FillComboBox(cbYAxis2DataLabelsVisibleValues, typeof(ChartAxisVisibleValues), BaseChart.YAxis2.VisibleValues, new EventHandler(cbYAxis2DataLabelsVisibleValues_SelectedIndexChanged));
            FillComboBox(cbYAxis2LabelAligment, typeof(ChartVAlignment), BaseChart.YAxis2.Label.VAlignment, new EventHandler(cbYAxis2LabelAligment_SelectedIndexChanged));
            FillComboBox(cbYAxis2LabelDirection, typeof(ChartTextDirection), BaseChart.YAxis2.Label.TextDirection, new EventHandler(cbYAxis2LabelDirection_SelectedIndexChanged));
            FillComboBox(cbYAxis2PenStyle, typeof(ChartLinesPenStyle), BaseChart.YAxis2.PenStyle, new EventHandler(cbYAxis2PenStyle_SelectedIndexChanged));
        }

        /// <summary>
        /// The selected position is written as the enum value, so the combo's item order has to
        /// match the numeric order of AxisVisibility. The same position-equals-value rule applies
        /// to every SelectedIndex handler below except label alignment.
        /// </summary>
        private void cbYAxis2Visible_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetNewValue(typeof(ChartYAxis), "Visible", BaseChart.YAxis2, cbYAxis2Visible.SelectedIndex);
        }
        /// <summary>
        /// Writes the chosen position as the secondary axis PenStyle under the
        /// position-equals-value rule.
        /// </summary>
        private void cbYAxis2PenStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetNewValue(typeof(ChartYAxis), "PenStyle", BaseChart.YAxis2, cbYAxis2PenStyle.SelectedIndex);
        }

        /// <summary>
        /// Writes the chosen position as the secondary axis ValueFormat.
        /// </summary>
        private void cbYAxis2DataLabelsValueFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetNewValue(typeof(ChartYAxis), "ValueFormat", BaseChart.YAxis2, cbYAxis2DataLabelsValueFormat.SelectedIndex);
        }

        /// <summary>
        /// Writes the chosen position as the secondary axis VisibleValues.
        /// </summary>
        private void cbYAxis2DataLabelsVisibleValues_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetNewValue(typeof(ChartYAxis), "VisibleValues", BaseChart.YAxis2, cbYAxis2DataLabelsVisibleValues.SelectedIndex);
        }

        /// <summary>
        /// Alignment and direction belong to the axis Label, so the target is YAxis2.Label typed as
        /// ChartYAxisLabel.
        /// </summary>
        private void cbYAxis2LabelAligment_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetNewValue(typeof(ChartYAxisLabel), "VAlignment", BaseChart.YAxis2.Label, cbYAxis2LabelAligment.SelectedIndex);
        }

        private void cbYAxis2LabelDirection_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetNewValue(typeof(ChartYAxisLabel), "TextDirection", BaseChart.YAxis2.Label, cbYAxis2LabelDirection.SelectedIndex);
        }
        
        /// <summary>
        /// The four color buttons for the secondary axis mirror the primary ones. The axis and mark
        /// colors target YAxis2, and the title color targets YAxis2.Label.
        /// </summary>
        private void btnYAxis2Color_Click(object sender, EventArgs e)
        {
            SelectAndApplyColor((Button)sender, typeof(ChartYAxis), "AxisColor", BaseChart.YAxis2);
        }

        private void btnYAxis2LabelColor_Click(object sender, EventArgs e)
        {
            SelectAndApplyColor((Button)sender, typeof(ChartYAxisLabel), "TextColor", BaseChart.YAxis2.Label);
        }

        private void btnYAxis2MarksColor_Click(object sender, EventArgs e)
        {
            SelectAndApplyColor((Button)sender, typeof(ChartYAxis), "MarkColor", BaseChart.YAxis2);
        }

        private void btnYAxis2DataLabelsColor_Click(object sender, EventArgs e)
        {
            SelectAndApplyColor((Button)sender, typeof(ChartYAxis), "DefaultItemColor", BaseChart.YAxis2);
        }

        /// <summary>
        /// Toggles ShowMarks on the secondary axis immediately.
        /// </summary>
        private void cbxYAxis2MarksShow_CheckedChanged(object sender, EventArgs e)
        {
            SetNewValue(typeof(ChartYAxis), "ShowMarks", BaseChart.YAxis2, cbxYAxis2MarksShow.Checked);
        }

        /// <summary>
        /// Toggles ShowLabels on the secondary axis immediately.
        /// </summary>
        private void cbxYAxis2DataLabelsShow_CheckedChanged(object sender, EventArgs e)
        {
            SetNewValue(typeof(ChartYAxis), "ShowLabels", BaseChart.YAxis2, cbxYAxis2DataLabelsShow.Checked);
        }

        /// <summary>
        /// The title font targets YAxis2.Label, while the data label font below targets YAxis2
        /// itself.
        /// </summary>
        private void btnYAxis2LabelFont_Click(object sender, EventArgs e)
        {
            SelectAndApplyFontOptions(typeof(ChartYAxisLabel), "TextFont", BaseChart.YAxis2.Label);
        }

        private void btnYAxis2DataLabelsFont_Click(object sender, EventArgs e)
        {
            SelectAndApplyFontOptions(typeof(ChartYAxis), "DefaultItemFont", BaseChart.YAxis2);
        }

        /// <summary>
        /// Secondary axis width, using the same parse, fall back and write pattern as the primary
        /// axis: bad or overflowing text is replaced by the current YAxis2.AxisWidth, which is then
        /// re-applied.
        /// </summary>
        private void tbYAxis2Width_Leave(object sender, EventArgs e)
        {
            int inputIntVal;
            try
            {
                inputIntVal = Convert.ToInt32(tbYAxis2Width.Text.Trim());
            }
            catch
            {
                inputIntVal = BaseChart.YAxis2.AxisWidth;
                tbYAxis2Width.Text = inputIntVal.ToString();
            }
            SetNewValue(typeof(ChartYAxis), "AxisWidth", BaseChart.YAxis2, inputIntVal);
        }

        /// <summary>
        /// Enter commits the secondary axis width through its Leave handler.
        /// </summary>
        private void tbYAxis2Width_KeyDown(object sender, KeyEventArgs e)
        {
            if ((int)e.KeyCode == (int)Keys.Return)
            {
                tbYAxis2Width_Leave(sender, e);
            }
        }

        /// <summary>
        /// Secondary axis mark width, with the fallback read from YAxis2.MarkWidth.
        /// </summary>
        private void tbYAxis2MarksWidth_Leave(object sender, EventArgs e)
        {
            int inputIntVal;
            try
            {
                inputIntVal = Convert.ToInt32(tbYAxis2MarksWidth.Text.Trim());
            }
            catch
            {
                inputIntVal = BaseChart.YAxis2.MarkWidth;
                tbYAxis2MarksWidth.Text = inputIntVal.ToString();
            }
            SetNewValue(typeof(ChartYAxis), "MarkWidth", BaseChart.YAxis2, inputIntVal);
        }

        /// <summary>
        /// Enter commits the secondary axis mark width through its Leave handler.
        /// </summary>
        private void tbYAxis2MarksWidth_KeyDown(object sender, KeyEventArgs e)
        {
            if ((int)e.KeyCode == (int)Keys.Return)
            {
                tbYAxis2MarksWidth_Leave(sender, e);
            }
        }

        /// <summary>
        /// Secondary axis mark length, with the fallback read from YAxis2.MarkLength.
        /// </summary>
        private void tbYAxis2MarksLength_Leave(object sender, EventArgs e)
        {
            int inputIntVal;
            try
            {
                inputIntVal = Convert.ToInt32(tbYAxis2MarksLength.Text.Trim());
            }
            catch
            {
                inputIntVal = BaseChart.YAxis2.MarkLength;
                tbYAxis2MarksLength.Text = inputIntVal.ToString();
            }
            SetNewValue(typeof(ChartYAxis), "MarkLength", BaseChart.YAxis2, inputIntVal);
        }

        /// <summary>
        /// Enter commits the secondary axis mark length through its Leave handler.
        /// </summary>
        private void tbYAxis2MarksLength_KeyDown(object sender, KeyEventArgs e)
        {
            if ((int)e.KeyCode == (int)Keys.Return)
            {
                tbYAxis2MarksLength_Leave(sender, e);
            }
        }

        /// <summary>
        /// Live per-keystroke update of the secondary axis title text, accepting any string.
        /// </summary>
        private void tbYAxis2LabelText_KeyUp(object sender, KeyEventArgs e)
        {
            SetNewValue(typeof(ChartYAxisLabel), "Text", BaseChart.YAxis2.Label, tbYAxis2LabelText.Text);
        }

        /// <summary>
        /// Writes the secondary axis custom format as typed, with no validation.
        /// </summary>
        private void tbYAxis2DataLabelsCustomFormat_Leave(object sender, EventArgs e)
        {
            SetNewValue(typeof(ChartYAxis), "CustomFormat", BaseChart.YAxis2, tbYAxis2DataLabelsCustomFormat.Text);
        }

        /// <summary>
        /// Enter commits the secondary axis custom format through its Leave handler.
        /// </summary>
        private void tbYAxis2DataLabelsCustomFormat_KeyDown(object sender, KeyEventArgs e)
        {
            if ((int)e.KeyCode == (int)Keys.Return)
            {
                tbYAxis2DataLabelsCustomFormat_Leave(sender, e);
            }
        }

        /// <summary>
        /// Culture-dependent double parse for the secondary axis rotation, falling back to
        /// YAxis2.LabelRotationAngle.
        /// </summary>
        private void tbYAxis2DataLabelsRotation_Leave(object sender, EventArgs e)
        {
            double inputDblVal;
            try
            {
                inputDblVal = Convert.ToDouble(tbYAxis2DataLabelsRotation.Text.Trim());
            }
            catch
            {
                inputDblVal = BaseChart.YAxis2.LabelRotationAngle;
                tbYAxis2DataLabelsRotation.Text = inputDblVal.ToString();
            }
            SetNewValue(typeof(ChartYAxis), "LabelRotationAngle", BaseChart.YAxis2, inputDblVal);
        }

        /// <summary>
        /// Enter commits the secondary axis rotation through its Leave handler.
        /// </summary>
        private void tbYAxis2DataLabelsRotation_KeyDown(object sender, KeyEventArgs e)
        {
            if ((int)e.KeyCode == (int)Keys.Return)
            {
                tbYAxis2DataLabelsRotation_Leave(sender, e);
            }
        }

        /// <summary>
        /// Loads the series page only while SeriesChange is true; otherwise the call does nothing.
        /// A negative index means the series list itself must be rebuilt. After that, if any series
        /// exist, the controls are filled from the series at index, with a negative index treated
        /// as 0. If index is non-negative, the list is not rebuilt and SeriesChange stays true.
        /// </summary>
        private void DefineElementsSeriesOptions(int index)
        {
            if (this.SeriesChange)
            {
                if (index < 0)
                {
                    cbElementsSeriesSelect.Items.Clear();
                    // The selection handler is detached while the list is rebuilt. Without this,
                    // setting SelectedIndex to 0 below would run setElementsSeriesValues in the
                    // middle of the rebuild.
                    cbElementsSeriesSelect.SelectedIndexChanged -= new EventHandler(cbElementsSeriesSelect_SelectedIndexChanged);

                    // Names are added in BaseChart.Series order, so a combo position equals an
                    // index into BaseChart.Series. Every per-series handler in this class relies
                    // on that.
                    foreach (Telerik.Charting.ChartSeries series in BaseChart.Series)
                    {
                        cbElementsSeriesSelect.Items.Add(series.Name);
                    }
                    // With at least one series, the first one is preselected; with none, the combo
                    // stays empty and the later block is skipped.
                    if (index < 0 && cbElementsSeriesSelect.Items.Count > 0)
                    {
                        cbElementsSeriesSelect.SelectedIndex = 0;
                    }
                    cbElementsSeriesSelect.SelectedIndexChanged += new EventHandler(cbElementsSeriesSelect_SelectedIndexChanged);
                    // Clearing the flag makes later calls do nothing until SeriesChange is set
                    // true again.
                    this.SeriesChange = false;
                }
                if (cbElementsSeriesSelect.Items.Count > 0)
                {
                    // For example, an index of -1 from the rebuild call becomes 0, so the first
                    // series, the one just preselected, populates the controls.
                    index = (index < 0) ? 0 : index;
                    btnElementsSeriesMainColor.BackColor = BaseChart.Series[index].Appearance.MainColor;
                    // An empty SecondColor is shown as white on the button only; the series' own
                    // SecondColor is left empty.
                    btnElementsSeriesSecondColor.BackColor = (!BaseChart.Series[index].Appearance.SecondColor.IsEmpty) ? BaseChart.Series[index].Appearance.SecondColor : Color.White;
                    btnElementsSeriesBorderColor.BackColor = BaseChart.Series[index].Appearance.BorderColor;
                    tbElementsSeriesBorderWidth.Text = BaseChart.Series[index].Appearance.BorderWidth.ToString();
                    FillComboBox(cbElementsSeriesFill, typeof(FillStyle), BaseChart.Series[index].Appearance.FillStyle, new EventHandler(cbElementsSeriesFillStyle_SelectedIndexChanged));
                    // BackgroundOptionsManagment receives the fill-style combo and the gradient,
                    // hatch and image group boxes, so it is called only after that combo has been
                    // filled from the series.
                    BackgroundOptionsManagment(cbElementsSeriesFill, gbElementsSeriesGradient, gbElementsSeriesHatch, gbElementsSeriesImage);
                    FillComboBox(cbElementsSeriesGradientStyle, typeof(GradientFillStyle), BaseChart.Series[index].Appearance.GradientFillStyle, new EventHandler(cbElementsSeriesGradientStyle_SelectedIndexChanged));
                    FillComboBox(cbElementsSeriesHatchStyle, typeof(HatchStyle), BaseChart.Series[index].Appearance.HatchStyle, new EventHandler(cbElementsSeriesHatchStyle_SelectedIndexChanged));
                    tbElementsSeriesImagePath.Text = BaseChart.Series[index].Appearance.BackgroundImage;
                    FillComboBox(cbElementsSeriesImageMode, typeof(ImageMode), BaseChart.Series[index].Appearance.ImageMode, new EventHandler(cbElementsSeriesImageMode_SelectedIndexChanged));
                    FillComboBox(cbElementsSeriesImageAlign, typeof(ImageAlign), BaseChart.Series[index].Appearance.ImageAlign, new EventHandler(cbElementsSeriesImageAlign_SelectedIndexChanged));

                    tbElementsSeriesCornersRound.Text = BaseChart.Series[index].Appearance.Corners.RoundSize.ToString();
                    FillComboBox(cbElementsSeriesCornerBottomLeft, typeof(CornerType), BaseChart.Series[index].Appearance.Corners.BottomLeft, new EventHandler(cbElementsSeriesCornerBottomLeft_SelectedIndexChanged));
                    FillComboBox(cbElementsSeriesCornerBottomRight, typeof(CornerType), BaseChart.Series[index].Appearance.Corners.BottomRight, new EventHandler(cbElementsSeriesCornerBottomRight_SelectedIndexChanged));
                    FillComboBox(cbElementsSeriesCornerTopRight, typeof(CornerType), BaseChart.Series[index].Appearance.Corners.TopRight, new EventHandler(cbElementsSeriesCornerTopRight_SelectedIndexChanged));
                    FillComboBox(cbElementsSeriesCornerTopLeft, typeof(CornerType), BaseChart.Series[index].Appearance.Corners.TopLeft, new EventHandler(cbElementsSeriesCornerTopLeft_SelectedIndexChanged));

                    FillComboBox(cbElementsSeriesLabelsAlign, typeof(ContentAlignment), BaseChart.Series[index].LabelAppearance.Alignment, new EventHandler(cbElementsSeriesLabelsAlign_SelectedIndexChanged));
                    FillComboBox(cbElementsSeriesLegend, typeof(ChartSeriesLegendDisplayMode), BaseChart.Series[index].LegendDisplayMode, new EventHandler(cbElementsSeriesLegend_SelectedIndexChanged));
                    // Orientation is read from BaseChart, not from the series, because it is one
                    // chart-wide setting shared by all series.
                    FillComboBox(cbElementsSeriesOrientation, typeof(ChartSeriesOrientation), BaseChart.SeriesOrientation, new EventHandler(cbElementsSeriesOrientation_SelectedIndexChanged));
                    FillComboBox(cbElementsSeriesPointMark, typeof(ChartPointMark), BaseChart.Series[index].PointMark, new EventHandler(cbElementsSeriesPointMark_SelectedIndexChanged));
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

                    //penStyle
                    FillComboBox(cbSeriesPenStyle, typeof(ChartLinesPenStyle), BaseChart.Series[index].Appearance.PenStyle, new EventHandler(cbSeriesPenStyle_SelectedIndexChanged));
                    // The Y axis type combo decides which Y axis this series is plotted against,
                    // and its handler writes to the selected series.
                    FillComboBox(cbYAxisType, typeof(YAxisType), BaseChart.Series[index].YAxisType, new EventHandler(cbYAxisType_SelectedIndexChanged));

                    // SeriesTypeOptions runs last, after every control holds the series values,
                    // and only switches groups on or off.
                    SeriesTypeOptions(index);
                }
            }
        }
        
        /// <summary>
        /// Applies the chosen Y axis type to the series selected in cbElementsSeriesSelect. While
        /// nothing is selected (position -1), the guard skips the write instead of indexing Series
        /// with -1.
        /// </summary>
        private void cbYAxisType_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = cbElementsSeriesSelect.SelectedIndex;
            if (index >= 0)
            {
                SetNewValue(typeof(ChartSeries), "YAxisType", BaseChart.Series[index], cbYAxisType.SelectedIndex);
            }
        }
        /// <summary>
        /// Writes the pen style onto the selected series' Appearance object, typed as
        /// SeriesAppearance, with the same -1 guard.
        /// </summary>
        private void cbSeriesPenStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = cbElementsSeriesSelect.SelectedIndex;
            if (index >= 0)
            {
                SetNewValue(typeof(SeriesAppearance), "PenStyle", BaseChart.Series[index].Appearance, cbSeriesPenStyle.SelectedIndex);
            }
        }

        /// <summary>
        /// Refreshes the series controls when another series is picked, setting the selection of
        /// the existing combos rather than refilling them. The index must be a valid position in
        /// BaseChart.Series; its only caller passes a non-negative combo position. It ends by
        /// calling SeriesTypeOptions, just as DefineElementsSeriesOptions does.
        /// </summary>
        private void setElementsSeriesValues(int index)
        {
            btnElementsSeriesMainColor.BackColor = BaseChart.Series[index].Appearance.MainColor;
            btnElementsSeriesSecondColor.BackColor = (!BaseChart.Series[index].Appearance.SecondColor.IsEmpty) ? BaseChart.Series[index].Appearance.SecondColor : Color.White;
            btnElementsSeriesBorderColor.BackColor = BaseChart.Series[index].Appearance.BorderColor;
            tbElementsSeriesBorderWidth.Text = BaseChart.Series[index].Appearance.BorderWidth.ToString();
            // The fill combo is selected by enum name through SelectedItem, while most other
            // combos are set by casting the enum to an int position.
            cbElementsSeriesFill.SelectedItem = ((FillStyle)BaseChart.Series[index].Appearance.FillStyle).ToString();
            // These casts assume that combo position N holds the enum member whose value is N, the
            // same rule the change handlers use when they write SelectedIndex back.
            cbYAxisType.SelectedIndex = (int) BaseChart.Series[index].YAxisType;
            cbSeriesPenStyle.SelectedIndex=(int)BaseChart.Series[index].Appearance.PenStyle;
            // Runs after the fill style is selected so that the gradient, hatch and image groups
            // match the newly chosen series.
            BackgroundOptionsManagment(cbElementsSeriesFill, gbElementsSeriesGradient, gbElementsSeriesHatch, gbElementsSeriesImage);
            cbElementsSeriesGradientStyle.SelectedIndex = (int)BaseChart.Series[index].Appearance.GradientFillStyle;
            cbElementsSeriesHatchStyle.SelectedIndex = (int)BaseChart.Series[index].Appearance.HatchStyle;
            tbElementsSeriesImagePath.Text = BaseChart.Series[index].Appearance.BackgroundImage;
            cbElementsSeriesImageMode.SelectedIndex = (int)BaseChart.Series[index].Appearance.ImageMode;
            cbElementsSeriesImageAlign.SelectedIndex = (int)BaseChart.Series[index].Appearance.ImageAlign;
            tbElementsSeriesCornersRound.Text = BaseChart.Series[index].Appearance.Corners.RoundSize.ToString();
            cbElementsSeriesCornerBottomLeft.SelectedIndex = (int)BaseChart.Series[index].Appearance.Corners.BottomLeft;
            cbElementsSeriesCornerBottomRight.SelectedIndex = (int)BaseChart.Series[index].Appearance.Corners.BottomRight;
            cbElementsSeriesCornerTopRight.SelectedIndex = (int)BaseChart.Series[index].Appearance.Corners.TopRight;
            cbElementsSeriesCornerTopLeft.SelectedIndex = (int)BaseChart.Series[index].Appearance.Corners.TopLeft;
            cbElementsSeriesLegend.SelectedIndex = (int)BaseChart.Series[index].LegendDisplayMode;
            // Orientation is chart-wide, so switching series shows the same value each time.
            cbElementsSeriesOrientation.SelectedIndex = (int)BaseChart.SeriesOrientation;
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
            // Point mark uses the same position-equals-value cast as the other enum combos.
            cbElementsSeriesPointMark.SelectedIndex = (int)BaseChart.Series[index].PointMark;
            // Label alignment values are single-bit flags that are not contiguous, so the combo
            // position is the flag's position in Enum.GetValues, matching the change handler.
            cbElementsSeriesLabelsAlign.SelectedIndex = Array.IndexOf(Enum.GetValues(typeof(ContentAlignment)), (ContentAlignment)(int)BaseChart.Series[index].LabelAppearance.Alignment);
            // Called last so that the enabled groups follow the newly selected series' type.
            SeriesTypeOptions(index);
        }

        /// <summary>
        /// Enables only the option groups that apply to the series type. Pie enables the pie group.
        /// Bubble enables the misc group and the bubble size field. Line, Bezier and Spline enable
        /// the misc group, the line width field and the point group. Area, the stacked area types
        /// and Point enable the point group only. Any other type leaves everything disabled.
        /// </summary>
        private void SeriesTypeOptions(int index)
        {
            // Everything is disabled first so that nothing enabled for the previous series' type
            // stays on. For example, going from a Line series to a Pie series leaves only the pie
            // group enabled.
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
                // The misc group holds both the bubble size and the line width fields, so the
                // field pair that does not apply stays individually disabled while the group is
                // on.
                case ChartSeriesType.Bubble:
                    gbElementsSeriesMisc.Enabled = true;
                    lbElementsSeriesBubbleSize.Enabled = true;
                    tbElementsSeriesBubbleSize.Enabled = true;
                    break;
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
                case ChartSeriesType.Point:
                    gbElementsSeriesPoint.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// Writes to BaseChart as a RadChart, so the orientation change affects every series. It
        /// needs no series selection guard.
        /// </summary>
        private void cbElementsSeriesOrientation_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetNewValue(typeof(RadChart), "SeriesOrientation", BaseChart, cbElementsSeriesOrientation.SelectedIndex);
        }

        /// <summary>
        /// Writes the point mark to the selected series, skipping the write when no series is
        /// selected.
        /// </summary>
        private void cbElementsSeriesPointMark_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = cbElementsSeriesSelect.SelectedIndex;
            if (index >= 0)
            {
                SetNewValue(typeof(ChartSeries), "PointMark", BaseChart.Series[index], cbElementsSeriesPointMark.SelectedIndex);
            }
        }

        /// <summary>
        /// Converts the combo position back into the flag value by taking the value at that
        /// position in Enum.GetValues. Position 3 therefore writes the fourth alignment value, not
        /// the number 3. This matches the IndexOf mapping used when the combo is loaded.
        /// </summary>
        private void cbElementsSeriesLabelsAlign_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = cbElementsSeriesSelect.SelectedIndex;
            if (index >= 0)
            {
                SetNewValue(typeof(SeriesLabel), "Alignment", BaseChart.Series[index].LabelAppearance, (int)Enum.GetValues(typeof(ContentAlignment)).GetValue(cbElementsSeriesLabelsAlign.SelectedIndex));
            }
        }

        /// <summary>
        /// Writes the legend display mode to the selected series under the position-equals-value
        /// rule.
        /// </summary>
        private void cbElementsSeriesLegend_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = cbElementsSeriesSelect.SelectedIndex;
            if (index >= 0)
            {
                SetNewValue(typeof(ChartSeries), "LegendDisplayMode", BaseChart.Series[index], cbElementsSeriesLegend.SelectedIndex);
            }
        }

        /// <summary>
        /// Reloads every series control for the newly selected series. A position of -1, as when
        /// the combo is emptied, is ignored.
        /// </summary>
        private void cbElementsSeriesSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbElementsSeriesSelect.SelectedIndex >= 0)
            {
                setElementsSeriesValues(cbElementsSeriesSelect.SelectedIndex);
            }
        }

        /// <summary>
        /// Writes the fill style to the selected series and then updates which background groups
        /// are shown. Because the visibility call comes second, it reflects the fill style just
        /// written.
        /// </summary>
        private void cbElementsSeriesFillStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = cbElementsSeriesSelect.SelectedIndex;
            if (index >= 0)
            {
                SetNewValue(typeof(SeriesAppearance), "FillStyle", BaseChart.Series[index].Appearance, cbElementsSeriesFill.SelectedIndex);
                BackgroundOptionsManagment(cbElementsSeriesFill, gbElementsSeriesGradient, gbElementsSeriesHatch, gbElementsSeriesImage);
            }
        }
    }
}
