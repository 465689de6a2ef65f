/*
 * Lets the editor form show and change the chart's background, margins, plot area and title. The
 * Define methods copy current chart values into text boxes, color buttons and combo boxes, and the
 * event handlers write user edits back. Most edits go through SetNewValue with the owning type, a
 * property name as a string and the target object. Image paths are instead assigned directly,
 * followed by designer.UpdateGraphics. Text boxes commit on Leave, and their KeyDown handlers
 * reuse the Leave handler when Return is pressed; text that fails to parse falls back to the
 * chart's current value, which is echoed into the box. Combo boxes pass their SelectedIndex, not
 * an enum value, as the new value.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using System.Web.UI;
using Telerik.Charting; 

namespace Telerik.WebControls{
    public partial class RadChartComponentEditorForm : Form
    {


        #region Background

         /// <summary>
         /// The button is cast from sender, so this handler may only be wired to a Button. The
         /// property is named by a string, so renaming SecondColor on ChartBackground would not be
         /// caught at compile time.
         /// </summary>
         private void btnBackgroundFillSecondColor_Click(object sender, EventArgs e)
        {
            this.SelectAndApplyColor((Button)sender, typeof(ChartBackground), "SecondColor", this.BaseChart.Background);
        }

        /// <summary>
        /// Same route as the second color, with the same button cast from sender, but targeting the
        /// background's BorderColor property.
        /// </summary>
        private void btnBackgroundBorderColor_Click(object sender, EventArgs e)
        {
            this.SelectAndApplyColor((Button)sender, typeof(ChartBackground), "BorderColor", this.BaseChart.Background);
        }

        /// <summary>
        /// Both color buttons are named explicitly rather than taken from sender, so the result is
        /// the same whichever control raised the click.
        /// </summary>
        private void btnBackgroundSwapColors_Click(object sender, EventArgs e)
        {
            this.SwapColors(this.btnBackgroundFillMainColor, this.btnBackgroundFillSecondColor, typeof(ChartBackground), this.BaseChart.Background);
        }

        private void tbBackgroundBorderWidth_Leave(object sender, EventArgs e)
        {
            int value;
            try {
                // Convert.ToInt32 throws on empty, non-numeric or out-of-range text. For example "
                // 4 " trims to "4" and yields 4, while "abc" or "99999999999" drops into the
                // catch.
                value = (int)Convert.ToInt32(this.tbBackgroundBorderWidth.Text.Trim());
            }
            catch {
                // On failure the current BorderWidth is kept and written back into the box. For
                // example, with width 1 and text "x", the box is reset to "1" and SetNewValue
                // below still runs, with 1.
                value = this.BaseChart.Background.BorderWidth;
                this.tbBackgroundBorderWidth.Text = value.ToString();
            }
            // There is no range check here, so a parsed "-3" reaches SetNewValue unchanged.
            this.SetNewValue(typeof(ChartBackground), "BorderWidth", this.BaseChart.Background, value);
        }

        private void tbBackgroundBorderWidth_KeyDown(object sender, KeyEventArgs e)
        {
            // Return commits at once by reusing the Leave handler; KeyEventArgs derives from
            // EventArgs, so it can be passed through. Focus stays in the box, so the Leave handler
            // runs a second time when the box later loses focus.
            if (e.KeyCode == Keys.Return)
            {
                tbBackgroundBorderWidth_Leave(sender, e);
            }
        }

        private void cbBackgroundFillStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo's index position is what reaches SetNewValue, so the order in which the
            // combo was filled decides which fill style is stored.
            this.SetNewValue(typeof(ChartBackground), "FillStyle", this.BaseChart.Background, this.cbBackgroundFillStyle.SelectedIndex);
            // Runs after the new fill style has been handed to SetNewValue, passing the fill combo
            // together with the gradient, hatch and image group boxes.
            this.BackgroundOptionsManagment(this.cbBackgroundFillStyle, this.gbBackgroundGradient, this.gbBackgroundHatch, this.gbBackgroundImage);
        }

        private void cbBackgroundGradientStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            // As with fill style, only the selected index is passed, so combo order and
            // GradientFillStyle order must agree for the right style to be stored.
            this.SetNewValue(typeof(ChartBackground), "GradientFillStyle", this.BaseChart.Background, this.cbBackgroundGradientStyle.SelectedIndex);
        }

        private void cbBackgroundHatchStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SetNewValue(typeof(ChartBackground), "HatchStyle", this.BaseChart.Background, this.cbBackgroundHatchStyle.SelectedIndex);
        }

        private void cbxBackgroundGradientFocus_CheckedChanged(object sender, EventArgs e)
        {
            // GradientFocus is written as an int, 1 when checked and 0 when not.
            // DefinePlotAreaOptions reads its own GradientFocus back with Convert.ToBoolean, where
            // any nonzero value shows as checked.
            this.SetNewValue(typeof(ChartBackground), "GradientFocus", this.BaseChart.Background, this.cbxBackgroundGradientFocus.Checked ? 1 : 0);
        }

        private void btnBackgroundImageBrowse_Click(object sender, EventArgs e)
        {
            // If the dialog is cancelled, neither the path box nor the chart is touched.
            if (this.OpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                this.tbBackgroundURL.Text = this.OpenFileDialog.FileName;
                // Committing through the same Leave handler keeps browsing and typing on one
                // update route.
                this.tbBackgroundURL_Leave(sender, e);
            }
        }

        private void tbBackgroundURL_Leave(object sender, EventArgs e)
        {
            // The path is assigned directly instead of through SetNewValue, so the designer's
            // UpdateGraphics is called explicitly right after. An empty box stores an empty
            // string.
            this.BaseChart.Background.BackgroundImage = this.tbBackgroundURL.Text;
            this.BaseChart.designer.UpdateGraphics();
        }

        private void cbBackgroundImageMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index of the selected image mode is passed as the value, following the same
            // convention as the other combos.
            this.SetNewValue(typeof(ChartBackground), "ImageMode", this.BaseChart.Background, this.cbBackgroundImageMode.SelectedIndex);
        }

        private void cbBackgroundImageAlign_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SetNewValue(typeof(ChartBackground), "ImageAlign", this.BaseChart.Background, this.cbBackgroundImageAlign.SelectedIndex);
        }

        #endregion

        #region Margins

        /// <summary>
        /// Loads the Margins tab. Each margin box shows its value's ToString, and each corner combo
        /// receives the combo, the CornerType enum, the current corner value and the handler that
        /// writes the selection back.
        /// </summary>
        private void DefineMarginsOptions()
        {
            this.tbMarginTop.Text = this.BaseChart.Margins.Top.ToString();
            this.tbMarginRight.Text = this.BaseChart.Margins.Right.ToString();
            this.tbMarginBottom.Text = this.BaseChart.Margins.Bottom.ToString();
            this.tbMarginLeft.Text = this.BaseChart.Margins.Left.ToString();

            // The round size shown here belongs to the chart Background's Corners, not to the
            // margins, even though it is loaded with them.
            this.tbBGCornersRound.Text = this.BaseChart.Background.Corners.RoundSize.ToString();
            this.FillComboBox(this.cbBGCornerBottomLeft, typeof(CornerType), this.BaseChart.Background.Corners.BottomLeft, new System.EventHandler(this.cbBGCornerBottomLeft_SelectedIndexChanged));
            this.FillComboBox(this.cbBGCornerBottomRight, typeof(CornerType), this.BaseChart.Background.Corners.BottomRight, new System.EventHandler(this.cbBGCornerBottomRight_SelectedIndexChanged));
            this.FillComboBox(this.cbBGCornerTopRight, typeof(CornerType), this.BaseChart.Background.Corners.TopRight, new System.EventHandler(this.cbBGCornerTopRight_SelectedIndexChanged));
            this.FillComboBox(this.cbBGCornerTopLeft, typeof(CornerType), this.BaseChart.Background.Corners.TopLeft, new System.EventHandler(this.cbBGCornerTopLeft_SelectedIndexChanged));
        }

        private void tbMarginTop_Leave(object sender, EventArgs e)
        {
            Unit value;
            // A new converter is built on each Leave. UnitConverter parses text such as "10px",
            // "5%" or a bare "10", and throws on text it cannot read, which the catch below
            // handles.
            UnitConverter converter = new UnitConverter();
            try {
                value = (Unit)converter.ConvertFromString(this.tbMarginTop.Text.Trim());
            }
            catch {
                // The fallback reads the _top field directly rather than the Top property. Its
                // ToString, for example "10px", is echoed back so the box shows what is kept.
                value = this.BaseChart.Margins._top;
                this.tbMarginTop.Text = value.ToString();
            }
            // A Unit object, not a plain number, is passed on, so whatever SetNewValue targets
            // must accept a Unit for Top.
            this.SetNewValue(typeof(ChartMargins), "Top", this.BaseChart.Margins, value);
        }

        private void tbMarginTop_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                tbMarginTop_Leave(sender, e);
            }
        }

        /// <summary>
        /// Same parse-or-revert pattern as the top margin, using _right for the fallback and
        /// "Right" as the property name.
        /// </summary>
        private void tbMarginRight_Leave(object sender, EventArgs e)
        {
            Unit value;
            UnitConverter converter = new UnitConverter();
            try {
                value = (Unit)converter.ConvertFromString(this.tbMarginRight.Text.Trim());
            }
            catch {
                value = this.BaseChart.Margins._right;
                this.tbMarginRight.Text = value.ToString();
            }
            this.SetNewValue(typeof(ChartMargins), "Right", this.BaseChart.Margins, value);
        }

        private void tbMarginRight_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                tbMarginRight_Leave(sender, e);
            }
        }

        /// <summary>
        /// Same parse-or-revert pattern as the top margin, using _bottom for the fallback and
        /// "Bottom" as the property name.
        /// </summary>
        private void tbMarginBottom_Leave(object sender, EventArgs e)
        {
            Unit value;
            UnitConverter converter = new UnitConverter();
            try {
                value = (Unit)converter.ConvertFromString(this.tbMarginBottom.Text.Trim());
            }
            catch {
                value = this.BaseChart.Margins._bottom;
                this.tbMarginBottom.Text = value.ToString();
            }
            this.SetNewValue(typeof(ChartMargins), "Bottom", this.BaseChart.Margins, value);
        }

        private void tbMarginBottom_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                tbMarginBottom_Leave(sender, e);
            }
        }

        /// <summary>
        /// Same parse-or-revert pattern as the top margin, using _left for the fallback and "Left"
        /// as the property name.
        /// </summary>
        private void tbMarginLeft_Leave(object sender, EventArgs e)
        {
            Unit value;
            UnitConverter converter = new UnitConverter();
            try {
                value = (Unit)converter.ConvertFromString(this.tbMarginLeft.Text.Trim());
            }
            catch {
                value = this.BaseChart.Margins._left;
                this.tbMarginLeft.Text = value.ToString();
            }
            this.SetNewValue(typeof(ChartMargins), "Left", this.BaseChart.Margins, value);
        }

        private void tbMarginLeft_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                tbMarginLeft_Leave(sender, e);
            }
        }

        /// <summary>
        /// RoundSize is parsed as a plain int rather than a Unit. Bad text such as "2.5" throws in
        /// Convert.ToInt32 and reverts to the current RoundSize.
        /// </summary>
        private void tbBGCornersRound_Leave(object sender, EventArgs e)
        {
            int value;
            try {
                value = (int)Convert.ToInt32(this.tbBGCornersRound.Text.Trim());
            }
            catch {
                value = this.BaseChart.Background.Corners.RoundSize;
                this.tbBGCornersRound.Text = value.ToString();
            }
            // The Corners object itself is the target, with typeof(Corners) as the owning type,
            // instead of the Background that holds it.
            this.SetNewValue(typeof(Corners), "RoundSize", this.BaseChart.Background.Corners, value);
        }

        private void tbBGCornersRound_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                tbBGCornersRound_Leave(sender, e);
            }
        }

        /// <summary>
        /// Each corner combo sends its index as the CornerType value for the matching named corner
        /// of the background.
        /// </summary>
        private void cbBGCornerBottomLeft_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SetNewValue(typeof(Corners), "BottomLeft", this.BaseChart.Background.Corners, this.cbBGCornerBottomLeft.SelectedIndex);
        }

        private void cbBGCornerTopLeft_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SetNewValue(typeof(Corners), "TopLeft", this.BaseChart.Background.Corners, this.cbBGCornerTopLeft.SelectedIndex);
        }

        private void cbBGCornerBottomRight_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SetNewValue(typeof(Corners), "BottomRight", this.BaseChart.Background.Corners, this.cbBGCornerBottomRight.SelectedIndex);
        }

        private void cbBGCornerTopRight_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SetNewValue(typeof(Corners), "TopRight", this.BaseChart.Background.Corners, this.cbBGCornerTopRight.SelectedIndex);
        }

        #endregion


        #region PlotArea

        /// <summary>
        /// Loads the plot area tab. The fill style combo is filled before
        /// BackgroundOptionsManagment is called, so that call sees the stored style from the start,
        /// just as it does after later changes.
        /// </summary>
        private void DefinePlotAreaOptions()
        {
            this.btnPlotAreaMainColor.BackColor = this.BaseChart.PlotArea.MainColor;
            // An empty SecondColor is shown as White on the button only; the chart's SecondColor
            // stays empty until a color is picked or swapped.
            this.btnPlotAreaSecondColor.BackColor = (!this.BaseChart.PlotArea.SecondColor.IsEmpty ? this.BaseChart.PlotArea.SecondColor : Color.White);
            this.btnPlotAreaBorderColor.BackColor = this.BaseChart.PlotArea.BorderColor;
            this.tbPlotAreaBorderWidth.Text = this.BaseChart.PlotArea.BorderWidth.ToString();
            // Convert.ToBoolean maps 0 to false and any other number to true, matching the 1/0
            // that the background checkbox handler writes.
            this.cbxPlotAreaGradientFocus.Checked = Convert.ToBoolean(this.BaseChart.PlotArea.GradientFocus);

            this.FillComboBox(this.cbPlotAreaFillStyle, typeof(FillStyle), this.BaseChart.PlotArea.FillStyle, new System.EventHandler(this.cbPlotAreaFillStyle_SelectedIndexChanged));
            this.BackgroundOptionsManagment(this.cbPlotAreaFillStyle, this.gbPlotAreaGradient, this.gbPlotAreaHatch, this.gbPlotAreaImage);
            this.FillComboBox(this.cbPlotAreaGradientStyle, typeof(GradientFillStyle), this.BaseChart.PlotArea.GradientFillStyle, new System.EventHandler(this.cbPlotAreaGradientStyle_SelectedIndexChanged));
            this.FillComboBox(this.cbPlotAreaHatchStyle, typeof(System.Drawing.Drawing2D.HatchStyle), this.BaseChart.PlotArea.HatchStyle, new System.EventHandler(this.cbPlotAreaHatchStyle_SelectedIndexChanged));
            this.tbPlotAreaImagePath.Text = this.BaseChart.PlotArea.BackgroundImage;
            this.FillComboBox(this.cbPlotAreaImageMode, typeof(ImageMode), this.BaseChart.PlotArea.ImageMode, new System.EventHandler(this.cbPlotAreaImageMode_SelectedIndexChanged));
            this.FillComboBox(this.cbPlotAreaImageAlign, typeof(ImageAlign), this.BaseChart.PlotArea.ImageAlign, new System.EventHandler(this.cbPlotAreaImageAlign_SelectedIndexChanged));
            
            this.tbPlotAreaCornersRound.Text = this.BaseChart.PlotArea.Corners.RoundSize.ToString();
            this.FillComboBox(this.cbPlotAreaCornerBottomLeft, typeof(CornerType), this.BaseChart.PlotArea.Corners.BottomLeft, new System.EventHandler(this.cbPlotAreaCornerBottomLeft_SelectedIndexChanged));
            this.FillComboBox(this.cbPlotAreaCornerBottomRight, typeof(CornerType), this.BaseChart.PlotArea.Corners.BottomRight, new System.EventHandler(this.cbPlotAreaCornerBottomRight_SelectedIndexChanged));
            this.FillComboBox(this.cbPlotAreaCornerTopRight, typeof(CornerType), this.BaseChart.PlotArea.Corners.TopRight, new System.EventHandler(this.cbPlotAreaCornerTopRight_SelectedIndexChanged));
            this.FillComboBox(this.cbPlotAreaCornerTopLeft, typeof(CornerType), this.BaseChart.PlotArea.Corners.TopLeft, new System.EventHandler(this.cbPlotAreaCornerTopLeft_SelectedIndexChanged));

            // The pen style combo is filled last, with the CornerType combos and the other enum
            // combos before it.
            this.FillComboBox(this.cbPlotAreaBorderPenStyle, typeof(ChartLinesPenStyle), this.BaseChart.PlotArea.PenStyle, new System.EventHandler(this.cbPlotAreaBorderPenStyle_SelectedIndexChanged));
        }

        private void cbPlotAreaBorderPenStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The pen style index is stored on the plot area under the "PenStyle" property name.
            this.SetNewValue(typeof(ChartPlotArea), "PenStyle", this.BaseChart.PlotArea, this.cbPlotAreaBorderPenStyle.SelectedIndex); 
        }

        private void cbPlotAreaFillStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The new fill style is stored before the option groups are handled, in the same order
            // as the background handler.
            this.SetNewValue(typeof(ChartPlotArea), "FillStyle", this.BaseChart.PlotArea, this.cbPlotAreaFillStyle.SelectedIndex);
            this.BackgroundOptionsManagment(this.cbPlotAreaFillStyle, this.gbPlotAreaGradient, this.gbPlotAreaHatch, this.gbPlotAreaImage);
        }

        private void btnPlotAreaMainColor_Click(object sender, EventArgs e)
        {
            // The clicked button is passed along with the plot area, so the chosen color and the
            // button belong to the same call.
            this.SelectAndApplyColor((Button)sender, typeof(ChartPlotArea), "MainColor", this.BaseChart.PlotArea);
        }

        private void btnPlotAreaSecondColor_Click(object sender, EventArgs e)
        {
            this.SelectAndApplyColor((Button)sender, typeof(ChartPlotArea), "SecondColor", this.BaseChart.PlotArea);
        }

        private void btnPlotAreaBorderColor_Click(object sender, EventArgs e)
        {
            this.SelectAndApplyColor((Button)sender, typeof(ChartPlotArea), "BorderColor", this.BaseChart.PlotArea);
        }

        private void btnPlotAreaSwapColors_Click(object sender, EventArgs e)
        {
            // The main and second color buttons are passed in that order for the plot area, as in
            // the background swap.
            this.SwapColors(this.btnPlotAreaMainColor, this.btnPlotAreaSecondColor, typeof(ChartPlotArea), this.BaseChart.PlotArea);
        }

        private void cbPlotAreaGradientStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SetNewValue(typeof(ChartPlotArea), "GradientFillStyle", this.BaseChart.PlotArea, this.cbPlotAreaGradientStyle.SelectedIndex);
        }

        private void cbPlotAreaHatchStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SetNewValue(typeof(ChartPlotArea), "HatchStyle", this.BaseChart.PlotArea, this.cbPlotAreaHatchStyle.SelectedIndex);
        }

        private void btnPlotAreaImageBrowse_Click(object sender, EventArgs e)
        {
            if (this.OpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                this.tbPlotAreaImagePath.Text = this.OpenFileDialog.FileName;
                // Reuses the Leave handler, so the path reaches the chart exactly as if it had
                // been typed.
                this.tbPlotAreaImagePath_Leave(sender, e);
            }
        }

        private void tbPlotAreaImagePath_Leave(object sender, EventArgs e)
        {
            // Assigned directly like the background image, so the designer's UpdateGraphics call
            // that follows is needed to bring the view in line.
            this.BaseChart.PlotArea.BackgroundImage = this.tbPlotAreaImagePath.Text;
            this.BaseChart.designer.UpdateGraphics();
        }

        private void cbPlotAreaImageMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SetNewValue(typeof(ChartPlotArea), "ImageMode", this.BaseChart.PlotArea, this.cbPlotAreaImageMode.SelectedIndex);
        }

        private void cbPlotAreaImageAlign_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SetNewValue(typeof(ChartPlotArea), "ImageAlign", this.BaseChart.PlotArea, this.cbPlotAreaImageAlign.SelectedIndex);
        }

        private void tbPlotAreaBorderWidth_Leave(object sender, EventArgs e)
        {
            int value;
            try {
                // Same int parse as the background border width. A failure in the catch below
                // restores the plot area's current BorderWidth into the box.
                value = (int)Convert.ToInt32(this.tbPlotAreaBorderWidth.Text.Trim());
            }
            catch {
                value = this.BaseChart.PlotArea.BorderWidth;
                this.tbPlotAreaBorderWidth.Text = value.ToString();
            }
            // Any int that parses, including 0 or a negative one, is forwarded as the plot area
            // border width.
            this.SetNewValue(typeof(ChartPlotArea), "BorderWidth", this.BaseChart.PlotArea, value);
        }

        private void tbPlotAreaBorderWidth_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                tbPlotAreaBorderWidth_Leave(sender, e);
            }
        }

        private void tbPlotAreaCornersRound_Leave(object sender, EventArgs e)
        {
            int value;
            try {
                // Parses the plot area corner rounding; on failure the current RoundSize is kept
                // and written back into the box.
                value = (int)Convert.ToInt32(this.tbPlotAreaCornersRound.Text.Trim());
            }
            catch {
                value = this.BaseChart.PlotArea.Corners.RoundSize;
                this.tbPlotAreaCornersRound.Text = value.ToString();
            }
            // The target is the plot area's Corners object, so the edit is kept apart from the
            // background's corner settings.
            this.SetNewValue(typeof(Corners), "RoundSize", this.BaseChart.PlotArea.Corners, value);
        }

        private void tbPlotAreaCornersRound_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                tbPlotAreaCornersRound_Leave(sender, e);
            }
        }

        private void cbPlotAreaCornerBottomLeft_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index-as-value convention, applied to the plot area's Corners rather than the
            // background's.
            this.SetNewValue(typeof(Corners), "BottomLeft", this.BaseChart.PlotArea.Corners, this.cbPlotAreaCornerBottomLeft.SelectedIndex);
        }

        private void cbPlotAreaCornerTopLeft_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SetNewValue(typeof(Corners), "TopLeft", this.BaseChart.PlotArea.Corners, this.cbPlotAreaCornerTopLeft.SelectedIndex);
        }

        private void cbPlotAreaCornerBottomRight_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SetNewValue(typeof(Corners), "BottomRight", this.BaseChart.PlotArea.Corners, this.cbPlotAreaCornerBottomRight.SelectedIndex);
        }

        private void cbPlotAreaCornerTopRight_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SetNewValue(typeof(Corners), "TopRight", this.BaseChart.PlotArea.Corners, this.cbPlotAreaCornerTopRight.SelectedIndex);
        }

        #endregion


        #region Title

        /// <summary>
        /// Loads the title tab. The title's Background gets the same fill, image and corner
        /// controls as the plot area, while text, color, direction, placement, paddings, spacings
        /// and visibility are read from ChartTitle itself.
        /// </summary>
        private void DefineTitleOptions()
        {
            this.btnTitleMainColor.BackColor = this.BaseChart.ChartTitle.Background.MainColor;
            // As with the plot area, an empty SecondColor shows as White on the button without
            // changing the stored value.
            this.btnTitleSecondColor.BackColor = (!this.BaseChart.ChartTitle.Background.SecondColor.IsEmpty ? this.BaseChart.ChartTitle.Background.SecondColor : Color.White);
            this.btnTitleBorderColor.BackColor = this.BaseChart.ChartTitle.Background.BorderColor;
            this.tbTitleBorderWidth.Text = this.BaseChart.ChartTitle.Background.BorderWidth.ToString();
            this.FillComboBox(this.cbTitleFillStyle, typeof(FillStyle), this.BaseChart.ChartTitle.Background.FillStyle, new System.EventHandler(this.cbTitleFillStyle_SelectedIndexChanged));

            // Called right after the fill style combo is filled, so the title's gradient, hatch
            // and image groups are handled from the stored style at load.
            this.BackgroundOptionsManagment(this.cbTitleFillStyle, this.gbTitleGradient, this.gbTitleHatch, this.gbTitleImage);
            this.FillComboBox(this.cbTitleGradientStyle, typeof(GradientFillStyle), this.BaseChart.ChartTitle.Background.GradientFillStyle, new System.EventHandler(this.cbTitleGradientStyle_SelectedIndexChanged));
            this.FillComboBox(this.cbTitleHatchStyle, typeof(System.Drawing.Drawing2D.HatchStyle), this.BaseChart.ChartTitle.Background.HatchStyle, new System.EventHandler(this.cbTitleHatchStyle_SelectedIndexChanged));
            this.tbTitleImagePath.Text = this.BaseChart.ChartTitle.Background.BackgroundImage;
            this.FillComboBox(this.cbTitleImageMode, typeof(ImageMode), this.BaseChart.ChartTitle.Background.ImageMode, new System.EventHandler(this.cbTitleImageMode_SelectedIndexChanged));
            this.FillComboBox(this.cbTitleImageAlign, typeof(ImageAlign), this.BaseChart.ChartTitle.Background.ImageAlign, new System.EventHandler(this.cbTitleImageAlign_SelectedIndexChanged));

            this.tbTitleCornersRound.Text = this.BaseChart.ChartTitle.Background.Corners.RoundSize.ToString();
            this.FillComboBox(this.cbTitleCornerBottomLeft, typeof(CornerType), this.BaseChart.ChartTitle.Background.Corners.BottomLeft, new System.EventHandler(this.cbTitleCornerBottomLeft_SelectedIndexChanged));
            this.FillComboBox(this.cbTitleCornerBottomRight, typeof(CornerType), this.BaseChart.ChartTitle.Background.Corners.BottomRight, new System.EventHandler(this.cbTitleCornerBottomRight_SelectedIndexChanged));
            this.FillComboBox(this.cbTitleCornerTopRight,  typeof(CornerType), this.BaseChart.ChartTitle.Background.Corners.TopRight, new System.EventHandler(this.cbTitleCornerTopRight_SelectedIndexChanged));
            this.FillComboBox(this.cbTitleCornerTopLeft, typeof(CornerType), this.BaseChart.ChartTitle.Background.Corners.TopLeft, new System.EventHandler(this.cbTitleCornerTopLeft_SelectedIndexChanged));
            
            // Text and color are read from ChartTitle itself rather than from its Background.
            this.tbTitleText.Text = this.BaseChart.ChartTitle.Text;
            this.btTitleTextColor.BackColor = this.BaseChart.ChartTitle.TextColor;
 
            this.FillComboBox(this.cbTitleDirection, typeof(ChartTextDirection), this.BaseChart.ChartTitle.TextDirection, new System.EventHandler(this.cbTitleDirection_SelectedIndexChanged));
            this.FillComboBox(this.cbTitleLocation, typeof(ChartLocation), this.BaseChart.ChartTitle.Location, new System.EventHandler(this.cbTitleLocation_SelectedIndexChanged));
            this.FillComboBox(this.cbTitleHorizontalAligment, typeof(ChartHAlignment), this.BaseChart.ChartTitle.HAlignment, new System.EventHandler(this.cbTitleHorizontalAligment_SelectedIndexChanged));
            this.FillComboBox(this.cbTitleVerticalAligment, typeof(ChartVAlignment), this.BaseChart.ChartTitle.VAlignment, new System.EventHandler(this.cbTitleVerticalAligment_SelectedIndexChanged));

            // Paddings and spacings are only displayed here, each via ToString of the stored
            // value.
            this.tbTitleHorizontalPadding.Text = this.BaseChart.ChartTitle.HorPadding.ToString();
            this.tbTitleVerticalPadding.Text = this.BaseChart.ChartTitle.VerPadding.ToString();
            this.tbTitleHorizontalSpacing.Text = this.BaseChart.ChartTitle.HSpacing.ToString();
            this.tbTitleVerticalSpacing.Text = this.BaseChart.ChartTitle.VSpacing.ToString();

            // Mirrors the title's Visible flag into the checkbox.
            this.cbTitleVisible.Checked = this.BaseChart.ChartTitle.Visible;

            this.FillComboBox(this.cbTitleBorderPenStyle, typeof(ChartLinesPenStyle), this.BaseChart.ChartTitle.Background.PenStyle, new System.EventHandler(this.cbTitleBorderPenStyle_SelectedIndexChanged));


        }

        private void cbTitleBorderPenStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SetNewValue(typeof(ChartPlotArea), "PenStyle", this.BaseChart.ChartTitle.Background, this.cbTitleBorderPenStyle.SelectedIndex); 
        }

        private void cbTitleFillStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Title background edits name ChartRectShape as the owning type while targeting
            // ChartTitle.Background.
            this.SetNewValue(typeof(ChartRectShape), "FillStyle", this.BaseChart.ChartTitle.Background, this.cbTitleFillStyle.SelectedIndex);
            this.BackgroundOptionsManagment(this.cbTitleFillStyle, this.gbTitleGradient, this.gbTitleHatch, this.gbTitleImage);
        }

        private void btnTitleMainColor_Click(object sender, EventArgs e)
        {
            // Same color route as the plot area, but the target is the title's Background object.
            this.SelectAndApplyColor((Button)sender, typeof(ChartRectShape), "MainColor", this.BaseChart.ChartTitle.Background);
        }

        private void btnTitleSecondColor_Click(object sender, EventArgs e)
        {
            this.SelectAndApplyColor((Button)sender, typeof(ChartRectShape), "SecondColor", this.BaseChart.ChartTitle.Background);
        }

        private void btnTitleBorderColor_Click(object sender, EventArgs e)
        {
            this.SelectAndApplyColor((Button)sender, typeof(ChartRectShape), "BorderColor", this.BaseChart.ChartTitle.Background);
        }

        private void btnTitleSwapColors_Click(object sender, EventArgs e)
        {
            // Swaps the title's main and second colors using the two title color buttons.
            this.SwapColors(this.btnTitleMainColor, this.btnTitleSecondColor, typeof(ChartRectShape), this.BaseChart.ChartTitle.Background);
        }

        private void cbTitleGradientStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SetNewValue(typeof(ChartRectShape), "GradientFillStyle", this.BaseChart.ChartTitle.Background, this.cbTitleGradientStyle.SelectedIndex);
        }

        private void cbTitleHatchStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SetNewValue(typeof(ChartRectShape), "HatchStyle", this.BaseChart.ChartTitle.Background, this.cbTitleHatchStyle.SelectedIndex);
        }


        private void btnTitleImageBrowse_Click(object sender, EventArgs e)
        {
            if (this.OpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                this.tbTitleImagePath.Text = this.OpenFileDialog.FileName;
                // Browsing commits through the Leave handler, as it does for the plot area and the
                // background.
                this.tbTitleImagePath_Leave(sender, e);
            }
        }

        private void tbTitleImagePath_Leave(object sender, EventArgs e)
        {
            // A direct assignment followed by the designer's UpdateGraphics, the same as the other
            // image paths.
            this.BaseChart.ChartTitle.Background.BackgroundImage = this.tbTitleImagePath.Text;
            this.BaseChart.designer.UpdateGraphics();
        }

        private void cbTitleImageMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SetNewValue(typeof(ChartRectShape), "ImageMode", this.BaseChart.ChartTitle.Background, this.cbTitleImageMode.SelectedIndex);
        }

        private void cbTitleImageAlign_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SetNewValue(typeof(ChartRectShape), "ImageAlign", this.BaseChart.ChartTitle.Background, this.cbTitleImageAlign.SelectedIndex);
        }

        private void tbTitleBorderWidth_Leave(object sender, EventArgs e)
        {
            int value;
            try {
                // Same int parse with a fallback to the current value as the other border widths,
                // reading from ChartTitle.Background.
                value = (int)Convert.ToInt32(this.tbTitleBorderWidth.Text.Trim());
            }
            catch {
                value = this.BaseChart.ChartTitle.Background.BorderWidth;
                this.tbTitleBorderWidth.Text = value.ToString();
            }
            this.SetNewValue(typeof(ChartRectShape), "BorderWidth", this.BaseChart.ChartTitle.Background, value);
        }

        private void tbTitleBorderWidth_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                tbTitleBorderWidth_Leave(sender, e);
            }
        }

        private void tbTitleCornersRound_Leave(object sender, EventArgs e)
        {
            int value;
            try {
                // Parses the title corner rounding; if parsing fails, the title background's
                // current RoundSize is restored.
                value = (int)Convert.ToInt32(this.tbTitleCornersRound.Text.Trim());
            }
            catch {
                value = this.BaseChart.ChartTitle.Background.Corners.RoundSize;
                this.tbTitleCornersRound.Text = value.ToString();
            }
            this.SetNewValue(typeof(Corners), "RoundSize", this.BaseChart.ChartTitle.Background.Corners, value);
        }

        private void tbTitleCornersRound_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                tbTitleCornersRound_Leave(sender, e);
            }
        }

        private void cbTitleCornerBottomLeft_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Sends the bottom-left index to the title background's Corners, under the same
            // index-as-value rule as the other corner combos.
            this.SetNewValue(typeof(Corners), "BottomLeft", this.BaseChart.ChartTitle.Background.Corners, this.cbTitleCornerBottomLeft.SelectedIndex);
        }

        private void cbTitleCornerTopLeft_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SetNewValue(typeof(Corners), "TopLeft", this.BaseChart.ChartTitle.Background.Corners, this.cbTitleCornerTopLeft.SelectedIndex);
        }

        private void cbTitleCornerBottomRight_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SetNewValue(typeof(Corners), "BottomRight", this.BaseChart.ChartTitle.Background.Corners, this.cbTitleCornerBottomRight.SelectedIndex);
        }

        private void cbTitleCornerTopRight_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SetNewValue(typeof(Corners), "TopRight", this.BaseChart.ChartTitle.Background.Corners, this.cbTitleCornerTopRight.SelectedIndex);           
        }
        
        private void btTitleTextColor_Click(object sender, EventArgs e)
        {
            // TextColor is set on ChartTitle itself, not on its Background, so typeof(ChartTitle)
            // is the owning type here.
            this.SelectAndApplyColor((Button)sender, typeof(ChartTitle), "TextColor", this.BaseChart.ChartTitle);
        }


        private void tbTitleText_KeyUp(object sender, KeyEventArgs e)
        {
            // Runs on every key release, including arrows and Shift, and each time sends the whole
            // current text. This way edits reach the chart while typing, without waiting for
            // Leave.
            this.SetNewValue(typeof(ChartTitle), "Text", this.BaseChart.ChartTitle, this.tbTitleText.Text);
        }

        private void btnTitleSelectFont_Click(object sender, EventArgs e)
        {
            // Unlike the color pickers, no button is passed; only the owning type, the "TextFont"
            // property name and the title are given.
            this.SelectAndApplyFontOptions(typeof(ChartTitle), "TextFont", this.BaseChart.ChartTitle);
        }      
  
        private void cbTitleDirection_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The direction index is stored as the title's TextDirection, following the same
            // index-as-value rule.
            this.SetNewValue(typeof(ChartTitle), "TextDirection", this.BaseChart.ChartTitle, this.cbTitleDirection.SelectedIndex);
        }

        #endregion        

    }
}
