/*
 * Loads the chart's general image settings and shadow options into the form and commits edits back
 * to the chart. The general settings are alternate text, pixel size, text and image quality, and
 * output format. The private ChartImageFormat enum supplies the format combo's items, and two
 * parallel ImageFormat arrays translate between a combo position and a System.Drawing ImageFormat.
 * The shadow handlers are attached in DefineSettingOptions after each control has its initial
 * value. They write through TypeDescriptor property descriptors and fall back to a default when
 * setting fails. The shadow distance box updates only the form's _initialShadowDistance field.
 */
using System;
using System.Windows.Forms;
using System.Web.UI.WebControls;
using System.Drawing.Imaging;
using System.ComponentModel;
using System.Drawing;
using Telerik.WebControls.Design.Wizard;

namespace Telerik.WebControls.Design.Wizard
{
    public partial class RadChartComponentEditorForm : Form
    {
        /// <summary>
        /// Member order must match the ImageFormat arrays in GetChartImageFormat and
        /// GetImageFormat, because values are cast to and from array positions.
        /// </summary>
        private enum ChartImageFormat
        {
            JPEG, 
            PNG, 
            GIF, 
            BMP, 
            TIFF
        } 

        private void DefineSettingOptions()
        {
            tbAlternateText.Text = this.BaseChart.AlternateText;
            tbWidth.Text = this.BaseChart.Width.Value.ToString();
            tbHeight.Text = this.BaseChart.Height.Value.ToString();

            FillComboBox(cbTextQuality, typeof(TextQuality), this.BaseChart.TextQuality, new EventHandler(cbTextQuality_SelectedIndexChanged));
            FillComboBox(cbImageQuality, typeof(ImageQuality), this.BaseChart.ImageQuality, new EventHandler(cbImageQuality_SelectedIndexChanged));
            
            // The chart's ImageFormat is translated to its enum position before the combo is
            // filled.
            FillComboBox(cbImageFormat, typeof(ChartImageFormat), 
                            this.GetChartImageFormat(this.BaseChart.ChartImageFormat),
                            new EventHandler(cbImageFormat_SelectedIndexChanged));

            //shadows
            FillComboBox(cbShadowPosition, typeof(Shadow.ShadowPositions), BaseChart.ShadowPosition, new EventHandler(cbShadowPosition_SelectedIndexChanged));

            // Each value is set before its handler is attached, so loading Checked does not raise
            // CheckedChanged.
            tbShadowBlur.Text = this.BaseChart.ShadowBlur.ToString();
            tbShadowBlur.Leave += new EventHandler(this.tbShadowBlur_Leave);
            tbShadowBlur.KeyDown += new KeyEventHandler(this.tbShadowBlur_KeyDown);

            tbShadowDistance.Text = this._initialShadowDistance.ToString();
            tbShadowDistance.Leave += new EventHandler(this.tbShadowDistance_Leave);
            tbShadowDistance.KeyDown += new KeyEventHandler(this.tbShadowDistance_KeyDown);

            cbShadowDrawUnderSeriesLabel.Checked = BaseChart.ShadowUnderSeriesLabels;
            cbShadowDrawUnderSeriesLabel.CheckedChanged += new EventHandler(this.cbShadowDrawUnderSeriesLabel_CheckedChanged);

            btnShadowColor.BackColor = this.BaseChart.ShadowColor;
            btnShadowColor.Click += new EventHandler(this.btnShadowColor_Click);
            // The transparency box shows the shadow color's alpha, from 0 (transparent) to 255
            // (opaque).
            tbShadowColorTransparency.Text = this.BaseChart.ShadowColor.A.ToString();
            tbShadowColorTransparency.Leave += new EventHandler(this.tbShadowColorTransparency_Leave);
            tbShadowColorTransparency.KeyDown += new KeyEventHandler(this.tbShadowColorTransparency_KeyDown);
        }


