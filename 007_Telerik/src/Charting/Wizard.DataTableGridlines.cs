/*
 * Binds the wizard's data-table and gridline pages to the chart model held under BaseChart.Chart.
 * DefineDataTableOptions and DefineGridLinesOptions copy the model's current values into buttons,
 * text boxes, check boxes and combo boxes, and the data-table setup also hooks each control to its
 * handler. Most handlers write one edited value back, usually through SetNewValue with the owning
 * type, the property name and the target object; the table position and background image path are
 * assigned directly and followed by _designer.Update(). Numeric boxes commit on Leave or on Return
 * and fall back to the model's value when the text is not an int. The two gridline copy buttons
 * push one orientation's control values onto the other and then rerun DefineGridLinesOptions to
 * refresh the page.
 */
using System;
using System.Web;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.CodeDom.Compiler;
using System.ComponentModel.Design; 

namespace Telerik.Charting
{
    internal partial class Wizard : UserControl
    {
        #region LegendDataTableOptions
        /// <summary>
        /// Fills every data-table control from BaseChart.Chart.DataTable and attaches its handler.
        /// Each control gets its value before its handler is attached, so these first assignments
        /// do not run the handlers and write nothing back. Combo boxes get their value and handler
        /// together through FillComboBox.
        /// </summary>
        private void DefineDataTableOptions()
        {
            // Colour buttons show their colour as BackColor; their click handlers pass the button
            // itself on to SelectAndApplyColor.
            btnDataTableBgMainColor.BackColor = BaseChart.Chart.DataTable.Background.MainColor;
            btnDataTableBgMainColor.Click += new EventHandler(this.btnDataTableBgMainColor_Click);

            btnDataTableBgSecondColor.BackColor = BaseChart.Chart.DataTable.Background.SecondColor;
            btnDataTableBgSecondColor.Click += new EventHandler(this.btnDataTableBgSecondColor_Click);

            btnDataTableBorderColor.BackColor = BaseChart.Chart.DataTable.BorderColor;
            btnDataTableBorderColor.Click += new EventHandler(this.btnDataTableBorderColor_Click);  
 
            btnDataTableTextColor.BackColor = BaseChart.Chart.DataTable.TextColor;
            btnDataTableTextColor.Click += new EventHandler(this.btnDataTableTextColor_Click);

            // The swap button has no colour of its own; it works on the main and second colour
            // buttons together.
            btnDataTableBgSwapColors.Click += new EventHandler(this.btnDataTableBgSwapColors_Click);
     
            // This box edits BorderWidth, here and in tbDataTableLinesWidth_Leave, although its
            // name says lines width.
            tbDataTableLinesWidth.Text = BaseChart.Chart.DataTable.BorderWidth.ToString();
            tbDataTableLinesWidth.Leave += new EventHandler(this.tbDataTableLinesWidth_Leave);
            tbDataTableLinesWidth.KeyDown += new KeyEventHandler(this.tbDataTableLinesWidth_KeyDown);

            tbDataTableWidth.Text = BaseChart.Chart.DataTable.TableWidth.ToString();
            tbDataTableWidth.Leave += new EventHandler(this.tbDataTableWidth_Leave);
            tbDataTableWidth.KeyDown += new KeyEventHandler(this.tbDataTableWidth_KeyDown);

            tbDataTableHeight.Text = BaseChart.Chart.DataTable.TableHeight.ToString();
            tbDataTableHeight.Leave += new EventHandler(this.tbDataTableHeight_Leave);
            tbDataTableHeight.KeyDown += new KeyEventHandler(this.tbDataTableHeight_KeyDown);

            tbDataTableVerticalPadding.Text = BaseChart.Chart.DataTable.VerticalPadding.ToString();
            tbDataTableVerticalPadding.Leave += new EventHandler(this.tbDataTableVerticalPadding_Leave);
            tbDataTableVerticalPadding.KeyDown += new KeyEventHandler(this.tbDataTableVerticalPadding_KeyDown);
 
 			tbDataTableHorisontalPadding.Text = BaseChart.Chart.DataTable.HorisontalPadding.ToString();
			tbDataTableHorisontalPadding.Leave += new EventHandler(this.tbDataTableHorisontalPadding_Leave);
            tbDataTableHorisontalPadding.KeyDown += new KeyEventHandler(this.tbDataTableHorisontalPadding_KeyDown);

			// Position is split across two boxes, and each one rebuilds the Point while keeping
			// the other coordinate.
			tbDataTablePositionX.Text = BaseChart.Chart.DataTable.Position.X.ToString();
            tbDataTablePositionX.Leave += new EventHandler(this.tbDataTablePositionX_Leave);
            tbDataTablePositionX.KeyDown += new KeyEventHandler(this.tbDataTablePositionX_KeyDown);

            tbDataTablePositionY.Text = BaseChart.Chart.DataTable.Position.Y.ToString();
            tbDataTablePositionY.Leave += new EventHandler(this.tbDataTablePositionY_Leave);
            tbDataTablePositionY.KeyDown += new KeyEventHandler(this.tbDataTablePositionY_KeyDown);

            tbDataTableCellWidth.Text = BaseChart.Chart.DataTable.CellWidth.ToString();
            tbDataTableCellWidth.Leave += new EventHandler(this.tbDataTableCellWidth_Leave);
            tbDataTableCellWidth.KeyDown += new KeyEventHandler(this.tbDataTableCellWidth_KeyDown);

            tbDataTableCellHeight.Text = BaseChart.Chart.DataTable.CellHeight.ToString();
            tbDataTableCellHeight.Leave += new EventHandler(this.tbDataTableCellHeight_Leave);
            tbDataTableCellHeight.KeyDown += new KeyEventHandler(this.tbDataTableCellHeight_KeyDown);

            tbDataTableBgImagePath.Text = BaseChart.Chart.DataTable.Background.BackgroundImage;
            tbDataTableBgImagePath.Leave += new EventHandler(this.tbDataTableBgImagePath_Leave);
            btnDataTableBgImageBrowse.Click += new EventHandler(this.btnDataTableBgImageBrowse_Click);

            btnDataTableFont.Click += new EventHandler(this.btnDataTableFont_Click);

            cbDataTableVisible.Checked = BaseChart.Chart.DataTable.Visible;
            cbDataTableVisible.CheckedChanged += new EventHandler(this.cbDataTableVisible_CheckedChanged);

            cbDataTableDrawLines.Checked = BaseChart.Chart.DataTable.DrawLines;
            cbDataTableDrawLines.CheckedChanged += new EventHandler(this.cbDataTableDrawLines_CheckedChanged);

            cbDataTableDrawBorder.Checked = BaseChart.Chart.DataTable.DrawTableBorder;
            cbDataTableDrawBorder.CheckedChanged += new EventHandler(this.cbDataTableDrawBorder_CheckedChanged); 

            cbDataTableDrawHorisontal.Checked = BaseChart.Chart.DataTable.DrawHorizontalLines;
            cbDataTableDrawHorisontal.CheckedChanged += new EventHandler(this.cbDataTableDrawHorisontal_CheckedChanged);
 
            cbDataTableDrawVertical.Checked = BaseChart.Chart.DataTable.DrawVerticalLines;
            cbDataTableDrawVertical.CheckedChanged += new EventHandler(this.cbDataTableDrawVertical_CheckedChanged);

            // Each combo gets an enum type, the model's current value and its handler; the
            // handlers later send back SelectedIndex rather than the selected item.
            FillComboBox(cbDataTableDrawType, typeof(TableRenderType), BaseChart.Chart.DataTable.RenderType,new EventHandler(this.cbDataTableDrawType_SelectedIndexChanged));
            FillComboBox(cbDataTablePositionType, typeof(PositionType), BaseChart.Chart.DataTable.PositionType,new EventHandler(this.cbDataTablePositionType_SelectedIndexChanged));
            FillComboBox(cbDataTableMarcker, typeof(ChartLegendItemMark), BaseChart.Chart.DataTable.ItemMark,new EventHandler(this.cbDataTableMarcker_SelectedIndexChanged));
            FillComboBox(cbDataTableHorizontalAligment, typeof(ContentHorizontalAlign), BaseChart.Chart.DataTable.TextHorizontalAlign,new EventHandler(this.cbDataTableHorizontalAligment_SelectedIndexChanged));
            FillComboBox(cbDataTableVerticalAligment, typeof(ContentVerticalAlign), BaseChart.Chart.DataTable.TextVerticalAlign,new EventHandler(this.cbDataTableVerticalAligment_SelectedIndexChanged));
            FillComboBox(cbDataTableBgFillStyle, typeof(FillStyle), BaseChart.Chart.DataTable.Background.FillStyle, new EventHandler(this.cbDataTableBgFillStyle_SelectedIndexChanged));
             
            // Runs after the fill-style combo has been filled so that it sees the current
            // selection; cbDataTableBgFillStyle_SelectedIndexChanged runs it again after each
            // change.
            BackgroundOptionsManagment(cbDataTableBgFillStyle, gbDataTableBgGradient, gbDataTableBgHatch, gbDataTableBgImage);

            FillComboBox(cbDataTableBgGradientStyle, typeof(GradientFillStyle), BaseChart.Chart.DataTable.Background.GradientFillStyle, new EventHandler(this.cbDataTableBgGradientStyle_SelectedIndexChanged));
            FillComboBox(cbDataTableBgHatchStyle,typeof(HatchStyle), BaseChart.Chart.DataTable.Background.HatchStyle, new EventHandler(this.cbDataTableBgHatchStyle_SelectedIndexChanged));
 
            tbDataTableBgImagePath.Text = BaseChart.Chart.DataTable.Background.BackgroundImage;
            FillComboBox(cbDataTableBgImageMode, typeof(ImageMode), BaseChart.Chart.DataTable.Background.ImageMode, new EventHandler(this.cbDataTableBgImageMode_SelectedIndexChanged));
            FillComboBox(cbDataTableBgImageAlign, typeof(ImageAlign), BaseChart.Chart.DataTable.Background.ImageAlign, new EventHandler(this.cbDataTableBgImageAlign_SelectedIndexChanged));
        }

