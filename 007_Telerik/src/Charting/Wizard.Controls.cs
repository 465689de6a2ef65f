/*
 * Edits the chart series on the wizard's Elements tabs. It copies the properties of the series
 * picked in cbElementsSeriesSelect into buttons, text boxes and combo boxes, and writes user edits
 * back through SetNewValue, SelectAndApplyColor, SwapColors and SelectAndApplyFontOptions.
 * DefineElementsSeriesOptions rebuilds the series list and loads the controls only while the
 * shared SeriesChange flag is set; after that, picking another series refreshes the controls
 * through setElementsSeriesValues. SeriesTypeOptions then enables only the groups that matter for
 * the series' chart type. Almost every edit handler reads the selected series index first and does
 * nothing when it is negative. Text boxes commit on Leave or on the Return key, and fall back to
 * the series' current value when the text does not parse.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing.Design;


namespace Telerik.Charting
{
    internal partial class Wizard : UserControl
    {
        #region Elements
        #region Series
        /// <summary>
        /// Does nothing unless SeriesChange is true. A negative index rebuilds the list of series
        /// names, selects the first entry and clears SeriesChange, then loads every control from
        /// series 0. A non-negative index skips the rebuild and leaves the flag set, but still
        /// loads the controls from that series. Each FillComboBox call is given the value to show
        /// and the handler that belongs to that combo box.
        /// </summary>
        private void DefineElementsSeriesOptions(int index)
        {
            if (SeriesChange)
            {
                if (index < 0)
                {
                    cbElementsSeriesSelect.Items.Clear();
                    // The selection handler is detached while the list is cleared and refilled, so
                    // the clear and the SelectedIndex = 0 assignment do not run
                    // setElementsSeriesValues part way through; the block below loads the controls
                    // instead.
                    cbElementsSeriesSelect.SelectedIndexChanged -= new System.EventHandler(this.cbElementsSeriesSelect_SelectedIndexChanged);
                    foreach (ChartSeries series in BaseChart.Chart.Series)
                    {
                        cbElementsSeriesSelect.Items.Add(series.Name);
                    }
                    // Inside this branch index is always negative, so only the count decides. With
                    // no series in the chart, nothing is selected and SelectedIndex stays -1,
                    // which makes every edit handler below a no-op.
                    if (index < 0 && cbElementsSeriesSelect.Items.Count > 0)
                    {
                        cbElementsSeriesSelect.SelectedIndex = 0;
                    }
                    cbElementsSeriesSelect.SelectedIndexChanged += new System.EventHandler(this.cbElementsSeriesSelect_SelectedIndexChanged);
                    // The flag is cleared only after a full rebuild, so later calls do nothing
                    // until other code sets SeriesChange again.
                    SeriesChange = false;
                }
                // With an empty list the controls keep whatever they showed before. A negative
                // index maps to 0, which matches the entry selected above.
                if (cbElementsSeriesSelect.Items.Count > 0)
                {
                    index = (index < 0 ? 0 : index);
                    btnElementsSeriesMainColor.BackColor = BaseChart.Chart.Series[index].Appearance.MainColor;
                    // An empty SecondColor is shown as white on the button only; the series' own
                    // value is not changed.
                    btnElementsSeriesSecondColor.BackColor = (!BaseChart.Chart.Series[index].Appearance.SecondColor.IsEmpty ? BaseChart.Chart.Series[index].Appearance.SecondColor : Color.White);
                    btnElementsSeriesBorderColor.BackColor = BaseChart.Chart.Series[index].Appearance.BorderColor;
                    tbElementsSeriesBorderWidth.Text = BaseChart.Chart.Series[index].Appearance.BorderWidth.ToString();
                    FillComboBox(cbElementsSeriesFill, typeof(FillStyle),
                                        BaseChart.Chart.Series[index].Appearance.FillStyle,
                                        new EventHandler(this.cbElementsSeriesFillStyle_SelectedIndexChanged));
                    BackgroundOptionsManagment(cbElementsSeriesFill, gbElementsSeriesGradient, gbElementsSeriesHatch, gbElementsSeriesImage);
                    FillComboBox(cbElementsSeriesGradientStyle, typeof(Telerik.Charting.GradientFillStyle),
                                        BaseChart.Chart.Series[index].Appearance.GradientFillStyle,
                                        new EventHandler(this.cbElementsSeriesGradientStyle_SelectedIndexChanged));
                    FillComboBox(cbElementsSeriesHatchStyle, typeof(System.Drawing.Drawing2D.HatchStyle),
                                        BaseChart.Chart.Series[index].Appearance.HatchStyle,
                                        new EventHandler(this.cbElementsSeriesHatchStyle_SelectedIndexChanged));
                    tbElementsSeriesImagePath.Text = BaseChart.Chart.Series[index].Appearance.BackgroundImage;
                    FillComboBox(cbElementsSeriesImageMode, typeof(Telerik.Charting.ImageMode),
                                        BaseChart.Chart.Series[index].Appearance.ImageMode,
                                        new EventHandler(this.cbElementsSeriesImageMode_SelectedIndexChanged));
                    FillComboBox(cbElementsSeriesImageAlign, typeof(Telerik.Charting.ImageAlign),
                                        BaseChart.Chart.Series[index].Appearance.ImageAlign,
                                        new EventHandler(this.cbElementsSeriesImageAlign_SelectedIndexChanged));
                    tbElementsSeriesCornersRound.Text = BaseChart.Chart.Series[index].Appearance.Corners.RoundSize.ToString();
                    FillComboBox(cbElementsSeriesCornerBottomLeft, typeof(Telerik.Charting.CornerType),
                                        BaseChart.Chart.Series[index].Appearance.Corners.BottomLeft,
                                        new EventHandler(this.cbElementsSeriesCornerBottomLeft_SelectedIndexChanged));
                    FillComboBox(cbElementsSeriesCornerBottomRight, typeof(Telerik.Charting.CornerType),
                                        BaseChart.Chart.Series[index].Appearance.Corners.BottomRight,
                                        new EventHandler(this.cbElementsSeriesCornerBottomRight_SelectedIndexChanged));
                    FillComboBox(cbElementsSeriesCornerTopRight, typeof(Telerik.Charting.CornerType),
                                        BaseChart.Chart.Series[index].Appearance.Corners.TopRight,
                                        new EventHandler(this.cbElementsSeriesCornerTopRight_SelectedIndexChanged));
                    FillComboBox(cbElementsSeriesCornerTopLeft, typeof(Telerik.Charting.CornerType),
                                        BaseChart.Chart.Series[index].Appearance.Corners.TopLeft,
                                        new EventHandler(this.cbElementsSeriesCornerTopLeft_SelectedIndexChanged));
                    FillComboBox(cbElementsSeriesLabelsAlign, typeof(System.Drawing.ContentAlignment),
                                        BaseChart.Chart.Series[index].LabelAppearance.Alignment,
                                        new EventHandler(this.cbElementsSeriesLabelsAlign_SelectedIndexChanged));
                    FillComboBox(cbElementsSeriesLegend, typeof(ChartSeriesLegendDisplayMode),
                                        BaseChart.Chart.Series[index].LegendDisplayMode,
                                        new EventHandler(this.cbElementsSeriesLegend_SelectedIndexChanged));
                    // SeriesOrientation belongs to the chart rather than the series, so this combo
                    // shows the same value whichever series is selected.
                    FillComboBox(cbElementsSeriesOrientation, typeof(Telerik.Charting.ChartSeriesOrientation),
                                        BaseChart.Chart.SeriesOrientation,
                                        new EventHandler(this.cbElementsSeriesOrientation_SelectedIndexChanged));
                    FillComboBox(cbElementsSeriesPointMark, typeof(Telerik.Charting.ChartPointMark),
                                        BaseChart.Chart.Series[index].PointMark,
                                        new EventHandler(this.cbElementsSeriesPointMark_SelectedIndexChanged));
                    tbElementsSeriesBubbleSize.Text = BaseChart.Chart.Series[index].BubbleSize.ToString();
                    tbElementsSeriesLabelsDistance.Text = BaseChart.Chart.Series[index].LabelAppearance.Distance.ToString();
                    tbElementsSeriesLabelsRotation.Text = BaseChart.Chart.Series[index].LabelAppearance.RotationAngle.ToString();
                    tbElementsSeriesLabelsDefault.Text = BaseChart.Chart.Series[index].DefaultLabel;
                    tbElementsSeriesLineWidth.Text = BaseChart.Chart.Series[index].LineWidth.ToString();
                    tbElementsSeriesPieCenterOffsetX.Text = BaseChart.Chart.Series[index].CenterXOffset.ToString();
                    tbElementsSeriesPieCenterOffsetY.Text = BaseChart.Chart.Series[index].CenterYOffset.ToString();
                    tbElementsSeriesPieDiameterScale.Text = BaseChart.Chart.Series[index].DiameterScale.ToString();
                    tbElementsSeriesPointSize.Text = BaseChart.Chart.Series[index].PointSize.ToString();
                    tbElementsSeriesStartAngle.Text = BaseChart.Chart.Series[index].StartAngle.ToString();
                    btnElementsSeriesLabelsColor.BackColor = BaseChart.Chart.Series[index].LabelAppearance.TextColor;
                    btnElementsSeriesPointColor.BackColor = BaseChart.Chart.Series[index].PointColor;
                    cbxElementsSeriesLabelsShow.Checked = BaseChart.Chart.Series[index].LabelAppearance.Visible;
                    FillComboBox(cbSeriesPenStyle, typeof(ChartLinesPenStyle),
                                        BaseChart.Chart.Series[index].Appearance.PenStyle,
                                        new EventHandler(this.cbSeriesPenStyle_SelectedIndexChanged));
                    FillComboBox(cbYAxisType, typeof(YAxisType),
                                        BaseChart.Chart.Series[index].YAxisType,
                                        new EventHandler(this.cbYAxisType_SelectedIndexChanged));
                    // Runs last, so the enabled groups follow the type of the series whose values
                    // were just loaded.
                    SeriesTypeOptions(index);
                }
            }
        }
        /// <summary>
        /// The combo position is passed as the YAxisType value, and setElementsSeriesValues casts
        /// that enum to an int to pick the position, so item order and numeric enum value are
        /// treated as the same in both directions.
        /// </summary>
        void cbYAxisType_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selected = cbElementsSeriesSelect.SelectedIndex;
            if (selected >= 0)
            {
                SetNewValue(typeof(ChartSeries), "YAxisType", BaseChart.Chart.Series[selected], cbYAxisType.SelectedIndex);
            }
        }

        /// <summary>
        /// Writes the pen style to the selected series' Appearance, using the same
        /// position-equals-value rule as the other enum combos.
        /// </summary>
        void cbSeriesPenStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selected = cbElementsSeriesSelect.SelectedIndex;
            if (selected >= 0)
            {
                SetNewValue(typeof(Telerik.Charting.SeriesAppearance), "PenStyle", BaseChart.Chart.Series[selected].Appearance, cbSeriesPenStyle.SelectedIndex);
            }
        }

        /// <summary>
        /// Refreshes the controls for the series at index without refilling any combo box. It sets
        /// SelectedIndex or SelectedItem directly, so the items loaded earlier by
        /// DefineElementsSeriesOptions must already be there. index must be a valid position in
        /// BaseChart.Chart.Series.
        /// </summary>
        private void setElementsSeriesValues(int index)
        {
            btnElementsSeriesMainColor.BackColor = BaseChart.Chart.Series[index].Appearance.MainColor;
            btnElementsSeriesSecondColor.BackColor = (!BaseChart.Chart.Series[index].Appearance.SecondColor.IsEmpty ? BaseChart.Chart.Series[index].Appearance.SecondColor : Color.White);
            btnElementsSeriesBorderColor.BackColor = BaseChart.Chart.Series[index].Appearance.BorderColor;
            tbElementsSeriesBorderWidth.Text = BaseChart.Chart.Series[index].Appearance.BorderWidth.ToString();
            // The fill style is chosen by its enum name as text, so this selects something only
            // when the combo items are those names.
            cbElementsSeriesFill.SelectedItem = ((Telerik.Charting.FillStyle)BaseChart.Chart.Series[index].Appearance.FillStyle).ToString();
            cbYAxisType.SelectedIndex = (int)BaseChart.Chart.Series[index].YAxisType;
            cbSeriesPenStyle.SelectedIndex = (int)BaseChart.Chart.Series[index].Appearance.PenStyle;
            // Called after the fill combo has been updated, so the gradient, hatch and image
            // groups are arranged for the newly selected series' fill style.
            BackgroundOptionsManagment(cbElementsSeriesFill, gbElementsSeriesGradient, gbElementsSeriesHatch, gbElementsSeriesImage);
            cbElementsSeriesGradientStyle.SelectedIndex = (int)BaseChart.Chart.Series[index].Appearance.GradientFillStyle;
            cbElementsSeriesHatchStyle.SelectedIndex = (int)BaseChart.Chart.Series[index].Appearance.HatchStyle;
            tbElementsSeriesImagePath.Text = BaseChart.Chart.Series[index].Appearance.BackgroundImage;
            cbElementsSeriesImageMode.SelectedIndex = (int)BaseChart.Chart.Series[index].Appearance.ImageMode;
            cbElementsSeriesImageAlign.SelectedIndex = (int)BaseChart.Chart.Series[index].Appearance.ImageAlign;
            tbElementsSeriesCornersRound.Text = BaseChart.Chart.Series[index].Appearance.Corners.RoundSize.ToString();
            cbElementsSeriesCornerBottomLeft.SelectedIndex = (int)BaseChart.Chart.Series[index].Appearance.Corners.BottomLeft;
            cbElementsSeriesCornerBottomRight.SelectedIndex = (int)BaseChart.Chart.Series[index].Appearance.Corners.BottomRight;
            cbElementsSeriesCornerTopRight.SelectedIndex = (int)BaseChart.Chart.Series[index].Appearance.Corners.TopRight;
            cbElementsSeriesCornerTopLeft.SelectedIndex = (int)BaseChart.Chart.Series[index].Appearance.Corners.TopLeft;
            cbElementsSeriesLegend.SelectedIndex = (int)BaseChart.Chart.Series[index].LegendDisplayMode;
            cbElementsSeriesOrientation.SelectedIndex = (int)BaseChart.Chart.SeriesOrientation;
            cbElementsSeriesPointMark.SelectedIndex = (int)BaseChart.Chart.Series[index].PointMark;
            tbElementsSeriesBubbleSize.Text = BaseChart.Chart.Series[index].BubbleSize.ToString();
            tbElementsSeriesLabelsDistance.Text = BaseChart.Chart.Series[index].LabelAppearance.Distance.ToString();
            tbElementsSeriesLabelsRotation.Text = BaseChart.Chart.Series[index].LabelAppearance.RotationAngle.ToString();
            tbElementsSeriesLabelsDefault.Text = BaseChart.Chart.Series[index].DefaultLabel;
            tbElementsSeriesLineWidth.Text = BaseChart.Chart.Series[index].LineWidth.ToString();
            tbElementsSeriesPieCenterOffsetX.Text = BaseChart.Chart.Series[index].CenterXOffset.ToString();
            tbElementsSeriesPieCenterOffsetY.Text = BaseChart.Chart.Series[index].CenterYOffset.ToString();
            tbElementsSeriesPieDiameterScale.Text = BaseChart.Chart.Series[index].DiameterScale.ToString();
            tbElementsSeriesPointSize.Text = BaseChart.Chart.Series[index].PointSize.ToString();
            tbElementsSeriesStartAngle.Text = BaseChart.Chart.Series[index].StartAngle.ToString();
            btnElementsSeriesLabelsColor.BackColor = BaseChart.Chart.Series[index].LabelAppearance.TextColor;
            btnElementsSeriesPointColor.BackColor = BaseChart.Chart.Series[index].PointColor;
            cbxElementsSeriesLabelsShow.Checked = BaseChart.Chart.Series[index].LabelAppearance.Visible;
            // ContentAlignment values are bit flags, not 0..n-1, so the position is found in the
            // sorted value array. For example, MiddleLeft (16) comes after TopLeft (1), TopCenter
            // (2) and TopRight (4), so it sits at position 3.
            cbElementsSeriesLabelsAlign.SelectedIndex = Array.IndexOf(Enum.GetValues(typeof(ContentAlignment)), (ContentAlignment)(int)BaseChart.Chart.Series[index].LabelAppearance.Alignment);
            SeriesTypeOptions(index);
        }

        /// <summary>
        /// Disables every type-specific control first, then turns on only what the series type
        /// uses. Line, Bezier and Spline get the misc group, the line-width label and box, and the
        /// point group. Bubble gets the misc group and the bubble-size controls. Pie gets only the
        /// pie group. Area, the stacked areas and Point get only the point group. Gantt and any
        /// type not listed leave everything disabled.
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
            switch (BaseChart.Chart.Series[index].Type)
            {
                case ChartSeriesType.Pie:
                    gbElementsSeriesPie.Enabled = true;
                    break;
                case ChartSeriesType.Bubble:
                    gbElementsSeriesMisc.Enabled = true;
                    lbElementsSeriesBubbleSize.Enabled = true;
                    tbElementsSeriesBubbleSize.Enabled = true;
                    break;
                case ChartSeriesType.Gantt:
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
                default:
                    break;
            }
        }
        /// <summary>
        /// Has no selected-series check because the value goes to the chart itself, so the
        /// orientation changes even when the series list is empty.
        /// </summary>
        private void cbElementsSeriesOrientation_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetNewValue(typeof(Chart), "SeriesOrientation", BaseChart.Chart, cbElementsSeriesOrientation.SelectedIndex);
        }
        /// <summary>
        /// Writes the combo position as the series' PointMark.
        /// </summary>
        private void cbElementsSeriesPointMark_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selected = cbElementsSeriesSelect.SelectedIndex;
            if (selected >= 0)
            {
                SetNewValue(typeof(ChartSeries), "PointMark", BaseChart.Chart.Series[selected], cbElementsSeriesPointMark.SelectedIndex);
            }
        }
        /// <summary>
        /// Reverses the lookup used when loading. Position 3 maps back to MiddleLeft, and its
        /// numeric value 16 is what goes to SetNewValue.
        /// </summary>
        private void cbElementsSeriesLabelsAlign_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selected = cbElementsSeriesSelect.SelectedIndex;
            if (selected >= 0)
            {
                SetNewValue(typeof(SeriesLabel), "Alignment", BaseChart.Chart.Series[selected].LabelAppearance, (int)Enum.GetValues(typeof(ContentAlignment)).GetValue(cbElementsSeriesLabelsAlign.SelectedIndex));
            }
        }
        /// <summary>
        /// Writes the combo position as the series' LegendDisplayMode.
        /// </summary>
        private void cbElementsSeriesLegend_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selected = cbElementsSeriesSelect.SelectedIndex;
            if (selected >= 0)
            {
                SetNewValue(typeof(ChartSeries), "LegendDisplayMode", BaseChart.Chart.Series[selected], cbElementsSeriesLegend.SelectedIndex);
            }
        }
        /// <summary>
        /// Picking a series reloads every control from it. A negative index, as happens when the
        /// list is cleared, is ignored.
        /// </summary>
        private void cbElementsSeriesSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbElementsSeriesSelect.SelectedIndex >= 0)
            {
                setElementsSeriesValues(cbElementsSeriesSelect.SelectedIndex);
            }
        }
        /// <summary>
        /// After the fill style is written, the background groups are rearranged at once so the
        /// matching gradient, hatch or image options show up.
        /// </summary>
        private void cbElementsSeriesFillStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selected = cbElementsSeriesSelect.SelectedIndex;
            if (selected >= 0)
            {
                SetNewValue(typeof(Telerik.Charting.SeriesAppearance), "FillStyle", BaseChart.Chart.Series[selected].Appearance, cbElementsSeriesFill.SelectedIndex);
                BackgroundOptionsManagment(cbElementsSeriesFill, gbElementsSeriesGradient, gbElementsSeriesHatch, gbElementsSeriesImage);
            }
        }
        /// <summary>
        /// sender is cast to Button, so this handler works only when a Button raises it. The chosen
        /// colour goes to the Appearance of the selected series.
        /// </summary>
        private void btnElementsSeriesMainColor_Click(object sender, System.EventArgs e)
        {
            int selected = cbElementsSeriesSelect.SelectedIndex;
            if (selected >= 0)
            {
                SelectAndApplyColor((Button)sender, typeof(SeriesAppearance), "MainColor", BaseChart.Chart.Series[selected].Appearance);
            }
        }
        /// <summary>
        /// Sets SecondColor, which the loaders show as white when it is empty.
        /// </summary>
        private void btnElementsSeriesSecondColor_Click(object sender, System.EventArgs e)
        {
            int selected = cbElementsSeriesSelect.SelectedIndex;
            if (selected >= 0)
            {
                SelectAndApplyColor((Button)sender, typeof(SeriesAppearance), "SecondColor", BaseChart.Chart.Series[selected].Appearance);
            }

        }
        /// <summary>
        /// Sets the border colour of the selected series' Appearance; the same Button-sender rule
        /// applies.
        /// </summary>
        private void btnElementsSeriesBorderColor_Click(object sender, System.EventArgs e)
        {
            int selected = cbElementsSeriesSelect.SelectedIndex;
            if (selected >= 0)
            {
                SelectAndApplyColor((Button)sender, typeof(SeriesAppearance), "BorderColor", BaseChart.Chart.Series[selected].Appearance);
            }
        }
        /// <summary>
        /// Both colour buttons and the selected series' Appearance go to SwapColors, so the main
        /// and second colours are swapped together on the chart and on the buttons.
        /// </summary>
        private void btnElementsSeriesSwapColors_Click(object sender, System.EventArgs e)
        {
            int selected = cbElementsSeriesSelect.SelectedIndex;
            if (selected >= 0)
            {
                SwapColors(btnElementsSeriesMainColor, btnElementsSeriesSecondColor, typeof(Telerik.Charting.SeriesAppearance), BaseChart.Chart.Series[selected].Appearance);
            }

        }
        /// <summary>
        /// Writes the gradient style combo position to the selected series' Appearance, naming
        /// ChartRectShape as the type.
        /// </summary>
        private void cbElementsSeriesGradientStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selected = cbElementsSeriesSelect.SelectedIndex;
            if (selected >= 0)
            {
                SetNewValue(typeof(ChartRectShape), "GradientFillStyle", BaseChart.Chart.Series[selected].Appearance, cbElementsSeriesGradientStyle.SelectedIndex);
            }
        }
        /// <summary>
        /// Writes the hatch style combo position to the selected series' Appearance, in the same
        /// way as the gradient style.
        /// </summary>
        private void cbElementsSeriesHatchStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selected = cbElementsSeriesSelect.SelectedIndex;
            if (selected >= 0)
            {
                SetNewValue(typeof(ChartRectShape), "HatchStyle", BaseChart.Chart.Series[selected].Appearance, cbElementsSeriesHatchStyle.SelectedIndex);
            }
        }
        /// <summary>
        /// The dialog opens only when a series is selected. A confirmed file name is placed in the
        /// text box and committed through the Leave handler, so browsing and typing share one path.
        /// </summary>
        void btnElementsSeriesImageBrowse_Click(object sender, EventArgs e)
        {
            int selected = cbElementsSeriesSelect.SelectedIndex;
            if (selected >= 0 && OpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                tbElementsSeriesImagePath.Text = OpenFileDialog.FileName;
                tbElementsSeriesImagePath_Leave(sender, e);
            }
        }
        /// <summary>
        /// Unlike the other edits, this assigns BackgroundImage directly instead of going through
        /// SetNewValue, and then calls _designer.Update() itself. An empty box sets an empty path.
        /// </summary>
        private void tbElementsSeriesImagePath_Leave(object sender, EventArgs e)
        {
            int selected = cbElementsSeriesSelect.SelectedIndex;
            if (selected >= 0)
            {
                BaseChart.Chart.Series[selected].Appearance.BackgroundImage = tbElementsSeriesImagePath.Text;
                this._designer.Update();
            }
        }

        /// <summary>
        /// Writes the image mode combo position to the selected series' Appearance.
        /// </summary>
        private void cbElementsSeriesImageMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selected = cbElementsSeriesSelect.SelectedIndex;
            if (selected >= 0)
            {
                SetNewValue(typeof(Telerik.Charting.SeriesAppearance), "ImageMode", BaseChart.Chart.Series[selected].Appearance, cbElementsSeriesImageMode.SelectedIndex);
            }
        }

        /// <summary>
        /// Writes the image alignment combo position to the selected series' Appearance.
        /// </summary>
        private void cbElementsSeriesImageAlign_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            int selected = cbElementsSeriesSelect.SelectedIndex;
            if (selected >= 0)
            {
                SetNewValue(typeof(Telerik.Charting.SeriesAppearance), "ImageAlign", BaseChart.Chart.Series[selected].Appearance, cbElementsSeriesImageAlign.SelectedIndex);
            }
        }
        /// <summary>
        /// Convert.ToInt32 throws on empty text, on non-integer text such as "2.5", and on values
        /// outside the int range. In each of those cases the current width is put back in the box
        /// and written again. For example, with a width of 1, typing "abc" shows 1 and sends 1.
        /// Surrounding spaces are trimmed, so " 3 " becomes 3.
        /// </summary>
        private void tbElementsSeriesBorderWidth_Leave(object sender, System.EventArgs e)
        {
            int selected = cbElementsSeriesSelect.SelectedIndex;
            if (selected >= 0)
            {
                int val;
                try
                {
                    val = Convert.ToInt32(tbElementsSeriesBorderWidth.Text.Trim());
                }
                catch
                {
                    val = BaseChart.Chart.Series[selected].Appearance.BorderWidth;
                    tbElementsSeriesBorderWidth.Text = val.ToString();
                }
                SetNewValue(typeof(SeriesAppearance), "BorderWidth", BaseChart.Chart.Series[selected].Appearance, val);
            }
        }
        /// <summary>
        /// Return commits the value the same way leaving the box does, without moving focus; other
        /// keys do nothing here.
        /// </summary>
        private void tbElementsSeriesBorderWidth_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            int selected = cbElementsSeriesSelect.SelectedIndex;
            if (selected >= 0)
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    tbElementsSeriesBorderWidth_Leave(sender, e);
                }
            }
        }
        /// <summary>
        /// Same parse-or-revert rule as border width, applied to the corner rounding size of the
        /// selected series.
        /// </summary>
        private void tbElementsSeriesCornersRound_Leave(object sender, System.EventArgs e)
        {
            int selected = cbElementsSeriesSelect.SelectedIndex;
            if (selected >= 0)
            {
                int val;
                try
                {
                    val = Convert.ToInt32(tbElementsSeriesCornersRound.Text.Trim());
                }
                catch
                {
                    val = BaseChart.Chart.Series[selected].Appearance.Corners.RoundSize;
                    tbElementsSeriesCornersRound.Text = val.ToString();
                }
                SetNewValue(typeof(Corners), "RoundSize", BaseChart.Chart.Series[selected].Appearance.Corners, val);
            }
        }
        /// <summary>
        /// Return commits the rounding size through the Leave handler.
        /// </summary>
        private void tbElementsSeriesCornersRound_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            int selected = cbElementsSeriesSelect.SelectedIndex;
            if (selected >= 0)
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    tbElementsSeriesCornersRound_Leave(sender, e);
                }
            }
        }

        /// <summary>
        /// Each corner combo position is passed as that corner's CornerType value. The same pattern
        /// follows for the other three corners.
        /// </summary>
        private void cbElementsSeriesCornerBottomLeft_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selected = cbElementsSeriesSelect.SelectedIndex;
            if (selected >= 0)
            {
                SetNewValue(typeof(Corners), "BottomLeft", BaseChart.Chart.Series[selected].Appearance.Corners, cbElementsSeriesCornerBottomLeft.SelectedIndex);
            }
        }

        private void cbElementsSeriesCornerTopLeft_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selected = cbElementsSeriesSelect.SelectedIndex;
            if (selected >= 0)
            {
                SetNewValue(typeof(Corners), "TopLeft", BaseChart.Chart.Series[selected].Appearance.Corners, cbElementsSeriesCornerTopLeft.SelectedIndex);
            }
        }

        private void cbElementsSeriesCornerBottomRight_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selected = cbElementsSeriesSelect.SelectedIndex;
            if (selected >= 0)
            {
                SetNewValue(typeof(Corners), "BottomRight", BaseChart.Chart.Series[selected].Appearance.Corners, cbElementsSeriesCornerBottomRight.SelectedIndex);
            }
        }

        private void cbElementsSeriesCornerTopRight_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selected = cbElementsSeriesSelect.SelectedIndex;
            if (selected >= 0)
            {
                SetNewValue(typeof(Corners), "TopRight", BaseChart.Chart.Series[selected].Appearance.Corners, cbElementsSeriesCornerTopRight.SelectedIndex);
            }
        }

        /// <summary>
        /// The series controls are rebuilt only when the tab at position 7 becomes selected.
        /// Passing -1 asks for a full list rebuild, which happens only if SeriesChange is set.
        /// </summary>
        private void tabsElements_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabsElements.SelectedIndex == 7)
            {
                DefineElementsSeriesOptions(-1);
            }
        }
        /// <summary>
        /// Writes the check state straight to the label's Visible flag.
        /// </summary>
        private void cbxElementsSeriesLabelsShow_CheckedChanged(object sender, EventArgs e)
        {
            int selected = cbElementsSeriesSelect.SelectedIndex;
            if (selected >= 0)
            {
                SetNewValue(typeof(SeriesLabel), "Visible", BaseChart.Chart.Series[selected].LabelAppearance, cbxElementsSeriesLabelsShow.Checked);
            }
        }
        /// <summary>
        /// Unlike the colour handlers, this needs no sender; font selection and application are
        /// left entirely to SelectAndApplyFontOptions.
        /// </summary>
        private void btnElementsSeriesLabelsFont_Click(object sender, EventArgs e)
        {
            int selected = cbElementsSeriesSelect.SelectedIndex;
            if (selected >= 0)
            {
                SelectAndApplyFontOptions(typeof(SeriesLabel), "TextFont", BaseChart.Chart.Series[selected].LabelAppearance);
            }
        }
        /// <summary>
        /// Sets the label text colour; sender must be a Button.
        /// </summary>
        private void btnElementsSeriesLabelsColor_Click(object sender, EventArgs e)
        {
            int selected = cbElementsSeriesSelect.SelectedIndex;
            if (selected >= 0)
            {
                SelectAndApplyColor((Button)sender, typeof(SeriesLabel), "TextColor", BaseChart.Chart.Series[selected].LabelAppearance);
            }
        }
        /// <summary>
        /// PointColor belongs to the series itself, not to its Appearance, so the series object is
        /// the target.
        /// </summary>
        private void btnElementsSeriesPointColor_Click(object sender, EventArgs e)
        {
            int selected = cbElementsSeriesSelect.SelectedIndex;
            if (selected >= 0)
            {
                SelectAndApplyColor((Button)sender, typeof(ChartSeries), "PointColor", BaseChart.Chart.Series[selected]);
            }
        }
        /// <summary>
        /// Integer line width with the same parse-or-revert rule; any text that does not parse
        /// keeps the series' current LineWidth.
        /// </summary>
        private void tbElementsSeriesLineWidth_Leave(object sender, EventArgs e)
        {
            int selected = cbElementsSeriesSelect.SelectedIndex;
            if (selected >= 0)
            {
                int val;
                try
                {
                    val = Convert.ToInt32(tbElementsSeriesLineWidth.Text.Trim());
                }
                catch
                {
                    val = BaseChart.Chart.Series[selected].LineWidth;
                    tbElementsSeriesLineWidth.Text = val.ToString();
                }
                SetNewValue(typeof(ChartSeries), "LineWidth", BaseChart.Chart.Series[selected], val);
            }
        }
        /// <summary>
        /// Return commits the line width through the Leave handler.
        /// </summary>
        private void tbElementsSeriesLineWidth_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            int selected = cbElementsSeriesSelect.SelectedIndex;
            if (selected >= 0)
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    tbElementsSeriesLineWidth_Leave(sender, e);
                }
            }
        }
        /// <summary>
        /// Integer point size, parsed or reverted the same way as the other numeric boxes.
        /// </summary>
        private void tbElementsSeriesPointSize_Leave(object sender, EventArgs e)
        {
            int selected = cbElementsSeriesSelect.SelectedIndex;
            if (selected >= 0)
            {
                int val;
                try
                {
                    val = Convert.ToInt32(tbElementsSeriesPointSize.Text.Trim());
                }
                catch
                {
                    val = BaseChart.Chart.Series[selected].PointSize;
                    tbElementsSeriesPointSize.Text = val.ToString();
                }
                SetNewValue(typeof(ChartSeries), "PointSize", BaseChart.Chart.Series[selected], val);
            }
        }
        /// <summary>
        /// Return commits the point size through the Leave handler.
        /// </summary>
        private void tbElementsSeriesPointSize_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            int selected = cbElementsSeriesSelect.SelectedIndex;
            if (selected >= 0)
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    tbElementsSeriesPointSize_Leave(sender, e);
                }
            }
        }
        private void tbElementsSeriesStartAngle_Leave(object sender, EventArgs e)
        {
            int selected = cbElementsSeriesSelect.SelectedIndex;
            if (selected >= 0)
            {
                double val;
                try
                {
                    val = Convert.ToDouble(tbElementsSeriesStartAngle.Text.Trim());
                }
                catch
                {
                    val = BaseChart.Chart.Series[selected].StartAngle;
                    tbElementsSeriesStartAngle.Text = val.ToString();
                }
                SetNewValue(typeof(ChartSeries), "StartAngle", BaseChart.Chart.Series[selected], val);
            }
        }
        /// <summary>
        /// Return commits the start angle through the Leave handler.
        /// </summary>
        private void tbElementsSeriesStartAngle_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            int selected = cbElementsSeriesSelect.SelectedIndex;
            if (selected >= 0)
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    tbElementsSeriesStartAngle_Leave(sender, e);
                }
            }
        }
        /// <summary>
        /// Integer pie centre offset on X, parsed or reverted like the other integer boxes.
        /// </summary>
        private void tbElementsSeriesPieCenterOffsetX_Leave(object sender, EventArgs e)
        {
            int selected = cbElementsSeriesSelect.SelectedIndex;
            if (selected >= 0)
            {
                int val;
                try
                {
                    val = Convert.ToInt32(tbElementsSeriesPieCenterOffsetX.Text.Trim());
                }
                catch
                {
                    val = BaseChart.Chart.Series[selected].CenterXOffset;
                    tbElementsSeriesPieCenterOffsetX.Text = val.ToString();
                }
                SetNewValue(typeof(ChartSeries), "CenterXOffset", BaseChart.Chart.Series[selected], val);
            }
        }
        /// <summary>
        /// Return commits the X offset through the Leave handler.
        /// </summary>
        private void tbElementsSeriesPieCenterOffsetX_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            int selected = cbElementsSeriesSelect.SelectedIndex;
            if (selected >= 0)
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    tbElementsSeriesPieCenterOffsetX_Leave(sender, e);
                }
            }
        }
        /// <summary>
        /// Integer pie centre offset on Y, parsed or reverted like the X offset.
        /// </summary>
        private void tbElementsSeriesPieCenterOffsetY_Leave(object sender, EventArgs e)
        {
            int selected = cbElementsSeriesSelect.SelectedIndex;
            if (selected >= 0)
            {
                int val;
                try
                {
                    val = Convert.ToInt32(tbElementsSeriesPieCenterOffsetY.Text.Trim());
                }
                catch
                {
                    val = BaseChart.Chart.Series[selected].CenterYOffset;
                    tbElementsSeriesPieCenterOffsetY.Text = val.ToString();
                }
                SetNewValue(typeof(ChartSeries), "CenterYOffset", BaseChart.Chart.Series[selected], val);
            }
        }
        /// <summary>
        /// Return commits the Y offset through the Leave handler.
        /// </summary>
        private void tbElementsSeriesPieCenterOffsetY_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            int selected = cbElementsSeriesSelect.SelectedIndex;
            if (selected >= 0)
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    tbElementsSeriesPieCenterOffsetY_Leave(sender, e);
                }
            }
        }
        /// <summary>
        /// The diameter scale is parsed as a culture-dependent double, like the start angle; a
        /// failed parse writes back the current DiameterScale.
        /// </summary>
        private void tbElementsSeriesPieDiameterScale_Leave(object sender, EventArgs e)
        {
            int selected = cbElementsSeriesSelect.SelectedIndex;
            if (selected >= 0)
            {
                double val;
                try
                {
                    val = Convert.ToDouble(tbElementsSeriesPieDiameterScale.Text.Trim());
                }
                catch
                {
                    val = BaseChart.Chart.Series[selected].DiameterScale;
                    tbElementsSeriesPieDiameterScale.Text = val.ToString();
                }
                SetNewValue(typeof(ChartSeries), "DiameterScale", BaseChart.Chart.Series[selected], val);
            }
        }
        /// <summary>
        /// Return commits the diameter scale through the Leave handler.
        /// </summary>
        private void tbElementsSeriesPieDiameterScale_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            int selected = cbElementsSeriesSelect.SelectedIndex;
            if (selected >= 0)
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    tbElementsSeriesPieDiameterScale_Leave(sender, e);
                }
            }
        }
        /// <summary>
        /// Integer bubble size, parsed or reverted like the other integer boxes. The box is enabled
        /// only for Bubble series, but the handler itself does not check the type.
        /// </summary>
        private void tbElementsSeriesBubbleSize_Leave(object sender, EventArgs e)
        {
            int selected = cbElementsSeriesSelect.SelectedIndex;
            if (selected >= 0)
            {
                int val;
                try
                {
                    val = Convert.ToInt32(tbElementsSeriesBubbleSize.Text.Trim());
                }
                catch
                {
                    val = BaseChart.Chart.Series[selected].BubbleSize;
                    tbElementsSeriesBubbleSize.Text = val.ToString();
                }
                SetNewValue(typeof(ChartSeries), "BubbleSize", BaseChart.Chart.Series[selected], val);
            }
        }
        /// <summary>
        /// Return commits the bubble size through the Leave handler.
        /// </summary>
        private void tbElementsSeriesBubbleSize_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            int selected = cbElementsSeriesSelect.SelectedIndex;
            if (selected >= 0)
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    tbElementsSeriesBubbleSize_Leave(sender, e);
                }
            }
        }
        #endregion
        #endregion

    }
}
