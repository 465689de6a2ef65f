using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.ComponentModel;
using System.Drawing.Drawing2D;

using Telerik.WebControls;

namespace Telerik.WebControls.Design.Wizard
{
	/// <summary>
	/// Wizard interface for manager elements of RadChart
	/// </summary>
	public partial class RadChartComponentEditorForm : System.Windows.Forms.Form
	{
		private void cbLegendCornerBottomLeft_SelectedIndexChanged(object sender, System.EventArgs e)
		{			
			// Each corner combo writes one named property of the legend background's Corners
			// object. Its SelectedIndex is passed as is, so the item order must match the values
			// that property expects.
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

		private void btnLegendTextColor_Click(object sender, System.EventArgs e)
		{
			// The legend text colour is stored in ItemColor, and the sender button is passed along
			// with it.
			SelectAndApplyColor((Button)sender, typeof(ChartLegend), "ItemColor", BaseChart.Legend);
		}

		private void btnLegendSelectFont_Click(object sender, System.EventArgs e)
		{
			// The legend font is stored in ItemFont.
			SelectAndApplyFontOptions(typeof(ChartLegend), "ItemFont", BaseChart.Legend);
		}

		/// <summary>
		/// On change "Location" value of legend
		/// </summary>
		private void cbLegendLocation_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The index goes through unchanged, so the combo's item order must match the Location
			// values.
			SetNewValue(typeof(ChartLegend), "Location", BaseChart.Legend, cbLegendLocation.SelectedIndex);
		}

		/// <summary>
		/// On change "HAlignment" value of legend
		/// </summary>
		private void cbLegendHorizontalAligment_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNewValue(typeof(ChartLegend), "HAlignment", BaseChart.Legend, cbLegendHorizontalAligment.SelectedIndex);
		}

