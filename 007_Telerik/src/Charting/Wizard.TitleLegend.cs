/*
 * Loads a chart's title and legend settings into the wizard's controls and writes each later edit
 * back to the live chart object. It also holds three handlers for the plot area's corners.
 * DefineTitleOptions and DefineLegendOptions read BaseChart.Chart.ChartTitle and
 * BaseChart.Chart.Legend into buttons, text boxes, lists and check boxes, and hand each list its
 * change handler through FillComboBox. After that, each handler turns one control's state into one
 * property write by passing the owning type, a property name and the target object to shared
 * helpers such as SetNewValue, SelectAndApplyColor and SwapColors. Numeric text boxes commit on
 * Leave or Enter and fall back to the chart's current value when the text does not parse.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Web.UI;
using Telerik.Charting;

namespace Telerik.Charting
{
	internal partial class Wizard : System.Windows.Forms.UserControl	
	{
		/// <summary>
		/// Targets BaseChart.Chart.PlotArea.Corners rather than the title or legend; the list's
		/// SelectedIndex itself is passed as the new value, so the position of the chosen item is
		/// what gets stored.
		/// </summary>
		private void cbPlotAreaCornerTopLeft_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNewValue(typeof(Corners), "TopLeft", BaseChart.Chart.PlotArea.Corners, cbPlotAreaCornerTopLeft.SelectedIndex);
		}

		/// <summary>
		/// Differs from the other plot area corner handlers only in the corner name string handed
		/// to SetNewValue, and the compiler does not check that string against any property.
		/// </summary>
		private void cbPlotAreaCornerBottomRight_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNewValue(typeof(Corners), "BottomRight", BaseChart.Chart.PlotArea.Corners, cbPlotAreaCornerBottomRight.SelectedIndex);
		}

		/// <summary>
		/// Top-right counterpart of the two handlers above, with the same index-as-value rule.
		/// </summary>
		private void cbPlotAreaCornerTopRight_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNewValue(typeof(Corners), "TopRight", BaseChart.Chart.PlotArea.Corners, cbPlotAreaCornerTopRight.SelectedIndex);
		}

		/*
		 * TITLE PANE
		 * *************************************************************************
		 * Define title options
		 * *************************************************************************
		 */
		private void DefineTitleOptions()
		{
			// title background
			btnTitleMainColor.BackColor = BaseChart.Chart.ChartTitle.Background.MainColor;
			// An empty SecondColor cannot be shown on a button, so white is displayed instead; the
			// chart's own SecondColor is only read here and stays as it is.
			btnTitleSecondColor.BackColor = BaseChart.Chart.ChartTitle.Background.SecondColor.IsEmpty ?
				Color.White : BaseChart.Chart.ChartTitle.Background.SecondColor;
			btnTitleBorderColor.BackColor = BaseChart.Chart.ChartTitle.Background.BorderColor;
			// The width is shown as plain integer text; tbTitleBorderWidth_Leave parses it back
			// and restores this value when the text is not a valid integer.
			tbTitleBorderWidth.Text = BaseChart.Chart.ChartTitle.Background.BorderWidth.ToString();
			// FillComboBox receives the list, the enum type, the current value and the handler to
			// use for later changes, so the list's handler comes from this call.
			FillComboBox(cbTitleFillStyle, typeof(FillStyle), BaseChart.Chart.ChartTitle.Background.FillStyle,
				new System.EventHandler(this.cbTitleFillStyle_SelectedIndexChanged));
			// Runs after the fill-style list has been filled, so BackgroundOptionsManagment sees
			// the current FillStyle selection alongside the gradient, hatch and image group boxes.
			BackgroundOptionsManagment(cbTitleFillStyle, gbTitleGradient, gbTitleHatch, gbTitleImage);

			// gradient	options
			FillComboBox(cbTitleGradientStyle, typeof(GradientFillStyle), 
				BaseChart.Chart.ChartTitle.Background.GradientFillStyle, new System.EventHandler(this.cbTitleGradientStyle_SelectedIndexChanged));

			// hatch options
			FillComboBox(cbTitleHatchStyle, typeof(System.Drawing.Drawing2D.HatchStyle), 
				BaseChart.Chart.ChartTitle.Background.HatchStyle, new System.EventHandler(this.cbTitleHatchStyle_SelectedIndexChanged));
			
			// image options
			tbTitleImagePath.Text = BaseChart.Chart.ChartTitle.Background.BackgroundImage;
			// Image mode and alignment are loaded whatever the fill style is, so switching to an
			// image fill later shows the stored values.
			FillComboBox(cbTitleImageMode, typeof(ImageMode), BaseChart.Chart.ChartTitle.Background.ImageMode,
				new System.EventHandler(this.cbTitleImageMode_SelectedIndexChanged));

			FillComboBox(cbTitleImageAlign, typeof(ImageAlign), BaseChart.Chart.ChartTitle.Background.ImageAlign,
				new System.EventHandler(this.cbTitleImageAlign_SelectedIndexChanged));

			// corners options
			tbTitleCornersRound.Text = BaseChart.Chart.ChartTitle.Background.Corners.RoundSize.ToString();
			// Each of the four corners has its own list and handler; RoundSize, set just above, is
			// a separate text box committed on Leave.
			FillComboBox(cbTitleCornerBottomLeft, typeof(CornerType), BaseChart.Chart.ChartTitle.Background.Corners.BottomLeft,
				new System.EventHandler(this.cbTitleCornerBottomLeft_SelectedIndexChanged));

			FillComboBox(cbTitleCornerBottomRight, typeof(CornerType), BaseChart.Chart.ChartTitle.Background.Corners.BottomRight,
				new System.EventHandler(this.cbTitleCornerBottomRight_SelectedIndexChanged));

			FillComboBox(cbTitleCornerTopRight, typeof(CornerType), BaseChart.Chart.ChartTitle.Background.Corners.TopRight,
				new System.EventHandler(this.cbTitleCornerTopRight_SelectedIndexChanged));

			FillComboBox(cbTitleCornerTopLeft, typeof(CornerType), BaseChart.Chart.ChartTitle.Background.Corners.TopLeft,
				new System.EventHandler(this.cbTitleCornerTopLeft_SelectedIndexChanged));

			// text options
			tbTitleText.Text = BaseChart.Chart.ChartTitle.Text;
			// Colours are shown as a button's BackColor, the same convention every colour button
			// in this class follows when SelectAndApplyColor receives it as sender.
			btTitleTextColor.BackColor = BaseChart.Chart.ChartTitle.TextColor;
			// Text direction is stored by list position, like the other enum lists filled here.
			FillComboBox(cbTitleDirection, typeof(ChartTextDirection), BaseChart.Chart.ChartTitle.TextDirection,
				new System.EventHandler(this.cbTitleDirection_SelectedIndexChanged));

			// pane options
			FillComboBox(cbTitleLocation, typeof(ChartLocation), 
				BaseChart.Chart.ChartTitle.Location, new System.EventHandler(this.cbTitleLocation_SelectedIndexChanged));
			// Horizontal and vertical alignment are separate lists, each written back through its
			// own handler.
			FillComboBox(cbTitleHorizontalAligment, typeof(ChartHAlignment), 
				BaseChart.Chart.ChartTitle.HAlignment, new System.EventHandler(this.cbTitleHorizontalAligment_SelectedIndexChanged));
			FillComboBox(cbTitleVerticalAligment, typeof(ChartVAlignment), 
				BaseChart.Chart.ChartTitle.VAlignment, new System.EventHandler(this.cbTitleVerticalAligment_SelectedIndexChanged));
			// Padding and spacing values are shown as integer text; each box has a Leave handler
			// that parses the text and falls back to the value written here.
			tbTitleHorizontalPadding.Text = BaseChart.Chart.ChartTitle.HorPadding.ToString();
			tbTitleVerticalPadding.Text = BaseChart.Chart.ChartTitle.VerPadding.ToString();
			tbTitleHorizontalSpacing.Text = BaseChart.Chart.ChartTitle.HSpacing.ToString();
			tbTitleVerticalSpacing.Text = BaseChart.Chart.ChartTitle.VSpacing.ToString();
			// Assigning Checked raises CheckedChanged only when the value actually changes and a
			// handler is attached, and cbTitleVisible_CheckedChanged then writes the same value
			// back.
			cbTitleVisible.Checked = BaseChart.Chart.ChartTitle.Visible;

			// Pen Style
			FillComboBox(cbTitleBorderPenStyle, typeof(ChartLinesPenStyle),
				BaseChart.Chart.ChartTitle.Background.PenStyle, new System.EventHandler(this.cbTitleBorderPenStyle_SelectedIndexChanged));
		}

		/// <summary>
		/// Stores the chosen border pen style on the title background, using the list position as
		/// the value.
		/// </summary>
		private void cbTitleBorderPenStyle_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNewValue(typeof(ChartPlotArea), "PenStyle", BaseChart.Chart.ChartTitle.Background, cbTitleBorderPenStyle.SelectedIndex);
		}

		/// <summary>
		/// The fill style is stored before BackgroundOptionsManagment runs, so the group boxes are
		/// handled against the newly chosen style rather than the previous one.
		/// </summary>
		private void cbTitleFillStyle_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNewValue(typeof(ChartRectShape), "FillStyle", BaseChart.Chart.ChartTitle.Background, cbTitleFillStyle.SelectedIndex);
			BackgroundOptionsManagment(cbTitleFillStyle, gbTitleGradient, gbTitleHatch, gbTitleImage);
		}

		/// <summary>
		/// The clicked button is passed as sender so one helper can serve every colour button; the
		/// property name string selects which colour of the title background is written.
		/// </summary>
		private void btnTitleMainColor_Click(object sender, System.EventArgs e)
		{
			SelectAndApplyColor((Button)sender, typeof(ChartRectShape), "MainColor", BaseChart.Chart.ChartTitle.Background);
		}

		private void btnTitleSecondColor_Click(object sender, System.EventArgs e)
		{
			// Same helper as the main colour, pointed at SecondColor; the white shown for an empty
			// value at load time is only on the button.
			SelectAndApplyColor((Button)sender, typeof(ChartRectShape), "SecondColor", BaseChart.Chart.ChartTitle.Background);
		}

		private void btnTitleBorderColor_Click(object sender, System.EventArgs e)
		{
			// Border colour of the title background, written through the same helper.
			SelectAndApplyColor((Button)sender, typeof(ChartRectShape), "BorderColor", BaseChart.Chart.ChartTitle.Background);
		}

		private void btnTitleSwapColors_Click(object sender, System.EventArgs e)
		{
			// Both colour buttons are passed together, so SwapColors has the main and second
			// buttons and the background they belong to in one call.
			SwapColors(btnTitleMainColor, btnTitleSecondColor, typeof(ChartRectShape), BaseChart.Chart.ChartTitle.Background);
		}

		private void cbTitleGradientStyle_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Gradient style is stored by list position on the title background.
			SetNewValue(typeof(ChartRectShape), "GradientFillStyle", BaseChart.Chart.ChartTitle.Background, cbTitleGradientStyle.SelectedIndex);
		}

		private void cbTitleHatchStyle_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Unlike the other lists, this one passes the selected item's text together with the
			// HatchStyle type, so the value is resolved by name rather than by list position.
			SetNewValueByName(typeof(ChartRectShape), typeof(System.Drawing.Drawing2D.HatchStyle), 
				BaseChart.Chart.ChartTitle.Background, cbTitleHatchStyle.SelectedItem.ToString());
		}

		private void btnTitleImageBrowse_Click(object sender, System.EventArgs e)
		{
			// Acts only when the dialog returns OK; cancelling leaves both the text box and the
			// chart unchanged.
			if (OpenFileDialog.ShowDialog() == DialogResult.OK)
			{
				tbTitleImagePath.Text = OpenFileDialog.FileName;
				// Reuses the Leave handler so a browsed path and a typed path go through the same
				// commit.
				tbTitleImagePath_Leave(sender, e);
			}		
		}

		private void tbTitleImagePath_Leave(object sender, System.EventArgs e)
		{
			// Writes BackgroundImage directly instead of going through SetNewValue, then calls
			// _designer.Update() itself.
			BaseChart.Chart.ChartTitle.Background.BackgroundImage = tbTitleImagePath.Text;
			_designer.Update();
		}

		private void cbTitleImageMode_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNewValue(typeof(ChartRectShape), "ImageMode", 
				BaseChart.Chart.ChartTitle.Background, cbTitleImageMode.SelectedIndex);
		}

		private void cbTitleImageAlign_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNewValue( typeof(ChartRectShape), "ImageAlign", 
				BaseChart.Chart.ChartTitle.Background, cbTitleImageAlign.SelectedIndex);
		}

		private void tbTitleBorderWidth_Leave(object sender, System.EventArgs e)
		{
			int borderWidth;			
			try
			{
				// For example " 3 " trims and parses to 3. "abc" or an empty box throws
				// FormatException, and a number too large for Int32 throws OverflowException; both
				// are caught below.
				borderWidth = Convert.ToInt32(tbTitleBorderWidth.Text.Trim());
			}
			catch
			{
				// On bad input the current border width is kept and put back into the box, so the
				// field never keeps text that was not applied.
				borderWidth = BaseChart.Chart.ChartTitle.Background.BorderWidth;
				tbTitleBorderWidth.Text = borderWidth.ToString();
			}

			// Runs whether or not parsing succeeded, so a failed parse writes back the unchanged
			// value.
			SetNewValue(typeof(ChartRectShape), "BorderWidth", BaseChart.Chart.ChartTitle.Background, borderWidth);
		}

		private void tbTitleBorderWidth_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Enter commits through the Leave handler; when focus later leaves the box, the same
			// commit runs again with the same text.
			if (e.KeyCode == Keys.Return)
			{
				tbTitleBorderWidth_Leave(sender, e);
			}
		}

		private void tbTitleCornersRound_Leave(object sender, System.EventArgs e)
		{
			int roundSize;			
			try
			{
				// Same parse-or-restore pattern as the border width, for the corner rounding size.
				roundSize = Convert.ToInt32(tbTitleCornersRound.Text.Trim());
			}
			catch
			{
				roundSize = BaseChart.Chart.ChartTitle.Background.Corners.RoundSize;
				tbTitleCornersRound.Text = roundSize.ToString();
			}
			// RoundSize belongs to the Corners object of the title background, so Corners is the
			// target type here.
			SetNewValue(typeof(Corners), "RoundSize", BaseChart.Chart.ChartTitle.Background.Corners, roundSize);
		}

		private void tbTitleCornersRound_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Enter commits the rounding size at once instead of waiting for focus to leave.
			if (e.KeyCode == Keys.Return)
			{
				tbTitleCornersRound_Leave(sender, e);
			}		
		}

		private void cbTitleCornerBottomLeft_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Each corner list writes its own corner on the title background's Corners, with the
			// list position as the value.
			SetNewValue(typeof(Corners), "BottomLeft", BaseChart.Chart.ChartTitle.Background.Corners, cbTitleCornerBottomLeft.SelectedIndex);
		}

		private void cbTitleCornerTopLeft_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNewValue(typeof(Corners), "TopLeft", BaseChart.Chart.ChartTitle.Background.Corners, cbTitleCornerTopLeft.SelectedIndex);
		}

		private void cbTitleCornerBottomRight_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNewValue(typeof(Corners), "BottomRight", BaseChart.Chart.ChartTitle.Background.Corners, cbTitleCornerBottomRight.SelectedIndex);
		}

		private void cbTitleCornerTopRight_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNewValue(typeof(Corners), "TopRight", BaseChart.Chart.ChartTitle.Background.Corners, cbTitleCornerTopRight.SelectedIndex);
		}

		private void btTitleTextColor_Click(object sender, System.EventArgs e)
		{
			// The target is ChartTitle itself rather than its Background, so the text colour is
			// named on ChartTitle.
			SelectAndApplyColor((Button)sender, typeof(ChartTitle), "TextColor", BaseChart.Chart.ChartTitle);
		}

		private void tbTitleText_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Runs on every key release, so the title follows the text while it is being typed;
			// keys that do not change the text still write the same string again.
			SetNewValue(typeof(ChartTitle), "Text", BaseChart.Chart.ChartTitle, tbTitleText.Text);
		}

		private void btnTitleSelectFont_Click(object sender, System.EventArgs e)
		{
			// The font is set on ChartTitle under TextFont through SelectAndApplyFontOptions.
			SelectAndApplyFontOptions(typeof(ChartTitle), "TextFont", BaseChart.Chart.ChartTitle);
		}

		private void cbTitleDirection_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNewValue(typeof(ChartTitle), "TextDirection", BaseChart.Chart.ChartTitle, cbTitleDirection.SelectedIndex);
		}

		private void cbTitleLocation_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Location, HAlignment and VAlignment are all written by list position on ChartTitle.
			SetNewValue(typeof(ChartTitle), "Location", BaseChart.Chart.ChartTitle, cbTitleLocation.SelectedIndex);
		}

		private void cbTitleHorizontalAligment_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNewValue(typeof(ChartTitle), "HAlignment", BaseChart.Chart.ChartTitle, cbTitleHorizontalAligment.SelectedIndex);
		}

		private void cbTitleVerticalAligment_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNewValue(typeof(ChartTitle), "VAlignment", BaseChart.Chart.ChartTitle, cbTitleVerticalAligment.SelectedIndex);
		}

		private void tbTitleVerticalPadding_Leave(object sender, System.EventArgs e)
		{
			int verPadding;
			try
			{
				// Same parse-or-restore pattern, here for VerPadding.
				verPadding = Convert.ToInt32(tbTitleVerticalPadding.Text.Trim());
			}
			catch
			{
				verPadding = BaseChart.Chart.ChartTitle.VerPadding;
				tbTitleVerticalPadding.Text = verPadding.ToString();
			}
			// The value is written even when it equals the one already stored.
			SetNewValue(typeof(ChartTitle), "VerPadding", BaseChart.Chart.ChartTitle, verPadding);
		}

		private void tbTitleVerticalPadding_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Enter commits the vertical padding through the Leave handler.
			if (e.KeyCode == Keys.Return)
			{
				tbTitleVerticalPadding_Leave(sender, e);
			}
		}

		private void tbTitleHorizontalPadding_Leave(object sender, System.EventArgs e)
		{
			int horPadding;
			try
			{
				// Same parse-or-restore pattern, here for HorPadding.
				horPadding = Convert.ToInt32(tbTitleHorizontalPadding.Text.Trim());
			}
			catch
			{
				horPadding = BaseChart.Chart.ChartTitle.HorPadding;
				tbTitleHorizontalPadding.Text = horPadding.ToString();
			}
			SetNewValue(typeof(ChartTitle), "HorPadding", BaseChart.Chart.ChartTitle, horPadding);
		}

		private void tbTitleHorizontalPadding_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Enter commits the horizontal padding through the Leave handler.
			if (e.KeyCode == Keys.Return)
			{
				tbTitleHorizontalPadding_Leave(sender, e);
			}		
		}

		private void tbTitleVerticalSpacing_Leave(object sender, System.EventArgs e)
		{
			int verSpacing;
			try
			{
				// Same parse-or-restore pattern, here for VSpacing.
				verSpacing = Convert.ToInt32(tbTitleVerticalSpacing.Text.Trim());
			}
			catch
			{
				verSpacing = BaseChart.Chart.ChartTitle.VSpacing;
				tbTitleVerticalSpacing.Text = verSpacing.ToString();
			}
			SetNewValue(typeof(ChartTitle), "VSpacing", BaseChart.Chart.ChartTitle, verSpacing);
		}

		private void tbTitleVerticalSpacing_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Enter commits the vertical spacing through the Leave handler.
			if (e.KeyCode == Keys.Return)
			{
				tbTitleVerticalSpacing_Leave(sender, e);
			}		
		}

		private void tbTitleHorizontalSpacing_Leave(object sender, System.EventArgs e)
		{
			int horSpacing;
			try
			{
				// Same parse-or-restore pattern, here for HSpacing.
				horSpacing = Convert.ToInt32(tbTitleHorizontalSpacing.Text.Trim());
			}
			catch
			{
				horSpacing = BaseChart.Chart.ChartTitle.HSpacing;
				tbTitleHorizontalSpacing.Text = horSpacing.ToString();
			}
			SetNewValue(typeof(ChartTitle), "HSpacing", BaseChart.Chart.ChartTitle, horSpacing);
		}

		private void tbTitleHorizontalSpacing_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Enter commits the horizontal spacing through the Leave handler.
			if (e.KeyCode == Keys.Return)
			{
				tbTitleHorizontalSpacing_Leave(sender, e);
			}		
		}

		private void cbTitleVisible_CheckedChanged(object sender, System.EventArgs e)
		{
			// Passes the check box state straight through as a bool; no parsing or fallback is
			// needed.
			SetNewValue(typeof(ChartTitle), "Visible", BaseChart.Chart.ChartTitle, cbTitleVisible.Checked);
		}

		/*
		 * LEGEND PANE
		 * *************************************************************************
		 * Define Legend options
		 * *************************************************************************
		 */
		private void DefineLegendOptions()
		{
			// legend background
			btnLegendMainColor.BackColor = BaseChart.Chart.Legend.Background.MainColor;
			// Mirrors the title pane for BaseChart.Chart.Legend. The text colour comes from
			// ItemColor, there are no text, direction or padding fields, and a marker list and an
			// AutoSize box are added.
			btnLegendSecondColor.BackColor = BaseChart.Chart.Legend.Background.SecondColor.IsEmpty ?
				Color.White : BaseChart.Chart.Legend.Background.SecondColor;
			btnLegendBorderColor.BackColor = BaseChart.Chart.Legend.Background.BorderColor;
			tbLegendBorderWidth.Text = BaseChart.Chart.Legend.Background.BorderWidth.ToString();
			FillComboBox(cbLegendFillStyle, typeof(FillStyle), BaseChart.Chart.Legend.Background.FillStyle,
				new System.EventHandler(this.cbLegendFillStyle_SelectedIndexChanged));
			// As with the title, the fill-style list is filled before the group boxes are handled,
			// so BackgroundOptionsManagment sees the current selection.
			BackgroundOptionsManagment(cbLegendFillStyle, gbLegendGradient, gbLegendHatch, gbLegendImage);

			// gradient	options
			FillComboBox(cbLegendGradientStyle, typeof(GradientFillStyle), 
				BaseChart.Chart.Legend.Background.GradientFillStyle, new System.EventHandler(this.cbLegendGradientStyle_SelectedIndexChanged));

			// hatch options
			FillComboBox(cbLegendHatchStyle, typeof(System.Drawing.Drawing2D.HatchStyle), 
				BaseChart.Chart.Legend.Background.HatchStyle, new System.EventHandler(this.cbLegendHatchStyle_SelectedIndexChanged));
			
			// image options
			tbLegendImagePath.Text = BaseChart.Chart.Legend.Background.BackgroundImage;
			FillComboBox(cbLegendImageMode, typeof(ImageMode), BaseChart.Chart.Legend.Background.ImageMode,
				new System.EventHandler(this.cbLegendImageMode_SelectedIndexChanged));

			FillComboBox(cbLegendImageAlign, typeof(ImageAlign), BaseChart.Chart.Legend.Background.ImageAlign,
				new System.EventHandler(this.cbLegendImageAlign_SelectedIndexChanged));

			// corners options
			tbLegendCornersRound.Text = BaseChart.Chart.Legend.Background.Corners.RoundSize.ToString();
			FillComboBox(cbLegendCornerBottomLeft, typeof(CornerType), BaseChart.Chart.Legend.Background.Corners.BottomLeft,
				new System.EventHandler(this.cbLegendCornerBottomLeft_SelectedIndexChanged));

			FillComboBox(cbLegendCornerBottomRight, typeof(CornerType), BaseChart.Chart.Legend.Background.Corners.BottomRight,
				new System.EventHandler(this.cbLegendCornerBottomRight_SelectedIndexChanged));

			FillComboBox(cbLegendCornerTopRight, typeof(CornerType), BaseChart.Chart.Legend.Background.Corners.TopRight,
				new System.EventHandler(this.cbLegendCornerTopRight_SelectedIndexChanged));

			FillComboBox(cbLegendCornerTopLeft, typeof(CornerType), BaseChart.Chart.Legend.Background.Corners.TopLeft,
				new System.EventHandler(this.cbLegendCornerTopLeft_SelectedIndexChanged));

			// text options
			btnLegendTextColor.BackColor = BaseChart.Chart.Legend.ItemColor;

			// pane options
			FillComboBox(cbLegendLocation, typeof(ChartLocation), 
				BaseChart.Chart.Legend.Location, new System.EventHandler(this.cbLegendLocation_SelectedIndexChanged));
			FillComboBox(cbLegendHorizontalAligment, typeof(ChartHAlignment), 
				BaseChart.Chart.Legend.HAlignment, new System.EventHandler(this.cbLegendHorizontalAligment_SelectedIndexChanged));
			FillComboBox(cbLegendVerticalAligment, typeof(ChartVAlignment), 
				BaseChart.Chart.Legend.VAlignment, new System.EventHandler(this.cbLegendVerticalAligment_SelectedIndexChanged));
			tbLegendHorizontalSpacing.Text = BaseChart.Chart.Legend.HSpacing.ToString();
			tbLegendVerticalSpacing.Text = BaseChart.Chart.Legend.VSpacing.ToString();
			// The marker list holds ChartLegendItemMark values, stored by list position on
			// Legend.ItemMark.
			FillComboBox(cbLegendMarker, typeof(ChartLegendItemMark), BaseChart.Chart.Legend.ItemMark,
				new System.EventHandler(this.cbLegendMarker_SelectedIndexChanged));
			cbLegendVisible.Checked = BaseChart.Chart.Legend.Visible;
			cbLegendAutoSize.Checked = BaseChart.Chart.Legend.AutoSize;
			// The handler is attached only after Checked has been loaded from the chart, so
			// loading the value does not itself trigger a write back.
			cbLegendAutoSize.CheckedChanged += new System.EventHandler(this.cbLegendAutoSize_CheckedChanged);
			
			// Pen style
			FillComboBox(cbLegendBorderPenStyle, typeof(ChartLinesPenStyle), 
				BaseChart.Chart.Legend.Background.PenStyle, new System.EventHandler(this.cbLegendBorderPenStyle_SelectedIndexChanged));
		}

		private void cbLegendBorderPenStyle_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Border pen style of the legend background, stored by list position on
			// ChartRectShape.
			SetNewValue(typeof(ChartRectShape), "PenStyle", BaseChart.Chart.Legend.Background, cbLegendBorderPenStyle.SelectedIndex);
		}

		private void cbLegendFillStyle_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Same order as the title pane: store the fill style first, then let
			// BackgroundOptionsManagment work from the new selection.
			SetNewValue(typeof(ChartRectShape), "FillStyle", BaseChart.Chart.Legend.Background, cbLegendFillStyle.SelectedIndex);
			BackgroundOptionsManagment(cbLegendFillStyle, gbLegendGradient, gbLegendHatch, gbLegendImage);
		}

		private void btnLegendMainColor_Click(object sender, System.EventArgs e)
		{
			// The clicked button is the sender, and the property name picks which legend
			// background colour is written.
			SelectAndApplyColor((Button)sender, typeof(ChartRectShape), "MainColor", BaseChart.Chart.Legend.Background);
		}

		private void btnLegendSecondColor_Click(object sender, System.EventArgs e)
		{
			SelectAndApplyColor((Button)sender, typeof(ChartRectShape), "SecondColor", BaseChart.Chart.Legend.Background);
		}

		private void btnLegendBorderColor_Click(object sender, System.EventArgs e)
		{
			SelectAndApplyColor((Button)sender, typeof(ChartRectShape), "BorderColor", BaseChart.Chart.Legend.Background);
		}

		private void btnLegendSwapColors_Click(object sender, System.EventArgs e)
		{
			// Both legend colour buttons and the legend background are passed, matching the
			// title's swap.
			SwapColors(btnLegendMainColor, btnLegendSecondColor, typeof(ChartRectShape), BaseChart.Chart.Legend.Background);
		}

		private void cbLegendGradientStyle_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNewValue(typeof(ChartRectShape), "GradientFillStyle", BaseChart.Chart.Legend.Background, cbLegendGradientStyle.SelectedIndex);
		}

		private void cbLegendHatchStyle_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// As with the title, the hatch style is resolved from the item text and the enum type
			// rather than from the list index.
			SetNewValueByName(typeof(ChartRectShape), typeof(System.Drawing.Drawing2D.HatchStyle), 
				BaseChart.Chart.Legend.Background, cbLegendHatchStyle.SelectedItem.ToString());
		}

		private void btnLegendImageBrowse_Click(object sender, System.EventArgs e)
		{
			// Acts only on OK, then hands the path to the Leave handler so both entry routes
			// commit the same way.
			if (OpenFileDialog.ShowDialog() == DialogResult.OK)
			{
				tbLegendImagePath.Text = OpenFileDialog.FileName;
				tbLegendImagePath_Leave(sender, e);
			}		
		}

		private void tbLegendImagePath_Leave(object sender, System.EventArgs e)
		{
			// Like the title image, this bypasses SetNewValue and calls _designer.Update() itself.
			BaseChart.Chart.Legend.Background.BackgroundImage = tbLegendImagePath.Text;
			_designer.Update();
		}

		private void cbLegendImageMode_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNewValue(typeof(ChartRectShape), "ImageMode", BaseChart.Chart.Legend.Background, cbLegendImageMode.SelectedIndex);
		}

		private void cbLegendImageAlign_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNewValue( typeof(ChartRectShape), "ImageAlign", BaseChart.Chart.Legend.Background, cbLegendImageAlign.SelectedIndex);
		}

		private void tbLegendBorderWidth_Leave(object sender, System.EventArgs e)
		{
			int borderWidth;			
			try
			{
				// Same parse-or-restore pattern as the title's border width, against the legend
				// background.
				borderWidth = Convert.ToInt32(tbLegendBorderWidth.Text.Trim());
			}
			catch
			{
				borderWidth = BaseChart.Chart.Legend.Background.BorderWidth;
				tbLegendBorderWidth.Text = borderWidth.ToString();
			}

			SetNewValue(typeof(ChartRectShape), "BorderWidth", BaseChart.Chart.Legend.Background, borderWidth);		
		}

		private void tbLegendBorderWidth_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				// Enter commits the legend border width through the Leave handler.
				tbLegendBorderWidth_Leave(sender, e);
			}
		}

		private void tbLegendCornersRound_Leave(object sender, System.EventArgs e)
		{
			int roundSize;			
			try
			{
				// Parse-or-restore for the legend's corner rounding size, falling back to
				// Corners.RoundSize.
				roundSize = Convert.ToInt32(tbLegendCornersRound.Text.Trim());
			}
			catch
			{
				roundSize = BaseChart.Chart.Legend.Background.Corners.RoundSize;
				tbLegendCornersRound.Text = roundSize.ToString();
			}
			SetNewValue(typeof(Corners), "RoundSize", BaseChart.Chart.Legend.Background.Corners, roundSize);
		}

		private void tbLegendCornersRound_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				// Enter commits the legend rounding size through the Leave handler.
				tbLegendCornersRound_Leave(sender, e);
			}		
		}

		private void cbLegendCornerBottomLeft_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Each legend corner list writes one corner of the legend background's Corners by list
			// position.
			SetNewValue(typeof(Corners), "BottomLeft", BaseChart.Chart.Legend.Background.Corners, cbLegendCornerBottomLeft.SelectedIndex);
		}

		private void cbLegendCornerTopLeft_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNewValue(typeof(Corners), "TopLeft", BaseChart.Chart.Legend.Background.Corners, cbLegendCornerTopLeft.SelectedIndex);
		}

		private void cbLegendCornerBottomRight_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNewValue(typeof(Corners), "BottomRight", BaseChart.Chart.Legend.Background.Corners, cbLegendCornerBottomRight.SelectedIndex);
		}

		private void cbLegendCornerTopRight_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNewValue(typeof(Corners), "TopRight", BaseChart.Chart.Legend.Background.Corners, cbLegendCornerTopRight.SelectedIndex);
		}

		private void btnLegendTextColor_Click(object sender, System.EventArgs e)
		{
			// Legend text colour is stored as ItemColor on ChartLegend itself, not on its
			// background.
			SelectAndApplyColor((Button)sender, typeof(ChartLegend), "ItemColor", BaseChart.Chart.Legend);
		}

		private void btnLegendSelectFont_Click(object sender, System.EventArgs e)
		{
			// Legend font is stored under ItemFont, the legend's counterpart of the title's
			// TextFont.
			SelectAndApplyFontOptions(typeof(ChartLegend), "ItemFont", BaseChart.Chart.Legend);
		}

		private void cbLegendLocation_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNewValue(typeof(ChartLegend), "Location", BaseChart.Chart.Legend, cbLegendLocation.SelectedIndex);
		}

		private void cbLegendHorizontalAligment_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNewValue(typeof(ChartLegend), "HAlignment", BaseChart.Chart.Legend, cbLegendHorizontalAligment.SelectedIndex);
		}

		private void cbLegendVerticalAligment_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNewValue(typeof(ChartLegend), "VAlignment", BaseChart.Chart.Legend, cbLegendVerticalAligment.SelectedIndex);
		}

		private void tbLegendVerticalSpacing_Leave(object sender, System.EventArgs e)
		{
			int verSpacing;
			try
			{
				// Parse-or-restore for the legend's VSpacing; the legend has spacing fields but no
				// padding fields.
				verSpacing = Convert.ToInt32(tbLegendVerticalSpacing.Text.Trim());
			}
			catch
			{
				verSpacing = BaseChart.Chart.Legend.VSpacing;
				tbLegendVerticalSpacing.Text = verSpacing.ToString();
			}
			SetNewValue(typeof(ChartLegend), "VSpacing", BaseChart.Chart.Legend, verSpacing);
		}

		private void tbLegendVerticalSpacing_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				// Enter commits the legend vertical spacing through the Leave handler.
				tbLegendVerticalSpacing_Leave(sender, e);
			}		
		}

		private void tbLegendHorizontalSpacing_Leave(object sender, System.EventArgs e)
		{
			int horSpacing;
			try
			{
				// Parse-or-restore for the legend's HSpacing.
				horSpacing = Convert.ToInt32(tbLegendHorizontalSpacing.Text.Trim());
			}
			catch
			{
				horSpacing = BaseChart.Chart.Legend.HSpacing;
				tbLegendHorizontalSpacing.Text = horSpacing.ToString();
			}
			SetNewValue(typeof(ChartLegend), "HSpacing", BaseChart.Chart.Legend, horSpacing);
		}

		private void tbLegendHorizontalSpacing_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				// Enter commits the legend horizontal spacing through the Leave handler.
				tbLegendHorizontalSpacing_Leave(sender, e);
			}	
		}

		private void cbLegendMarker_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The marker choice is written by list position to Legend.ItemMark.
			SetNewValue(typeof(ChartLegend), "ItemMark", BaseChart.Chart.Legend, cbLegendMarker.SelectedIndex);
		}

		private void cbLegendVisible_CheckedChanged(object sender, System.EventArgs e)
		{
			// Visibility is passed through as the check box's bool state.
			SetNewValue(typeof(ChartLegend), "Visible", BaseChart.Chart.Legend, cbLegendVisible.Checked);		
		}

		private void cbLegendAutoSize_CheckedChanged(object sender, System.EventArgs e)
		{
			// Runs only for changes after DefineLegendOptions has attached it, and passes the
			// check box state through as a bool.
			SetNewValue(typeof(ChartLegend), "AutoSize", BaseChart.Chart.Legend, cbLegendAutoSize.Checked);
		}
	}
}