        /// <summary>
        /// Return commits the box the same way leaving it does. The KeyEventArgs is passed on as
        /// plain EventArgs, which the Leave handler ignores.
        /// </summary>
        private void tbDataTableWidth_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return)
            {
                tbDataTableWidth_Leave(sender, e);
            }
        }

        /// <summary>
        /// Parses the trimmed text as an int. On any exception it keeps the model's TableWidth and
        /// writes it back into the box. For example, with TableWidth 300, the text " 250 " commits
        /// 250, while "abc", "" or "99999999999" (FormatException or OverflowException) leaves 300
        /// and restores "300". SetNewValue is called in both cases, so a rejected entry re-sends
        /// the unchanged value. This handler puts no bounds on the value, so negative numbers go
        /// through.
        /// </summary>
        private void tbDataTableWidth_Leave(object sender, EventArgs e)
        {
            int width;
            try
            {
                width = Convert.ToInt32(tbDataTableWidth.Text.Trim());
            }
            catch
            {
                width = BaseChart.Chart.DataTable.TableWidth;
                tbDataTableWidth.Text = width.ToString();
            }

            SetNewValue(typeof(LegendDataTable), "TableWidth", BaseChart.Chart.DataTable, width);
        }

        private void tbDataTableHeight_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return)
            {
                tbDataTableHeight_Leave(sender, e);
            }
        }

        /// <summary>
        /// Same parse-or-revert pattern as the width box, applied to TableHeight; for example,
        /// "12.5" fails to parse as an int, so the box is reset to the current height.
        /// </summary>
        private void tbDataTableHeight_Leave(object sender, EventArgs e)
        {
            int height;
            try
            {
                height = Convert.ToInt32(tbDataTableHeight.Text.Trim());
            }
            catch
            {
                height = BaseChart.Chart.DataTable.TableHeight;
                tbDataTableHeight.Text = height.ToString();
            }

            SetNewValue(typeof(LegendDataTable), "TableHeight", BaseChart.Chart.DataTable,height);
        }

        private void tbDataTableVerticalPadding_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                tbDataTableVerticalPadding_Leave(sender, e);
            }
        }

        /// <summary>
        /// Commits VerticalPadding; text that does not parse is replaced by the model's current
        /// padding before the write.
        /// </summary>
        private void tbDataTableVerticalPadding_Leave(object sender, EventArgs e)
        {
            int padding;
            try
            {
                padding = Convert.ToInt32(tbDataTableVerticalPadding.Text.Trim());
            }
            catch
            {
                padding = BaseChart.Chart.DataTable.VerticalPadding;
                tbDataTableVerticalPadding.Text = padding.ToString();
            }

            SetNewValue(typeof(LegendDataTable), "VerticalPadding", BaseChart.Chart.DataTable,padding);
        }
 
        private void tbDataTableHorisontalPadding_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                tbDataTableHorisontalPadding_Leave(sender, e);
            }
        }

		/// <summary>
		/// Commits HorisontalPadding with the same fallback; the property name string must match
		/// the model's spelling, not the DrawHorizontalLines spelling used elsewhere.
		/// </summary>
		private void tbDataTableHorisontalPadding_Leave(object sender, EventArgs e)
		{
            int padding;
            try
            {
                padding = Convert.ToInt32(tbDataTableHorisontalPadding.Text.Trim());
            }
            catch
            {
                padding = BaseChart.Chart.DataTable.HorisontalPadding;
                tbDataTableHorisontalPadding.Text = padding.ToString();
            }
            SetNewValue(typeof(LegendDataTable), "HorisontalPadding", BaseChart.Chart.DataTable,padding);
		}

        private void tbDataTablePositionX_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                tbDataTablePositionX_Leave(sender, e);
            }
        }

		/// <summary>
		/// Point is a struct, so Position.X cannot be assigned in place; a new Point is built from
		/// the parsed X and the Y read back from the model. For example, Position (10,20) and text
		/// "35" give (35,20), and text "x" keeps (10,20). This path assigns the property directly
		/// and then calls _designer.Update() instead of going through SetNewValue.
		/// </summary>
		private void tbDataTablePositionX_Leave(object sender, EventArgs e)
		{
			int x;
			try
			{
				x = Convert.ToInt32(tbDataTablePositionX.Text.Trim());
			}
			catch
			{
				Point point = BaseChart.Chart.DataTable.Position;
				x = point.X;
				tbDataTablePositionX.Text = x.ToString ();
		    }
		    BaseChart.Chart.DataTable.Position = new Point(x,BaseChart.Chart.DataTable.Position.Y);
            _designer.Update();
		}

        private void tbDataTablePositionY_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                tbDataTablePositionY_Leave(sender, e);
            }
        }

		/// <summary>
		/// Mirror of the X handler: keeps Position.X and replaces Y. For example, Position (10,20)
		/// and text "-4" give (10,-4), since no range is checked.
		/// </summary>
		private void tbDataTablePositionY_Leave(object sender, EventArgs e)
		{
            int y;
            try
            {
                y = Convert.ToInt32(tbDataTablePositionY.Text.Trim());
            }
            catch
            {
				Point point = BaseChart.Chart.DataTable.Position;
                y = point.Y;
                tbDataTablePositionY.Text = y.ToString();
            }
            BaseChart.Chart.DataTable.Position = new Point(BaseChart.Chart.DataTable.Position.X, y);
            _designer.Update();
        }

        private void tbDataTableCellWidth_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                tbDataTableCellWidth_Leave(sender, e);
            }
        }

        /// <summary>
        /// Commits CellWidth; any parse failure restores the model's cell width into the box and
        /// re-sends it.
        /// </summary>
        private void tbDataTableCellWidth_Leave(object sender, EventArgs e)
        {
            int width;
            try
            {
                width = Convert.ToInt32(tbDataTableCellWidth.Text.Trim());
            }
            catch
            {
                width = BaseChart.Chart.DataTable.CellWidth;
                tbDataTableCellWidth.Text = width.ToString();
            }

            SetNewValue(typeof(LegendDataTable), "CellWidth", BaseChart.Chart.DataTable, width);
        }

        private void tbDataTableCellHeight_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                tbDataTableCellHeight_Leave(sender, e);
            }
        }

        /// <summary>
        /// Commits CellHeight with the same revert-on-failure rule as the other numeric boxes.
        /// </summary>
        private void tbDataTableCellHeight_Leave(object sender, EventArgs e)
        {
            int height;
            try
            {
                height = Convert.ToInt32(tbDataTableCellHeight.Text.Trim());
            }
            catch
            {
                height = BaseChart.Chart.DataTable.CellHeight;
                tbDataTableCellHeight.Text = height.ToString();
            }

            SetNewValue(typeof(LegendDataTable), "CellHeight", BaseChart.Chart.DataTable, height);
        }

        private void tbDataTableLinesWidth_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                tbDataTableLinesWidth_Leave(sender, e);
            }
        }

        /// <summary>
        /// Parses the lines-width box and writes it to BorderWidth, the same property
        /// DefineDataTableOptions read it from.
        /// </summary>
        private void tbDataTableLinesWidth_Leave(object sender, EventArgs e)
        {
            int width;
            try
            {
                width = Convert.ToInt32(tbDataTableLinesWidth.Text.Trim());
            }
            catch
            {
                width = BaseChart.Chart.DataTable.BorderWidth;
                tbDataTableLinesWidth.Text = width.ToString();
            }

            SetNewValue(typeof(LegendDataTable), "BorderWidth", BaseChart.Chart.DataTable, width);
        }

        /// <summary>
        /// Assigns the box text to BackgroundImage as is, with no check that the path exists; empty
        /// text is assigned too.
        /// </summary>
        private void tbDataTableBgImagePath_Leave(object sender, EventArgs e)
        {
            BaseChart.Chart.DataTable.Background.BackgroundImage = tbDataTableBgImagePath.Text;
            _designer.Update();
        }
         
        /// <summary>
        /// Only an OK result changes anything. The chosen file name is put in the box and then
        /// committed through the Leave handler, so both paths update the model the same way.
        /// </summary>
        private void btnDataTableBgImageBrowse_Click(object sender, EventArgs e)
        {
            if(OpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                tbDataTableBgImagePath.Text =  OpenFileDialog.FileName;
                tbDataTableBgImagePath_Leave(sender, e);
            } 
        }

        /// <summary>
        /// Hands the type, the property name "Font" and the data table to
        /// SelectAndApplyFontOptions; no font control on this page holds the value.
        /// </summary>
        private void btnDataTableFont_Click(object sender, EventArgs e)
        {
            SelectAndApplyFontOptions(typeof(LegendDataTable), "Font", BaseChart.Chart.DataTable);
        }

        /// <summary>
        /// Passes both background colour buttons and the background object, so the swap can reach
        /// the model and the two buttons' colours alike.
        /// </summary>
        private void btnDataTableBgSwapColors_Click(object sender, EventArgs e)
        {
            SwapColors(btnDataTableBgMainColor, btnDataTableBgSecondColor, typeof(ChartRectShape), BaseChart.Chart.DataTable.Background);
        }

        /// <summary>
        /// The cast to Button means this handler may only be attached to a Button; any other sender
        /// throws InvalidCastException.
        /// </summary>
        private void btnDataTableTextColor_Click(object sender, EventArgs e)
        {
            SelectAndApplyColor((Button)sender, typeof(LegendDataTable), "TextColor", BaseChart.Chart.DataTable);
        }

        private void btnDataTableBorderColor_Click(object sender, EventArgs e)
        {
            SelectAndApplyColor((Button)sender, typeof(LegendDataTable), "BorderColor", BaseChart.Chart.DataTable);
        }

        /// <summary>
        /// Second and main background colours belong to the ChartRectShape background, not to the
        /// data table, so that type and object are passed.
        /// </summary>
        private void btnDataTableBgSecondColor_Click(object sender, EventArgs e)
        {
            SelectAndApplyColor((Button)sender, typeof(ChartRectShape), "SecondColor", BaseChart.Chart.DataTable.Background);
        }

        private void btnDataTableBgMainColor_Click(object sender, EventArgs e)
        {
            SelectAndApplyColor((Button)sender, typeof(ChartRectShape), "MainColor", BaseChart.Chart.DataTable.Background);
        }

        /// <summary>
        /// Checked is passed as the new value; CheckedChanged fires only when the value really
        /// changes.
        /// </summary>
        private void cbDataTableDrawVertical_CheckedChanged(object sender, EventArgs e)
        {
            SetNewValue(typeof(LegendDataTable), "DrawVerticalLines", BaseChart.Chart.DataTable, cbDataTableDrawVertical.Checked);
        }

        private void cbDataTableDrawHorisontal_CheckedChanged(object sender, EventArgs e)
        {
            SetNewValue(typeof(LegendDataTable), "DrawHorizontalLines", BaseChart.Chart.DataTable, cbDataTableDrawHorisontal.Checked);
        }

        private void cbDataTableDrawBorder_CheckedChanged(object sender, EventArgs e)
        {
            SetNewValue(typeof(LegendDataTable), "DrawTableBorder", BaseChart.Chart.DataTable, cbDataTableDrawBorder.Checked);
        }

        /// <summary>
        /// After DrawLines is written, the horizontal and vertical checkboxes are reloaded from the
        /// model, so they show whatever DrawHorizontalLines and DrawVerticalLines hold afterwards.
        /// Setting their Checked raises their own CheckedChanged only when the value differs, and
        /// that writes the same value back through SetNewValue.
        /// </summary>
        private void cbDataTableDrawLines_CheckedChanged(object sender, EventArgs e)
        {
            SetNewValue(typeof(LegendDataTable), "DrawLines", BaseChart.Chart.DataTable, cbDataTableDrawLines.Checked);
            cbDataTableDrawHorisontal.Checked = BaseChart.Chart.DataTable.DrawHorizontalLines;
            cbDataTableDrawVertical.Checked   = BaseChart.Chart.DataTable.DrawVerticalLines;
        }

        private void cbDataTableVisible_CheckedChanged(object sender, EventArgs e)
        {
            SetNewValue(typeof(LegendDataTable), "Visible", BaseChart.Chart.DataTable, cbDataTableVisible.Checked);
        }

        /// <summary>
        /// SelectedIndex is passed as the enum value. That matches only while the combo lists the
        /// members in value order starting from zero, and an empty selection would pass -1.
        /// </summary>
        private void cbDataTableDrawType_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetNewValue(typeof(LegendDataTable), "RenderType", BaseChart.Chart.DataTable, cbDataTableDrawType.SelectedIndex);
        }

        private void cbDataTablePositionType_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetNewValue(typeof(LegendDataTable), "PositionType", BaseChart.Chart.DataTable, cbDataTablePositionType.SelectedIndex);
        }

        private void cbDataTableMarcker_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetNewValue(typeof(LegendDataTable), "ItemMark", BaseChart.Chart.DataTable, cbDataTableMarcker.SelectedIndex);
        }

        private void cbDataTableHorizontalAligment_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetNewValue(typeof(LegendDataTable), "TextHorizontalAlign", BaseChart.Chart.DataTable, cbDataTableHorizontalAligment.SelectedIndex);
        }

        private void cbDataTableVerticalAligment_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetNewValue(typeof(LegendDataTable), "TextVerticalAlign", BaseChart.Chart.DataTable, cbDataTableVerticalAligment.SelectedIndex);
        }

        /// <summary>
        /// The model is written first, then BackgroundOptionsManagment is run with the fill-style
        /// combo and the gradient, hatch and image group boxes, so the page follows the new style.
        /// </summary>
        private void cbDataTableBgFillStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetNewValue(typeof(ChartRectShape), "FillStyle", BaseChart.Chart.DataTable.Background, cbDataTableBgFillStyle.SelectedIndex);
            BackgroundOptionsManagment(cbDataTableBgFillStyle, gbDataTableBgGradient, gbDataTableBgHatch, gbDataTableBgImage);
        }
 
        /// <summary>
        /// Same index-as-enum rule as the other combos, here for the background's
        /// GradientFillStyle.
        /// </summary>
        private void cbDataTableBgGradientStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetNewValue(typeof(ChartRectShape), "GradientFillStyle", BaseChart.Chart.DataTable.Background, cbDataTableBgGradientStyle.SelectedIndex);
        }

        private void cbDataTableBgImageMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetNewValue(typeof(ChartRectShape), "ImageMode", BaseChart.Chart.DataTable.Background, cbDataTableBgImageMode.SelectedIndex);
        }

        private void cbDataTableBgImageAlign_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetNewValue(typeof(ChartRectShape), "ImageAlign", BaseChart.Chart.DataTable.Background, cbDataTableBgImageAlign.SelectedIndex);
        }

        /// <summary>
        /// HatchStyle is the System.Drawing.Drawing2D enum; as with the others, the selected index
        /// is sent as its value.
        /// </summary>
        private void cbDataTableBgHatchStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetNewValue(typeof(ChartRectShape), "HatchStyle", BaseChart.Chart.DataTable.Background, cbDataTableBgHatchStyle.SelectedIndex);
        }

        #endregion
        #region GridLinesOptions
        /// <summary>
        /// Loads both gridline orientations from BaseChart.Chart.Gridlines. Only the combo boxes
        /// receive handlers here, through FillComboBox. The copy handlers run this method again
        /// after writing, so the page shows the model's values once more.
        /// </summary>
        private void DefineGridLinesOptions()
        {
          
            // The copy handlers read this button's BackColor as the horizontal colour, so what it
            // shows is what gets copied.
            btnGridlinesHorizontalColor.BackColor = BaseChart.Chart.Gridlines.HorizontalGridlines.Color;

            cbxGridlinesHorizontalVisible.Checked = BaseChart.Chart.Gridlines.HorizontalGridlines.Visible;
            tbGridlinesHorizontalWidth.Text = BaseChart.Chart.Gridlines.HorizontalGridlines.Width.ToString();

            FillComboBox(cbGridlinesHorizontalLayoutStyle, typeof(ChartGridlineLayoutStyle), BaseChart.Chart.Gridlines.HorizontalGridlines.LayoutStyle,new EventHandler(this.cbGridlinesHorizontalLayoutStyle_SelectedIndexChanged));
            FillComboBox(cbGridlinesHorizontalPenStyle,typeof(ChartLinesPenStyle),BaseChart.Chart.Gridlines.HorizontalGridlines.PenStyle,new EventHandler(this.cbGridlinesHorizontalPenStyle_SelectedIndexChanged));

            btnGridlinesVerticalColor.BackColor = BaseChart.Chart.Gridlines.VerticalGridlines.Color;

            cbxGridlinesVerticalVisible.Checked = BaseChart.Chart.Gridlines.VerticalGridlines.Visible;

            tbGridlinesVerticalWidth.Text = BaseChart.Chart.Gridlines.VerticalGridlines.Width.ToString();

            FillComboBox(cbGridlinesVerticalLayoutStyle, typeof(ChartGridlineLayoutStyle), BaseChart.Chart.Gridlines.VerticalGridlines.LayoutStyle,new EventHandler(this.cbGridlinesVerticalLayoutStyle_SelectedIndexChanged));
            FillComboBox(cbGridlinesVerticalPenStyle, typeof(ChartLinesPenStyle), BaseChart.Chart.Gridlines.VerticalGridlines.PenStyle,new EventHandler(this.cbGridlinesVerticalPenStyle_SelectedIndexChanged)); 
        }

        /// <summary>
        /// Index-as-enum write for the horizontal LayoutStyle; the vertical page has the matching
        /// handler further down.
        /// </summary>
        private void cbGridlinesHorizontalLayoutStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetNewValue(typeof(ChartHorizontalGridlines), "LayoutStyle", BaseChart.Chart.Gridlines.HorizontalGridlines, cbGridlinesHorizontalLayoutStyle.SelectedIndex);
        }

        private void cbGridlinesHorizontalPenStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetNewValue(typeof(ChartHorizontalGridlines), "PenStyle", BaseChart.Chart.Gridlines.HorizontalGridlines, cbGridlinesHorizontalPenStyle.SelectedIndex);
        }

        /// <summary>
        /// Writes Visible for the horizontal gridlines straight from the checkbox state.
        /// </summary>
        private void cbxGridlinesHorizontalVisible_CheckedChanged(object sender, EventArgs e)
        {
            SetNewValue(typeof(ChartHorizontalGridlines), "Visible", BaseChart.Chart.Gridlines.HorizontalGridlines, cbxGridlinesHorizontalVisible.Checked);
        }

        /// <summary>
        /// Same Button cast rule as the data-table colour buttons; the target is the horizontal
        /// gridlines object.
        /// </summary>
        private void btnGridlinesHorizontalColor_Click(object sender, EventArgs e)
        {  
            SelectAndApplyColor((Button)sender, typeof(ChartHorizontalGridlines), "Color", BaseChart.Chart.Gridlines.HorizontalGridlines);
        }

        /// <summary>
        /// Parse-or-revert for the horizontal gridline width. For example, with Width 1, text "3"
        /// commits 3 and text "" restores "1". btnGridlinesVerticalCopy_Click also calls it to
        /// commit the box before reading it.
        /// </summary>
        private void tbGridlinesHorizontalWidth_Leave(object sender, EventArgs e)
        {
            int width;

            try
            {
                width = Convert.ToInt32(tbGridlinesHorizontalWidth.Text.Trim());
            }
            catch
            {
                width = BaseChart.Chart.Gridlines.HorizontalGridlines.Width;
                tbGridlinesHorizontalWidth.Text = width.ToString();

            }

            SetNewValue(typeof(ChartHorizontalGridlines), "Width", BaseChart.Chart.Gridlines.HorizontalGridlines, width);
        }

        /// <summary>
        /// Return commits the horizontal width as if focus had left the box.
        /// </summary>
        private void tbGridlinesHorizontalWidth_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                tbGridlinesHorizontalWidth_Leave(sender, e);
            }
        }

        /// <summary>
        /// Copies the vertical settings onto the horizontal gridlines. The values are read from the
        /// vertical controls rather than from the model. The vertical width box is committed first
        /// through its Leave handler, which puts back a text that does not parse.
        /// </summary>
        private void btnGridlinesHorizontalCopy_Click(object sender, EventArgs e)
        {
            // Commits the vertical width box first, which also writes it to the vertical
            // gridlines, so that its text parses further down.
            tbGridlinesVerticalWidth_Leave(sender, e);
            SetNewValue(typeof(ChartHorizontalGridlines), "Visible",     BaseChart.Chart.Gridlines.HorizontalGridlines, cbxGridlinesVerticalVisible.Checked);
            SetNewValue(typeof(ChartHorizontalGridlines), "Color",       BaseChart.Chart.Gridlines.HorizontalGridlines, this.btnGridlinesVerticalColor.BackColor);
            // No Trim is needed here, because Convert.ToInt32 parses with the Integer number
            // style, which accepts leading and trailing white space.
            SetNewValue(typeof(ChartHorizontalGridlines), "Width",       BaseChart.Chart.Gridlines.HorizontalGridlines, Convert.ToInt32(tbGridlinesVerticalWidth.Text)); 
            // Index values are copied straight across, which works because both orientations use
            // the same layout and pen enums.
            SetNewValue(typeof(ChartHorizontalGridlines), "LayoutStyle", BaseChart.Chart.Gridlines.HorizontalGridlines, cbGridlinesVerticalLayoutStyle.SelectedIndex); 
            SetNewValue(typeof(ChartHorizontalGridlines), "PenStyle",    BaseChart.Chart.Gridlines.HorizontalGridlines, cbGridlinesVerticalPenStyle.SelectedIndex);
            
            // Reloads both orientations into the controls so the horizontal side shows the copied
            // values.
            DefineGridLinesOptions();
        }


        /// <summary>
        /// Index-as-enum write for the vertical LayoutStyle.
        /// </summary>
        private void cbGridlinesVerticalLayoutStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetNewValue(typeof(ChartVerticalGridlines), "LayoutStyle", BaseChart.Chart.Gridlines.VerticalGridlines, cbGridlinesVerticalLayoutStyle.SelectedIndex);
        }

        private void cbGridlinesVerticalPenStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetNewValue(typeof(ChartVerticalGridlines), "PenStyle", BaseChart.Chart.Gridlines.VerticalGridlines, cbGridlinesVerticalPenStyle.SelectedIndex);
        }

        private void cbxGridlinesVerticalVisible_CheckedChanged(object sender, EventArgs e)
        {
            SetNewValue(typeof(ChartVerticalGridlines), "Visible", BaseChart.Chart.Gridlines.VerticalGridlines, cbxGridlinesVerticalVisible.Checked);
        }

        private void btnGridlinesVerticalColor_Click(object sender, EventArgs e)
        {
            SelectAndApplyColor((Button)sender, typeof(ChartVerticalGridlines), "Color", BaseChart.Chart.Gridlines.VerticalGridlines);
        }

        /// <summary>
        /// Parse-or-revert for the vertical gridline width. For example, with Width 2, text "2px"
        /// fails to parse, so the box shows "2" again and 2 is re-sent.
        /// btnGridlinesHorizontalCopy_Click depends on this restore happening before it reads the
        /// text.
        /// </summary>
        private void tbGridlinesVerticalWidth_Leave(object sender, EventArgs e)
        {
            int width;

            try
            {
                width = Convert.ToInt32(tbGridlinesVerticalWidth.Text.Trim());
            }
            catch
            {
                width = BaseChart.Chart.Gridlines.VerticalGridlines.Width;
                tbGridlinesVerticalWidth.Text = width.ToString();
            }

            SetNewValue(typeof(ChartVerticalGridlines), "Width", BaseChart.Chart.Gridlines.VerticalGridlines, width);
        }

        /// <summary>
        /// Return commits the vertical width the same way leaving the box does.
        /// </summary>
        private void tbGridlinesVerticalWidth_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                tbGridlinesVerticalWidth_Leave(sender, e);
            }
        }

        /// <summary>
        /// Copies the horizontal control values onto the vertical gridlines. This is the reverse of
        /// btnGridlinesHorizontalCopy_Click, and the steps run in the same order.
        /// </summary>
        private void btnGridlinesVerticalCopy_Click(object sender, EventArgs e)
        {
            // Commits the horizontal box first, so a bad entry is replaced by the model's width
            // before it is copied.
            tbGridlinesHorizontalWidth_Leave(sender, e);
            SetNewValue(typeof(ChartVerticalGridlines),"Visible", BaseChart.Chart.Gridlines.VerticalGridlines,  this.cbxGridlinesHorizontalVisible.Checked);
            SetNewValue(typeof(ChartVerticalGridlines),"Color", BaseChart.Chart.Gridlines.VerticalGridlines, this.btnGridlinesHorizontalColor.BackColor);
            // The box was committed above, so its text is a valid width.
            SetNewValue(typeof(ChartVerticalGridlines),"Width", BaseChart.Chart.Gridlines.VerticalGridlines, Convert.ToInt32(tbGridlinesHorizontalWidth.Text)); 
            // Both orientations share ChartGridlineLayoutStyle and ChartLinesPenStyle, so the
            // horizontal indices mean the same on the vertical side.
            SetNewValue(typeof(ChartVerticalGridlines),"LayoutStyle", BaseChart.Chart.Gridlines.VerticalGridlines, this.cbGridlinesHorizontalLayoutStyle.SelectedIndex); 
            SetNewValue(typeof(ChartVerticalGridlines),"PenStyle", BaseChart.Chart.Gridlines.VerticalGridlines,  this.cbGridlinesHorizontalPenStyle.SelectedIndex);
            
            // Reloads the page so the vertical controls show the values just copied.
            DefineGridLinesOptions();
        }
        #endregion
	}

}
