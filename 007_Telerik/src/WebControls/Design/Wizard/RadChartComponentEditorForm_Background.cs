/*
 * Loads the chart's background fill, border, image, margin and corner settings into this part of
 * the editor form and writes each edited value back to the chart. DefineBackgroundOptions and
 * DefineMarginsOptions read the current values from BaseChart when the controls are prepared. The
 * event handlers then commit one property at a time, mostly through SetNewValue with the owning
 * type, the property name and the target object. Text boxes commit on Leave, and their KeyDown
 * handlers send Enter to the same Leave handler. Text that does not parse is replaced by the
 * chart's current value rather than rejected.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Telerik.WebControls.Design.Wizard;
using System.ComponentModel;

namespace Telerik.WebControls.Design.Wizard
{
    public partial class RadChartComponentEditorForm : Form
    {
        /// <summary>
        /// Copies the current background settings into the controls. Each FillComboBox call gets
        /// the enum type, the current value and the matching SelectedIndexChanged handler.
        /// </summary>
        private void DefineBackgroundOptions()
        {
            btnBackgroundFillMainColor.BackColor = this.BaseChart.Background.MainColor;
            // An empty SecondColor is displayed as white, while the chart's own value stays empty
            // until a color is picked through the button.
            btnBackgroundFillSecondColor.BackColor = !this.BaseChart.Background.SecondColor.IsEmpty 
                                                ? this.BaseChart.Background.SecondColor 
                                                : Color.White;
            btnBackgroundBorderColor.BackColor = this.BaseChart.Background.BorderColor;

            tbBackgroundBorderWidth.Text = this.BaseChart.Background.BorderWidth.ToString();

            // Convert.ToBoolean shows any nonzero numeric GradientFocus as checked. The
            // CheckedChanged handler writes back only 1 or 0, so a stored 2 becomes 1 once the box
            // is toggled.
            cbxBackgroundGradientFocus.Checked = Convert.ToBoolean(this.BaseChart.Background.GradientFocus);

            FillComboBox(cbBackgroundFillStyle, typeof(FillStyle), 
                                            this.BaseChart.Background.FillStyle, 
                                            new EventHandler(cbBackgroundFillStyle_SelectedIndexChanged));

            // Called right after the fill-style combo is filled, so it sees the style just loaded.
            // It gets the same combo and the gradient, hatch and image group boxes again on every
            // fill-style change.
            BackgroundOptionsManagment(cbBackgroundFillStyle, gbBackgroundGradient, gbBackgroundHatch, gbBackgroundImage);

            FillComboBox(cbBackgroundGradientStyle, typeof(GradientFillStyle), 
                                            this.BaseChart.Background.GradientFillStyle, 
                                            new EventHandler(cbBackgroundGradientStyle_SelectedIndexChanged));
            
            FillComboBox(cbBackgroundHatchStyle, typeof(HatchStyle), 
                                            this.BaseChart.Background.HatchStyle, 
                                            new EventHandler(cbBackgroundHatchStyle_SelectedIndexChanged));

            tbBackgroundURL.Text = this.BaseChart.Background.ImageUrl;

            FillComboBox(cbBackgroundImageMode, typeof(ImageMode), 
                                            this.BaseChart.Background.ImageMode, 
                                            new EventHandler(cbBackgroundImageMode_SelectedIndexChanged));

            FillComboBox(cbBackgroundImageAlign, typeof(ImageAlign), 
                                            this.BaseChart.Background.ImageAlign, 
                                            new EventHandler(cbBackgroundImageAlign_SelectedIndexChanged));
        }

        /// <summary>
        /// The three color buttons share SelectAndApplyColor and differ only in the ChartBackground
        /// property name. The clicked button is passed on as the sender.
        /// </summary>
        private void btnBackgroundFillMainColor_Click(object sender, EventArgs e)
        {
            SelectAndApplyColor((Button)sender, 
                                typeof(ChartBackground), 
                                "MainColor",
                                this.BaseChart.Background);
        }

        private void btnBackgroundFillSecondColor_Click(object sender, EventArgs e)
        {
            SelectAndApplyColor((Button)sender, 
                                typeof(ChartBackground), 
                                "SecondColor",
                                this.BaseChart.Background);
        }

        private void btnBackgroundBorderColor_Click(object sender, EventArgs e)
        {
            SelectAndApplyColor((Button)sender, 
                                typeof(ChartBackground), 
                                "BorderColor",
                                this.BaseChart.Background);
        }

        /// <summary>
        /// Hands the main and second fill buttons to SwapColors, together with the background
        /// object that owns both colors.
        /// </summary>
        private void btnBackgroundSwapColors_Click(object sender, EventArgs e)
        {
            SwapColors(btnBackgroundFillMainColor, 
                        btnBackgroundFillSecondColor, 
                        typeof(ChartBackground), 
                        this.BaseChart.Background);
        }

        /// <summary>
        /// Convert.ToInt32 throws on empty text, non-digits, decimals such as "3.5" or numbers
        /// beyond Int32. In those cases the current BorderWidth is kept and shown again in the box,
        /// and SetNewValue is still called with that unchanged width.
        /// </summary>
        private void tbBackgroundBorderWidth_Leave(object sender, EventArgs e)
        {
            int _new;
            try
            {
                _new = System.Convert.ToInt32(tbBackgroundBorderWidth.Text.Trim());
            }
            catch
            {
                _new = this.BaseChart.Background.BorderWidth;
                tbBackgroundBorderWidth.Text = _new.ToString();
            }

            SetNewValue(typeof(ChartBackground), "BorderWidth", this.BaseChart.Background, _new);
        }

        /// <summary>
        /// Enter commits the width without moving focus, by calling the Leave handler directly.
        /// </summary>
        private void tbBackgroundBorderWidth_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                tbBackgroundBorderWidth_Leave(sender, e);
            }
        }

        /// <summary>
        /// The combo index is passed as the FillStyle value, so the item order produced by
        /// FillComboBox must match the enum's numeric values. The same rule holds for the gradient,
        /// image mode, image align and corner combos.
        /// </summary>
        private void cbBackgroundFillStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetNewValue(typeof(ChartBackground), "FillStyle", this.BaseChart.Background, cbBackgroundFillStyle.SelectedIndex);
            BackgroundOptionsManagment(cbBackgroundFillStyle, gbBackgroundGradient, gbBackgroundHatch, gbBackgroundImage);
        }

        private void cbBackgroundGradientStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetNewValue(typeof(ChartBackground), "GradientFillStyle", this.BaseChart.Background, cbBackgroundGradientStyle.SelectedIndex);
        }

        private void cbBackgroundHatchStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Unlike the other combos, the hatch value is converted through SelectedHatchStyle
            // instead of passing the raw SelectedIndex.
            SetNewValue(typeof(ChartBackground), "HatchStyle", this.BaseChart.Background, SelectedHatchStyle(cbBackgroundHatchStyle));
        }

        private void cbxBackgroundGradientFocus_CheckedChanged(object sender, EventArgs e)
        {
            // Stores 1 for checked and 0 for unchecked.
            SetNewValue(typeof(ChartBackground), "GradientFocus", this.BaseChart.Background, cbxBackgroundGradientFocus.Checked ? 1 : 0);
        }

        /// <summary>
        /// Setting Text from code does not raise Leave, so the Leave handler is called explicitly
        /// to push the chosen file path to the chart. A cancelled dialog changes nothing.
        /// </summary>
        private void btnBackgroundImageBrowse_Click(object sender, EventArgs e)
        {
            if (OpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                tbBackgroundURL.Text = OpenFileDialog.FileName;
                tbBackgroundURL_Leave(sender, e);
            }
        }

        /// <summary>
        /// ImageUrl is assigned directly rather than through SetNewValue, and the designer is then
        /// asked to update its design-time HTML.
        /// </summary>
        private void tbBackgroundURL_Leave(object sender, EventArgs e)
        {            
            this.BaseChart.Background.ImageUrl = tbBackgroundURL.Text;
            this.BaseChart.Designer.UpdateDesignTimeHtml();
        }

        private void cbBackgroundImageMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetNewValue(typeof(ChartBackground), "ImageMode", this.BaseChart.Background, cbBackgroundImageMode.SelectedIndex);
        }

        private void cbBackgroundImageAlign_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetNewValue(typeof(ChartBackground), "ImageAlign", this.BaseChart.Background, cbBackgroundImageAlign.SelectedIndex);
        }

        #region New Background Options

        /// <summary>
        /// Shows each margin through its Unit's ToString form and fills the four corner combos from
        /// CornerType. Each corner combo gets its own handler.
        /// </summary>
        private void DefineMarginsOptions()
        {
            tbMarginTop.Text = this.BaseChart.Margins.Top.ToString();
            tbMarginRight.Text = this.BaseChart.Margins.Right.ToString();
            tbMarginBottom.Text = this.BaseChart.Margins.Bottom.ToString();
            tbMarginLeft.Text = this.BaseChart.Margins.Left.ToString();

            tbBGCornersRound.Text = this.BaseChart.Background.Corners.RoundSize.ToString();

            FillComboBox(cbBGCornerBottomLeft, 
                                typeof(CornerType), 
                                this.BaseChart.Background.Corners.BottomLeft, 
                                new EventHandler(cbBGCornerBottomLeft_SelectedIndexChanged));

            FillComboBox(cbBGCornerBottomRight, 
                                typeof(CornerType), 
                                this.BaseChart.Background.Corners.BottomRight, 
                                new EventHandler(cbBGCornerBottomRight_SelectedIndexChanged));

            FillComboBox(cbBGCornerTopRight, 
                                typeof(CornerType), 
                                this.BaseChart.Background.Corners.TopRight, 
                                new EventHandler(cbBGCornerTopRight_SelectedIndexChanged));

            FillComboBox(cbBGCornerTopLeft, 
                                typeof(CornerType), 
                                this.BaseChart.Background.Corners.TopLeft, 
                                new EventHandler(cbBGCornerTopLeft_SelectedIndexChanged));
        }

        /// <summary>
        /// UnitConverter accepts unit text such as "10px", "5%" or a plain "10", which becomes
        /// pixels. When parsing throws, the current Top margin is kept and its string form, for
        /// example "10px", goes back into the box. The Right, Bottom and Left handlers follow the
        /// same steps for their own side.
        /// </summary>
        private void tbMarginTop_Leave(object sender, EventArgs e)
        {
            System.Web.UI.WebControls.Unit _new;
            System.Web.UI.WebControls.UnitConverter unitConverter = new System.Web.UI.WebControls.UnitConverter();
            try
            {
                _new = (System.Web.UI.WebControls.Unit)unitConverter.ConvertFromString(tbMarginTop.Text.Trim());
            }
            catch
            {
                _new = this.BaseChart.Margins.Top;
                tbMarginTop.Text = _new.ToString();
            }
            SetNewValue(typeof(ChartMargins), "Top", this.BaseChart.Margins, _new);
        }

        /// <summary>
        /// Enter reuses the Leave handler so the margin is committed while the box keeps focus.
        /// </summary>
        private void tbMarginTop_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                tbMarginTop_Leave(sender, e);
            }
        }

        private void tbMarginRight_Leave(object sender, EventArgs e)
        {
            System.Web.UI.WebControls.Unit _new;
            System.Web.UI.WebControls.UnitConverter unitConverter = new System.Web.UI.WebControls.UnitConverter();
            try
            {
                _new = (System.Web.UI.WebControls.Unit)unitConverter.ConvertFromString(tbMarginRight.Text.Trim());
            }
            catch
            {
                _new = this.BaseChart.Margins.Right;
                tbMarginRight.Text = _new.ToString();
            }
            SetNewValue(typeof(ChartMargins), "Right", this.BaseChart.Margins, _new);
        }

        private void tbMarginRight_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                tbMarginRight_Leave(sender, e);
            }
        }

        private void tbMarginBottom_Leave(object sender, EventArgs e)
        {
            System.Web.UI.WebControls.Unit _new;
            System.Web.UI.WebControls.UnitConverter unitConverter = new System.Web.UI.WebControls.UnitConverter();
            try
            {
                _new = (System.Web.UI.WebControls.Unit)unitConverter.ConvertFromString(tbMarginBottom.Text.Trim());
            }
            catch
            {
                _new = this.BaseChart.Margins.Bottom;
                tbMarginBottom.Text = _new.ToString();
            }
            SetNewValue(typeof(ChartMargins), "Bottom", this.BaseChart.Margins, _new);
        }

        private void tbMarginBottom_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                tbMarginBottom_Leave(sender, e);
            }
        }

        private void tbMarginLeft_Leave(object sender, EventArgs e)
        {
            System.Web.UI.WebControls.Unit _new;
            System.Web.UI.WebControls.UnitConverter unitConverter = new System.Web.UI.WebControls.UnitConverter();
            try
            {
                _new = (System.Web.UI.WebControls.Unit)unitConverter.ConvertFromString(tbMarginLeft.Text.Trim());
            }
            catch
            {
                _new = this.BaseChart.Margins.Left;
                tbMarginLeft.Text = _new.ToString();
            }
            SetNewValue(typeof(ChartMargins), "Left", this.BaseChart.Margins, _new);
        }

        private void tbMarginLeft_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                tbMarginLeft_Leave(sender, e);
            }
        }

        /// <summary>
        /// Whole-number parsing with the same revert-on-failure rule as the border width. The value
        /// is set on the background's Corners object, not on the background itself.
        /// </summary>
        private void tbBGCornersRound_Leave(object sender, EventArgs e)
        {
            int _new;
            try
            {
                _new = System.Convert.ToInt32(tbBGCornersRound.Text.Trim());
            }
            catch
            {
                _new = this.BaseChart.Background.Corners.RoundSize;
                tbBGCornersRound.Text = _new.ToString();
            }
            SetNewValue(typeof(Corners), "RoundSize", this.BaseChart.Background.Corners, _new);

        }

        /// <summary>
        /// Enter commits the corner radius through the Leave handler.
        /// </summary>
        private void tbBGCornersRound_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                tbBGCornersRound_Leave(sender, e);
            }
        }

        /// <summary>
        /// Each corner combo's index is passed as the CornerType value for its corner of the
        /// background's Corners.
        /// </summary>
        private void cbBGCornerBottomLeft_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetNewValue(typeof(Corners), "BottomLeft",
                            this.BaseChart.Background.Corners, cbBGCornerBottomLeft.SelectedIndex);
        }

        private void cbBGCornerTopLeft_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetNewValue(typeof(Corners), "TopLeft",
                            this.BaseChart.Background.Corners, cbBGCornerTopLeft.SelectedIndex);
        }

        private void cbBGCornerBottomRight_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetNewValue(typeof(Corners), "BottomRight",
                            this.BaseChart.Background.Corners, cbBGCornerBottomRight.SelectedIndex);
        }

        private void cbBGCornerTopRight_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetNewValue(typeof(Corners), "TopRight",
                            this.BaseChart.Background.Corners, cbBGCornerTopRight.SelectedIndex);
        }
        #endregion
    }
}