		/// <summary>
		/// On change "VAlignment" value of legend
		/// </summary>
		private void cbLegendVerticalAligment_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNewValue(typeof(ChartLegend), "VAlignment", BaseChart.Legend, cbLegendVerticalAligment.SelectedIndex);
		}

		/// <summary>
		/// On change "VSpacing" value of legend
		/// </summary>
		private void tbLegendVerticalSpacing_Leave(object sender, System.EventArgs e)
		{
			// Commits the typed vertical spacing. Text that is empty, not a whole number or
			// outside the Int32 range makes Convert.ToInt32 throw; the box is then reset to the
			// legend's current VSpacing and that same value is applied again. For example, "12a"
			// leaves the old value both in the box and on the chart.
			int val;
			try
			{
				val = Convert.ToInt32(tbLegendVerticalSpacing.Text.Trim());
			}
			catch
			{
				val = BaseChart.Legend.VSpacing;	// Set old value
				tbLegendVerticalSpacing.Text = val.ToString();
			}
			SetNewValue(typeof(ChartLegend), "VSpacing", BaseChart.Legend, val);
		}

		private void tbLegendVerticalSpacing_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Return commits through the Leave handler, so the value applies without moving focus.
			// When focus does leave later, the same value is applied a second time.
			if (e.KeyCode == Keys.Return)
			{
				tbLegendVerticalSpacing_Leave(sender, e);
			}
		}

		/// <summary>
		/// On change "HSpacing" value of legend
		/// </summary>
		private void tbLegendHorizontalSpacing_Leave(object sender, System.EventArgs e)
		{
			// Same parse-or-revert rule as the vertical spacing. Input that does not parse puts
			// the legend's current HSpacing back into the box and reapplies it.
			int val;
			try
			{
				val = Convert.ToInt32(tbLegendHorizontalSpacing.Text.Trim());
			}
			catch
			{
				val = BaseChart.Legend.HSpacing;	// Set old value
				tbLegendHorizontalSpacing.Text = val.ToString();
			}
			SetNewValue(typeof(ChartLegend), "HSpacing", BaseChart.Legend, val);
		}

		private void tbLegendHorizontalSpacing_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				tbLegendHorizontalSpacing_Leave(sender, e);
			}
		}

		/// <summary>
		/// On change "ItemMark" value of legend
		/// </summary>
		private void cbLegendMarker_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// ItemMark takes the combo index as is. The data table's marker combo, by contrast, is
			// filled from ChartLegendItemMark.
			SetNewValue(typeof(ChartLegend), "ItemMark", BaseChart.Legend, cbLegendMarker.SelectedIndex);
		}

		/// <summary>
		/// On change "Visible" value of legend
		/// </summary>
		private void cbLegendVisible_CheckedChanged(object sender, System.EventArgs e)
		{
			// The legend's visibility follows the checkbox state directly.
			SetNewValue(typeof(ChartLegend), "Visible", BaseChart.Legend, cbLegendVisible.Checked);
		}

		/// <summary>
		/// On change "AutoSize" value of legend
		/// </summary>
		private void cbLegendAutoSize_CheckedChanged(object sender, System.EventArgs e)
		{
			SetNewValue(typeof(ChartLegend), "AutoSize", BaseChart.Legend, cbLegendAutoSize.Checked);
		}

		#region DataTable options

		/// <summary>
		/// It is a general method for DataTable options. It is called first time when form is loaded.
		/// </summary>
		private void DefineDataTableOptions()
		{
			// To define a background colors
			btnDataTableBgMainColor.BackColor = BaseChart.DataTable.Background.MainColor;
			// Each control gets its value from the chart before its handler is attached. Loading
			// the value therefore does not fire a handler that writes straight back into the
			// chart. This method must run only once, since a second call would attach every
			// handler again and each change would then be applied twice.
			this.btnDataTableBgMainColor.Click += new System.EventHandler(this.btnDataTableBgMainColor_Click);

			btnDataTableBgSecondColor.BackColor = BaseChart.DataTable.Background.SecondColor;
			this.btnDataTableBgSecondColor.Click += new System.EventHandler(this.btnDataTableBgSecondColor_Click);

			// To define a Border colors
			btnDataTableBorderColor.BackColor = BaseChart.DataTable.BorderColor;
			this.btnDataTableBorderColor.Click += new System.EventHandler(this.btnDataTableBorderColor_Click);

			// To define a Text color
			btnDataTableTextColor.BackColor = BaseChart.DataTable.TextColor;
			this.btnDataTableTextColor.Click += new System.EventHandler(this.btnDataTableTextColor_Click);

			// To define a Background colors - Swap
			this.btnDataTableBgSwapColors.Click += new System.EventHandler(this.btnDataTableBgSwapColors_Click);

			// To define a "Border lines width"
			tbDataTableLinesWidth.Text = BaseChart.DataTable.BorderWidth.ToString();
			// The width box, like the other number boxes below, commits on Leave and on Return,
			// and both paths go through the Leave handler.
			this.tbDataTableLinesWidth.Leave += new System.EventHandler(this.tbDataTableLinesWidth_Leave);
			this.tbDataTableLinesWidth.KeyDown += new KeyEventHandler(this.tbDataTableLinesWidth_KeyDown);

			// To define a TableWidth
			tbDataTableWidth.Text = BaseChart.DataTable.TableWidth.ToString();
			this.tbDataTableWidth.Leave += new System.EventHandler(this.tbDataTableWidth_Leave);
			this.tbDataTableWidth.KeyDown += new KeyEventHandler(this.tbDataTableWidth_KeyDown);

			// To define a TableHeight
			tbDataTableHeight.Text = BaseChart.DataTable.TableHeight.ToString();
			this.tbDataTableHeight.Leave += new System.EventHandler(this.tbDataTableHeight_Leave);
			this.tbDataTableHeight.KeyDown += new KeyEventHandler(this.tbDataTableHeight_KeyDown);

			// To define a VerticalPadding
			tbDataTableVerticalPadding.Text = BaseChart.DataTable.VerticalPadding.ToString();
			this.tbDataTableVerticalPadding.Leave += new System.EventHandler(this.tbDataTableVerticalPadding_Leave);
			this.tbDataTableVerticalPadding.KeyDown += new KeyEventHandler(this.tbDataTableVerticalPadding_KeyDown);

			// To define a Horisontal Padding
			tbDataTableHorisontalPadding.Text = BaseChart.DataTable.HorisontalPadding.ToString();
			this.tbDataTableHorisontalPadding.Leave += new System.EventHandler(this.tbDataTableHorisontalPadding_Leave);
			this.tbDataTableHorisontalPadding.KeyDown += new KeyEventHandler(this.tbDataTableHorisontalPadding_KeyDown);

			// To define a Position X
			tbDataTablePositionX.Text = BaseChart.DataTable.Position.X.ToString();
			this.tbDataTablePositionX.Leave += new System.EventHandler(this.tbDataTablePositionX_Leave);
			this.tbDataTablePositionX.KeyDown += new KeyEventHandler(this.tbDataTablePositionX_KeyDown);

			// To define a Position Y
			tbDataTablePositionY.Text = BaseChart.DataTable.Position.Y.ToString();
			this.tbDataTablePositionY.Leave += new System.EventHandler(this.tbDataTablePositionY_Leave);
			this.tbDataTablePositionY.KeyDown += new KeyEventHandler(this.tbDataTablePositionY_KeyDown);

			// To define a Cell Width
			tbDataTableCellWidth.Text = BaseChart.DataTable.CellWidth.ToString();
			this.tbDataTableCellWidth.Leave += new System.EventHandler(this.tbDataTableCellWidth_Leave);
			this.tbDataTableCellWidth.KeyDown += new KeyEventHandler(this.tbDataTableCellWidth_KeyDown);

			// To define a Cell Height
			tbDataTableCellHeight.Text = BaseChart.DataTable.CellHeight.ToString();
			this.tbDataTableCellHeight.Leave += new System.EventHandler(this.tbDataTableCellHeight_Leave);
			this.tbDataTableCellHeight.KeyDown += new KeyEventHandler(this.tbDataTableCellHeight_KeyDown);

			// To define Url for Bg Image
			tbDataTableBgImagePath.Text = BaseChart.DataTable.Background.ImageUrl;
			this.tbDataTableBgImagePath.Leave += new System.EventHandler(this.tbDataTableBgImagePath_Leave);
			this.btnDataTableBgImageBrowse.Click += new System.EventHandler(this.btnDataTableBgImageBrowse_Click);

			// To define a button for fonts of shape text
			this.btnDataTableFont.Click += new System.EventHandler(this.btnDataTableFont_Click);

			// To define a "Visible" value
			cbDataTableVisible.Checked = BaseChart.DataTable.Visible;
			this.cbDataTableVisible.CheckedChanged += new System.EventHandler(this.cbDataTableVisible_CheckedChanged);

			// To define a "DrawLines" value
			cbDataTableDrawLines.Checked = BaseChart.DataTable.DrawLines;
			this.cbDataTableDrawLines.CheckedChanged += new System.EventHandler(this.cbDataTableDrawLines_CheckedChanged);

			// To define a "DrawTableBorder"
			cbDataTableDrawBorder.Checked = BaseChart.DataTable.DrawTableBorder;
			this.cbDataTableDrawBorder.CheckedChanged += new System.EventHandler(this.cbDataTableDrawBorder_CheckedChanged);

			// To define a "DrawHorizontalLines"
			cbDataTableDrawHorisontal.Checked = BaseChart.DataTable.DrawHorizontalLines;
			this.cbDataTableDrawHorisontal.CheckedChanged += new System.EventHandler(this.cbDataTableDrawHorisontal_CheckedChanged);

			// To define a "DrawVerticalLines"
			cbDataTableDrawVertical.Checked = BaseChart.DataTable.DrawVerticalLines;
			this.cbDataTableDrawVertical.CheckedChanged += new System.EventHandler(this.cbDataTableDrawVertical_CheckedChanged);

			// To define Embedded values in ComboBoxes
			FillComboBox(cbDataTableDrawType, typeof(TableRenderType), BaseChart.DataTable.RenderType, new System.EventHandler(this.cbDataTableDrawType_SelectedIndexChanged));
			FillComboBox(cbDataTablePositionType, typeof(PositionType), BaseChart.DataTable.PositionType, new System.EventHandler(this.cbDataTablePositionType_SelectedIndexChanged));
			FillComboBox(cbDataTableMarcker, typeof(ChartLegendItemMark), BaseChart.DataTable.ItemMark, new System.EventHandler(this.cbDataTableMarcker_SelectedIndexChanged));
			FillComboBox(cbDataTableHorizontalAligment, typeof(ContentHorizontalAlign), BaseChart.DataTable.TextHorizontalAlign, new System.EventHandler(this.cbDataTableHorizontalAligment_SelectedIndexChanged));
			FillComboBox(cbDataTableVerticalAligment, typeof(ContentVerticalAlign), BaseChart.DataTable.TextVerticalAlign, new System.EventHandler(this.cbDataTableVerticalAligment_SelectedIndexChanged));
			FillComboBox(cbDataTableBgFillStyle,	typeof(FillStyle),	BaseChart.DataTable.Background.FillStyle,	new System.EventHandler(this.cbDataTableBgFillStyle_SelectedIndexChanged));

			// To define Background options
			BackgroundOptionsManagment(cbDataTableBgFillStyle, gbDataTableBgGradient, gbDataTableBgHatch, gbDataTableBgImage);
			FillComboBox(cbDataTableBgGradientStyle,typeof(GradientFillStyle),BaseChart.DataTable.Background.GradientFillStyle,new System.EventHandler(this.cbDataTableBgGradientStyle_SelectedIndexChanged));
			FillComboBox(cbDataTableBgHatchStyle,	typeof(HatchStyle),	BaseChart.DataTable.Background.HatchStyle,	new System.EventHandler(this.cbDataTableBgHatchStyle_SelectedIndexChanged));
			
			tbDataTableBgImagePath.Text = BaseChart.DataTable.Background.ImageUrl;
			FillComboBox(cbDataTableBgImageMode,	typeof(ImageMode),	BaseChart.DataTable.Background.ImageMode,	new System.EventHandler(this.cbDataTableBgImageMode_SelectedIndexChanged));
			FillComboBox(cbDataTableBgImageAlign,	typeof(ImageAlign),	BaseChart.DataTable.Background.ImageAlign,	new System.EventHandler(this.cbDataTableBgImageAlign_SelectedIndexChanged));
		}

		/// <summary>
		/// On keydown, the value is accepted
		/// </summary>
		private void tbDataTableWidth_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				tbDataTableWidth_Leave(sender, e);
			}
		}

		/// <summary>
		/// Set new value of property "TableWidth"
		/// </summary>
		private void tbDataTableWidth_Leave(object sender, System.EventArgs e)
		{
			// Parses TableWidth. Input that is empty, not a number or too large reverts the box to
			// the table's current value, and that value is reapplied.
			int val;
			try
			{
				val = Convert.ToInt32(tbDataTableWidth.Text.Trim());
			}
			catch
			{
				val = BaseChart.DataTable.TableWidth;	// Set old value
				tbDataTableWidth.Text = val.ToString();
			}
			SetNewValue(typeof(LegendDataTable), "TableWidth", BaseChart.DataTable, val);
		}

		/// <summary>
		/// On keydown, the value is accepted
		/// </summary>
		private void tbDataTableHeight_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				tbDataTableHeight_Leave(sender, e);
			}
		}

		/// <summary>
		/// Set new value of property "TableHeight"
		/// </summary>
		private void tbDataTableHeight_Leave(object sender, System.EventArgs e)
		{
			// Parses TableHeight, with the same revert-and-reapply rule on bad input.
			int val;
			try
			{
				val = Convert.ToInt32(tbDataTableHeight.Text.Trim());
			}
			catch
			{
				val = BaseChart.DataTable.TableHeight;	// Set old value
				tbDataTableHeight.Text = val.ToString();
			}
			SetNewValue(typeof(LegendDataTable), "TableHeight", BaseChart.DataTable, val);
		}

		/// <summary>
		/// On keydown, the value is accepted
		/// </summary>
		private void tbDataTableVerticalPadding_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				tbDataTableVerticalPadding_Leave(sender, e);
			}
		}

		/// <summary>
		/// Set new value of property "VerticalPadding"
		/// </summary>
		private void tbDataTableVerticalPadding_Leave(object sender, System.EventArgs e)
		{
			// Parses VerticalPadding, with the same revert-and-reapply rule.
			int val;
			try
			{
				val = Convert.ToInt32(tbDataTableVerticalPadding.Text.Trim());
			}
			catch
			{
				val = BaseChart.DataTable.VerticalPadding;	// Set old value
				tbDataTableVerticalPadding.Text = val.ToString();
			}
			SetNewValue(typeof(LegendDataTable), "VerticalPadding", BaseChart.DataTable, val);
		}

		/// <summary>
		/// On keydown, the value is accepted
		/// </summary>
		private void tbDataTableHorisontalPadding_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				tbDataTableHorisontalPadding_Leave(sender, e);
			}
		}

		/// <summary>
		/// Set new value of property "HorisontalPadding"
		/// </summary>
		private void tbDataTableHorisontalPadding_Leave(object sender, System.EventArgs e)
		{
			// Parses HorisontalPadding, with the same revert-and-reapply rule.
			int val;
			try
			{
				val = Convert.ToInt32(tbDataTableHorisontalPadding.Text.Trim());
			}
			catch
			{
				val = BaseChart.DataTable.HorisontalPadding;	// Set old value
				tbDataTableHorisontalPadding.Text = val.ToString();
			}
			SetNewValue(typeof(LegendDataTable), "HorisontalPadding", BaseChart.DataTable, val);
		}

		/// <summary>
		/// On keydown, the value is accepted
		/// </summary>
		private void tbDataTablePositionX_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				tbDataTablePositionX_Leave(sender, e);
			}
		}
		/// <summary>
		/// Set new value of "Position" property
		/// </summary>
		private void tbDataTablePositionX_Leave(object sender, System.EventArgs e)
		{
			// Parses the X coordinate. On bad input the box and the value fall back to the table's
			// current Position.X.
			int val;
			try
			{
				val = Convert.ToInt32(tbDataTablePositionX.Text.Trim());
			}
			catch
			{
				Point pos = BaseChart.DataTable.Position;
				val = pos.X;	// Set old value
				tbDataTablePositionX.Text = val.ToString();
			}
			// Position is a System.Drawing.Point, which is a value type. Setting X on the returned
			// copy would leave the table unchanged, so a new Point is built that keeps the current
			// Y.
			BaseChart.DataTable.Position = new System.Drawing.Point(val, BaseChart.DataTable.Position.Y);
			// This path sets the property directly instead of going through SetNewValue, so the
			// design-time view is refreshed here.
			BaseChart.UpdateDesignTime();
		}

		/// <summary>
		/// On keydown, the value is accepted
		/// </summary>
		private void tbDataTablePositionY_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				tbDataTablePositionY_Leave(sender, e);
			}
		}
		/// <summary>
		/// Set new value of "Position" property
		/// </summary>
		private void tbDataTablePositionY_Leave(object sender, System.EventArgs e)
		{
			// Parses the Y coordinate. On bad input the box and the value fall back to the table's
			// current Position.Y.
			int val;
			try
			{
				val = Convert.ToInt32(tbDataTablePositionY.Text.Trim());
			}
			catch
			{
				Point pos = BaseChart.DataTable.Position;
				val = pos.Y;	// Set old value
				tbDataTablePositionY.Text = val.ToString();
			}
			// Builds a new Point for the same reason as for X, this time keeping the current X.
			BaseChart.DataTable.Position = new System.Drawing.Point(BaseChart.DataTable.Position.X, val);
			BaseChart.UpdateDesignTime();
		}

		/// <summary>
		/// On keydown, the value is accepted
		/// </summary>
		private void tbDataTableCellWidth_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				tbDataTableCellWidth_Leave(sender, e);
			}
		}

		/// <summary>
		/// Set new value of property "CellWidth"
		/// </summary>
		private void tbDataTableCellWidth_Leave(object sender, System.EventArgs e)
		{
			// Parses CellWidth, with the same revert-and-reapply rule.
			int val;
			try
			{
				val = Convert.ToInt32(tbDataTableCellWidth.Text.Trim());
			}
			catch
			{
				val = BaseChart.DataTable.CellWidth;	// Set old value
				tbDataTableCellWidth.Text = val.ToString();
			}
			SetNewValue(typeof(LegendDataTable), "CellWidth", BaseChart.DataTable, val);
		}

		/// <summary>
		/// On keydown, the value is accepted
		/// </summary>
		private void tbDataTableCellHeight_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				tbDataTableCellHeight_Leave(sender, e);
			}
		}

		/// <summary>
		/// Set new value of property "CellHeight"
		/// </summary>
		private void tbDataTableCellHeight_Leave(object sender, System.EventArgs e)
		{
			// Parses CellHeight, with the same revert-and-reapply rule.
			int val;
			try
			{
				val = Convert.ToInt32(tbDataTableCellHeight.Text.Trim());
			}
			catch
			{
				val = BaseChart.DataTable.CellHeight;	// Set old value
				tbDataTableCellHeight.Text = val.ToString();
			}
			SetNewValue(typeof(LegendDataTable), "CellHeight", BaseChart.DataTable, val);
		}

		/// <summary>
		/// On keydown, the value is accepted
		/// </summary>
		private void tbDataTableLinesWidth_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				tbDataTableLinesWidth_Leave(sender, e);
			}
		}

		/// <summary>
		/// Set new value of "BorderWidth" property
		/// </summary>
		private void tbDataTableLinesWidth_Leave(object sender, EventArgs e)
		{
			// The lines-width box edits the table's BorderWidth property and follows the same
			// parse-or-revert rule.
			int val;
			try
			{
				val = Convert.ToInt32(tbDataTableLinesWidth.Text.Trim());
			}
			catch
			{
				val = BaseChart.DataTable.BorderWidth;		// Set old value
				tbDataTableLinesWidth.Text = val.ToString();
			}
			SetNewValue(typeof(LegendDataTable), "BorderWidth", BaseChart.DataTable, val);
		}

		/// <summary>
		/// Set a new image url
		/// </summary>
		private void tbDataTableBgImagePath_Leave(object sender, System.EventArgs e)
		{
			// The text is stored as typed, with no trimming or check, and an empty box clears the
			// URL. Like Position, this bypasses SetNewValue, so the designer HTML is refreshed
			// explicitly.
			BaseChart.DataTable.Background.ImageUrl = tbDataTableBgImagePath.Text;
			BaseChart.Designer.UpdateDesignTimeHtml();
		}

		/// <summary>
		/// Browse an image in explorer
		/// </summary>
		private void btnDataTableBgImageBrowse_Click(object sender, EventArgs e)
		{
			// Only a confirmed file choice changes anything. The path is copied into the box and
			// committed through the same Leave handler used for typed paths.
			if (OpenFileDialog.ShowDialog() == DialogResult.OK)
			{
				tbDataTableBgImagePath.Text = OpenFileDialog.FileName;
				tbDataTableBgImagePath_Leave(sender, e);
			}
		}

		private void btnDataTableFont_Click(object sender, System.EventArgs e)
		{
			// The data table font is stored in its Font property.
			SelectAndApplyFontOptions(typeof(LegendDataTable), "Font", BaseChart.DataTable);
		}

		private void btnDataTableBgSwapColors_Click(object sender, System.EventArgs e)
		{
			// The swap acts on the data table's background shape and on the two colour buttons
			// that show its main and second colours.
			SwapColors(btnDataTableBgMainColor, btnDataTableBgSecondColor, typeof(ChartRectShape), BaseChart.DataTable.Background);
		}

		private void btnDataTableTextColor_Click(object sender, System.EventArgs e)
		{
			// The clicked button is handed over together with the property name, so the colour
			// choice is tied to the button that started it.
			SelectAndApplyColor((Button)sender, typeof(LegendDataTable), "TextColor", BaseChart.DataTable);
		}

		private void btnDataTableBorderColor_Click(object sender, System.EventArgs e)
		{
			SelectAndApplyColor((Button)sender, typeof(LegendDataTable), "BorderColor", BaseChart.DataTable);
		}

		private void btnDataTableBgSecondColor_Click(object sender, System.EventArgs e)
		{
			// The background colours belong to the ChartRectShape in DataTable.Background, not to
			// the data table itself.
			SelectAndApplyColor((Button)sender, typeof(ChartRectShape), "SecondColor", BaseChart.DataTable.Background);
		}

		private void btnDataTableBgMainColor_Click(object sender, System.EventArgs e)
		{
			SelectAndApplyColor((Button)sender, typeof(ChartRectShape), "MainColor", BaseChart.DataTable.Background);
		}

		/// <summary>
		/// On changes DrawVerticalLines value
		/// </summary>
		private void cbDataTableDrawVertical_CheckedChanged(object sender, System.EventArgs e)
		{
			SetNewValue(typeof(LegendDataTable), "DrawVerticalLines", BaseChart.DataTable, cbDataTableDrawVertical.Checked);
		}

		/// <summary>
		/// On changes DrawHorizontalLines value
		/// </summary>
		private void cbDataTableDrawHorisontal_CheckedChanged(object sender, System.EventArgs e)
		{
			SetNewValue(typeof(LegendDataTable), "DrawHorizontalLines", BaseChart.DataTable, cbDataTableDrawHorisontal.Checked);
		}

		/// <summary>
		/// On changes DrawTableBorder value
		/// </summary>
		private void cbDataTableDrawBorder_CheckedChanged(object sender, System.EventArgs e)
		{
			SetNewValue(typeof(LegendDataTable), "DrawTableBorder", BaseChart.DataTable, cbDataTableDrawBorder.Checked);
		}

		/// <summary>
		/// On changes DrawLines value
		/// </summary>
		private void cbDataTableDrawLines_CheckedChanged(object sender, System.EventArgs e)
		{
			// After DrawLines is set, both line checkboxes are reloaded from the chart, so they
			// show whatever the chart holds now. Assigning Checked raises CheckedChanged only when
			// the state actually differs, and that handler then writes the same value back.
			SetNewValue(typeof(LegendDataTable), "DrawLines", BaseChart.DataTable, cbDataTableDrawLines.Checked);

			cbDataTableDrawHorisontal.Checked = BaseChart.DataTable.DrawHorizontalLines;
			cbDataTableDrawVertical.Checked = BaseChart.DataTable.DrawVerticalLines;
		}

		/// <summary>
		/// On changes Visible value
		/// </summary>
		private void cbDataTableVisible_CheckedChanged(object sender, System.EventArgs e)
		{
			// The data table's visibility follows the checkbox state directly.
			SetNewValue(typeof(LegendDataTable), "Visible", BaseChart.DataTable, cbDataTableVisible.Checked);
		}

		/// <summary>
		/// On change "TableRenderType" in DataTable
		/// </summary>
		private void cbDataTableDrawType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The combo was filled from TableRenderType, and its index is applied to RenderType.
			SetNewValue(typeof(LegendDataTable), "RenderType", BaseChart.DataTable, cbDataTableDrawType.SelectedIndex);
		}

		/// <summary>
		/// On change "PositionType" in DataTable
		/// </summary>
		private void cbDataTablePositionType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNewValue(typeof(LegendDataTable), "PositionType", BaseChart.DataTable, cbDataTablePositionType.SelectedIndex);
		}

		/// <summary>
		/// On change "ItemMark" value of DataTable
		/// </summary>
		private void cbDataTableMarcker_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNewValue(typeof(LegendDataTable), "ItemMark", BaseChart.DataTable, cbDataTableMarcker.SelectedIndex);
		}

		/// <summary>
		/// On change "HorizontalAlign" value of DataTable
		/// </summary>
		private void cbDataTableHorizontalAligment_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The combo was filled from ContentHorizontalAlign using TextHorizontalAlign, but the
			// index is written to the property named HorizontalAlign.
			SetNewValue(typeof(LegendDataTable), "HorizontalAlign", BaseChart.DataTable, cbDataTableHorizontalAligment.SelectedIndex);
		}

		/// <summary>
		/// On change "VerticalAlign" value of DataTable
		/// </summary>
		private void cbDataTableVerticalAligment_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The combo was filled from ContentVerticalAlign using TextVerticalAlign, but the
			// index is written to the property named VerticalAlign.
			SetNewValue(typeof(LegendDataTable), "VerticalAlign", BaseChart.DataTable, cbDataTableVerticalAligment.SelectedIndex);
		}

		/// <summary>
		/// On change Background.FillStyle of shape into DataTable
		/// </summary>
		private void cbDataTableBgFillStyle_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNewValue(typeof(ChartRectShape), "FillStyle", BaseChart.DataTable.Background, cbDataTableBgFillStyle.SelectedIndex);
			// The group boxes are refreshed after the new fill style is stored, so the options
			// shown match the style just applied.
			BackgroundOptionsManagment(cbDataTableBgFillStyle, gbDataTableBgGradient, gbDataTableBgHatch, gbDataTableBgImage);
		}

		/// <summary>
		/// On change Background.GradientFillStyle of shape into DataTable
		/// </summary>
		private void cbDataTableBgGradientStyle_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNewValue(typeof(ChartRectShape), "GradientFillStyle", BaseChart.DataTable.Background, cbDataTableBgGradientStyle.SelectedIndex);
		}

		/// <summary>
		/// On change Background.ImageMode of shape into DataTable
		/// </summary>
		private void cbDataTableBgImageMode_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNewValue(typeof(ChartRectShape), "ImageMode", BaseChart.DataTable.Background, cbDataTableBgImageMode.SelectedIndex);
		}

		/// <summary>
		/// On change Background.ImageAlign of shape into DataTable
		/// </summary>
		private void cbDataTableBgImageAlign_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNewValue(typeof(ChartRectShape), "ImageAlign", BaseChart.DataTable.Background, cbDataTableBgImageAlign.SelectedIndex);
		}

		/// <summary>
		/// On change Background.HatchStyle of shape into DataTable
		/// </summary>
		private void cbDataTableBgHatchStyle_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNewValue(typeof(ChartRectShape), "HatchStyle", BaseChart.DataTable.Background, SelectedHatchStyle(cbDataTableBgHatchStyle));
		}
		#endregion

		#region GridLines options
		/// <summary>
		/// It is a general method for GridLines options. It is called first time when form is loaded.
		/// </summary>
		private void DefineGridLinesOptions()
		{
			// Define Horizontal options
			btnGridlinesHorizontalColor.BackColor = BaseChart.Gridlines.HorizontalGridlines.Color;
			cbxGridlinesHorizontalVisible.Checked = BaseChart.Gridlines.HorizontalGridlines.Visible;
			tbGridlinesHorizontalWidth.Text = BaseChart.Gridlines.HorizontalGridlines.Width.ToString();
			FillComboBox(cbGridlinesHorizontalLayoutStyle,	typeof(ChartGridlineLayoutStyle),BaseChart.Gridlines.HorizontalGridlines.LayoutStyle,new System.EventHandler(this.cbGridlinesHorizontalLayoutStyle_SelectedIndexChanged));
			FillComboBox(cbGridlinesHorizontalPenStyle,		typeof(ChartGridlinesPenStyle),	BaseChart.Gridlines.HorizontalGridlines.PenStyle,	new System.EventHandler(this.cbGridlinesHorizontalPenStyle_SelectedIndexChanged));

			// Define Vertical options
			btnGridlinesVerticalColor.BackColor = BaseChart.Gridlines.VerticalGridlines.Color;
			cbxGridlinesVerticalVisible.Checked = BaseChart.Gridlines.VerticalGridlines.Visible;
			tbGridlinesVerticalWidth.Text = BaseChart.Gridlines.VerticalGridlines.Width.ToString();
			FillComboBox(cbGridlinesVerticalLayoutStyle, typeof(ChartGridlineLayoutStyle),BaseChart.Gridlines.VerticalGridlines.LayoutStyle,new System.EventHandler(this.cbGridlinesVerticalLayoutStyle_SelectedIndexChanged));
			FillComboBox(cbGridlinesVerticalPenStyle, typeof(ChartGridlinesPenStyle), BaseChart.Gridlines.VerticalGridlines.PenStyle, new System.EventHandler(this.cbGridlinesVerticalPenStyle_SelectedIndexChanged));
		}

		/// <summary>
		/// On change "LayoutStyle" in horizontal gridlines
		/// </summary>
		private void cbGridlinesHorizontalLayoutStyle_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNewValue(typeof(ChartHorizontalGridlines), "LayoutStyle", BaseChart.Gridlines.HorizontalGridlines, cbGridlinesHorizontalLayoutStyle.SelectedIndex);
		}

		/// <summary>
		/// On change "PenStyle" in horizontal gridlines
		/// </summary>
		private void cbGridlinesHorizontalPenStyle_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNewValue(typeof(ChartHorizontalGridlines), "PenStyle", BaseChart.Gridlines.HorizontalGridlines, cbGridlinesHorizontalPenStyle.SelectedIndex);
		}

		/// <summary>
		/// On change "Visible" in horizontal gridlines
		/// </summary>
		private void cbxGridlinesHorizontalVisible_CheckedChanged(object sender, System.EventArgs e)
		{
			SetNewValue(typeof(ChartHorizontalGridlines), "Visible", BaseChart.Gridlines.HorizontalGridlines, cbxGridlinesHorizontalVisible.Checked);
		}

		/// <summary>
		/// On change "Color" in horizontal gridlines
		/// </summary>
		private void btnGridlinesHorizontalColor_Click(object sender, System.EventArgs e)
		{
			SelectAndApplyColor((Button)sender, typeof(ChartHorizontalGridlines), "Color", BaseChart.Gridlines.HorizontalGridlines);
		}

		/// <summary>
		/// On change "Width" in horizontal gridlines
		/// </summary>
		private void tbGridlinesHorizontalWidth_Leave(object sender, System.EventArgs e)
		{
			// Parses the horizontal gridline width. If the text does not parse, the current Width
			// is shown again and reapplied.
			int val;
			try
			{
				val = Convert.ToInt32(tbGridlinesHorizontalWidth.Text.Trim());
			}
			catch
			{
				val=BaseChart.Gridlines.HorizontalGridlines.Width;				
				tbGridlinesHorizontalWidth.Text = val.ToString();
			}
			SetNewValue(typeof(ChartHorizontalGridlines), "Width", BaseChart.Gridlines.HorizontalGridlines, val);
		}

		private void tbGridlinesHorizontalWidth_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Return commits the width through the Leave handler.
			if (e.KeyCode == Keys.Return)
			{
				tbGridlinesHorizontalWidth_Leave(sender, e);
			}
		}

		/// <summary>
		/// Copies the vertical gridline settings to the horizontal gridlines
		/// </summary>
		private void btnGridlinesHorizontalCopy_Click(object sender, System.EventArgs e)
		{
			// The horizontal gridlines take their settings from the vertical controls as they
			// stand on the form, not from the chart's vertical gridlines. The width box is
			// committed first through its Leave handler, which puts back a text that does not parse.
			tbGridlinesVerticalWidth_Leave(sender, e);
			SetNewValue(typeof(ChartHorizontalGridlines), "Visible", BaseChart.Gridlines.HorizontalGridlines, cbxGridlinesVerticalVisible.Checked);
			SetNewValue(typeof(ChartHorizontalGridlines), "Color", BaseChart.Gridlines.HorizontalGridlines, btnGridlinesVerticalColor.BackColor);
			SetNewValue(typeof(ChartHorizontalGridlines), "Width", BaseChart.Gridlines.HorizontalGridlines, Convert.ToInt32(tbGridlinesVerticalWidth.Text));
			SetNewValue(typeof(ChartHorizontalGridlines), "LayoutStyle", BaseChart.Gridlines.HorizontalGridlines, cbGridlinesVerticalLayoutStyle.SelectedIndex);
			SetNewValue(typeof(ChartHorizontalGridlines), "PenStyle", BaseChart.Gridlines.HorizontalGridlines, cbGridlinesVerticalPenStyle.SelectedIndex );

			// Reloads all gridline controls from the chart so the horizontal controls show the
			// copied values. FillComboBox is called again with the same handlers.
			DefineGridLinesOptions();
		}

		/// <summary>
		/// On change "LayoutStyle" in Vertical gridlines
		/// </summary>
		private void cbGridlinesVerticalLayoutStyle_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNewValue(typeof(ChartVerticalGridlines), "LayoutStyle", BaseChart.Gridlines.VerticalGridlines, cbGridlinesVerticalLayoutStyle.SelectedIndex);
		}

		/// <summary>
		/// On change "PenStyle" in Vertical gridlines
		/// </summary>
		private void cbGridlinesVerticalPenStyle_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNewValue(typeof(ChartVerticalGridlines), "PenStyle", BaseChart.Gridlines.VerticalGridlines, cbGridlinesVerticalPenStyle.SelectedIndex);
		}

		/// <summary>
		/// On change "Visible" in Vertical gridlines
		/// </summary>
		private void cbxGridlinesVerticalVisible_CheckedChanged(object sender, System.EventArgs e)
		{
			SetNewValue(typeof(ChartVerticalGridlines), "Visible", BaseChart.Gridlines.VerticalGridlines, cbxGridlinesVerticalVisible.Checked);
		}

		/// <summary>
		/// On change "Color" in Vertical gridlines
		/// </summary>
		private void btnGridlinesVerticalColor_Click(object sender, System.EventArgs e)
		{
			SelectAndApplyColor((Button)sender, typeof(ChartVerticalGridlines), "Color", BaseChart.Gridlines.VerticalGridlines);
		}

		/// <summary>
		/// On change "Width" in Vertical gridlines
		/// </summary>
		private void tbGridlinesVerticalWidth_Leave(object sender, System.EventArgs e)
		{
			// Parses the vertical gridline width, with the same fallback as the horizontal one.
			int val;
			try
			{
				val = Convert.ToInt32(tbGridlinesVerticalWidth.Text.Trim());
			}
			catch
			{
				val=BaseChart.Gridlines.VerticalGridlines.Width;				
				tbGridlinesVerticalWidth.Text = val.ToString();
			}
			SetNewValue(typeof(ChartVerticalGridlines), "Width", BaseChart.Gridlines.VerticalGridlines, val);
		}

		private void tbGridlinesVerticalWidth_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Return commits the width through the Leave handler.
			if (e.KeyCode == Keys.Return)
			{
				tbGridlinesVerticalWidth_Leave(sender, e);
			}
		}

		#endregion
	}
}
