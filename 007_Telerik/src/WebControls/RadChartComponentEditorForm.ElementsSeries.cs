/*
 * Event handlers for the chart editor form's series controls, plus the style and palette lists.
 * Each series handler reads the index chosen in cbElementsSeriesSelect and does nothing when it is
 * negative. Otherwise it writes the control's value into BaseChart.Series[num], its Appearance,
 * Appearance.Corners or LabelAppearance, mostly through the helpers SetNewValue,
 * SelectAndApplyColor, SwapColors and SelectAndApplyFontOptions, which take a type, a property
 * name, a target object and a value. The numeric text boxes share one pattern: Leave parses the
 * trimmed text, restores the current value when parsing fails, then applies it, and pressing
 * Return calls Leave. Style and palette lists are refilled with their change handlers detached,
 * and choosing a style rebuilds every option page before redrawing.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Windows.Forms;
using Telerik.Charting;
using Telerik.Charting.Styles;
using Telerik.WebControls;

namespace Telerik.WebControls
{
	#region Editor form stuff
	
	#region Editor form designer methods
	public partial class RadChartComponentEditorForm : System.Windows.Forms.Form
	{
		#region Base functions

		#region editor form events
		/// <summary>
		/// Picks a color for the selected series' main fill. SelectAndApplyColor gets the clicked
		/// button, the owning type, the property name and the target object, so the same call shape
		/// serves the second, border, label text and point colors below.
		/// </summary>
		private void btnElementsSeriesMainColor_Click(object sender, System.EventArgs e)
		{
			// changing its fill color
			int num = cbElementsSeriesSelect.SelectedIndex;
            // SelectedIndex is -1 when no series is chosen. Every series handler here checks it
            // first, so BaseChart.Series is never indexed with -1.
            if (num >= 0)
            {
                SelectAndApplyColor((System.Windows.Forms.Button)sender, typeof(SeriesAppearance), "MainColor", BaseChart.Series[num].Appearance);
            }
		}
		private void btnElementsSeriesSecondColor_Click(object sender, System.EventArgs e)
		{
			// changing its fill color
			int num = cbElementsSeriesSelect.SelectedIndex;
            if (num >= 0)
            {
				SelectAndApplyColor((System.Windows.Forms.Button)sender, typeof(SeriesAppearance), "SecondColor", BaseChart.Series[num].Appearance);
            }
		}
		private void btnElementsSeriesBorderColor_Click(object sender, System.EventArgs e)
		{
			// changing its border color
			int num = cbElementsSeriesSelect.SelectedIndex;
            if (num >= 0)
            {
                SelectAndApplyColor((System.Windows.Forms.Button)sender, typeof(SeriesAppearance), "BorderColor", BaseChart.Series[num].Appearance);
            }
		}
		/// <summary>
		/// Exchanges the main and second fill colors of the selected series. Both color buttons are
		/// passed by name here instead of the sender.
		/// </summary>
		private void btnElementsSeriesSwapColors_Click(object sender, System.EventArgs e)
		{
			// changing its fill color
			int num = cbElementsSeriesSelect.SelectedIndex;
            if (num >= 0)
            {
				SwapColors(btnElementsSeriesMainColor, btnElementsSeriesSecondColor, typeof(SeriesAppearance), BaseChart.Series[num].Appearance);
            }
		}
		private void cbElementsSeriesGradientStyle_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// changing its gradient fill style
			int num = cbElementsSeriesSelect.SelectedIndex;
            if (num >= 0)
            {
				// The combo's SelectedIndex, not its text, is handed to SetNewValue as the new
				// value. The hatch, image mode, image align and corner style combos below work the
				// same way.
				SetNewValue(typeof(ChartRectShape), "GradientFillStyle", BaseChart.Series[num].Appearance, cbElementsSeriesGradientStyle.SelectedIndex);
            }
		}
		private void cbElementsSeriesHatchStyle_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// changing its fill hatch style
			int num = cbElementsSeriesSelect.SelectedIndex;
            if (num >= 0)
            {
				SetNewValue(typeof(ChartRectShape), "HatchStyle", BaseChart.Series[num].Appearance, cbElementsSeriesHatchStyle.SelectedIndex);
            }
		}
		/// <summary>
		/// Lets the user pick an image file. If the dialog is cancelled nothing changes, and with
		/// no series selected the dialog is not shown at all.
		/// </summary>
		private void btnElementsSeriesImageBrowse_Click(object sender, System.EventArgs e)
		{
			// show a file open dialog
			int num = cbElementsSeriesSelect.SelectedIndex;
            if (num >= 0)
            {
                if (OpenFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // assign new background image
                    tbElementsSeriesImagePath.Text = OpenFileDialog.FileName;
                    // Reuses the Leave handler, so a browsed path and a typed path are applied by
                    // the same code.
                    tbElementsSeriesImagePath_Leave(sender, e);
                }
            }
		}
		private void tbElementsSeriesImagePath_Leave(object sender, System.EventArgs e)
		{
			// changing its background image path
			int num = cbElementsSeriesSelect.SelectedIndex;
			if (num >= 0)
			{
				// Unlike most handlers here, this assigns the property directly instead of calling
				// SetNewValue, and then refreshes the designer surface itself on the next line.
				BaseChart.Series[num].Appearance.BackgroundImage = tbElementsSeriesImagePath.Text;
				BaseChart.designer.UpdateGraphics();
			}
		}
		private void cbElementsSeriesImageMode_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// changing its background image mode
			int num = cbElementsSeriesSelect.SelectedIndex;
            if (num >= 0)
            {
				SetNewValue(typeof(SeriesAppearance), "ImageMode", BaseChart.Series[num].Appearance, cbElementsSeriesImageMode.SelectedIndex);
            }
		}
		private void cbElementsSeriesImageAlign_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// changing its background image align
			int num = cbElementsSeriesSelect.SelectedIndex;
            if (num >= 0)
            {
				SetNewValue(typeof(SeriesAppearance), "ImageAlign", BaseChart.Series[num].Appearance, cbElementsSeriesImageAlign.SelectedIndex);
            }
		}
		/// <summary>
		/// Commits the typed border width when the box loses focus. Every numeric box below follows
		/// the same steps: parse the trimmed text, and if that fails, fall back to the series'
		/// current value.
		/// </summary>
		private void tbElementsSeriesBorderWidth_Leave(object sender, System.EventArgs e)
		{
			// changing its border width value
			int num = cbElementsSeriesSelect.SelectedIndex;
			if (num >= 0)
			{
				int iValue;
				// Any exception from the conversion lands in the catch. For example, "2.5" or
				// "abc" throw a FormatException and "3000000000" throws an OverflowException, and
				// in each case the current width is put back into the box.
				try
				{
					iValue = Convert.ToInt32(tbElementsSeriesBorderWidth.Text.Trim());
				}
				catch
				{
					iValue = BaseChart.Series[num].Appearance.BorderWidth;
					tbElementsSeriesBorderWidth.Text = iValue.ToString();
				}
				// Runs on both paths, so after a failed parse the unchanged current value is
				// written back instead of being skipped.
				SetNewValue(typeof(SeriesAppearance), "BorderWidth", BaseChart.Series[num].Appearance, iValue);
			}
		}
		private void tbElementsSeriesBorderWidth_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Return commits the value without leaving the box by calling the Leave handler
			// directly; other keys are ignored. Every KeyDown handler below has this shape.
			if ( (cbElementsSeriesSelect.SelectedIndex >= 0) && (e.KeyCode == Keys.Return) )
			{
				tbElementsSeriesBorderWidth_Leave(sender, e);
			}
		}
		/// <summary>
		/// Corner rounding is read from and written to the Corners object of the appearance, not
		/// the appearance itself. The four corner style combos below target the same object.
		/// </summary>
		private void tbElementsSeriesCornersRound_Leave(object sender, System.EventArgs e)
		{
			// changing its appearance corners rounding size
			int num = cbElementsSeriesSelect.SelectedIndex;
			if (num >= 0)
			{
				int iValue;
				try
				{
					iValue = Convert.ToInt32(tbElementsSeriesCornersRound.Text.Trim());
				}
				catch
				{
					iValue = BaseChart.Series[num].Appearance.Corners.RoundSize;
					tbElementsSeriesCornersRound.Text = iValue.ToString();
				}
				SetNewValue(typeof(Corners), "RoundSize", BaseChart.Series[num].Appearance.Corners, iValue);
			}
		}
		private void tbElementsSeriesCornersRound_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if ( (cbElementsSeriesSelect.SelectedIndex >= 0) && (e.KeyCode == Keys.Return) )
			{
				tbElementsSeriesCornersRound_Leave(sender, e);
			}
		}
		private void cbElementsSeriesCornerBottomLeft_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// changing its appearance corner style
			int num = cbElementsSeriesSelect.SelectedIndex;
			if (num >= 0)
			{
				SetNewValue(typeof(Corners), "BottomLeft", BaseChart.Series[num].Appearance.Corners, cbElementsSeriesCornerBottomLeft.SelectedIndex);
			}
		}
		private void cbElementsSeriesCornerTopLeft_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// changing its appearance corner style
			int num = cbElementsSeriesSelect.SelectedIndex;
			if (num >= 0)
			{
				SetNewValue(typeof(Corners), "TopLeft", BaseChart.Series[num].Appearance.Corners, cbElementsSeriesCornerTopLeft.SelectedIndex);
			}
		}
		private void cbElementsSeriesCornerBottomRight_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// changing its appearance corner style
			int num = cbElementsSeriesSelect.SelectedIndex;
			if (num >= 0)
			{
				SetNewValue(typeof(Corners), "BottomRight", BaseChart.Series[num].Appearance.Corners, cbElementsSeriesCornerBottomRight.SelectedIndex);
			}
		}
		private void cbElementsSeriesCornerTopRight_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// changing its appearance corner style
			int num = cbElementsSeriesSelect.SelectedIndex;
			if (num >= 0)
			{
				SetNewValue(typeof(Corners), "TopRight", BaseChart.Series[num].Appearance.Corners, cbElementsSeriesCornerTopRight.SelectedIndex);
			}
		}
		/// <summary>
		/// Only a switch to the tab at index 7 rebuilds the series options, by calling
		/// DefineElementsSeriesOptions with -1. Switching to any other tab leaves them as they are.
		/// </summary>
		private void tabsElements_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// element options tab is changed, raise index options
			if (tabsElements.SelectedIndex == 7)
			{
				DefineElementsSeriesOptions(-1);
			}
		}
		private void cbxElementsSeriesLabelsShow_CheckedChanged(object sender, System.EventArgs e)
		{
			// changing its label visibility
			int num = cbElementsSeriesSelect.SelectedIndex;
			if (num >= 0)
			{
				// Passes the checkbox state as a bool to the label's Visible property.
				SetNewValue(typeof(SeriesLabel), "Visible", BaseChart.Series[num].LabelAppearance, cbxElementsSeriesLabelsShow.Checked);
			}
		}
		private void btnElementsSeriesLabelsFont_Click(object sender, System.EventArgs e)
		{
			// changing its label font options
			int num = cbElementsSeriesSelect.SelectedIndex;
			if (num >= 0)
			{
				// Fonts go through their own helper, which gets the label type, the TextFont
				// property name and the label appearance. Unlike the color handlers, no button is
				// passed.
				SelectAndApplyFontOptions(typeof(SeriesLabel), "TextFont", BaseChart.Series[num].LabelAppearance);
			}
		}
		private void btnElementsSeriesLabelsColor_Click(object sender, System.EventArgs e)
		{
			// changing its label text color
			int num = cbElementsSeriesSelect.SelectedIndex;
            if (num >= 0)
            {
                SelectAndApplyColor((System.Windows.Forms.Button)sender, typeof(SeriesLabel), "TextColor", BaseChart.Series[num].LabelAppearance);
            }
		}
		private void btnElementsSeriesPointColor_Click(object sender, System.EventArgs e)
		{
			// changing points color
			int num = cbElementsSeriesSelect.SelectedIndex;
            if (num >= 0)
            {
                // Point color is set on the series object itself rather than on its appearance.
                // Line width, point size, start angle, pie offsets, diameter scale, bubble size
                // and default label below also target the series directly.
                SelectAndApplyColor((System.Windows.Forms.Button)sender, typeof(ChartSeries), "PointColor", BaseChart.Series[num]);
            }
		}
		private void tbElementsSeriesLineWidth_Leave(object sender, System.EventArgs e)
		{
			// changing its line width value
			int num = cbElementsSeriesSelect.SelectedIndex;
			if (num >= 0)
			{
				int iValue;
				try
				{
					iValue = Convert.ToInt32(tbElementsSeriesLineWidth.Text.Trim());
				}
				catch
				{
					iValue = BaseChart.Series[num].LineWidth;
					tbElementsSeriesLineWidth.Text = iValue.ToString();
				}
				SetNewValue(typeof(ChartSeries), "LineWidth", BaseChart.Series[num], iValue);
			}
		}
		private void tbElementsSeriesLineWidth_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if ( (cbElementsSeriesSelect.SelectedIndex >= 0) && (e.KeyCode == Keys.Return) )
			{
				tbElementsSeriesLineWidth_Leave(sender, e);
			}
		}
		private void tbElementsSeriesPointSize_Leave(object sender, System.EventArgs e)
		{
			// changing its point size value
			int num = cbElementsSeriesSelect.SelectedIndex;
			if (num >= 0)
			{
				int iValue;
				try
				{
					iValue = Convert.ToInt32(tbElementsSeriesPointSize.Text.Trim());
				}
				catch
				{
					iValue = BaseChart.Series[num].PointSize;
					tbElementsSeriesPointSize.Text = iValue.ToString();
				}
				SetNewValue(typeof(ChartSeries), "PointSize", BaseChart.Series[num], iValue);
			}
		}
		private void tbElementsSeriesPointSize_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if ( (cbElementsSeriesSelect.SelectedIndex >= 0) && (e.KeyCode == Keys.Return) )
			{
				tbElementsSeriesPointSize_Leave(sender, e);
			}
		}
		private void tbElementsSeriesStartAngle_Leave(object sender, System.EventArgs e)
		{
			// changing its start angle value
			int num = cbElementsSeriesSelect.SelectedIndex;
			if (num >= 0)
			{
				double dValue;
				try
				{
					dValue = Convert.ToDouble(tbElementsSeriesStartAngle.Text.Trim());
				}
				catch
				{
					// On failure, the stored angle is shown again in the box and then applied
					// unchanged by the SetNewValue call below.
					dValue = BaseChart.Series[num].StartAngle;
					tbElementsSeriesStartAngle.Text = dValue.ToString();
				}
				SetNewValue(typeof(ChartSeries), "StartAngle", BaseChart.Series[num], dValue);
			}
		}
		private void tbElementsSeriesStartAngle_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if ( (cbElementsSeriesSelect.SelectedIndex >= 0) && (e.KeyCode == Keys.Return) )
			{
				tbElementsSeriesStartAngle_Leave(sender, e);
			}
		}
		private void tbElementsSeriesPieCenterOffsetX_Leave(object sender, System.EventArgs e)
		{
			// changing its pie center offset X value
			int num = cbElementsSeriesSelect.SelectedIndex;
			if (num >= 0)
			{
				int iValue;
				try
				{
					// Pie center offsets are whole numbers. Each axis has its own box and
					// property: CenterXOffset here and CenterYOffset in the next handler.
					iValue = Convert.ToInt32(tbElementsSeriesPieCenterOffsetX.Text.Trim());
				}
				catch
				{
					iValue = BaseChart.Series[num].CenterXOffset;
					tbElementsSeriesPieCenterOffsetX.Text = iValue.ToString();
				}
				SetNewValue(typeof(ChartSeries), "CenterXOffset", BaseChart.Series[num], iValue);
			}
		}
		private void tbElementsSeriesPieCenterOffsetX_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if ( (cbElementsSeriesSelect.SelectedIndex >= 0) && (e.KeyCode == Keys.Return) )
			{
				tbElementsSeriesPieCenterOffsetX_Leave(sender, e);
			}
		}
		private void tbElementsSeriesPieCenterOffsetY_Leave(object sender, System.EventArgs e)
		{
			// changing its pie center offset Y value
			int num = cbElementsSeriesSelect.SelectedIndex;
			if (num >= 0)
			{
				int iValue;
				try
				{
					iValue = Convert.ToInt32(tbElementsSeriesPieCenterOffsetY.Text.Trim());
				}
				catch
				{
					iValue = BaseChart.Series[num].CenterYOffset;
					tbElementsSeriesPieCenterOffsetY.Text = iValue.ToString();
				}
				SetNewValue(typeof(ChartSeries), "CenterYOffset", BaseChart.Series[num], iValue);
			}
		}
		private void tbElementsSeriesPieCenterOffsetY_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if ( (cbElementsSeriesSelect.SelectedIndex >= 0) && (e.KeyCode == Keys.Return) )
			{
				tbElementsSeriesPieCenterOffsetY_Leave(sender, e);
			}
		}
		/// <summary>
		/// Same parse-or-restore steps as the start angle, but the fallback reads the series'
		/// DiameterScale.
		/// </summary>
		private void tbElementsSeriesPieDiameterScale_Leave(object sender, System.EventArgs e)
		{
			// changing its pie diameter scale size value
			int num = cbElementsSeriesSelect.SelectedIndex;
			if (num >= 0)
			{
				double dValue;
				try
				{
					dValue = Convert.ToDouble(tbElementsSeriesPieDiameterScale.Text.Trim());
				}
				catch
				{
					dValue = BaseChart.Series[num].DiameterScale;
					tbElementsSeriesPieDiameterScale.Text = dValue.ToString();
				}
				SetNewValue(typeof(ChartSeries), "DiameterScale", BaseChart.Series[num], dValue);
			}
		}
		private void tbElementsSeriesPieDiameterScale_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if ( (cbElementsSeriesSelect.SelectedIndex >= 0) && (e.KeyCode == Keys.Return) )
			{
				tbElementsSeriesPieDiameterScale_Leave(sender, e);
			}
		}
		/// <summary>
		/// Bubble size is an integer stored on the series. Text such as "1e3" fails to convert and
		/// restores the current size.
		/// </summary>
		private void tbElementsSeriesBubbleSize_Leave(object sender, System.EventArgs e)
		{
			// changing its bubble symbol diameter value
			int num = cbElementsSeriesSelect.SelectedIndex;
			if (num >= 0)
			{
				int iValue;
				try
				{
					iValue = Convert.ToInt32(tbElementsSeriesBubbleSize.Text.Trim());
				}
				catch
				{
					iValue = BaseChart.Series[num].BubbleSize;
					tbElementsSeriesBubbleSize.Text = iValue.ToString();
				}
				SetNewValue(typeof(ChartSeries), "BubbleSize", BaseChart.Series[num], iValue);
			}
		}
		private void tbElementsSeriesBubbleSize_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if ( (cbElementsSeriesSelect.SelectedIndex >= 0) && (e.KeyCode == Keys.Return) )
			{
				tbElementsSeriesBubbleSize_Leave(sender, e);
			}
		}
		/// <summary>
		/// Label distance and rotation read their fallback from LabelAppearance, the same object
		/// they write to.
		/// </summary>
		private void tbElementsSeriesLabelsDistance_Leave(object sender, System.EventArgs e)
		{
			// changing its label distance value
			int num = cbElementsSeriesSelect.SelectedIndex;
			if (num >= 0)
			{
				int iValue;
				try
				{
					iValue = Convert.ToInt32(tbElementsSeriesLabelsDistance.Text.Trim());
				}
				catch
				{
					iValue = BaseChart.Series[num].LabelAppearance.Distance;
					tbElementsSeriesLabelsDistance.Text = iValue.ToString();
				}
				SetNewValue(typeof(SeriesLabel), "Distance", BaseChart.Series[num].LabelAppearance, iValue);
			}
		}
		private void tbElementsSeriesLabelsDistance_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if ( (cbElementsSeriesSelect.SelectedIndex >= 0) && (e.KeyCode == Keys.Return) )
			{
				tbElementsSeriesLabelsDistance_Leave(sender, e);
			}
		}
		private void tbElementsSeriesLabelsRotation_Leave(object sender, System.EventArgs e)
		{
			// changing its label rotation value
			int num = cbElementsSeriesSelect.SelectedIndex;
			if (num >= 0)
			{
				double dValue;
				try
				{
					dValue = Convert.ToDouble(tbElementsSeriesLabelsRotation.Text.Trim());
				}
				catch
				{
					dValue = BaseChart.Series[num].LabelAppearance.RotationAngle;
					tbElementsSeriesLabelsRotation.Text = dValue.ToString();
				}
				SetNewValue(typeof(SeriesLabel), "RotationAngle", BaseChart.Series[num].LabelAppearance, dValue);
			}
		}
		private void tbElementsSeriesLabelsRotation_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if ( (cbElementsSeriesSelect.SelectedIndex >= 0) && (e.KeyCode == Keys.Return) )
			{
				tbElementsSeriesLabelsRotation_Leave(sender, e);
			}
		}
		private void tbElementsSeriesLabelsDefault_Leave(object sender, System.EventArgs e)
		{
			// changing its default label text value
			int num = cbElementsSeriesSelect.SelectedIndex;
			if (num >= 0)
			{
				// The default label text is passed exactly as typed, with no trimming or parsing,
				// so this handler has no fallback path.
				SetNewValue(typeof(ChartSeries), "DefaultLabel", BaseChart.Series[num], tbElementsSeriesLabelsDefault.Text);
			}
		}
		/// <summary>
		/// Return applies the default label text without leaving the box, the same as the numeric
		/// boxes.
		/// </summary>
		private void tbElementsSeriesLabelsDefault_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if ( (cbElementsSeriesSelect.SelectedIndex >= 0) && (e.KeyCode == Keys.Return) )
			{
				tbElementsSeriesLabelsDefault_Leave(sender, e);
			}
		}
		private void cbDataSourceID_DropDown(object sender, System.EventArgs e)
		{
			// Opening the data source drop-down clears the group column choice by setting its
			// index to -1.
			cbDataSourceGroupsColumn.SelectedIndex = -1;
		}
		#endregion

		#region Editor options definitions
		/// <summary>
		/// Refills the style and palette lists from the current chart. Each list's change handler
		/// is detached while the list is cleared and filled, so the refill does not apply a style
		/// or palette to the chart.
		/// </summary>
		private void DefineStyleOptions()
		{
			// Clear styles list box
			lbChartStyle.SelectedIndexChanged -= new System.EventHandler(lbChartStyle_SelectedIndexChanged);
			lbChartStyle.Items.Clear();
			#region Add styles into list control
			foreach (ChartStyle cs in csc)
			{
				// Items are style names. lbChartStyle_SelectedIndexChanged later looks the style
				// up again by this name with csc.Get.
				lbChartStyle.Items.Add(cs.StyleName);
			}
			#endregion
			lbChartStyle.SelectedIndexChanged += new System.EventHandler(lbChartStyle_SelectedIndexChanged);

			// Clear palettes list box
			lbSeriesPalette.SelectedIndexChanged -= new System.EventHandler(lbSeriesPalette_SelectedIndexChanged);
			lbSeriesPalette.Items.Clear();
			// "(None)" is always item 0. lbSeriesPalette_SelectedIndexChanged relies on that
			// position to map the first entry to an empty Palette.
			lbSeriesPalette.Items.Add("(None)");
			#region Add palettes
			// The palette collection is built from BaseChart.Chart. Each palette is listed by its
			// ToString text, which is the same text later assigned as the Palette value.
			ChartSeriesPaletteCollection cspc = new ChartSeriesPaletteCollection(BaseChart.Chart);
			foreach (ChartSeriesPalette cp in cspc.CPalettes)
			{
				lbSeriesPalette.Items.Add(cp.ToString());
			}
			// select proper palette
			lbSeriesPalette.SelectedItem = BaseChart.Palette == string.Empty ? "(None)" : BaseChart.Palette;
			// Reattached only after the current palette is selected, so selecting it does not fire
			// the handler; an empty Palette selects "(None)".
			lbSeriesPalette.SelectedIndexChanged += new System.EventHandler(lbSeriesPalette_SelectedIndexChanged);
			#endregion
		}
		/// <summary>
		/// Applies the chosen style to the whole chart, then rebuilds each option page so every
		/// page shows the values the style left.
		/// </summary>
		private void lbChartStyle_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// change style and redefine other properties editor options
			csc.Get(lbChartStyle.SelectedItem.ToString()).ApplyTo(BaseChart.Chart);
			// The palette handler stays off while the list is synced to the style's palette.
			// Otherwise that selection would call SetNewValue for Palette and draw the preview an
			// extra time.
			lbSeriesPalette.SelectedIndexChanged -= new System.EventHandler(lbSeriesPalette_SelectedIndexChanged);
			lbSeriesPalette.SelectedItem = BaseChart.Palette;
			DefineBackgroundOptions();
			DefineMarginsOptions();
			DefinePlotAreaOptions();
			DefineTitleOptions();
			DefineLegendOptions();
			DefineGridLinesOptions();
			DefineXAxisOptions();
			DefineYAxisOptions();
			DefineYAxis2Options();
			// -1 is passed here, as it is in tabsElements_SelectedIndexChanged.
			DefineElementsSeriesOptions(-1);
			// The preview is drawn once, after all pages are rebuilt and before the palette
			// handler is reattached.
			drawPreview();
			lbSeriesPalette.SelectedIndexChanged += new System.EventHandler(lbSeriesPalette_SelectedIndexChanged);
			// The designer surface is refreshed last, after the pages and the preview.
			BaseChart.designer.UpdateGraphics();
		}
		private void lbSeriesPalette_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// apply selected palette
			try
			{
				// The list text is passed as the palette value; "(None)" (item 0) gives an empty
				// Palette. Any failure, including a null SelectedItem, is shown in a message box so
				// it does not escape the dialog.
				SetNewValue(typeof(RadChart), "Palette", BaseChart, (lbSeriesPalette.SelectedIndex == 0) ? string.Empty : lbSeriesPalette.SelectedItem.ToString());
				// Redraws only after the palette is set. If SetNewValue throws, this line is
				// skipped and the preview stays as it was.
				drawPreview();
			}
			catch (Exception ex)
			{
				// Only the exception's message is shown; the list selection is not changed back.
				MessageBox.Show(ex.Message);
			}
		}
		#endregion

		#region Editor form pregenerated methods
		/// <summary>
		/// Standard Windows Forms disposal. The designer's components container is disposed only on
		/// an explicit Dispose (disposing is true), and the base form is disposed in both cases.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// components can be null when the form holds no designer components, hence the
				// check before disposing it.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
		
		#endregion
	}
	#endregion

	#endregion
}
