/*
 * Event handlers for a chart designer form's series page and its style and palette lists, plus
 * disposal. Almost every series handler reads the chosen series index from cbElementsSeriesSelect
 * and acts only when it is 0 or more. It then hands one property name, a value read from its
 * control and the series or its Appearance, LabelAppearance or Corners object to a shared helper
 * such as SetNewValue or SelectAndApplyColor. Text boxes commit on Leave, and their KeyDown
 * handlers reuse the Leave handler when Enter is pressed. Choosing a chart style applies it to
 * BaseChart and then reloads every option page from the changed chart.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Web.UI.WebControls;
using System.Resources;
using System.Web;
using System.Data;
using System.Drawing.Design;

namespace Telerik.WebControls.Design.Wizard
{
	public partial class RadChartComponentEditorForm: System.Windows.Forms.Form
	{
		#region "Private methods (Events' handlers)" 
		/// <summary>
		/// The combo's SelectedIndex itself is the value passed for PointMark, so the order of the
		/// combo's items decides which value is written.
		/// </summary>
		private void cbElementsSeriesPointMark_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// SelectedIndex is -1 when no series is chosen; the guard below then skips the write,
			// so Series is never indexed with -1.
			int sIndex = this.cbElementsSeriesSelect.SelectedIndex;

			if (sIndex >= 0)
			{
				this.SetNewValue(typeof(ChartSeries), "PointMark", 
					this.BaseChart.Series[sIndex], this.cbElementsSeriesPointMark.SelectedIndex);
			}
		}

		private void cbElementsSeriesLabelsAlign_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int sIndex = this.cbElementsSeriesSelect.SelectedIndex;

			if (sIndex >= 0)
			{
				// The combo index picks an entry from the array returned by Enum.GetValues, which
				// lists ContentAlignment values sorted by value, and that value is passed as an
				// int. For example, index 0 gives TopLeft (1) and index 1 gives TopCenter (2), so
				// the combo's items must follow that order.
				this.SetNewValue(typeof(SeriesLabel), "Alignment", 
					this.BaseChart.Series[sIndex].LabelAppearance, (int) System.Enum.GetValues(typeof(System.Drawing.ContentAlignment)).GetValue(this.cbElementsSeriesLabelsAlign.SelectedIndex));
			}
		}

		private void cbElementsSeriesLegend_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int sIndex = this.cbElementsSeriesSelect.SelectedIndex;

			if (sIndex >= 0)
			{
				this.SetNewValue(typeof(ChartSeries), "LegendDisplayMode", 
					this.BaseChart.Series[sIndex], this.cbElementsSeriesLegend.SelectedIndex);
			}
		}

		/// <summary>
		/// Choosing a different series reloads the page's controls for it through
		/// setElementsSeriesValues; nothing is written to the chart here.
		/// </summary>
		private void cbElementsSeriesSelect_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.cbElementsSeriesSelect.SelectedIndex >= 0)
			{
				this.setElementsSeriesValues(this.cbElementsSeriesSelect.SelectedIndex);
			}
		}

		private void cbElementsSeriesFillStyle_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int sIndex = this.cbElementsSeriesSelect.SelectedIndex;

			if (sIndex >= 0)
			{
				// The value comes from cbElementsSeriesFill, the same combo passed to
				// BackgroundOptionsManagment below.
				this.SetNewValue(typeof(SeriesAppearance), "FillStyle", 
					this.BaseChart.Series[sIndex].Appearance, this.cbElementsSeriesFill.SelectedIndex);

				// Runs after the new fill style has been passed on, with the fill combo and the
				// gradient, hatch and image group boxes of this page.
				this.BackgroundOptionsManagment(this.cbElementsSeriesFill, this.gbElementsSeriesGradient, 
					this.gbElementsSeriesHatch, this.gbElementsSeriesImage);
			}
		}

		private void btnElementsSeriesMainColor_Click(object sender, System.EventArgs e)
		{
			int sIndex = this.cbElementsSeriesSelect.SelectedIndex;

			if (sIndex >= 0)
			{
				// The clicked button itself is passed along with the property name, so the helper
				// receives the exact button the user pressed.
				this.SelectAndApplyColor((System.Windows.Forms.Button)sender, typeof(SeriesAppearance), 
					"MainColor", this.BaseChart.Series[sIndex].Appearance);
			}
		}

		private void btnElementsSeriesSecondColor_Click(object sender, System.EventArgs e)
		{
			int sIndex = this.cbElementsSeriesSelect.SelectedIndex;

			if (sIndex >= 0)
			{
				this.SelectAndApplyColor((System.Windows.Forms.Button)sender, typeof(SeriesAppearance), 
					"SecondColor", this.BaseChart.Series[sIndex].Appearance);
			}
		}

		private void btnElementsSeriesBorderColor_Click(object sender, System.EventArgs e)
		{
			int sIndex = this.cbElementsSeriesSelect.SelectedIndex;

			if (sIndex >= 0)
			{
				this.SelectAndApplyColor((System.Windows.Forms.Button)sender, typeof(SeriesAppearance), 
					"BorderColor", this.BaseChart.Series[sIndex].Appearance);
			}
		}

		private void btnElementsSeriesSwapColors_Click(object sender, System.EventArgs e)
		{
			int sIndex = this.cbElementsSeriesSelect.SelectedIndex;

			if (sIndex >= 0)
			{
				// Both color buttons are passed explicitly, whichever control raised the event,
				// together with the series Appearance that owns MainColor and SecondColor.
				this.SwapColors(this.btnElementsSeriesMainColor, this.btnElementsSeriesSecondColor, 
					typeof(SeriesAppearance), this.BaseChart.Series[sIndex].Appearance);
			}
		}

		private void cbElementsSeriesGradientStyle_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int sIndex = this.cbElementsSeriesSelect.SelectedIndex;

			if (sIndex >= 0)
			{
				this.SetNewValue(typeof(ChartRectShape), "GradientFillStyle", this.BaseChart.Series[sIndex].Appearance, this.cbElementsSeriesGradientStyle.SelectedIndex); 
			}
		}

		private void cbElementsSeriesHatchStyle_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int sIndex = this.cbElementsSeriesSelect.SelectedIndex;

			if (sIndex >= 0)
			{
				// Unlike the other combos, the hatch value is not the raw index;
				// SelectedHatchStyle works it out from the combo.
				this.SetNewValue(typeof(ChartRectShape), "HatchStyle", this.BaseChart.Series[sIndex].Appearance, SelectedHatchStyle(this.cbElementsSeriesHatchStyle)); 
			}
		}

		private void btnElementsSeriesImageBrowse_Click(object sender, System.EventArgs e)
		{
			int sIndex = this.cbElementsSeriesSelect.SelectedIndex;

			if (sIndex >= 0)
			{
				// Only an OK result changes anything; the chosen path is put in the text box and
				// the Leave handler is reused, so typed and browsed paths reach the chart the same
				// way.
				if (this.OpenFileDialog.ShowDialog() == DialogResult.OK)
				{
					this.tbElementsSeriesImagePath.Text = this.OpenFileDialog.FileName;
					this.tbElementsSeriesImagePath_Leave(sender, e);
				}
			}
		}

		private void tbElementsSeriesImagePath_Leave(object sender, System.EventArgs e)
		{
			int sIndex = this.cbElementsSeriesSelect.SelectedIndex;

			if (sIndex >= 0)
			{
				// ImageUrl is assigned directly instead of through SetNewValue, so the designer's
				// rendering is refreshed here with UpdateDesignTimeHtml.
				this.BaseChart.Series[sIndex].Appearance.ImageUrl = this.tbElementsSeriesImagePath.Text;
				this.BaseChart.Designer.UpdateDesignTimeHtml();
			}
		}

		private void cbElementsSeriesImageMode_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int sIndex = this.cbElementsSeriesSelect.SelectedIndex;

			if (sIndex >= 0)
			{
				this.SetNewValue(typeof(SeriesAppearance), "ImageMode", 
					this.BaseChart.Series[sIndex].Appearance, this.cbElementsSeriesImageMode.SelectedIndex); 
			}
		}

		private void cbElementsSeriesImageAlign_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int sIndex = this.cbElementsSeriesSelect.SelectedIndex;

			if (sIndex >= 0)
			{
				this.SetNewValue(typeof(SeriesAppearance), "ImageAlign", 
					this.BaseChart.Series[sIndex].Appearance, this.cbElementsSeriesImageAlign.SelectedIndex); 
			}
		}

		private void tbElementsSeriesBorderWidth_Leave(object sender, System.EventArgs e)
		{
			int sIndex = this.cbElementsSeriesSelect.SelectedIndex;

			if (sIndex >= 0)
			{
				int Val;

				// Convert.ToInt32 throws on empty, non-numeric or out-of-range text, and the catch
				// then falls back to the current BorderWidth and puts it back in the box. For
				// example, " 3 " gives 3, while "abc" restores the current width and writes that
				// same width again.
				try
				{
					Val = Convert.ToInt32(this.tbElementsSeriesBorderWidth.Text.Trim());
				}
				catch
				{
					Val = this.BaseChart.Series[sIndex].Appearance.BorderWidth;
					this.tbElementsSeriesBorderWidth.Text = Val.ToString();
				}

				this.SetNewValue(typeof(SeriesAppearance), "BorderWidth", 
					this.BaseChart.Series[sIndex].Appearance, Val);
			}
		}

		private void tbElementsSeriesBorderWidth_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			int sIndex = this.cbElementsSeriesSelect.SelectedIndex;

			// Enter commits at once by calling the Leave handler; the key event arguments are
			// passed on as plain EventArgs.
			if (sIndex >= 0 && e.KeyCode == Keys.Return)
			{
				this.tbElementsSeriesBorderWidth_Leave(sender, e);
			}
		}

		private void tbElementsSeriesCornersRound_Leave(object sender, System.EventArgs e)
		{
			int sIndex = this.cbElementsSeriesSelect.SelectedIndex;

			if (sIndex >= 0)
			{
				int Val;

				try
				{
					// Same parse-or-restore rule as the border width: bad text is replaced by the
					// current Corners.RoundSize, which is then written unchanged.
					Val = Convert.ToInt32(this.tbElementsSeriesCornersRound.Text.Trim());
				}
				catch
				{
					Val = this.BaseChart.Series[sIndex].Appearance.Corners.RoundSize;
					this.tbElementsSeriesCornersRound.Text = Val.ToString();
				}

				this.SetNewValue(typeof(Corners), "RoundSize", 
					this.BaseChart.Series[sIndex].Appearance.Corners, Val);
			}
		}

		private void tbElementsSeriesCornersRound_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			int sIndex = this.cbElementsSeriesSelect.SelectedIndex;

			if (sIndex >= 0 && e.KeyCode == Keys.Return)
			{
				this.tbElementsSeriesCornersRound_Leave(sender, e);
			}
		}

		private void cbElementsSeriesCornerBottomLeft_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int sIndex = this.cbElementsSeriesSelect.SelectedIndex;

			if (sIndex >= 0)
			{
				// Each corner combo passes its index as the value for one Corners property, so its
				// items must follow the order of the values that property takes.
				this.SetNewValue(typeof(Corners), "BottomLeft", 
					this.BaseChart.Series[sIndex].Appearance.Corners, this.cbElementsSeriesCornerBottomLeft.SelectedIndex); 
			}
		}

		private void cbElementsSeriesCornerTopLeft_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int sIndex = this.cbElementsSeriesSelect.SelectedIndex;

			if (sIndex >= 0)
			{
				this.SetNewValue(typeof(Corners), "TopLeft", 
					this.BaseChart.Series[sIndex].Appearance.Corners, this.cbElementsSeriesCornerTopLeft.SelectedIndex); 
			}
		}

		private void cbElementsSeriesCornerBottomRight_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int sIndex = this.cbElementsSeriesSelect.SelectedIndex;

			if (sIndex >= 0)
			{
				this.SetNewValue(typeof(Corners), "BottomRight", 
					this.BaseChart.Series[sIndex].Appearance.Corners, this.cbElementsSeriesCornerBottomRight.SelectedIndex); 
			}
		}

		private void cbElementsSeriesCornerTopRight_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int sIndex = this.cbElementsSeriesSelect.SelectedIndex;

			if (sIndex >= 0)
			{
				this.SetNewValue(typeof(Corners), "TopRight", 
					this.BaseChart.Series[sIndex].Appearance.Corners, this.cbElementsSeriesCornerTopRight.SelectedIndex); 
			}
		}

		private void tabsElements_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The test depends on the series page being tab 7 of tabsElements; reordering the tabs
			// changes which page triggers this refresh.
			if (this.tabsElements.SelectedIndex == 7)
			{
				this.DefineElementsSeriesOptions(-1);
			}
		}

		private void cbxElementsSeriesLabelsShow_CheckedChanged(object sender, System.EventArgs e)
		{
			int sIndex = this.cbElementsSeriesSelect.SelectedIndex;

			if (sIndex >= 0)
			{
				// The checkbox's bool is passed as the value, unlike the combos, which pass
				// indexes.
				this.SetNewValue(typeof(SeriesLabel), "Visible", 
					this.BaseChart.Series[sIndex].LabelAppearance, this.cbxElementsSeriesLabelsShow.Checked);
			}
		}

		private void btnElementsSeriesLabelsFont_Click(object sender, System.EventArgs e)
		{
			int sIndex = this.cbElementsSeriesSelect.SelectedIndex;

			if (sIndex >= 0)
			{
				// Only the property name and the label object are passed; no button is involved.
				this.SelectAndApplyFontOptions(typeof(SeriesLabel), "TextFont", 
					this.BaseChart.Series[sIndex].LabelAppearance);
			}
		}

		private void btnElementsSeriesLabelsColor_Click(object sender, System.EventArgs e)
		{
			int sIndex = this.cbElementsSeriesSelect.SelectedIndex;

			if (sIndex >= 0)
			{
				this.SelectAndApplyColor((System.Windows.Forms.Button)sender, typeof(SeriesLabel), 
					"TextColor", this.BaseChart.Series[sIndex].LabelAppearance);
			}
		}

		private void btnElementsSeriesPointColor_Click(object sender, System.EventArgs e)
		{
			int sIndex = this.cbElementsSeriesSelect.SelectedIndex;

			if (sIndex >= 0)
			{
				// PointColor belongs to the series itself, not to its Appearance, so the series
				// object is the target here.
				this.SelectAndApplyColor((System.Windows.Forms.Button)sender, typeof(ChartSeries), 
					"PointColor", this.BaseChart.Series[sIndex]);
			}
		}

		private void tbElementsSeriesLineWidth_Leave(object sender, System.EventArgs e)
		{
			int sIndex = this.cbElementsSeriesSelect.SelectedIndex;

			if (sIndex >= 0)
			{
				int Val;

				try
				{
					Val = Convert.ToInt32(this.tbElementsSeriesLineWidth.Text.Trim());
				}
				catch
				{
					// On bad input the current LineWidth is restored into the box and written
					// again.
					Val = this.BaseChart.Series[sIndex].LineWidth;
					this.tbElementsSeriesLineWidth.Text = Val.ToString();
				}

				this.SetNewValue(typeof(ChartSeries), "LineWidth", 
					this.BaseChart.Series[sIndex], Val);
			}
		}

		private void tbElementsSeriesLineWidth_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			int sIndex = this.cbElementsSeriesSelect.SelectedIndex;

			if (sIndex >= 0 && e.KeyCode == Keys.Return)
			{
				this.tbElementsSeriesLineWidth_Leave(sender, e);
			}
		}

		private void tbElementsSeriesPointSize_Leave(object sender, System.EventArgs e)
		{
			int sIndex = this.cbElementsSeriesSelect.SelectedIndex;

			if (sIndex >= 0)
			{
				int Val;

				try
				{
					Val = Convert.ToInt32(this.tbElementsSeriesPointSize.Text.Trim());
				}
				catch
				{
					Val = this.BaseChart.Series[sIndex].PointSize;
					this.tbElementsSeriesPointSize.Text = Val.ToString();
				}

				this.SetNewValue(typeof(ChartSeries), "PointSize", 
					this.BaseChart.Series[sIndex], Val);
			}
		}

		private void tbElementsSeriesPointSize_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			int sIndex = this.cbElementsSeriesSelect.SelectedIndex;

			if (sIndex >= 0 && e.KeyCode == Keys.Return)
			{
				this.tbElementsSeriesPointSize_Leave(sender, e);
			}
		}

		private void tbElementsSeriesStartAngle_Leave(object sender, System.EventArgs e)
		{
			int sIndex = this.cbElementsSeriesSelect.SelectedIndex;

			if (sIndex >= 0)
			{
				double Val;

				try
				{
					Val = Convert.ToDouble(this.tbElementsSeriesStartAngle.Text.Trim());
				}
				catch
				{
					Val = this.BaseChart.Series[sIndex].StartAngle;
					this.tbElementsSeriesStartAngle.Text = Val.ToString();
				}

				this.SetNewValue(typeof(ChartSeries), "StartAngle", 
					this.BaseChart.Series[sIndex], Val);
			}
		}

		private void tbElementsSeriesStartAngle_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			int sIndex = this.cbElementsSeriesSelect.SelectedIndex;

			if (sIndex >= 0 && e.KeyCode == Keys.Return)
			{
				this.tbElementsSeriesStartAngle_Leave(sender, e);
			}
		}

		private void tbElementsSeriesPieCenterOffsetX_Leave(object sender, System.EventArgs e)
		{
			int sIndex = this.cbElementsSeriesSelect.SelectedIndex;

			if (sIndex >= 0)
			{
				int Val;

				try
				{
					Val = Convert.ToInt32(this.tbElementsSeriesPieCenterOffsetX.Text.Trim());
				}
				catch
				{
					// The pie center offsets are whole numbers; text such as "2.5" fails
					// Convert.ToInt32 and restores the current CenterXOffset.
					Val = this.BaseChart.Series[sIndex].CenterXOffset;
					this.tbElementsSeriesPieCenterOffsetX.Text = Val.ToString();
				}

				this.SetNewValue(typeof(ChartSeries), "CenterXOffset", 
					this.BaseChart.Series[sIndex], Val);
			}
		}

		private void tbElementsSeriesPieCenterOffsetX_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			int sIndex = this.cbElementsSeriesSelect.SelectedIndex;

			if (sIndex >= 0 && e.KeyCode == Keys.Return)
			{
				this.tbElementsSeriesPieCenterOffsetX_Leave(sender, e);
			}
		}

		private void tbElementsSeriesPieCenterOffsetY_Leave(object sender, System.EventArgs e)
		{
			int sIndex = this.cbElementsSeriesSelect.SelectedIndex;

			if (sIndex >= 0)
			{
				int Val;

				try
				{
					Val = Convert.ToInt32(this.tbElementsSeriesPieCenterOffsetY.Text.Trim());
				}
				catch
				{
					Val = this.BaseChart.Series[sIndex].CenterYOffset;
					this.tbElementsSeriesPieCenterOffsetY.Text = Val.ToString();
				}

				this.SetNewValue(typeof(ChartSeries), "CenterYOffset", 
					this.BaseChart.Series[sIndex], Val);
			}
		}

		private void tbElementsSeriesPieCenterOffsetY_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			int sIndex = this.cbElementsSeriesSelect.SelectedIndex;

			if (sIndex >= 0 && e.KeyCode == Keys.Return)
			{
				this.tbElementsSeriesPieCenterOffsetY_Leave(sender, e);
			}
		}

		private void tbElementsSeriesPieDiameterScale_Leave(object sender, System.EventArgs e)
		{
			int sIndex = this.cbElementsSeriesSelect.SelectedIndex;

			if (sIndex >= 0)
			{
				double Val;

				try
				{
					// DiameterScale is parsed as a double under the current culture, like the
					// start angle.
					Val = Convert.ToDouble(this.tbElementsSeriesPieDiameterScale.Text.Trim());
				}
				catch
				{
					Val = this.BaseChart.Series[sIndex].DiameterScale;
					this.tbElementsSeriesPieDiameterScale.Text = Val.ToString();
				}

				this.SetNewValue(typeof(ChartSeries), "DiameterScale", 
					this.BaseChart.Series[sIndex], Val);
			}
		}

		private void tbElementsSeriesPieDiameterScale_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			int sIndex = this.cbElementsSeriesSelect.SelectedIndex;

			if (sIndex >= 0 && e.KeyCode == Keys.Return)
			{
				this.tbElementsSeriesPieDiameterScale_Leave(sender, e);
			}
		}

		private void tbElementsSeriesBubbleSize_Leave(object sender, System.EventArgs e)
		{
			int sIndex = this.cbElementsSeriesSelect.SelectedIndex;

			if (sIndex >= 0)
			{
				int Val;

				try
				{
					// Same int parse-or-restore rule, here for BubbleSize.
					Val = Convert.ToInt32(this.tbElementsSeriesBubbleSize.Text.Trim());
				}
				catch
				{
					Val = this.BaseChart.Series[sIndex].BubbleSize;
					this.tbElementsSeriesBubbleSize.Text = Val.ToString();
				}

				this.SetNewValue(typeof(ChartSeries), "BubbleSize", 
					this.BaseChart.Series[sIndex], Val);
			}
		}

		private void tbElementsSeriesBubbleSize_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			int sIndex = this.cbElementsSeriesSelect.SelectedIndex;

			if (sIndex >= 0 && e.KeyCode == Keys.Return)
			{
				this.tbElementsSeriesBubbleSize_Leave(sender, e);
			}
		}

		private void tbElementsSeriesLabelsDistance_Leave(object sender, System.EventArgs e)
		{
			int sIndex = this.cbElementsSeriesSelect.SelectedIndex;

			if (sIndex >= 0)
			{
				int Val;

				try
				{
					Val = Convert.ToInt32(this.tbElementsSeriesLabelsDistance.Text.Trim());
				}
				catch
				{
					// On bad input the label's current Distance is put back and written again.
					Val = this.BaseChart.Series[sIndex].LabelAppearance.Distance;
					this.tbElementsSeriesLabelsDistance.Text = Val.ToString();
				}

				this.SetNewValue(typeof(SeriesLabel), "Distance", 
					this.BaseChart.Series[sIndex].LabelAppearance, Val);
			}
		}

		private void tbElementsSeriesLabelsDistance_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			int sIndex = this.cbElementsSeriesSelect.SelectedIndex;

			if (sIndex >= 0 && e.KeyCode == Keys.Return)
			{
				this.tbElementsSeriesLabelsDistance_Leave(sender, e);
			}
		}

		private void tbElementsSeriesLabelsRotation_Leave(object sender, System.EventArgs e)
		{
			int sIndex = this.cbElementsSeriesSelect.SelectedIndex;

			if (sIndex >= 0)
			{
				double Val;

				try
				{
					// RotationAngle accepts fractional text, parsed with the current culture.
					Val = Convert.ToDouble(this.tbElementsSeriesLabelsRotation.Text.Trim());
				}
				catch
				{
					Val = this.BaseChart.Series[sIndex].LabelAppearance.RotationAngle;
					this.tbElementsSeriesLabelsRotation.Text = Val.ToString();
				}

				this.SetNewValue(typeof(SeriesLabel), "RotationAngle", 
					this.BaseChart.Series[sIndex].LabelAppearance, Val);
			}
		}

		private void tbElementsSeriesLabelsRotation_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			int sIndex = this.cbElementsSeriesSelect.SelectedIndex;

			if (sIndex >= 0 && e.KeyCode == Keys.Return)
			{
				this.tbElementsSeriesLabelsRotation_Leave(sender, e);
			}
		}

		private void tbElementsSeriesLabelsDefault_Leave(object sender, System.EventArgs e)
		{
			int sIndex = this.cbElementsSeriesSelect.SelectedIndex;

			if (sIndex >= 0)
			{
				// The text is passed as typed, with no trimming or parsing, so an empty box is
				// written as an empty DefaultLabel.
				this.SetNewValue(typeof(ChartSeries), "DefaultLabel", 
					this.BaseChart.Series[sIndex], this.tbElementsSeriesLabelsDefault.Text);
			}
		}

		private void tbElementsSeriesLabelsDefault_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			int sIndex = this.cbElementsSeriesSelect.SelectedIndex;

			if (sIndex >= 0 && e.KeyCode == Keys.Return)
			{
				this.tbElementsSeriesLabelsDefault_Leave(sender, e);
			}
		}
		
		private void cbDataSourceID_DropDown(object sender, System.EventArgs e)
		{
			// Opening the data source drop-down clears the groups column choice by setting it to
			// -1.
			this.cbDataSourceGroupsColumn.SelectedIndex = -1;
		}

		/// <summary>
		/// Fills the style list from csc and the palette list, with "(None)" first. Each list's
		/// handler is detached while it is cleared, filled and selected, so none of these changes
		/// applies a style or writes a palette; the handlers are reattached afterwards.
		/// </summary>
		private void DefineStyleOptions()
		{
			this.lbChartStyle.SelectedIndexChanged -= new EventHandler(this.lbChartStyle_SelectedIndexChanged);

			this.lbChartStyle.Items.Clear();

			foreach(Telerik.WebControls.ChartStyles.ChartStyle cs in csc)
			{
				this.lbChartStyle.Items.Add(cs.StyleName);
			}

			this.lbChartStyle.SelectedIndexChanged += new EventHandler(this.lbChartStyle_SelectedIndexChanged);

			this.lbSeriesPalette.SelectedIndexChanged -= new EventHandler(this.lbSeriesPalette_SelectedIndexChanged);

			this.lbSeriesPalette.Items.Clear();

			this.lbSeriesPalette.Items.Add("(None)");

			// The palette names come from a new ChartSeriesPaletteCollection built for BaseChart,
			// using each palette's ToString text.
			ChartSeriesPaletteCollection cspc = new ChartSeriesPaletteCollection(this.BaseChart);

			foreach (ChartSeriesPalette csp in cspc.CPalettes)
			{
				this.lbSeriesPalette.Items.Add(csp.ToString());
			}

			// An empty Palette is shown as "(None)"; any other value is selected by its name.
			this.lbSeriesPalette.SelectedItem = (this.BaseChart.Palette == string.Empty) ? "(None)" : this.BaseChart.Palette;

			this.lbSeriesPalette.SelectedIndexChanged += new EventHandler(this.lbSeriesPalette_SelectedIndexChanged);
		}

		/// <summary>
		/// Applies the chosen style by name to BaseChart, then brings every page up to date.
		/// </summary>
		private void lbChartStyle_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.csc.Get(this.lbChartStyle.SelectedItem.ToString()).ApplyTo(this.BaseChart);

			// Detached before the palette list follows the chart's new Palette, so that selection
			// change does not write the palette back; it is reattached once the pages and preview
			// are redone.
			this.lbSeriesPalette.SelectedIndexChanged -= new EventHandler(this.lbSeriesPalette_SelectedIndexChanged);

			this.lbSeriesPalette.SelectedItem = (this.BaseChart.Palette == string.Empty) ? "(None)" : this.BaseChart.Palette;

			#region "Default Options"

			// Each Define call reloads one page's controls from the chart the style just changed,
			// so these run after ApplyTo.
			this.DefineBackgroundOptions();
			this.DefineMarginsOptions();
			this.DefinePlotAreaOptions();
			this.DefineTitleOptions();
			this.DefineLegendOptions();
			this.DefineGridLinesOptions();
			this.DefineXAxisOptions();
			this.DefineYAxisOptions();
			this.DefineElementsSeriesOptions(-1);

			#endregion

			// The preview is redrawn only after all pages are reloaded, and the designer's
			// rendering is refreshed last.
			this.drawPreview();

			this.lbSeriesPalette.SelectedIndexChanged += new EventHandler(this.lbSeriesPalette_SelectedIndexChanged);

			this.BaseChart.Designer.UpdateDesignTimeHtml();
		}

		private void lbSeriesPalette_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Any exception from writing the palette or redrawing the preview is shown in a
			// message box instead of leaving the event handler.
			try
			{
				// The selected palette name is stored; "(None)" (item 0) is stored as an empty Palette.
				this.SetNewValue(typeof(RadChart), "Palette", this.BaseChart, (this.lbSeriesPalette.SelectedIndex == 0) ? string.Empty : this.lbSeriesPalette.SelectedItem.ToString());
				this.drawPreview();
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
		#endregion

		#region "Protected methods"
		#region "Overrides"
		/// <summary>
		/// Disposes the form's components container only when disposing is true and it exists, then
		/// lets the base Form release its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		#endregion
		#endregion
	}
}
