/*
 * Moves edits from the editor form's title, legend and data-table controls into
 * BaseChart.ChartTitle, BaseChart.Legend and BaseChart.DataTable. DefineLegendOptions and
 * DefineDataTableOptions read the chart's current values into the controls and hook the change
 * handlers, so they must run before edits are expected to reach the chart. Most handlers pass
 * SetNewValue four things: a target type, a property name as a string, the target object and the
 * new value. Colors and fonts go through shared dialog helpers. Numeric text boxes commit on Leave
 * or on Return, and fall back to the chart's current value when the text is not an integer.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using Telerik.WebControls.RadChartShared;
using Telerik.Charting;

namespace Telerik.WebControls
{
	public partial class RadChartComponentEditorForm : System.Windows.Forms.Form
	{
		#region Title options event handlers

		/// <summary>
		/// Passes the combo box's SelectedIndex as the new Location, so the order of items in
		/// cbTitleLocation decides which value is chosen. The property is named by a string
		/// literal, so renaming it on ChartTitle would not be caught by the compiler.
		/// </summary>
		private void cbTitleLocation_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNewValue(typeof(ChartTitle), "Location", BaseChart.ChartTitle, cbTitleLocation.SelectedIndex);
		}

        /// <summary>
        /// Same pattern as the location handler, writing the selected index to HAlignment of the
        /// title.
        /// </summary>
        private void cbTitleHorizontalAligment_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNewValue(typeof(ChartTitle), "HAlignment", BaseChart.ChartTitle, cbTitleHorizontalAligment.SelectedIndex);
		}

		/// <summary>
		/// Same pattern again, writing the selected index to VAlignment of the title.
		/// </summary>
		private void cbTitleVerticalAligment_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNewValue(typeof(ChartTitle), "VAlignment", BaseChart.ChartTitle, cbTitleVerticalAligment.SelectedIndex);
		}

		/// <summary>
		/// Commits the vertical padding typed by the user. Convert.ToInt32 throws on empty text,
		/// non-digits or values outside Int32, and the catch then puts the chart's current
		/// VerPadding back into the box. Example: "  8 " trims and parses to 8, while "8px" leaves
		/// VerPadding at, say, 4 and resets the box to "4".
		/// </summary>
		private void tbTitleVerticalPadding_Leave(object sender, System.EventArgs e)
		{
			int newValue;
			try
			{
				newValue = Convert.ToInt32(tbTitleVerticalPadding.Text.Trim());
			}
			catch
			{
				// Falling back to the stored value keeps the box from showing text that the chart
				// did not take; SetNewValue below is still called, with the unchanged value.
				newValue = BaseChart.ChartTitle.VerPadding;
				tbTitleVerticalPadding.Text = newValue.ToString();
			}
			// No range check happens here, so a negative number such as -2 is passed on as typed.
			SetNewValue(typeof(ChartTitle), "VerPadding", BaseChart.ChartTitle, newValue);
		}

		/// <summary>
		/// Lets Return commit the value at once by running the Leave logic; KeyEventArgs derives
		/// from EventArgs, so it can be handed straight through. Focus stays in the box, so the
		/// real Leave later sends the same value a second time.
		/// </summary>
		private void tbTitleVerticalPadding_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				tbTitleVerticalPadding_Leave(sender, e);
			}
		}

		/// <summary>
		/// Horizontal counterpart of the vertical padding handler, writing HorPadding with the same
		/// parse-or-restore rule.
		/// </summary>
		private void tbTitleHorizontalPadding_Leave(object sender, System.EventArgs e)
		{
			int newValue;
			try
			{
				newValue = Convert.ToInt32(tbTitleHorizontalPadding.Text.Trim());
			}
			catch
			{
				newValue = BaseChart.ChartTitle.HorPadding;
				tbTitleHorizontalPadding.Text = newValue.ToString();
			}
			SetNewValue(typeof(ChartTitle), "HorPadding", BaseChart.ChartTitle, newValue);
		}

		/// <summary>
		/// Return runs the HorPadding commit without moving focus.
		/// </summary>
		private void tbTitleHorizontalPadding_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				tbTitleHorizontalPadding_Leave(sender, e);
			}
		}

		/// <summary>
		/// Commits the title's VSpacing; text that does not parse is replaced by the current
		/// VSpacing before it is sent.
		/// </summary>
		private void tbTitleVerticalSpacing_Leave(object sender, System.EventArgs e)
		{
			int newValue;
			try
			{
				newValue = Convert.ToInt32(tbTitleVerticalSpacing.Text.Trim());
			}
			catch
			{
				newValue = BaseChart.ChartTitle.VSpacing;
				tbTitleVerticalSpacing.Text = newValue.ToString();
			}
			SetNewValue(typeof(ChartTitle), "VSpacing", BaseChart.ChartTitle, newValue);
		}

		/// <summary>
		/// Return runs the VSpacing commit without moving focus.
		/// </summary>
		private void tbTitleVerticalSpacing_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				tbTitleVerticalSpacing_Leave(sender, e);
			}
		}

		/// <summary>
		/// Commits the title's HSpacing with the same fallback to the stored value when parsing
		/// fails.
		/// </summary>
		private void tbTitleHorizontalSpacing_Leave(object sender, System.EventArgs e)
		{
			int newValue;
			try
			{
				newValue = Convert.ToInt32(tbTitleHorizontalSpacing.Text.Trim());
			}
			catch
			{
				newValue = BaseChart.ChartTitle.HSpacing;
				tbTitleHorizontalSpacing.Text = newValue.ToString();
			}
			SetNewValue(typeof(ChartTitle), "HSpacing", BaseChart.ChartTitle, newValue);
		}

		/// <summary>
		/// Return runs the HSpacing commit without moving focus.
		/// </summary>
		private void tbTitleHorizontalSpacing_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				tbTitleHorizontalSpacing_Leave(sender, e);
			}
		}

		/// <summary>
		/// Sends the checkbox state as a bool rather than an index; it runs on every toggle of the
		/// checkbox.
		/// </summary>
		private void cbTitleVisible_CheckedChanged(object sender, System.EventArgs e)
		{
			SetNewValue(typeof(ChartTitle), "Visible", BaseChart.ChartTitle, cbTitleVisible.Checked);
		}

		#endregion

		#region Legend options event handlers

		/// <summary>
		/// Loads the legend page from BaseChart.Legend and its Background shape. Each FillComboBox
		/// call receives the enum type to list, the current value to select and the handler for
		/// that combo, so list contents and handler are set up in one step. The auto-size checkbox
		/// is assigned before its CheckedChanged is hooked, so loading it does not call its
		/// handler.
		/// </summary>
		private void DefineLegendOptions()
		{
			btnLegendMainColor.BackColor = BaseChart.Legend.Background.MainColor;
			// An empty SecondColor is shown as white on the button; the chart's own value is not
			// changed here.
			btnLegendSecondColor.BackColor = !BaseChart.Legend.Background.SecondColor.IsEmpty ? BaseChart.Legend.Background.SecondColor : Color.White;
			btnLegendBorderColor.BackColor = BaseChart.Legend.Background.BorderColor;
			tbLegendBorderWidth.Text = BaseChart.Legend.Background.BorderWidth.ToString();
			FillComboBox(cbLegendFillStyle, typeof(FillStyle), BaseChart.Legend.Background.FillStyle, new EventHandler(cbLegendFillStyle_SelectedIndexChanged));
			// Called right after the fill-style combo is filled, so the gradient, hatch and image
			// group boxes are set from the fill style just loaded.
			BackgroundOptionsManagment(cbLegendFillStyle, gbLegendGradient, gbLegendHatch, gbLegendImage);
			FillComboBox(cbLegendGradientStyle, typeof(GradientFillStyle), BaseChart.Legend.Background.GradientFillStyle, new EventHandler(cbLegendGradientStyle_SelectedIndexChanged));
			FillComboBox(cbLegendHatchStyle, typeof(HatchStyle), BaseChart.Legend.Background.HatchStyle, new EventHandler(cbLegendHatchStyle_SelectedIndexChanged));
			tbLegendImagePath.Text = BaseChart.Legend.Background.BackgroundImage;
			FillComboBox(cbLegendImageMode, typeof(ImageMode), BaseChart.Legend.Background.ImageMode, new EventHandler(cbLegendImageMode_SelectedIndexChanged));
			FillComboBox(cbLegendImageAlign, typeof(ImageAlign), BaseChart.Legend.Background.ImageAlign, new EventHandler(cbLegendImageAlign_SelectedIndexChanged));
			// RoundSize and the four corner combos read from Background.Corners, the same object
			// the corner handlers later write to.
			tbLegendCornersRound.Text = BaseChart.Legend.Background.Corners.RoundSize.ToString();
			FillComboBox(cbLegendCornerBottomLeft, typeof(CornerType), BaseChart.Legend.Background.Corners.BottomLeft, new EventHandler(cbLegendCornerBottomLeft_SelectedIndexChanged));
			FillComboBox(cbLegendCornerBottomRight, typeof(CornerType), BaseChart.Legend.Background.Corners.BottomRight, new EventHandler(cbLegendCornerBottomRight_SelectedIndexChanged));
			FillComboBox(cbLegendCornerTopRight, typeof(CornerType), BaseChart.Legend.Background.Corners.TopRight, new EventHandler(cbLegendCornerTopRight_SelectedIndexChanged));
			FillComboBox(cbLegendCornerTopLeft, typeof(CornerType), BaseChart.Legend.Background.Corners.TopLeft, new EventHandler(cbLegendCornerTopLeft_SelectedIndexChanged));
			
			// The text color is read from the legend itself, not from its Background, matching
			// btnLegendTextColor_Click.
			btnLegendTextColor.BackColor = BaseChart.Legend.ItemColor;

			FillComboBox(cbLegendLocation, typeof(ChartLocation), BaseChart.Legend.Location, new EventHandler(cbLegendLocation_SelectedIndexChanged));
			FillComboBox(cbLegendHorizontalAligment, typeof(ChartHAlignment), BaseChart.Legend.HAlignment, new EventHandler(cbLegendHorizontalAligment_SelectedIndexChanged));
			FillComboBox(cbLegendVerticalAligment, typeof(ChartVAlignment), BaseChart.Legend.VAlignment, new EventHandler(cbLegendVerticalAligment_SelectedIndexChanged));
			tbLegendHorizontalSpacing.Text = BaseChart.Legend.HSpacing.ToString();
			tbLegendVerticalSpacing.Text = BaseChart.Legend.VSpacing.ToString();
			
			FillComboBox(cbLegendMarker, typeof(ChartLegendItemMark), BaseChart.Legend.ItemMark, new EventHandler(cbLegendMarker_SelectedIndexChanged));

			cbLegendVisible.Checked = BaseChart.Legend.Visible;
			cbLegendAutoSize.Checked = BaseChart.Legend.AutoSize;
			// Subscribed only after Checked is set, so the assignment above does not reach
			// cbLegendAutoSize_CheckedChanged; each further call of this method adds another
			// subscription.
			cbLegendAutoSize.CheckedChanged += new EventHandler(cbLegendAutoSize_CheckedChanged);

			FillComboBox(cbLegendBorderPenStyle, typeof(ChartLinesPenStyle), BaseChart.Legend.Background.PenStyle, new EventHandler(cbLegendBorderPenStyle_SelectedIndexChanged));
		}

		/// <summary>
		/// The pen style index goes to the Background shape, typed as ChartRectShape, not to
		/// ChartLegend.
		/// </summary>
		private void cbLegendBorderPenStyle_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNewValue(typeof(ChartRectShape), "PenStyle", BaseChart.Legend.Background, cbLegendBorderPenStyle.SelectedIndex);
		}

		/// <summary>
		/// Writes the fill style first, then refreshes the gradient, hatch and image group boxes so
		/// they follow the new selection.
		/// </summary>
		private void cbLegendFillStyle_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNewValue(typeof(ChartRectShape), "FillStyle", BaseChart.Legend.Background, cbLegendFillStyle.SelectedIndex);
			BackgroundOptionsManagment(cbLegendFillStyle, gbLegendGradient, gbLegendHatch, gbLegendImage);
		}

		/// <summary>
		/// Opens the color picker for the clicked button and applies the choice to
		/// Background.MainColor; the cast of sender requires this handler to be attached only to a
		/// Button.
		/// </summary>
		private void btnLegendMainColor_Click(object sender, System.EventArgs e)
		{
			SelectAndApplyColor((Button)sender, typeof(ChartRectShape), "MainColor", BaseChart.Legend.Background);
		}

		private void btnLegendSecondColor_Click(object sender, System.EventArgs e)
		{
		 // Same as the main color, but the chosen color goes to Background.SecondColor.
		 SelectAndApplyColor((Button)sender, typeof(ChartRectShape), "SecondColor", BaseChart.Legend.Background);
		}

		private void btnLegendBorderColor_Click(object sender, System.EventArgs e)
		{
		 // Same helper, applied to the legend background's BorderColor.
		 SelectAndApplyColor((Button)sender, typeof(ChartRectShape), "BorderColor", BaseChart.Legend.Background);
		}

		private void btnLegendSwapColors_Click(object sender, System.EventArgs e)
		{
			// Hands both color buttons to SwapColors together with the background shape, so the
			// two button colors and the shape's two colors are handled in one call.
			SwapColors(btnLegendMainColor, btnLegendSecondColor, typeof(ChartRectShape), BaseChart.Legend.Background);
		}

		private void cbLegendGradientStyle_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Sends the gradient style as the selected index.
			SetNewValue(typeof(ChartRectShape), "GradientFillStyle", BaseChart.Legend.Background, cbLegendGradientStyle.SelectedIndex);
		}

		/// <summary>
		/// Unlike the other combo handlers, this one parses the selected item's text back into a
		/// HatchStyle and sends its numeric value, so the value does not depend on the item's
		/// position in the list. HatchStyle has members that share a value, such as Min and
		/// Horizontal, so list positions would not map one to one. If no item is selected,
		/// SelectedItem is null and ToString throws.
		/// </summary>
		private void cbLegendHatchStyle_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNewValue(typeof(ChartRectShape), "HatchStyle", BaseChart.Legend.Background, (int)Enum.Parse(typeof(HatchStyle), cbLegendHatchStyle.SelectedItem.ToString()));
		}

		private void btnLegendImageBrowse_Click(object sender, System.EventArgs e)
		{
			// Only an OK result changes the path; the chosen file is then applied at once by
			// running the Leave handler instead of waiting for focus to move.
			if (OpenFileDialog.ShowDialog() == DialogResult.OK)
			{
				tbLegendImagePath.Text = OpenFileDialog.FileName;
				tbLegendImagePath_Leave(sender, e);
			}
		}

		private void tbLegendImagePath_Leave(object sender, System.EventArgs e)
		{
            // Assigns the path directly instead of through SetNewValue, then asks the designer to
            // redraw; the text goes in as typed, including an empty string.
            BaseChart.Legend.Background.BackgroundImage = tbLegendImagePath.Text;
            BaseChart.designer.UpdateGraphics();
		}

		private void cbLegendImageMode_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Sends the image mode as the selected index.
			SetNewValue(typeof(ChartRectShape), "ImageMode", BaseChart.Legend.Background, cbLegendImageMode.SelectedIndex);
		}

		private void cbLegendImageAlign_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Sends the image alignment as the selected index.
			SetNewValue(typeof(ChartRectShape), "ImageAlign", BaseChart.Legend.Background, cbLegendImageAlign.SelectedIndex);
		}

		/// <summary>
		/// Commits the legend border width; text that does not parse is replaced by the current
		/// BorderWidth, and no range check is made.
		/// </summary>
		private void tbLegendBorderWidth_Leave(object sender, System.EventArgs e)
		{
			int newValue;
			try
			{
				newValue = Convert.ToInt32(tbLegendBorderWidth.Text.Trim());
			}
			catch
			{
				newValue = BaseChart.Legend.Background.BorderWidth;
				tbLegendBorderWidth.Text = newValue.ToString();
			}
			SetNewValue(typeof(ChartRectShape), "BorderWidth", BaseChart.Legend.Background, newValue);
		}

		/// <summary>
		/// Return runs the border width commit without moving focus.
		/// </summary>
		private void tbLegendBorderWidth_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				tbLegendBorderWidth_Leave(sender, e);
			}
		}
		
		/// <summary>
		/// Commits the corner rounding size; the value is written to the Corners object, typed as
		/// Corners, not to the shape itself.
		/// </summary>
		private void tbLegendCornersRound_Leave(object sender, System.EventArgs e)
		{
			int newValue;
			try
			{
				newValue = Convert.ToInt32(tbLegendCornersRound.Text.Trim());
			}
			catch
			{
				newValue = BaseChart.Legend.Background.Corners.RoundSize;
				tbLegendCornersRound.Text = newValue.ToString();
			}
			SetNewValue(typeof(Corners), "RoundSize", BaseChart.Legend.Background.Corners, newValue);
		}

		/// <summary>
		/// Return runs the rounding commit without moving focus.
		/// </summary>
		private void tbLegendCornersRound_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				tbLegendCornersRound_Leave(sender, e);
			}
		}

		/// <summary>
		/// Each corner combo writes its own property of Corners by selected index; the four
		/// handlers differ only in the property name.
		/// </summary>
		private void cbLegendCornerBottomLeft_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNewValue(typeof(Corners), "BottomLeft", BaseChart.Legend.Background.Corners, cbLegendCornerBottomLeft.SelectedIndex);
		}

		private void cbLegendCornerTopLeft_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNewValue(typeof(Corners), "TopLeft", BaseChart.Legend.Background.Corners, cbLegendCornerTopLeft.SelectedIndex);
		}

		private void cbLegendCornerBottomRight_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNewValue(typeof(Corners), "BottomRight", BaseChart.Legend.Background.Corners, cbLegendCornerBottomRight.SelectedIndex);
		}

		private void cbLegendCornerTopRight_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNewValue(typeof(Corners), "TopRight", BaseChart.Legend.Background.Corners, cbLegendCornerTopRight.SelectedIndex);
		}

		/// <summary>
		/// ItemColor is set on ChartLegend itself, so the target type and object here are the
		/// legend rather than its Background.
		/// </summary>
		private void btnLegendTextColor_Click(object sender, System.EventArgs e)
		{
			SelectAndApplyColor((Button)sender, typeof(ChartLegend), "ItemColor", BaseChart.Legend);
		}

		private void btnLegendSelectFont_Click(object sender, System.EventArgs e)
		{
			// The font choice goes through the shared font helper and is applied to the legend's
			// ItemFont.
			SelectAndApplyFontOptions(typeof(ChartLegend), "ItemFont", BaseChart.Legend);
		}

		private void cbLegendLocation_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Sends the legend Location as the selected index.
			SetNewValue(typeof(ChartLegend), "Location", BaseChart.Legend, cbLegendLocation.SelectedIndex);
		}

		private void cbLegendHorizontalAligment_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Sends the legend HAlignment as the selected index.
			SetNewValue(typeof(ChartLegend), "HAlignment", BaseChart.Legend, cbLegendHorizontalAligment.SelectedIndex);
		}

		private void cbLegendVerticalAligment_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Sends the legend VAlignment as the selected index.
			SetNewValue(typeof(ChartLegend), "VAlignment", BaseChart.Legend, cbLegendVerticalAligment.SelectedIndex);
		}

		/// <summary>
		/// Commits the legend's VSpacing with the same parse-or-restore rule as the title boxes.
		/// </summary>
		private void tbLegendVerticalSpacing_Leave(object sender, System.EventArgs e)
		{
			int newValue;
			try
			{
				newValue = Convert.ToInt32(tbLegendVerticalSpacing.Text.Trim());
			}
			catch
			{
				newValue = BaseChart.Legend.VSpacing;
				tbLegendVerticalSpacing.Text = newValue.ToString();
			}
			SetNewValue(typeof(ChartLegend), "VSpacing", BaseChart.Legend, newValue);
		}

		/// <summary>
		/// Return runs the legend VSpacing commit without moving focus.
		/// </summary>
		private void tbLegendVerticalSpacing_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				tbLegendVerticalSpacing_Leave(sender, e);
			}
		}

		/// <summary>
		/// Commits the legend's HSpacing; unparsable text is replaced by the current HSpacing.
		/// </summary>
		private void tbLegendHorizontalSpacing_Leave(object sender, System.EventArgs e)
		{
			int newValue;
			try
			{
				newValue = Convert.ToInt32(tbLegendHorizontalSpacing.Text.Trim());
			}
			catch
			{
				newValue = BaseChart.Legend.HSpacing;
				tbLegendHorizontalSpacing.Text = newValue.ToString();
			}
			SetNewValue(typeof(ChartLegend), "HSpacing", BaseChart.Legend, newValue);
		}

		/// <summary>
		/// Return runs the legend HSpacing commit without moving focus.
		/// </summary>
		private void tbLegendHorizontalSpacing_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				tbLegendHorizontalSpacing_Leave(sender, e);
			}
		}

		private void cbLegendMarker_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Sends the legend item mark as the selected index.
			SetNewValue(typeof(ChartLegend), "ItemMark", BaseChart.Legend, cbLegendMarker.SelectedIndex);
		}

		private void cbLegendVisible_CheckedChanged(object sender, System.EventArgs e)
		{
			// Sends the visibility checkbox state as a bool to the legend.
			SetNewValue(typeof(ChartLegend), "Visible", BaseChart.Legend, cbLegendVisible.Checked);
		}

		private void cbLegendAutoSize_CheckedChanged(object sender, System.EventArgs e)
		{
			// Hooked in DefineLegendOptions after the initial Checked value is loaded, so it runs
			// only for later toggles.
			SetNewValue(typeof(ChartLegend), "AutoSize", BaseChart.Legend, cbLegendAutoSize.Checked);
		}

		#endregion

		#region Data Table event handlers

		/// <summary>
		/// Loads the data-table page from BaseChart.DataTable and hooks each control's handler with
		/// +=. Each value is assigned before its handler is added, so filling a box or checking a
		/// checkbox here does not write back. Nothing is unhooked, so this method is meant to run
		/// once per form; a second call would make each event run its handler twice.
		/// </summary>
		private void DefineDataTableOptions()
		{
			btnDataTableBgMainColor.BackColor = BaseChart.DataTable.Background.MainColor;
			btnDataTableBgMainColor.Click += new System.EventHandler(this.btnDataTableBgMainColor_Click);

			btnDataTableBgSecondColor.BackColor = BaseChart.DataTable.Background.SecondColor;
			btnDataTableBgSecondColor.Click += new System.EventHandler(this.btnDataTableBgSecondColor_Click);

			btnDataTableBorderColor.BackColor = BaseChart.DataTable.BorderColor;
			btnDataTableBorderColor.Click += new System.EventHandler(this.btnDataTableBorderColor_Click);

			btnDataTableTextColor.BackColor = BaseChart.DataTable.TextColor;
			btnDataTableTextColor.Click += new System.EventHandler(this.btnDataTableTextColor_Click);

			btnDataTableBgSwapColors.Click += new System.EventHandler(this.btnDataTableBgSwapColors_Click);

			// Each numeric box gets both Leave and KeyDown, so it commits on losing focus and on
			// Return.
			tbDataTableLinesWidth.Text = BaseChart.DataTable.BorderWidth.ToString();
			tbDataTableLinesWidth.Leave += new System.EventHandler(this.tbDataTableLinesWidth_Leave);
			tbDataTableLinesWidth.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbDataTableLinesWidth_KeyDown);

			tbDataTableWidth.Text = BaseChart.DataTable.TableWidth.ToString();
			tbDataTableWidth.Leave += new System.EventHandler(this.tbDataTableWidth_Leave);
			tbDataTableWidth.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbDataTableWidth_KeyDown);

			tbDataTableHeight.Text = BaseChart.DataTable.TableHeight.ToString();
			tbDataTableHeight.Leave += new System.EventHandler(this.tbDataTableHeight_Leave);
			tbDataTableHeight.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbDataTableHeight_KeyDown);

			tbDataTableVerticalPadding.Text = BaseChart.DataTable.VerticalPadding.ToString();
			tbDataTableVerticalPadding.Leave += new System.EventHandler(this.tbDataTableVerticalPadding_Leave);
			tbDataTableVerticalPadding.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbDataTableVerticalPadding_KeyDown);

			tbDataTableHorisontalPadding.Text = BaseChart.DataTable.HorisontalPadding.ToString();
			tbDataTableHorisontalPadding.Leave += new System.EventHandler(this.tbDataTableHorisontalPadding_Leave);
			tbDataTableHorisontalPadding.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbDataTableHorisontalPadding_KeyDown);

			// Position is split over two boxes; the X and Y handlers rebuild the Point from one
			// box and the current other coordinate.
			tbDataTablePositionX.Text = BaseChart.DataTable.Position.X.ToString();
			tbDataTablePositionX.Leave += new System.EventHandler(this.tbDataTablePositionX_Leave);
			tbDataTablePositionX.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbDataTablePositionX_KeyDown);

			tbDataTablePositionY.Text = BaseChart.DataTable.Position.Y.ToString();
			tbDataTablePositionY.Leave += new System.EventHandler(this.tbDataTablePositionY_Leave);
			tbDataTablePositionY.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbDataTablePositionY_KeyDown);

			tbDataTableCellWidth.Text = BaseChart.DataTable.CellWidth.ToString();
			tbDataTableCellWidth.Leave += new System.EventHandler(this.tbDataTableCellWidth_Leave);
			tbDataTableCellWidth.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbDataTableCellWidth_KeyDown);

			tbDataTableCellHeight.Text = BaseChart.DataTable.CellHeight.ToString();
			tbDataTableCellHeight.Leave += new System.EventHandler(this.tbDataTableCellHeight_Leave);
			tbDataTableCellHeight.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbDataTableCellHeight_KeyDown);

			tbDataTableBgImagePath.Text = BaseChart.DataTable.Background.BackgroundImage;
			tbDataTableBgImagePath.Leave += new System.EventHandler(this.tbDataTableBgImagePath_Leave);

			btnDataTableBgImageBrowse.Click += new System.EventHandler(this.btnDataTableBgImageBrowse_Click);

			btnDataTableFont.Click += new System.EventHandler(this.btnDataTableFont_Click);

			cbDataTableVisible.Checked = BaseChart.DataTable.Visible;
			cbDataTableVisible.CheckedChanged += new System.EventHandler(this.cbDataTableVisible_CheckedChanged);

			cbDataTableDrawLines.Checked = BaseChart.DataTable.DrawLines;
			cbDataTableDrawLines.CheckedChanged += new System.EventHandler(this.cbDataTableDrawLines_CheckedChanged);

			cbDataTableDrawBorder.Checked = BaseChart.DataTable.DrawTableBorder;
			cbDataTableDrawBorder.CheckedChanged += new System.EventHandler(this.cbDataTableDrawBorder_CheckedChanged);

			cbDataTableDrawHorisontal.Checked = BaseChart.DataTable.DrawHorizontalLines;
			cbDataTableDrawHorisontal.CheckedChanged += new System.EventHandler(this.cbDataTableDrawHorisontal_CheckedChanged);

			cbDataTableDrawVertical.Checked = BaseChart.DataTable.DrawVerticalLines;
			cbDataTableDrawVertical.CheckedChanged += new System.EventHandler(this.cbDataTableDrawVertical_CheckedChanged);
			
			// The combo boxes are filled after the text boxes and checkboxes, each with its
			// current value and handler.
			FillComboBox(cbDataTableDrawType, typeof(TableRenderType), BaseChart.DataTable.RenderType, new EventHandler(cbDataTableDrawType_SelectedIndexChanged));
			FillComboBox(cbDataTablePositionType, typeof(PositionType), BaseChart.DataTable.PositionType, new EventHandler(cbDataTablePositionType_SelectedIndexChanged));
			FillComboBox(cbDataTableMarcker, typeof(ChartLegendItemMark), BaseChart.DataTable.ItemMark, new EventHandler(this.cbDataTableMarcker_SelectedIndexChanged));
			FillComboBox(cbDataTableHorizontalAligment, typeof(ContentHorizontalAlign), BaseChart.DataTable.TextHorizontalAlign, new EventHandler(cbDataTableHorizontalAligment_SelectedIndexChanged));
			FillComboBox(cbDataTableVerticalAligment, typeof(ContentVerticalAlign), BaseChart.DataTable.TextVerticalAlign, new EventHandler(cbDataTableVerticalAligment_SelectedIndexChanged));
			FillComboBox(cbDataTableBgFillStyle, typeof(FillStyle), BaseChart.DataTable.Background.FillStyle, new System.EventHandler(cbDataTableBgFillStyle_SelectedIndexChanged));
			// Follows the fill-style fill so the gradient, hatch and image group boxes match the
			// loaded style.
			BackgroundOptionsManagment(cbDataTableBgFillStyle, gbDataTableBgGradient, gbDataTableBgHatch, gbDataTableBgImage);
			FillComboBox(cbDataTableBgGradientStyle, typeof(GradientFillStyle), BaseChart.DataTable.Background.GradientFillStyle, new System.EventHandler(cbDataTableBgGradientStyle_SelectedIndexChanged));
			FillComboBox(cbDataTableBgHatchStyle, typeof(HatchStyle), BaseChart.DataTable.Background.HatchStyle, new System.EventHandler(cbDataTableBgHatchStyle_SelectedIndexChanged));
			tbDataTableBgImagePath.Text = BaseChart.DataTable.Background.BackgroundImage;
			FillComboBox(cbDataTableBgImageMode, typeof(ImageMode), BaseChart.DataTable.Background.ImageMode, new System.EventHandler(cbDataTableBgImageMode_SelectedIndexChanged));
			FillComboBox(cbDataTableBgImageAlign, typeof(ImageAlign), BaseChart.DataTable.Background.ImageAlign, new System.EventHandler(cbDataTableBgImageAlign_SelectedIndexChanged));
		}

		/// <summary>
		/// Return in the width box commits the same way as leaving it.
		/// </summary>
		private void tbDataTableWidth_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				tbDataTableWidth_Leave(sender, e);
			}
		}

		/// <summary>
		/// Commits TableWidth; text that does not parse is replaced by the current TableWidth
		/// before it is sent.
		/// </summary>
		private void tbDataTableWidth_Leave(object sender, System.EventArgs e)
		{
			int newValue;
			try
			{
				newValue = Convert.ToInt32(tbDataTableWidth.Text.Trim());
			}
			catch
			{
				newValue = BaseChart.DataTable.TableWidth;
				tbDataTableWidth.Text = newValue.ToString();
			}
			SetNewValue(typeof(LegendDataTable), "TableWidth", BaseChart.DataTable, newValue);
		}
		
		/// <summary>
		/// Return in the height box commits the same way as leaving it.
		/// </summary>
		private void tbDataTableHeight_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				tbDataTableHeight_Leave(sender, e);
			}
		}

		/// <summary>
		/// Commits TableHeight with the same parse-or-restore rule.
		/// </summary>
		private void tbDataTableHeight_Leave(object sender, System.EventArgs e)
		{
			int newValue;
			try
			{
				newValue = Convert.ToInt32(tbDataTableHeight.Text.Trim());
			}
			catch
			{
				newValue = BaseChart.DataTable.TableHeight;
				tbDataTableHeight.Text = newValue.ToString();
			}
			SetNewValue(typeof(LegendDataTable), "TableHeight", BaseChart.DataTable, newValue);

		}

		/// <summary>
		/// Return runs the vertical padding commit without moving focus.
		/// </summary>
		private void tbDataTableVerticalPadding_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				tbDataTableVerticalPadding_Leave(sender, e);
			}
		}

		/// <summary>
		/// Commits the table's VerticalPadding; no range check is made, so any Int32 goes through.
		/// </summary>
		private void tbDataTableVerticalPadding_Leave(object sender, System.EventArgs e)
		{
			int newValue;
			try
			{
				newValue = Convert.ToInt32(tbDataTableVerticalPadding.Text.Trim());
			}
			catch
			{
				newValue = BaseChart.DataTable.VerticalPadding;
				tbDataTableVerticalPadding.Text = newValue.ToString();
			}
			SetNewValue(typeof(LegendDataTable), "VerticalPadding", BaseChart.DataTable, newValue);
		}

		/// <summary>
		/// Return runs the horizontal padding commit without moving focus.
		/// </summary>
		private void tbDataTableHorisontalPadding_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				tbDataTableHorisontalPadding_Leave(sender, e);
			}
		}

		/// <summary>
		/// The property is spelled HorisontalPadding both in the string passed to SetNewValue and
		/// in the read inside the catch, so both must change together.
		/// </summary>
		private void tbDataTableHorisontalPadding_Leave(object sender, System.EventArgs e)
		{
			int newValue;
			try
			{
				newValue = Convert.ToInt32(tbDataTableHorisontalPadding.Text.Trim());
			}
			catch
			{
				newValue = BaseChart.DataTable.HorisontalPadding;
				tbDataTableHorisontalPadding.Text = newValue.ToString();
			}
			SetNewValue(typeof(LegendDataTable), "HorisontalPadding", BaseChart.DataTable, newValue);
		}

		/// <summary>
		/// Return runs the X position commit without moving focus.
		/// </summary>
		private void tbDataTablePositionX_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				tbDataTablePositionX_Leave(sender, e);
			}
		}

		/// <summary>
		/// Point is a value type, so a new Point is built from the parsed X and the current Y and
		/// assigned as a whole, then UpdateDesignTime refreshes the design view. This path sets the
		/// property directly instead of calling SetNewValue. Example: Position (10, 20) with text
		/// "35" becomes (35, 20).
		/// </summary>
		private void tbDataTablePositionX_Leave(object sender, System.EventArgs e)
		{
			int posX;
			try
			{
				posX = Convert.ToInt32(tbDataTablePositionX.Text.Trim());
			}
			catch
			{
				// On a bad entry the current X is kept and written back into the box; Position is
				// still reassigned, with the unchanged point.
				Point currPos = BaseChart.DataTable.Position;
				posX = currPos.X;
				tbDataTablePositionX.Text = posX.ToString();
			}
			BaseChart.DataTable.Position = new Point(posX, BaseChart.DataTable.Position.Y);
			BaseChart.UpdateDesignTime();
		}

		/// <summary>
		/// Return runs the Y position commit without moving focus.
		/// </summary>
		private void tbDataTablePositionY_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				tbDataTablePositionY_Leave(sender, e);
			}
		}

		/// <summary>
		/// Y counterpart of the X handler, keeping the current X. Example: Position (10, 20) with
		/// text "7" becomes (10, 7); text "abc" leaves it at (10, 20) and resets the box to "20".
		/// </summary>
		private void tbDataTablePositionY_Leave(object sender, System.EventArgs e)
		{
			int posY;
			try
			{
				posY = Convert.ToInt32(tbDataTablePositionY.Text.Trim());
			}
			catch
			{
				Point currPos = BaseChart.DataTable.Position;
				posY = currPos.Y;
				tbDataTablePositionY.Text = posY.ToString();
			}
			BaseChart.DataTable.Position = new Point(BaseChart.DataTable.Position.X, posY);
			BaseChart.UpdateDesignTime();
		}
		
		/// <summary>
		/// Return runs the cell width commit without moving focus.
		/// </summary>
		private void tbDataTableCellWidth_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				tbDataTableCellWidth_Leave(sender, e);
			}
		}

		/// <summary>
		/// Commits CellWidth; unparsable text is replaced by the current CellWidth before it is
		/// sent.
		/// </summary>
		private void tbDataTableCellWidth_Leave(object sender, System.EventArgs e)
		{
			int newValue;
			try
			{
				newValue = Convert.ToInt32(tbDataTableCellWidth.Text.Trim());
			}
			catch
			{
				newValue = BaseChart.DataTable.CellWidth;
				tbDataTableCellWidth.Text = newValue.ToString();
			}
			SetNewValue(typeof(LegendDataTable), "CellWidth", BaseChart.DataTable, newValue);
		}

		/// <summary>
		/// Return runs the cell height commit without moving focus.
		/// </summary>
		private void tbDataTableCellHeight_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				tbDataTableCellHeight_Leave(sender, e);
			}
		}

		/// <summary>
		/// Commits CellHeight with the same parse-or-restore rule as the other numeric boxes.
		/// </summary>
		private void tbDataTableCellHeight_Leave(object sender, System.EventArgs e)
		{
			int newValue;
			try
			{
				newValue = Convert.ToInt32(tbDataTableCellHeight.Text.Trim());
			}
			catch
			{
				newValue = BaseChart.DataTable.CellHeight;
				tbDataTableCellHeight.Text = newValue.ToString();
			}
			SetNewValue(typeof(LegendDataTable), "CellHeight", BaseChart.DataTable, newValue);
		}

		#endregion
	}
}