        private void tbShadowColorTransparency_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Passing null works because the Leave handler uses neither argument.
                this.tbShadowColorTransparency_Leave(null, null);
            }
        }

        /// <summary>
        /// Convert.ToByte accepts only 0–255. Both "300" (overflow) and "abc" restore the current
        /// alpha. The new color keeps the shadow's RGB with the new alpha, so alpha 100 on opaque
        /// red gives (100, 255, 0, 0). If setting it throws, alpha 180 over the same RGB is stored
        /// instead. The button then shows the stored color.
        /// </summary>
        private void tbShadowColorTransparency_Leave(object sender, EventArgs e)
        {

            byte _newTransparency;
            try
            {
                _newTransparency = System.Convert.ToByte(tbShadowColorTransparency.Text.Trim());
            }
            catch
            {
                _newTransparency = this.BaseChart.ShadowColor.A;
                tbShadowColorTransparency.Text = _newTransparency.ToString();
            }
            PropertyDescriptorCollection pdC = TypeDescriptor.GetProperties(typeof(RadChart));
            Color _newColor;
            try
            {
                _newColor = Color.FromArgb((int)_newTransparency, this.BaseChart.ShadowColor);
                pdC["ShadowColor"].SetValue(this.BaseChart, _newColor);
            }
            catch
            {
                Color _newDefaultColor = Color.FromArgb(180, this.BaseChart.ShadowColor);
                pdC["ShadowColor"].SetValue(this.BaseChart, _newDefaultColor);
            }
            btnShadowColor.BackColor = this.BaseChart.ShadowColor;
        }

        /// <summary>
        /// The dialog's color is written through the ShadowColor property descriptor and shown on
        /// the button. A cancelled dialog changes nothing.
        /// </summary>
        private void btnShadowColor_Click(object sender, EventArgs e)
        {
            if (ColorDialog.ShowDialog() == DialogResult.OK)
            {
                btnShadowColor.BackColor = ColorDialog.Color;
               
                PropertyDescriptorCollection pdC = TypeDescriptor.GetProperties(typeof(RadChart));
                pdC["ShadowColor"].SetValue(this.BaseChart, ColorDialog.Color);
            }
        }

        /// <summary>
        /// Looks the format up by position, so ImageFormat.Gif at index 2 gives
        /// ChartImageFormat.GIF. Any format not in the array, such as Emf, falls back to PNG.
        /// </summary>
        private ChartImageFormat GetChartImageFormat(ImageFormat imageFormat)
        {
            ImageFormat[] imageFormatArray = 
                new ImageFormat[5] 
                    { ImageFormat.Jpeg, 
                      ImageFormat.Png, 
                      ImageFormat.Gif, 
                      ImageFormat.Bmp, 
                      ImageFormat.Tiff 
                    };

            int i = Array.IndexOf(imageFormatArray, imageFormat);
            if (i >= 0)
            {
                return (ChartImageFormat)i;
            }
            return ChartImageFormat.PNG;
        }

        /// <summary>
        /// Reverse of GetChartImageFormat. The index must be 0–4, the positions of the combo's five
        /// items.
        /// </summary>
        private ImageFormat GetImageFormat(int index)
        {
            ImageFormat[] imageFormatArray = 
                new ImageFormat[5] 
                    { ImageFormat.Jpeg, 
                      ImageFormat.Png, 
                      ImageFormat.Gif, 
                      ImageFormat.Bmp,
                      ImageFormat.Tiff };
            return imageFormatArray[index];
        }

        /// <summary>
        /// Width is taken as whole pixels, so "400" gives 400px. Text such as "400px" or "12.5"
        /// fails Convert.ToInt32 and brings back the current width's number. Height works the same
        /// way.
        /// </summary>
        private void tbWidth_Leave(object sender, EventArgs e)
        {
            Unit _new;
            try
            {
                _new = new Unit(System.Convert.ToInt32(tbWidth.Text.Trim()), UnitType.Pixel);
            }
            catch
            {
                _new = this.BaseChart.Width;
                tbWidth.Text = _new.Value.ToString();
            }

            SetNewValue(typeof(RadChart), "Width", this.BaseChart, _new);
        }

        private void tbHeight_Leave(object sender, EventArgs e)
        {
            Unit _new;
            try
            {
                _new = new Unit(System.Convert.ToInt32(tbHeight.Text.Trim()), UnitType.Pixel);
            }
            catch
            {
                _new = this.BaseChart.Height;
                tbHeight.Text = _new.Value.ToString();
            }
            SetNewValue(typeof(RadChart), "Height", this.BaseChart, _new);
        }

        /// <summary>
        /// Enter commits through the Leave handler, which reads only the text box.
        /// </summary>
        private void tbWidth_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                tbWidth_Leave(null, null);
            }
        }

        private void tbHeight_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                tbHeight_Leave(null, null);
            }
        }

        /// <summary>
        /// Commits on every text change, so each keystroke is written to the chart.
        /// </summary>
        private void tbAlternateText_TextChanged(object sender, EventArgs e)
        {
            SetNewValue(typeof(RadChart), "AlternateText", this.BaseChart, tbAlternateText.Text);
        }

        private void cbImageQuality_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetNewValue(typeof(RadChart), "ImageQuality", this.BaseChart, cbImageQuality.SelectedIndex);
        }

        private void cbTextQuality_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetNewValue(typeof(RadChart), "TextQuality", this.BaseChart, cbTextQuality.SelectedIndex);
        }

        /// <summary>
        /// The combo position is converted to an ImageFormat before it is stored.
        /// </summary>
        private void cbImageFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetNewValue(typeof(RadChart), "ChartImageFormat", this.BaseChart, GetImageFormat(cbImageFormat.SelectedIndex));
        }

        /// <summary>
        /// The index is passed as the ShadowPositions value. If setting it throws, 0 is stored
        /// instead.
        /// </summary>
        private void cbShadowPosition_SelectedIndexChanged(object sender, EventArgs e)
        {
            PropertyDescriptorCollection pdC = TypeDescriptor.GetProperties(typeof(RadChart));

            try
            {
                pdC["ShadowPosition"].SetValue(this.BaseChart, cbShadowPosition.SelectedIndex);
            }
            catch
            {
                pdC["ShadowPosition"].SetValue(this.BaseChart, 0);
            }
        }

        /// <summary>
        /// Parses whole numbers. On failure the box is reset from the chart's ShadowBlur, and if
        /// the property rejects the value, 0 is stored.
        /// </summary>
        private void tbShadowBlur_Leave(object sender, EventArgs e)
        {
            int _new;
            try
            {
                _new = System.Convert.ToInt32(tbShadowBlur.Text.Trim());
            }
            catch
            {
                _new = System.Convert.ToInt32(this.BaseChart.ShadowBlur);
                tbShadowBlur.Text = _new.ToString();
            }
            PropertyDescriptorCollection pdC = TypeDescriptor.GetProperties(typeof(RadChart));
            try
            {
                pdC["ShadowBlur"].SetValue(this.BaseChart, _new);
            }
            catch
            {
                pdC["ShadowBlur"].SetValue(this.BaseChart, 0);
            }

        }

        private void tbShadowBlur_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                tbShadowBlur_Leave(null, null);
            }
        }

        /// <summary>
        /// Keeps the parsed distance only in _initialShadowDistance, and no chart property is set
        /// here. Invalid text is replaced by the stored value.
        /// </summary>
        private void tbShadowDistance_Leave(object sender, EventArgs e)
        {
            int _new;
            try
            {
                _new = System.Convert.ToInt32(tbShadowDistance.Text.Trim());
            }
            catch
            {
                _new = this._initialShadowDistance;
                tbShadowDistance.Text = _new.ToString();
            }
            _initialShadowDistance = _new;
        }

        private void tbShadowDistance_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                tbShadowDistance_Leave(null, null);
            }
        }

        /// <summary>
        /// If setting the property throws, false is stored instead.
        /// </summary>
        private void cbShadowDrawUnderSeriesLabel_CheckedChanged(object sender, EventArgs e)
        {
            PropertyDescriptorCollection pdC = TypeDescriptor.GetProperties(typeof(RadChart));

            try
            {
                
                pdC["ShadowUnderSeriesLabels"].SetValue(this.BaseChart, cbShadowDrawUnderSeriesLabel.Checked);
            }
            catch
            {
                pdC["ShadowUnderSeriesLabels"].SetValue(this.BaseChart, false);
            }
        }

    }
}
