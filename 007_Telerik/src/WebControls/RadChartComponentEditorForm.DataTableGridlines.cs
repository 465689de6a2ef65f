/*
 * Event handlers for a chart editor form that edit the chart's data table, horizontal and vertical
 * gridlines, and X and Y axes. Most handlers pass a control's state to SetNewValue along with the
 * owning chart type, a property name, the target object and the new value. Color and font buttons
 * go through SelectAndApplyColor and SelectAndApplyFontOptions instead. Numeric text boxes commit
 * on Leave or on Return, and put the model's current value back when the text does not convert.
 * The Define* methods load BaseChart's current state into the controls, and the gridline copy
 * buttons push one side's control values onto the other side and then reload.
 */
using System;
using System.Windows.Forms;

namespace Telerik.WebControls
{
    public partial class RadChartComponentEditorForm : System.Windows.Forms.Form
    {
		/// <summary>
		/// Return runs the same commit path as leaving the box, so the value applies without moving
		/// focus; any other key is ignored and the text waits until Leave.
		/// </summary>
		private void tbDataTableLinesWidth_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				tbDataTableLinesWidth_Leave(sender, e);
			}
		}

		/// <summary>
		/// Commits the data table border width. The text is trimmed and converted; if conversion
		/// fails, the current BorderWidth is shown again and written back unchanged.
		/// </summary>
		private void tbDataTableLinesWidth_Leave(object sender, EventArgs e)
		{
			int value;

			try
			{
				// Convert.ToInt32 throws FormatException for empty or non-numeric text such as ""
				// or "2px", and OverflowException for something like "99999999999"; both are
				// caught below. Negative numbers such as "-3" convert, and no range check is made
				// here.
				value = Convert.ToInt32(this.tbDataTableLinesWidth.Text.Trim());
			}
			catch
			{
				// Example: the box holds "abc" and BorderWidth is 1, so value becomes 1, the box
				// shows "1" again, and SetNewValue below receives 1.
				value = BaseChart.DataTable.BorderWidth;
				this.tbDataTableLinesWidth.Text = value.ToString();
			}

			// Runs on both paths, so a failed parse still calls SetNewValue, with the value the
			// data table already had.
			SetNewValue(typeof(Telerik.Charting.LegendDataTable), "BorderWidth", BaseChart.DataTable, value);
		}

        /// <summary>
        /// Unlike the other setters, this one assigns the background image path straight onto the
        /// model without SetNewValue. It then asks the designer to redraw. The text is stored as
        /// typed, whether it is empty or names no file.
        /// </summary>
        private void tbDataTableBgImagePath_Leave(object sender, EventArgs e)
        {
            BaseChart.DataTable.Background.BackgroundImage = this.tbDataTableBgImagePath.Text;
            // The redraw is requested here because this path skips SetNewValue.
            BaseChart.designer.UpdateGraphics();
        }

        /// <summary>
        /// Only an OK result changes anything; on cancel, the path box and the model keep their
        /// values.
        /// </summary>
        private void btnDataTableBgImageBrowse_Click(object sender, EventArgs e)
        {
            if (this.OpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                this.tbDataTableBgImagePath.Text = OpenFileDialog.FileName;
                // Calls the Leave handler so a browsed path is stored and redrawn the same way as
                // a typed one.
                tbDataTableBgImagePath_Leave(sender, e);
            }
        }

		private void btnDataTableFont_Click(object sender, EventArgs e)
		{
			// The font dialog and the assignment both happen inside SelectAndApplyFontOptions;
			// this handler only names the target and its Font property.
			SelectAndApplyFontOptions(typeof(Telerik.Charting.LegendDataTable), "Font", BaseChart.DataTable);
		}

		private void btnDataTableBgSwapColors_Click(object sender, EventArgs e)
		{
			// Both color buttons are passed along with the background object, so SwapColors has
			// what it needs to exchange MainColor and SecondColor on the background and on the
			// buttons.
			SwapColors(this.btnDataTableBgMainColor, this.btnDataTableBgSecondColor, typeof(Telerik.Charting.ChartRectShape), BaseChart.DataTable.Background);
		}

		private void btnDataTableTextColor_Click(object sender, EventArgs e)
		{
			// The clicked button is passed as well as the target, letting SelectAndApplyColor use
			// it for the chosen color; the cast assumes the handler is wired only to a Button.
			SelectAndApplyColor((Button)sender, typeof(Telerik.Charting.LegendDataTable), "TextColor", BaseChart.DataTable);
		}

		private void btnDataTableBorderColor_Click(object sender, EventArgs e)
		{
			SelectAndApplyColor((Button)sender, typeof(Telerik.Charting.LegendDataTable), "BorderColor", BaseChart.DataTable);
		}

		private void btnDataTableBgSecondColor_Click(object sender, EventArgs e)
		{
			// Background color properties live on the ChartRectShape in DataTable.Background, not
			// on the LegendDataTable, so the type and the target differ from the text color
			// handlers above.
			SelectAndApplyColor((Button)sender, typeof(Telerik.Charting.ChartRectShape), "SecondColor", BaseChart.DataTable.Background);
		}

		private void btnDataTableBgMainColor_Click(object sender, EventArgs e)
		{
			SelectAndApplyColor((Button)sender, typeof(Telerik.Charting.ChartRectShape), "MainColor", BaseChart.DataTable.Background);
		}

		private void cbDataTableDrawVertical_CheckedChanged(object sender, EventArgs e)
		{
			// Also fires when DrawLines updates this checkbox from the model; if the value
			// changed, the model's value is written back to it.
			SetNewValue(typeof(Telerik.Charting.LegendDataTable), "DrawVerticalLines", BaseChart.DataTable, cbDataTableDrawVertical.Checked);
		}

		private void cbDataTableDrawHorisontal_CheckedChanged(object sender, EventArgs e)
		{
			SetNewValue(typeof(Telerik.Charting.LegendDataTable), "DrawHorizontalLines", BaseChart.DataTable, cbDataTableDrawHorisontal.Checked);
		}

		private void cbDataTableDrawBorder_CheckedChanged(object sender, EventArgs e)
		{
			SetNewValue(typeof(Telerik.Charting.LegendDataTable), "DrawTableBorder", BaseChart.DataTable, cbDataTableDrawBorder.Checked);
		}

		/// <summary>
		/// After DrawLines is stored, the two direction checkboxes are reloaded from the data
		/// table, so they show whatever DrawHorizontalLines and DrawVerticalLines hold after the
		/// change.
		/// </summary>
		private void cbDataTableDrawLines_CheckedChanged(object sender, EventArgs e)
		{
			SetNewValue(typeof(Telerik.Charting.LegendDataTable), "DrawLines", BaseChart.DataTable, cbDataTableDrawLines.Checked);
			// Setting Checked raises CheckedChanged only when the state actually changes, and that
			// handler then writes the same model value back through SetNewValue.
			cbDataTableDrawHorisontal.Checked = BaseChart.DataTable.DrawHorizontalLines;
			cbDataTableDrawVertical.Checked = BaseChart.DataTable.DrawVerticalLines;
		}

		private void cbDataTableVisible_CheckedChanged(object sender, EventArgs e)
		{
			SetNewValue(typeof(Telerik.Charting.LegendDataTable), "Visible", BaseChart.DataTable, cbDataTableVisible.Checked);
		}

        private void cbDataTableDrawType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Combo handlers pass SelectedIndex, not the selected item, so each combo's item order
            // must match what SetNewValue expects for that property.
            SetNewValue(typeof(Telerik.Charting.LegendDataTable), "RenderType", BaseChart.DataTable, cbDataTableDrawType.SelectedIndex);
        }

		private void cbDataTablePositionType_SelectedIndexChanged(object sender, EventArgs e)
		{
			SetNewValue(typeof(Telerik.Charting.LegendDataTable), "PositionType", BaseChart.DataTable, cbDataTablePositionType.SelectedIndex);
		}

		private void cbDataTableMarcker_SelectedIndexChanged(object sender, EventArgs e)
		{
			SetNewValue(typeof(Telerik.Charting.LegendDataTable), "ItemMark", BaseChart.DataTable, cbDataTableMarcker.SelectedIndex);
		}

		private void cbDataTableHorizontalAligment_SelectedIndexChanged(object sender, EventArgs e)
		{
			SetNewValue(typeof(Telerik.Charting.LegendDataTable), "TextHorizontalAlign", BaseChart.DataTable, cbDataTableHorizontalAligment.SelectedIndex);
		}

		private void cbDataTableVerticalAligment_SelectedIndexChanged(object sender, EventArgs e)
		{
			SetNewValue(typeof(Telerik.Charting.LegendDataTable), "TextVerticalAlign", BaseChart.DataTable, cbDataTableVerticalAligment.SelectedIndex);
		}

		private void cbDataTableBgFillStyle_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The fill style is stored first, then the combo and the gradient, hatch and image
			// group boxes go to BackgroundOptionsManagment, which works from the combo's new
			// selection.
			SetNewValue(typeof(Telerik.Charting.ChartRectShape), "FillStyle", BaseChart.DataTable.Background, cbDataTableBgFillStyle.SelectedIndex);
            BackgroundOptionsManagment(cbDataTableBgFillStyle, gbDataTableBgGradient, gbDataTableBgHatch, gbDataTableBgImage);
		}

		private void cbDataTableBgGradientStyle_SelectedIndexChanged(object sender, EventArgs e)
		{
			SetNewValue(typeof(Telerik.Charting.ChartRectShape), "GradientFillStyle", BaseChart.DataTable.Background, cbDataTableBgGradientStyle.SelectedIndex);
		}

		private void cbDataTableBgImageMode_SelectedIndexChanged(object sender, EventArgs e)
		{
			SetNewValue(typeof(Telerik.Charting.ChartRectShape), "ImageMode", BaseChart.DataTable.Background, cbDataTableBgImageMode.SelectedIndex);
		}

		private void cbDataTableBgImageAlign_SelectedIndexChanged(object sender, EventArgs e)
		{
			SetNewValue(typeof(Telerik.Charting.ChartRectShape), "ImageAlign", BaseChart.DataTable.Background, cbDataTableBgImageAlign.SelectedIndex);
		}

		private void cbDataTableBgHatchStyle_SelectedIndexChanged(object sender, EventArgs e)
		{
			SetNewValue(typeof(Telerik.Charting.ChartRectShape), "HatchStyle", BaseChart.DataTable.Background, cbDataTableBgHatchStyle.SelectedIndex);
		}

		/// <summary>
		/// Loads horizontal and then vertical gridline settings into their controls. Both copy
		/// handlers call it again so every gridline control matches the model after a copy.
		/// </summary>
		private void DefineGridLinesOptions()
		{
			// Colors are shown as the button's BackColor, and the color and copy handlers later
			// read that same BackColor.
			this.btnGridlinesHorizontalColor.BackColor = BaseChart.Gridlines.HorizontalGridlines.Color;
			// If the loaded value differs, assigning Checked raises the Visible handler, which
			// stores the same value again.
			this.cbxGridlinesHorizontalVisible.Checked = BaseChart.Gridlines.HorizontalGridlines.Visible;
			this.tbGridlinesHorizontalWidth.Text = BaseChart.Gridlines.HorizontalGridlines.Width.ToString();

            // Each combo is filled from an enum type with the model's current value, and its
            // SelectedIndexChanged handler is passed along too; later selections reach the model
            // through that handler.
            FillComboBox(cbGridlinesHorizontalLayoutStyle, typeof(Telerik.Charting.ChartGridlineLayoutStyle), BaseChart.Gridlines.HorizontalGridlines.LayoutStyle, new System.EventHandler(cbGridlinesHorizontalLayoutStyle_SelectedIndexChanged));
			FillComboBox(cbGridlinesHorizontalPenStyle, typeof(Telerik.Charting.ChartLinesPenStyle), BaseChart.Gridlines.HorizontalGridlines.PenStyle, new System.EventHandler(cbGridlinesHorizontalPenStyle_SelectedIndexChanged));

			this.btnGridlinesVerticalColor.BackColor = BaseChart.Gridlines.VerticalGridlines.Color;
			this.cbxGridlinesVerticalVisible.Checked = BaseChart.Gridlines.VerticalGridlines.Visible;
			this.tbGridlinesVerticalWidth.Text = BaseChart.Gridlines.VerticalGridlines.Width.ToString();

			FillComboBox(cbGridlinesVerticalLayoutStyle, typeof(Telerik.Charting.ChartGridlineLayoutStyle), BaseChart.Gridlines.VerticalGridlines.LayoutStyle, new System.EventHandler(cbGridlinesVerticalLayoutStyle_SelectedIndexChanged));
			FillComboBox(cbGridlinesVerticalPenStyle, typeof(Telerik.Charting.ChartLinesPenStyle), BaseChart.Gridlines.VerticalGridlines.PenStyle, new System.EventHandler(cbGridlinesVerticalPenStyle_SelectedIndexChanged));
		}

		private void cbGridlinesHorizontalLayoutStyle_SelectedIndexChanged(object sender, EventArgs e)
		{
			SetNewValue(typeof(Telerik.Charting.ChartHorizontalGridlines), "LayoutStyle", BaseChart.Gridlines.HorizontalGridlines, cbGridlinesHorizontalLayoutStyle.SelectedIndex);
		}

		private void cbGridlinesHorizontalPenStyle_SelectedIndexChanged(object sender, EventArgs e)
		{
			SetNewValue(typeof(Telerik.Charting.ChartHorizontalGridlines), "PenStyle", BaseChart.Gridlines.HorizontalGridlines, cbGridlinesHorizontalPenStyle.SelectedIndex);
		}

		private void cbxGridlinesHorizontalVisible_CheckedChanged(object sender, EventArgs e)
		{
			SetNewValue(typeof(Telerik.Charting.ChartHorizontalGridlines), "Visible", BaseChart.Gridlines.HorizontalGridlines, cbxGridlinesHorizontalVisible.Checked);
		}

		private void btnGridlinesHorizontalColor_Click(object sender, EventArgs e)
		{
			SelectAndApplyColor((Button)sender, typeof(Telerik.Charting.ChartHorizontalGridlines), "Color", BaseChart.Gridlines.HorizontalGridlines);
		}

		/// <summary>
		/// Same commit pattern as the data table border width: a trimmed integer, or the current
		/// horizontal gridline Width shown again and kept when conversion fails.
		/// </summary>
		private void tbGridlinesHorizontalWidth_Leave(object sender, EventArgs e)
		{
			int value;

			try
			{
				value = Convert.ToInt32(this.tbGridlinesHorizontalWidth.Text.Trim());
			}
			catch
			{
				value = BaseChart.Gridlines.HorizontalGridlines.Width;
				this.tbGridlinesHorizontalWidth.Text = value.ToString();
			}

			SetNewValue(typeof(Telerik.Charting.ChartHorizontalGridlines), "Width", BaseChart.Gridlines.HorizontalGridlines, value);
		}

		/// <summary>
		/// Return commits the width at once; the copy buttons also run this commit before reading
		/// the box.
		/// </summary>
		private void tbGridlinesHorizontalWidth_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				tbGridlinesHorizontalWidth_Leave(sender, e);
			}
		}

		/// <summary>
		/// Copies the vertical side onto the horizontal gridlines. Values are read from the
		/// vertical controls, not from the chart object, so the copy uses whatever those controls
		/// show at the moment of the click; the width box is committed first through its Leave
		/// handler, which puts back a text that does not parse.
		/// </summary>
		private void btnGridlinesHorizontalCopy_Click(object sender, EventArgs e)
		{
			// Committing the vertical width first means unconvertible text has already been
			// replaced by the model's width. The Convert.ToInt32 below then reads a number that
			// converts.
			tbGridlinesVerticalWidth_Leave(sender, e);
			SetNewValue(typeof(Telerik.Charting.ChartHorizontalGridlines), "Visible", BaseChart.Gridlines.HorizontalGridlines, cbxGridlinesVerticalVisible.Checked);
			SetNewValue(typeof(Telerik.Charting.ChartHorizontalGridlines), "Color", BaseChart.Gridlines.HorizontalGridlines, btnGridlinesVerticalColor.BackColor);
			SetNewValue(typeof(Telerik.Charting.ChartHorizontalGridlines), "Width", BaseChart.Gridlines.HorizontalGridlines, Convert.ToInt32(this.tbGridlinesVerticalWidth.Text));

			SetNewValue(typeof(Telerik.Charting.ChartHorizontalGridlines), "LayoutStyle", BaseChart.Gridlines.HorizontalGridlines, cbGridlinesVerticalLayoutStyle.SelectedIndex);
			SetNewValue(typeof(Telerik.Charting.ChartHorizontalGridlines), "PenStyle", BaseChart.Gridlines.HorizontalGridlines, cbGridlinesVerticalPenStyle.SelectedIndex);

			// Reloads every gridline control, so the horizontal controls show the copied values
			// and the combos reflect the new model state.
			DefineGridLinesOptions();
		}

		private void cbGridlinesVerticalLayoutStyle_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Same handler shape as the horizontal side, but aimed at ChartVerticalGridlines and
			// BaseChart.Gridlines.VerticalGridlines.
			SetNewValue(typeof(Telerik.Charting.ChartVerticalGridlines), "LayoutStyle", BaseChart.Gridlines.VerticalGridlines, cbGridlinesVerticalLayoutStyle.SelectedIndex);
		}

		private void cbGridlinesVerticalPenStyle_SelectedIndexChanged(object sender, EventArgs e)
		{
			SetNewValue(typeof(Telerik.Charting.ChartVerticalGridlines), "PenStyle", BaseChart.Gridlines.VerticalGridlines, cbGridlinesVerticalPenStyle.SelectedIndex);
		}

		private void cbxGridlinesVerticalVisible_CheckedChanged(object sender, EventArgs e)
		{
			SetNewValue(typeof(Telerik.Charting.ChartVerticalGridlines), "Visible", BaseChart.Gridlines.VerticalGridlines, cbxGridlinesVerticalVisible.Checked);
		}

		private void btnGridlinesVerticalColor_Click(object sender, EventArgs e)
		{
			SelectAndApplyColor((Button)sender, typeof(Telerik.Charting.ChartVerticalGridlines), "Color", BaseChart.Gridlines.VerticalGridlines);
		}

		/// <summary>
		/// Commits the vertical gridline width; on a failed conversion it restores and rewrites the
		/// model's current Width. It also runs at the start of the horizontal copy.
		/// </summary>
		private void tbGridlinesVerticalWidth_Leave(object sender, EventArgs e)
		{
			int value;

			try
			{
				value = Convert.ToInt32(this.tbGridlinesVerticalWidth.Text.Trim());
			}
			catch
			{
				value = BaseChart.Gridlines.VerticalGridlines.Width;
				this.tbGridlinesVerticalWidth.Text = value.ToString();
			}

			SetNewValue(typeof(Telerik.Charting.ChartVerticalGridlines), "Width", BaseChart.Gridlines.VerticalGridlines, value);
		}

		private void tbGridlinesVerticalWidth_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				tbGridlinesVerticalWidth_Leave(sender, e);
			}
		}

		/// <summary>
		/// Mirror of the horizontal copy: values are read from the horizontal controls and written
		/// to the vertical gridlines. The horizontal width is committed first, so the
		/// Convert.ToInt32 below reads text that has either converted or been restored.
		/// </summary>
		private void btnGridlinesVerticalCopy_Click(object sender, EventArgs e)
		{
			tbGridlinesHorizontalWidth_Leave(sender, e);
			SetNewValue(typeof(Telerik.Charting.ChartVerticalGridlines), "Visible", BaseChart.Gridlines.VerticalGridlines, cbxGridlinesHorizontalVisible.Checked);
			SetNewValue(typeof(Telerik.Charting.ChartVerticalGridlines), "Color", BaseChart.Gridlines.VerticalGridlines, btnGridlinesHorizontalColor.BackColor);
			// No Trim here; after the commit above the text is either the user's convertible input
			// or the restored width, and Convert.ToInt32 accepts surrounding whitespace.
			SetNewValue(typeof(Telerik.Charting.ChartVerticalGridlines), "Width", BaseChart.Gridlines.VerticalGridlines, Convert.ToInt32(this.tbGridlinesHorizontalWidth.Text));

			SetNewValue(typeof(Telerik.Charting.ChartVerticalGridlines), "LayoutStyle", BaseChart.Gridlines.VerticalGridlines, cbGridlinesHorizontalLayoutStyle.SelectedIndex);
			SetNewValue(typeof(Telerik.Charting.ChartVerticalGridlines), "PenStyle", BaseChart.Gridlines.VerticalGridlines, cbGridlinesHorizontalPenStyle.SelectedIndex);

			// Reload afterwards so the vertical controls display what was just copied.
			DefineGridLinesOptions();
		}

		/// <summary>
		/// Loads every X axis setting into its control: checkboxes, color buttons, numeric and text
		/// boxes, then the enum combos, each filled with its own change handler.
		/// </summary>
		private void DefineXAxisOptions()
		{
			FillComboBox(cbXAxisVisible, typeof(Telerik.Charting.AxisVisibility), BaseChart.XAxis.Visible, new System.EventHandler(cbXAxisVisible_SelectedIndexChanged));
			this.cbxXAxisDataLabelsShow.Checked = BaseChart.XAxis.ShowLabels;
			this.cbxXAxisMarksShow.Checked = BaseChart.XAxis.ShowMarks;
			this.btnXAxisColor.BackColor = BaseChart.XAxis.AxisColor;
			this.btnXAxisLabelColor.BackColor = BaseChart.XAxis.Label.TextColor;
			this.btnXAxisMarksColor.BackColor = BaseChart.XAxis.MarkColor;
			this.btnXAxisDataLabelsColor.BackColor = BaseChart.XAxis.DefaultItemColor;
			this.tbXAxisWidth.Text = BaseChart.XAxis.AxisWidth.ToString();
			// Label text is loaded as is; the box is edited later through the KeyUp handler, which
			// writes on every key release.
			this.tbXAxisLabelText.Text = BaseChart.XAxis.Label.Text;
			this.tbXAxisMarksLength.Text = BaseChart.XAxis.MarkLength.ToString();
			this.tbXAxisMarksWidth.Text = BaseChart.XAxis.MarkWidth.ToString();
			this.tbXAxisDataLabelsCustomFormat.Text = BaseChart.XAxis.CustomFormat;
			// The rotation angle is shown through its default ToString formatting, so it reads
			// back in the current culture's number format.
			this.tbXAxisDataLabelsRotation.Text = BaseChart.XAxis.LabelRotationAngle.ToString();
			FillComboBox(cbXAxisDataLabelsValueFormat, typeof(Telerik.Charting.ChartValueFormat), BaseChart.XAxis.ValueFormat, new System.EventHandler(cbXAxisDataLabelsValueFormat_SelectedIndexChanged));
			FillComboBox(cbXAxisDataLabelsVisibleValues, typeof(Telerik.Charting.ChartAxisVisibleValues), BaseChart.XAxis.VisibleValues, new System.EventHandler(cbXAxisDataLabelsVisibleValues_SelectedIndexChanged));
			FillComboBox(cbXAxisLabelAligment, typeof(Telerik.Charting.ChartHAlignment), BaseChart.XAxis.Label.HAlignment, new System.EventHandler(cbXAxisLabelAligment_SelectedIndexChanged));
			FillComboBox(cbXAxisLabelDirection, typeof(Telerik.Charting.ChartTextDirection), BaseChart.XAxis.Label.TextDirection, new System.EventHandler(cbXAxisLabelDirection_SelectedIndexChanged));
			FillComboBox(cbXAxisLayoutStyle, typeof(Telerik.Charting.ChartAxisLayoutStyle), BaseChart.XAxis.LayoutStyle, new System.EventHandler(cbXAxisLayoutStyle_SelectedIndexChanged));
			FillComboBox(cbXAxisPenStyle, typeof(Telerik.Charting.ChartLinesPenStyle), BaseChart.XAxis.PenStyle, new System.EventHandler(cbXAxisPenStyle_SelectedIndexChanged));
		}

		private void cbXAxisVisible_SelectedIndexChanged(object sender, EventArgs e)
		{
			SetNewValue(typeof(Telerik.Charting.ChartXAxis), "Visible", BaseChart.XAxis, cbXAxisVisible.SelectedIndex);
		}

		private void cbXAxisPenStyle_SelectedIndexChanged(object sender, EventArgs e)
		{
			SetNewValue(typeof(Telerik.Charting.ChartXAxis), "PenStyle", BaseChart.XAxis, cbXAxisPenStyle.SelectedIndex);
		}

		private void cbXAxisDataLabelsValueFormat_SelectedIndexChanged(object sender, EventArgs e)
		{
			SetNewValue(typeof(Telerik.Charting.ChartXAxis), "ValueFormat", BaseChart.XAxis, cbXAxisDataLabelsValueFormat.SelectedIndex);
		}

		private void cbXAxisDataLabelsVisibleValues_SelectedIndexChanged(object sender, EventArgs e)
		{
			SetNewValue(typeof(Telerik.Charting.ChartXAxis), "VisibleValues", BaseChart.XAxis, cbXAxisDataLabelsVisibleValues.SelectedIndex);
		}

		private void cbXAxisLabelAligment_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Label alignment belongs to the axis label object, so the target is
			// BaseChart.XAxis.Label with the ChartXAxisLabel type, not the axis itself.
			SetNewValue(typeof(Telerik.Charting.ChartXAxisLabel), "HAlignment", BaseChart.XAxis.Label, cbXAxisLabelAligment.SelectedIndex);
		}

		private void cbXAxisLabelDirection_SelectedIndexChanged(object sender, EventArgs e)
		{
			SetNewValue(typeof(Telerik.Charting.ChartXAxisLabel), "TextDirection", BaseChart.XAxis.Label, cbXAxisLabelDirection.SelectedIndex);
		}

		private void cbXAxisLayoutStyle_SelectedIndexChanged(object sender, EventArgs e)
		{
			SetNewValue(typeof(Telerik.Charting.ChartXAxis), "LayoutStyle", BaseChart.XAxis, cbXAxisLayoutStyle.SelectedIndex);
		}

		private void btnXAxisColor_Click(object sender, EventArgs e)
		{
			SelectAndApplyColor((Button)sender, typeof(Telerik.Charting.ChartXAxis), "AxisColor", BaseChart.XAxis);
		}

		private void btnXAxisLabelColor_Click(object sender, EventArgs e)
		{
			SelectAndApplyColor((Button)sender, typeof(Telerik.Charting.ChartXAxisLabel), "TextColor", BaseChart.XAxis.Label);
		}

		private void btnXAxisMarksColor_Click(object sender, EventArgs e)
		{
			SelectAndApplyColor((Button)sender, typeof(Telerik.Charting.ChartXAxis), "MarkColor", BaseChart.XAxis);
		}

		private void btnXAxisDataLabelsColor_Click(object sender, EventArgs e)
		{
			SelectAndApplyColor((Button)sender, typeof(Telerik.Charting.ChartXAxis), "DefaultItemColor", BaseChart.XAxis);
		}

		private void cbxXAxisMarksShow_CheckedChanged(object sender, EventArgs e)
		{
			SetNewValue(typeof(Telerik.Charting.ChartXAxis), "ShowMarks", BaseChart.XAxis, cbxXAxisMarksShow.Checked);
		}

		private void cbxXAxisDataLabelsShow_CheckedChanged(object sender, EventArgs e)
		{
			SetNewValue(typeof(Telerik.Charting.ChartXAxis), "ShowLabels", BaseChart.XAxis, cbxXAxisDataLabelsShow.Checked);
		}

		private void btnXAxisLabelFont_Click(object sender, EventArgs e)
		{
			SelectAndApplyFontOptions(typeof(Telerik.Charting.ChartXAxisLabel), "TextFont", BaseChart.XAxis.Label);
		}

		private void btnXAxisDataLabelsFont_Click(object sender, EventArgs e)
		{
			SelectAndApplyFontOptions(typeof(Telerik.Charting.ChartXAxis), "DefaultItemFont", BaseChart.XAxis);
		}

		/// <summary>
		/// Commits the X axis line width with the usual rule: a trimmed integer, or the current
		/// AxisWidth restored and kept on failure.
		/// </summary>
		private void tbXAxisWidth_Leave(object sender, EventArgs e)
		{
			int value;

			try
			{
				value = Convert.ToInt32(this.tbXAxisWidth.Text.Trim());
			}
			catch
			{
				value = BaseChart.XAxis.AxisWidth;
				this.tbXAxisWidth.Text = value.ToString();
			}

			SetNewValue(typeof(Telerik.Charting.ChartXAxis), "AxisWidth", BaseChart.XAxis, value);
		}

		private void tbXAxisWidth_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				tbXAxisWidth_Leave(sender, e);
			}
		}

		/// <summary>
		/// Commits the tick mark width; text such as "" or "1.5" fails Convert.ToInt32, so the
		/// current MarkWidth is restored and kept.
		/// </summary>
		private void tbXAxisMarksWidth_Leave(object sender, EventArgs e)
		{
			int value;

			try
			{
				value = Convert.ToInt32(this.tbXAxisMarksWidth.Text.Trim());
			}
			catch
			{
				value = BaseChart.XAxis.MarkWidth;
				this.tbXAxisMarksWidth.Text = value.ToString();
			}

			SetNewValue(typeof(Telerik.Charting.ChartXAxis), "MarkWidth", BaseChart.XAxis, value);
		}

		private void tbXAxisMarksWidth_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				tbXAxisMarksWidth_Leave(sender, e);
			}
		}

		/// <summary>
		/// Commits the tick mark length the same way, falling back to the current MarkLength.
		/// </summary>
		private void tbXAxisMarksLength_Leave(object sender, EventArgs e)
		{
			int value;

			try
			{
				value = Convert.ToInt32(this.tbXAxisMarksLength.Text.Trim());
			}
			catch
			{
				value = BaseChart.XAxis.MarkLength;
				this.tbXAxisMarksLength.Text = value.ToString();
			}

			SetNewValue(typeof(Telerik.Charting.ChartXAxis), "MarkLength", BaseChart.XAxis, value);
		}

		private void tbXAxisMarksLength_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				tbXAxisMarksLength_Leave(sender, e);
			}
		}

		/// <summary>
		/// Writes the label text on every key release rather than on Leave, so the model follows
		/// the box while the user types; an empty box stores an empty string.
		/// </summary>
		private void tbXAxisLabelText_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			SetNewValue(typeof(Telerik.Charting.ChartXAxisLabel), "Text", BaseChart.XAxis.Label, tbXAxisLabelText.Text);
		}

		/// <summary>
		/// The custom format string is stored unchecked; nothing here tests that it is a valid
		/// format.
		/// </summary>
		private void tbXAxisDataLabelsCustomFormat_Leave(object sender, System.EventArgs e)
		{
			SetNewValue(typeof(Telerik.Charting.ChartXAxis), "CustomFormat", BaseChart.XAxis, tbXAxisDataLabelsCustomFormat.Text);
		}

		private void tbXAxisDataLabelsCustomFormat_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				tbXAxisDataLabelsCustomFormat_Leave(sender, e);
			}
		}

		private void tbXAxisDataLabelsRotation_Leave(object sender, System.EventArgs e)
		{
			double value;

			try
			{
				value = Convert.ToDouble(tbXAxisDataLabelsRotation.Text.Trim());
			}
			catch
			{
				value = BaseChart.XAxis.LabelRotationAngle;
				tbXAxisDataLabelsRotation.Text = value.ToString();
			}

			SetNewValue(typeof(Telerik.Charting.ChartXAxis), "LabelRotationAngle", BaseChart.XAxis, value);
		}

		private void tbXAxisDataLabelsRotation_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				tbXAxisDataLabelsRotation_Leave(sender, e);
			}
		}

		/// <summary>
		/// Y axis counterpart of DefineXAxisOptions. Label alignment is vertical (ChartVAlignment
		/// read from Label.VAlignment), and no layout style combo is filled.
		/// </summary>
		private void DefineYAxisOptions()
		{
			FillComboBox(cbYAxisVisible, typeof(Telerik.Charting.AxisVisibility), BaseChart.YAxis.Visible, new System.EventHandler(cbYAxisVisible_SelectedIndexChanged));
			this.cbxYAxisDataLabelsShow.Checked = BaseChart.YAxis.ShowLabels;
			this.cbxYAxisMarksShow.Checked = BaseChart.YAxis.ShowMarks;
			this.btnYAxisColor.BackColor = BaseChart.YAxis.AxisColor;
			this.btnYAxisLabelColor.BackColor = BaseChart.YAxis.Label.TextColor;
			this.btnYAxisMarksColor.BackColor = BaseChart.YAxis.MarkColor;
			this.btnYAxisDataLabelsColor.BackColor = BaseChart.YAxis.DefaultItemColor;
			this.tbYAxisWidth.Text = BaseChart.YAxis.AxisWidth.ToString();
			this.tbYAxisLabelText.Text = BaseChart.YAxis.Label.Text;
			this.tbYAxisMarksLength.Text = BaseChart.YAxis.MarkLength.ToString();
			this.tbYAxisMarksWidth.Text = BaseChart.YAxis.MarkWidth.ToString();
			this.tbYAxisDataLabelsCustomFormat.Text = BaseChart.YAxis.CustomFormat;
			this.tbYAxisDataLabelsRotation.Text = BaseChart.YAxis.LabelRotationAngle.ToString();
			FillComboBox(cbYAxisDataLabelsValueFormat, typeof(Telerik.Charting.ChartValueFormat), BaseChart.YAxis.ValueFormat, new System.EventHandler(cbYAxisDataLabelsValueFormat_SelectedIndexChanged));
			FillComboBox(cbYAxisDataLabelsVisibleValues, typeof(Telerik.Charting.ChartAxisVisibleValues), BaseChart.YAxis.VisibleValues, new System.EventHandler(cbYAxisDataLabelsVisibleValues_SelectedIndexChanged));
			// Uses ChartVAlignment, matching the VAlignment property that the Y label alignment
			// handler writes.
			FillComboBox(cbYAxisLabelAligment, typeof(Telerik.Charting.ChartVAlignment), BaseChart.YAxis.Label.VAlignment, new System.EventHandler(cbYAxisLabelAligment_SelectedIndexChanged));
			FillComboBox(cbYAxisLabelDirection, typeof(Telerik.Charting.ChartTextDirection), BaseChart.YAxis.Label.TextDirection, new System.EventHandler(cbYAxisLabelDirection_SelectedIndexChanged));
			FillComboBox(cbYAxisPenStyle, typeof(Telerik.Charting.ChartLinesPenStyle), BaseChart.YAxis.PenStyle, new System.EventHandler(cbYAxisPenStyle_SelectedIndexChanged));
		}

		private void cbYAxisPenStyle_SelectedIndexChanged(object sender, EventArgs e)
		{
			SetNewValue(typeof(Telerik.Charting.ChartYAxis), "PenStyle", BaseChart.YAxis, cbYAxisPenStyle.SelectedIndex);
		}

		private void cbYAxisDataLabelsValueFormat_SelectedIndexChanged(object sender, EventArgs e)
		{
			SetNewValue(typeof(Telerik.Charting.ChartYAxis), "ValueFormat", BaseChart.YAxis, cbYAxisDataLabelsValueFormat.SelectedIndex);
		}

		private void cbYAxisVisible_SelectedIndexChanged(object sender, EventArgs e)
		{
			SetNewValue(typeof(Telerik.Charting.ChartYAxis), "Visible", BaseChart.YAxis, cbYAxisVisible.SelectedIndex);
		}

		private void cbYAxisDataLabelsVisibleValues_SelectedIndexChanged(object sender, EventArgs e)
		{
			SetNewValue(typeof(Telerik.Charting.ChartYAxis), "VisibleValues", BaseChart.YAxis, cbYAxisDataLabelsVisibleValues.SelectedIndex);
		}

		private void cbYAxisLabelAligment_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The label combo here sets VAlignment on the ChartYAxisLabel, unlike the X axis
			// label, which uses HAlignment.
			SetNewValue(typeof(Telerik.Charting.ChartYAxisLabel), "VAlignment", BaseChart.YAxis.Label, cbYAxisLabelAligment.SelectedIndex);
		}

		private void cbYAxisLabelDirection_SelectedIndexChanged(object sender, EventArgs e)
		{
			SetNewValue(typeof(Telerik.Charting.ChartYAxisLabel), "TextDirection", BaseChart.YAxis.Label, cbYAxisLabelDirection.SelectedIndex);
		}

		private void btnYAxisColor_Click(object sender, EventArgs e)
		{
			// Same color flow as the X axis: the dialog, the write to AxisColor and any update to
			// the clicked button happen inside SelectAndApplyColor.
			SelectAndApplyColor((Button)sender, typeof(Telerik.Charting.ChartYAxis), "AxisColor", BaseChart.YAxis);
		}

		private void btnYAxisLabelColor_Click(object sender, EventArgs e)
		{
			SelectAndApplyColor((Button)sender, typeof(Telerik.Charting.ChartYAxisLabel), "TextColor", BaseChart.YAxis.Label);
		}

		private void btnYAxisMarksColor_Click(object sender, EventArgs e)
		{
			// Mark color is a property of the axis itself, not of its label, so the target is
			// BaseChart.YAxis.
			SelectAndApplyColor((Button)sender, typeof(Telerik.Charting.ChartYAxis), "MarkColor", BaseChart.YAxis);
		}
    }
}
