/*
 * Lets the user edit a chart's secondary Y axis, general settings, background, margins, corners
 * and plot area through the Wizard control. Each Define method copies current values from
 * BaseChart.Chart into the page controls, and the event handlers write user edits back. Most
 * writes go through SetNewValue with the owning type, property name and target object. The shadow
 * handlers use the Chart type's PropertyDescriptor directly, and image paths are assigned straight
 * to the chart before _designer.Update() is called. Text boxes commit on Leave or on Return, and
 * when parsing fails they put the model's current value back into the box.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Drawing.Imaging;
using System.Reflection;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.ComponentModel.Design.Serialization;
using System.Reflection.Emit;
using System.Drawing.Text;
using System.Windows.Forms.Design;
using System.Web;
using EnvDTE;

namespace Telerik.Charting
{
	internal partial class Wizard : System.Windows.Forms.UserControl
	{
		#region Main Chart / Data / Y axis 2
		/// <summary>
		/// Turns automatic scaling of the secondary Y axis on or off through SetNewValue. The
		/// manual-range group box is then enabled only when AutoScale is off. Its state is read
		/// back from YAxis2.AutoScale, not from the checkbox, so it follows the value the chart
		/// actually holds after the write. DefineDataAxis runs last, so it sees the new setting.
		/// </summary>
		private void cbDataYAxis2Auto_CheckedChanged(object sender, EventArgs e)
		{
			SetNewValue(typeof(ChartYAxis), "AutoScale", BaseChart.Chart.YAxis2,cbDataYAxis2Auto.Checked);
			gbDataYAxis2Auto.Enabled = !BaseChart.Chart.YAxis2.AutoScale;
			DefineDataAxis();			
		}


		/// <summary>
		/// Jumps to the design page for this axis by selecting the outer tab first and then the
		/// inner one, both by fixed position. Reordering either tab control's pages changes where
		/// this button lands.
		/// </summary>
		private void btnDataYAxis2Design_Click(object sender, EventArgs e)
		{
			tabsSetting.SelectedIndex = 2;	
			tabsElements.SelectedIndex = 8;
		}


		private void tbDataYAxis2Max_Leave(object sender, EventArgs e)
		{
			double value;
			try
			{
				value = Convert.ToDouble(tbDataYAxis2Max.Text.Trim());
			}
			catch
			{                
                value = BaseChart.Chart.YAxis2.MaxValue;
				tbDataYAxis2Max.Text = value.ToString();
			}            
            SetNewValue(typeof(ChartYAxis), "MaxValue", BaseChart.Chart.YAxis2, value);
		}

		/// <summary>
		/// Lets Return commit the value without moving focus, by calling the Leave handler directly
		/// with the same sender and arguments.
		/// </summary>
		private void tbDataYAxis2Max_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.KeyCode == System.Windows.Forms.Keys.Return)
				tbDataYAxis2Max_Leave(sender,e);
		}

		/// <summary>
		/// Uses the same parse-or-restore pattern as the maximum. For example, "-5" becomes -5.0
		/// and is written as MinValue, while "5,0,0" fails to parse and the box is reset to the
		/// current MinValue.
		/// </summary>
		private void tbDataYAxis2Min_Leave(object sender, EventArgs e)
		{
			double value;
			try
			{
				value = Convert.ToDouble(tbDataYAxis2Min.Text.Trim());
			}
			catch
			{
                value = BaseChart.Chart.YAxis2.MinValue;
				tbDataYAxis2Min.Text = value.ToString();
			}
            SetNewValue(typeof(ChartYAxis), "MinValue", BaseChart.Chart.YAxis2, value);
		}

		private void tbDataYAxis2Min_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.KeyCode == System.Windows.Forms.Keys.Return)
				tbDataYAxis2Min_Leave(sender,e);
		}

		/// <summary>
		/// Parses the step size; on failure it restores the box from YAxis2.Step before handing the
		/// value to SetNewValue.
		/// </summary>
		private void tbDataYAxis2Step_Leave(object sender, EventArgs e)
		{
			double value;
			try
			{
				value = Convert.ToDouble(tbDataYAxis2Step.Text.Trim());
			}
			catch
			{
                value = BaseChart.Chart.YAxis2.Step;
				tbDataYAxis2Step.Text = value.ToString();
			}
            SetNewValue(typeof(ChartXAxis), "Step", BaseChart.Chart.YAxis2, value);
		}

		private void tbDataYAxis2Step_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.KeyCode == System.Windows.Forms.Keys.Return)
				tbDataYAxis2Step_Leave(sender,e);			
		}

		#endregion

		#region Main Chart / Settings Options		
		/// <summary>
		/// Passes the combo's SelectedIndex, a position in the list rather than the selected item,
		/// as the new ImageQuality value.
		/// </summary>
		private void cbImageQuality_SelectedIndexChanged(object sender, EventArgs e)
		{
			SetNewValue(typeof(Chart), "ImageQuality", BaseChart.Chart, cbImageQuality.SelectedIndex );
		}
		/// <summary>
		/// Loads the settings page from the chart: the quality combos, the size and the shadow
		/// controls. Width and Height are shown as Unit.Value only, a bare number without its unit
		/// type. Shadow distance is shown from the _initialShadowDistance field, not from the
		/// chart. Each shadow text box, the checkbox and the color button get their values before
		/// their handlers are attached, so filling them here fires nothing.
		/// </summary>
		private void DefineSettingOptions()
		{
			//Image Quality 
            FillComboBox(cbImageQuality, typeof(ImageQuality), BaseChart.Chart.ImageQuality, new EventHandler(cbImageQuality_SelectedIndexChanged));
			
            //ImageWidth
            tbWidth.Text = BaseChart.Chart.Width.Value.ToString();
            	            
            //ImageHeight
            tbHeight.Text = BaseChart.Chart.Height.Value.ToString();

            //Text Quality
            FillComboBox(cbTextQuality, typeof(TextQuality), BaseChart.Chart.TextQuality, new EventHandler(cbTextQuality_SelectedIndexChanged));

            //ShadowBlur
            tbShadowBlur.Text = BaseChart.Chart.ShadowBlur.ToString();
            FillComboBox(cbShadowPosition, typeof(Shadow.ShadowPositions), BaseChart.Chart.ShadowPosition, new EventHandler(cbShadowPosition_SelectedIndexChanged));			
			tbShadowBlur.Leave+=new EventHandler(tbShadowBlur_Leave);
			tbShadowBlur.KeyDown += new KeyEventHandler(tbShadowBlur_KeyDown);
			
			//Shadow Distance
			tbShadowDistance.Text = _initialShadowDistance.ToString();
			tbShadowDistance.Leave +=new EventHandler(tbShadowDistance_Leave);
			tbShadowDistance.KeyDown +=new KeyEventHandler(tbShadowDistance_KeyDown);
			
			// Checked is set before CheckedChanged is subscribed on the next line. Swapping the
			// two would write ShadowUnderSeriesLabels back to the chart during setup.
			cbShadowDrawUnderSeriesLabel.Checked = BaseChart.Chart.ShadowUnderSeriesLabels;
			cbShadowDrawUnderSeriesLabel.CheckedChanged +=new EventHandler(cbShadowDrawUnderSeriesLabel_CheckedChanged);
						
			btnShadowColor.BackColor = BaseChart.Chart.ShadowColor;
			btnShadowColor.Click +=new EventHandler(btnShadowColor_Click);
            
            // The transparency box shows the alpha channel of the shadow color, 0 to 255. Its
            // handler later rebuilds the color from this alpha and the same RGB.
            tbShadowColorTransparency.Text = BaseChart.Chart.ShadowColor.A.ToString();
			tbShadowColorTransparency.Leave +=new EventHandler(tbShadowColorTransparency_Leave);
            tbShadowColorTransparency.KeyDown += new KeyEventHandler(tbShadowColorTransparency_KeyDown);
		}
		#region Sub Handlers
		/// <summary>
		/// Width accepts whole pixels only. "400" becomes Unit.Pixel(400), while "400px" or "40.5"
		/// make Convert.ToInt32 throw and the box is reset to the chart's current Width.Value.
		/// </summary>
		private void tbWidth_Leave(object sender, System.EventArgs e)
		{
			Unit value;
			try
			{
				value = Unit.Pixel(Convert.ToInt32(tbWidth.Text.Trim()));
			}
			catch
			{
				value = BaseChart.Chart.Width;
				tbWidth.Text = value.Value.ToString();
			}
            SetNewValue(typeof(Chart), "Width", BaseChart.Chart, value);
		}
		
		/// <summary>
		/// Handles Height the same way as Width: it parses whole pixels, restores the box from the
		/// chart on failure, and then writes through SetNewValue.
		/// </summary>
		private void tbHeight_Leave(object sender, System.EventArgs e)
		{
			Unit value;
			try
			{
				value = Unit.Pixel(Convert.ToInt32(tbHeight.Text.Trim()));
			}
			catch
			{
				value = BaseChart.Chart.Height;
				tbHeight.Text = value.Value.ToString();
			}
            SetNewValue(typeof(Chart), "Height", BaseChart.Chart, value);
		}
		
		/// <summary>
		/// Return commits through the Leave handler, which ignores its arguments, so null is passed
		/// for both.
		/// </summary>
		private void tbWidth_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.KeyCode == System.Windows.Forms.Keys.Return)
				tbWidth_Leave(null,null);
		}

		private void tbHeight_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.KeyCode == System.Windows.Forms.Keys.Return)
				tbHeight_Leave(null,null);
		}
		private void cbTextQuality_SelectedIndexChanged(object sender, EventArgs e)
		{
			SetNewValue(typeof(Chart), "TextQuality", BaseChart.Chart, cbTextQuality.SelectedIndex);
		}
		
		/// <summary>
		/// Writes the shadow position through the Chart type's property descriptor rather than
		/// SetNewValue. Any exception from the write is swallowed and the property is set to 0
		/// instead. An exception from that second SetValue is not caught.
		/// </summary>
		private void cbShadowPosition_SelectedIndexChanged(object sender, EventArgs e)
		{
            PropertyDescriptorCollection col = TypeDescriptor.GetProperties(typeof(Chart));
			try
			{
                col["ShadowPosition"].SetValue(BaseChart.Chart, cbShadowPosition.SelectedIndex);                
			}
			catch
			{
                col["ShadowPosition"].SetValue(BaseChart.Chart, 0);				
			}			
		}

		/// <summary>
		/// Parses the blur in two stages. A bad entry first restores the text from the chart's
		/// ShadowBlur. If writing the value then throws, 0 is written instead, and the text box is
		/// not updated after that second fallback.
		/// </summary>
		private void tbShadowBlur_Leave(object sender, System.EventArgs e)
		{
			int value;
			try
			{
				value = Convert.ToInt32(tbShadowBlur.Text.Trim());
			}
			catch
			{
                value = Convert.ToInt32(BaseChart.Chart.ShadowBlur);
				tbShadowBlur.Text = value.ToString();
			}
            
            PropertyDescriptorCollection col = TypeDescriptor.GetProperties(typeof(Chart));
			try
			{
                col["ShadowBlur"].SetValue(BaseChart.Chart, value);				
			}
			catch
			{
                col["ShadowBlur"].SetValue(BaseChart.Chart, 0);				
			}
		}
		
		private void tbShadowBlur_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.KeyCode == System.Windows.Forms.Keys.Return)
				tbShadowBlur_Leave(null,null);
		}
		
		/// <summary>
		/// Keeps the shadow distance only in the _initialShadowDistance field; unlike the other
		/// shadow boxes, nothing is written to the chart here. A bad entry restores the last
		/// accepted number, so the field holds the most recently accepted integer.
		/// </summary>
		private void tbShadowDistance_Leave(object sender, System.EventArgs e)
		{
			int value;
			try
			{
				value = Convert.ToInt32(tbShadowDistance.Text.Trim());				
			}
			catch
			{
				value = _initialShadowDistance;
				tbShadowDistance.Text = value.ToString();
			}
			_initialShadowDistance = value;	
		}
		private void tbShadowDistance_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.KeyCode == System.Windows.Forms.Keys.Return)
				tbShadowDistance_Leave(null,null);
		}

		/// <summary>
		/// Writes the checkbox state through the property descriptor; if the write throws, false is
		/// written instead.
		/// </summary>
		private void cbShadowDrawUnderSeriesLabel_CheckedChanged(object sender, System.EventArgs e)
		{
            PropertyDescriptorCollection col = TypeDescriptor.GetProperties(typeof(Chart));
			try
			{
                col["ShadowUnderSeriesLabels"].SetValue( BaseChart.Chart, cbShadowDrawUnderSeriesLabel.Checked);
			}
			catch
			{
                col["ShadowUnderSeriesLabels"].SetValue( BaseChart.Chart, false);				
			}
		}
        /// <summary>
        /// Return commits the transparency in the same way as Leave.
        /// </summary>
        private void tbShadowColorTransparency_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == System.Windows.Forms.Keys.Return)
                tbShadowColorTransparency_Leave(null, null);
        }
		/// <summary>
		/// Changes only the alpha of the shadow color. Convert.ToByte rejects anything outside 0 to
		/// 255, so "300" or "-1" (OverflowException) and "abc" (FormatException) all restore the
		/// box from the current alpha. Color.FromArgb(alpha, baseColor) keeps the current red,
		/// green and blue; for example, alpha 128 on an opaque black shadow gives (128, 0, 0, 0).
		/// If the write throws, alpha 180 on the same RGB is used instead.
		/// </summary>
		private void tbShadowColorTransparency_Leave(object sender, System.EventArgs e)
		{
			byte value;            
			try
			{
				value = Convert.ToByte(tbShadowColorTransparency.Text.Trim());
			}
			catch
			{
                value = Convert.ToByte(BaseChart.Chart.ShadowColor.A);
				tbShadowColorTransparency.Text = value.ToString();
			}
            
            PropertyDescriptorCollection col = TypeDescriptor.GetProperties(typeof(Chart));
			try
			{
                Color tmp = Color.FromArgb((int)value, BaseChart.Chart.ShadowColor);
                col["ShadowColor"].SetValue(BaseChart.Chart, tmp);				
			}
			catch
			{
                Color tmp = Color.FromArgb(180, BaseChart.Chart.ShadowColor);
                col["ShadowColor"].SetValue(BaseChart.Chart, tmp);	
			}
            // The button is refreshed from the chart after the write, so it shows the color
            // actually stored, including the fallback.
            btnShadowColor.BackColor = BaseChart.Chart.ShadowColor;
		}
		/// <summary>
		/// Opens the shared ColorDialog. On OK, both the button and ShadowColor take the picked
		/// color, which replaces the whole value; the transparency box is not updated here.
		/// </summary>
		private void btnShadowColor_Click(object sender, System.EventArgs e)
		{
			DialogResult result = ColorDialog.ShowDialog();
			
			if(result == DialogResult.OK)
			{
				btnShadowColor.BackColor  = ColorDialog.Color;
				PropertyDescriptorCollection col = TypeDescriptor.GetProperties(typeof(Chart));
                col["ShadowColor"].SetValue(BaseChart.Chart, ColorDialog.Color);				
			}

		}
		#endregion
		#endregion

		#region Main Chart / Background Options
		/// <summary>
		/// Loads the background page from Chart.Background. An empty SecondColor is shown as white,
		/// so the button is never given Color.Empty, and a null image path is shown as empty text.
		/// BackgroundOptionsManagment is given the fill-style combo and the gradient, hatch and
		/// image group boxes, and it runs after that combo is filled so it gets the current
		/// selection.
		/// </summary>
		private void DefineBackgroundOptions()
		{
			//Colors
            btnBackgroundFillMainColor.BackColor = BaseChart.Chart.Background.MainColor;
			btnBackgroundFillSecondColor.BackColor = (BaseChart.Chart.Background.SecondColor.IsEmpty)?Color.White:BaseChart.Chart.Background.SecondColor;
            btnBackgroundBorderColor.BackColor = BaseChart.Chart.Background.BorderColor;
		
			//Border Width
			tbBackgroundBorderWidth.Text = BaseChart.Chart.Background.BorderWidth.ToString();
			//gradiaent focus
			cbxBackgroundGradientFocus.Checked = Convert.ToBoolean(BaseChart.Chart.Background.GradientFocus);

			//Fill Style
            FillComboBox(cbBackgroundFillStyle, typeof(FillStyle), BaseChart.Chart.Background.FillStyle, new EventHandler(cbBackgroundFillStyle_SelectedIndexChanged));

			BackgroundOptionsManagment(cbBackgroundFillStyle,gbBackgroundGradient,gbBackgroundHatch,gbBackgroundImage);

			//Gradient Style
            FillComboBox(cbBackgroundGradientStyle, typeof(GradientFillStyle), BaseChart.Chart.Background.GradientFillStyle, new EventHandler(cbBackgroundGradientStyle_SelectedIndexChanged));

			//Hatch Style
            FillComboBox(cbBackgroundHatchStyle, typeof(System.Drawing.Drawing2D.HatchStyle), BaseChart.Chart.Background.HatchStyle, new EventHandler(cbBackgroundHatchStyle_SelectedIndexChanged));

			//url
			tbBackgroundURL.Text = (BaseChart.Chart.Background.BackgroundImage==null)?"":BaseChart.Chart.Background.BackgroundImage;

			//Background Image Mode
            FillComboBox(cbBackgroundImageMode, typeof(ImageMode), BaseChart.Chart.Background.ImageMode, new EventHandler(cbBackgroundImageMode_SelectedIndexChanged));

			//Background Image Align
            FillComboBox(cbBackgroundImageAlign, typeof(ImageAlign), BaseChart.Chart.Background.ImageAlign, new EventHandler(cbBackgroundImageAlign_SelectedIndexChanged));

            //Background Pen Style
            FillComboBox(cbBackgroundBorderPenStyle, typeof(ChartLinesPenStyle), BaseChart.Chart.Background.PenStyle, new EventHandler(cbBackgroundBorderPenStyle_SelectedIndexChanged));            
		}        
		/// <summary>
		/// Writes the selected pen-style position to the background's PenStyle.
		/// </summary>
		private void cbBackgroundBorderPenStyle_SelectedIndexChanged(object sender, EventArgs e)
		{
			SetNewValue(typeof(ChartBackground), "PenStyle", BaseChart.Chart.Background, cbBackgroundBorderPenStyle.SelectedIndex);
		}
		#region Sub Handlers
		/// <summary>
		/// Each color button passes itself, the owning type, the property name and the target to
		/// SelectAndApplyColor, so one routine serves the main, second and border colors.
		/// </summary>
		private void btnBackgroundFillMainColor_Click(object sender, System.EventArgs e)
		{
			SelectAndApplyColor((System.Windows.Forms.Button)sender, typeof(ChartBackground), "MainColor", BaseChart.Chart.Background);
		}

		private void btnBackgroundFillSecondColor_Click(object sender, System.EventArgs e)
		{
			SelectAndApplyColor((System.Windows.Forms.Button)sender, typeof(ChartBackground), "SecondColor", BaseChart.Chart.Background);
		}

		private void btnBackgroundBorderColor_Click(object sender, System.EventArgs e)
		{
			SelectAndApplyColor((System.Windows.Forms.Button)sender, typeof(ChartBackground), "BorderColor", BaseChart.Chart.Background);
		}
		/// <summary>
		/// Hands both fill-color buttons to SwapColors, with the background as the target.
		/// </summary>
		private void btnBackgroundSwapColors_Click(object sender, System.EventArgs e)
		{
			SwapColors(btnBackgroundFillMainColor, btnBackgroundFillSecondColor, typeof(ChartBackground), BaseChart.Chart.Background);
		}
		/// <summary>
		/// Border width accepts whole numbers only. A failed parse puts the current BorderWidth
		/// back into the box and re-applies it.
		/// </summary>
		private void tbBackgroundBorderWidth_Leave(object sender, EventArgs e)
		{
			int value;
			try
			{
				value = Convert.ToInt32(tbBackgroundBorderWidth.Text.Trim());
			}
			catch
			{
                value = BaseChart.Chart.Background.BorderWidth;
				tbBackgroundBorderWidth.Text = value.ToString();
			}
            SetNewValue(typeof(ChartBackground), "BorderWidth", BaseChart.Chart.Background, value);
		}

		private void tbBackgroundBorderWidth_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.KeyCode == System.Windows.Forms.Keys.Return)
				tbBackgroundBorderWidth_Leave(sender,e);
		}

		/// <summary>
		/// Writes the fill style first and then repeats the BackgroundOptionsManagment call from
		/// DefineBackgroundOptions, so the page is rearranged for the newly chosen style.
		/// </summary>
		private void cbBackgroundFillStyle_SelectedIndexChanged(object sender, EventArgs e)
		{
			SetNewValue(typeof(ChartBackground), "FillStyle", BaseChart.Chart.Background, cbBackgroundFillStyle.SelectedIndex);
			BackgroundOptionsManagment(cbBackgroundFillStyle,gbBackgroundGradient,gbBackgroundHatch,gbBackgroundImage);
		}
		
		private void cbBackgroundGradientStyle_SelectedIndexChanged(object sender, EventArgs e)
		{
			SetNewValue(typeof(ChartBackground), "GradientFillStyle", BaseChart.Chart.Background, cbBackgroundGradientStyle.SelectedIndex);
		}

		private void cbBackgroundHatchStyle_SelectedIndexChanged(object sender, EventArgs e)
		{
			SetNewValue(typeof(ChartBackground), "HatchStyle", BaseChart.Chart.Background, cbBackgroundHatchStyle.SelectedIndex);
		}

		/// <summary>
		/// Stores GradientFocus as an integer: checked becomes 1 and unchecked becomes 0.
		/// DefineBackgroundOptions reads it back with Convert.ToBoolean, under which any nonzero
		/// value shows as checked.
		/// </summary>
		private void cbxBackgroundGradientFocus_CheckedChanged(object sender, EventArgs e)
		{
			SetNewValue(typeof(ChartBackground), "GradientFocus", BaseChart.Chart.Background, (cbxBackgroundGradientFocus.Checked)?1:0);
		}		

		/// <summary>
		/// Copies the chosen file name into the URL box and commits it by calling the Leave handler
		/// directly. Cancelling the dialog changes nothing.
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
		/// Assigns the path straight to BackgroundImage, bypassing SetNewValue and the property
		/// descriptors, then calls _designer.Update(). Any text is accepted, including an empty
		/// box.
		/// </summary>
		private void tbBackgroundURL_Leave(object sender, EventArgs e)
		{
            BaseChart.Chart.Background.BackgroundImage = tbBackgroundURL.Text;
            _designer.Update();
		}

		private void cbBackgroundImageMode_SelectedIndexChanged(object sender, EventArgs e)
		{
            SetNewValue(typeof(ChartBackground), "ImageMode", BaseChart.Chart.Background, cbBackgroundImageMode.SelectedIndex);
		}

		private void cbBackgroundImageAlign_SelectedIndexChanged(object sender, EventArgs e)
		{
            SetNewValue(typeof(ChartBackground), "ImageAlign", BaseChart.Chart.Background, cbBackgroundImageAlign.SelectedIndex);
		}
		#endregion
		#endregion

		#region Main Chart / Margins
		/// <summary>
		/// Loads the margins as text, plus the background corner settings: RoundSize as a number
		/// and each of the four corners through a CornerType combo. Each margin is shown through
		/// its ToString, and the margin Leave handlers parse that text back with UnitConverter.
		/// </summary>
		private void DefineMarginsOptions()
		{
			//margins
            tbMarginTop.Text = BaseChart.Chart.Margins.Top.ToString();
            tbMarginRight.Text = BaseChart.Chart.Margins.Right.ToString();
            tbMarginBottom.Text = BaseChart.Chart.Margins.Bottom.ToString();
            tbMarginLeft.Text = BaseChart.Chart.Margins.Left.ToString();
			// Rounded Corners options
            tbBGCornersRound.Text = BaseChart.Chart.Background.Corners.RoundSize.ToString();
            FillComboBox(cbBGCornerBottomLeft, typeof(CornerType), BaseChart.Chart.Background.Corners.BottomLeft, new EventHandler(cbBGCornerBottomLeft_SelectedIndexChanged));
            FillComboBox(cbBGCornerBottomRight, typeof(CornerType), BaseChart.Chart.Background.Corners.BottomRight, new EventHandler(cbBGCornerBottomRight_SelectedIndexChanged));
            FillComboBox(cbBGCornerTopRight, typeof(CornerType), BaseChart.Chart.Background.Corners.TopRight, new EventHandler(cbBGCornerTopRight_SelectedIndexChanged));
            FillComboBox(cbBGCornerTopLeft, typeof(CornerType), BaseChart.Chart.Background.Corners.TopLeft, new EventHandler(cbBGCornerTopLeft_SelectedIndexChanged));
		}
		#region Sub Handlers
		/// <summary>
		/// Parses the top margin with UnitConverter, which accepts a number with an optional unit:
		/// "10" and "10px" both become 10 pixels, and "5%" becomes a percentage. Text that does not
		/// parse falls back to the Margins._top field, whose string form replaces the box text
		/// before the value is re-applied. A new converter is created on each call.
		/// </summary>
		private void tbMarginTop_Leave(object sender, System.EventArgs e)
		{
			Unit value;
			UnitConverter con = new UnitConverter();
			try
			{
				value =  (Unit)con.ConvertFromString(tbMarginTop.Text.Trim());
			}
			catch
			{
                value = BaseChart.Chart.Margins._top;
				tbMarginTop.Text = value.ToString();
			}
            SetNewValue(typeof(ChartMargins), "Top", BaseChart.Chart.Margins, value);
		}

		/// <summary>
		/// Return commits the top margin through its Leave handler.
		/// </summary>
		private void tbMarginTop_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.KeyCode == System.Windows.Forms.Keys.Return)
				tbMarginTop_Leave(sender,e);
		}

		/// <summary>
		/// Handles the right margin the same way as the top one, with Margins._right as the
		/// fallback.
		/// </summary>
		private void tbMarginRight_Leave(object sender, System.EventArgs e)
		{
			Unit value;
			UnitConverter con = new UnitConverter();
			try
			{
				value =  (Unit)con.ConvertFromString(tbMarginRight.Text.Trim());
			}
			catch
			{
                value = BaseChart.Chart.Margins._right;
				tbMarginRight.Text = ((Unit)value).ToString();
			}
            SetNewValue(typeof(ChartMargins), "Right", BaseChart.Chart.Margins, value);
		}

		private void tbMarginRight_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.KeyCode == System.Windows.Forms.Keys.Return)
				tbMarginRight_Leave(sender,e);
		}

		/// <summary>
		/// Handles the bottom margin the same way as the top one, with Margins._bottom as the
		/// fallback.
		/// </summary>
		private void tbMarginBottom_Leave(object sender, System.EventArgs e)
		{
			Unit value;
			UnitConverter con = new UnitConverter();
			try
			{
				value =  (Unit)con.ConvertFromString(tbMarginBottom.Text.Trim());
			}
			catch
			{
                value = BaseChart.Chart.Margins._bottom;
				tbMarginBottom.Text = ((Unit)value).ToString();
			}
            SetNewValue(typeof(ChartMargins), "Bottom", BaseChart.Chart.Margins, value);
		}

		private void tbMarginBottom_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.KeyCode == System.Windows.Forms.Keys.Return)
				tbMarginBottom_Leave(sender,e);
		}

		/// <summary>
		/// Handles the left margin the same way as the top one, with Margins._left as the fallback.
		/// </summary>
		private void tbMarginLeft_Leave(object sender, System.EventArgs e)
		{
			Unit value;
			UnitConverter con = new UnitConverter();
			try
			{
				value =  (Unit)con.ConvertFromString(tbMarginLeft.Text.Trim());
			}
			catch
			{
                value = BaseChart.Chart.Margins._left;
				tbMarginLeft.Text = value.ToString();
			}
            SetNewValue(typeof(ChartMargins), "Left", BaseChart.Chart.Margins, value);
		}

		private void tbMarginLeft_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.KeyCode == System.Windows.Forms.Keys.Return)
				tbMarginLeft_Leave(sender,e);
		}

		/// <summary>
		/// Takes the corner rounding size as a whole number; bad input restores the current
		/// RoundSize into the box before the value is written.
		/// </summary>
		private void tbBGCornersRound_Leave(object sender, EventArgs e)
		{
			int value; 
			try
			{
                value = Convert.ToInt32(tbBGCornersRound.Text.Trim());
			}
			catch
			{
                value = BaseChart.Chart.Background.Corners.RoundSize;
				tbBGCornersRound.Text = value.ToString();
			}
            SetNewValue(typeof(Corners), "RoundSize", BaseChart.Chart.Background.Corners, value);

		}

		private void tbBGCornersRound_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.KeyCode == System.Windows.Forms.Keys.Return)
				tbBGCornersRound_Leave(sender,e);
		}

		/// <summary>
		/// Each corner combo writes its SelectedIndex to the matching property of the background's
		/// Corners.
		/// </summary>
		private void cbBGCornerBottomLeft_SelectedIndexChanged(object sender, EventArgs e)
		{
			SetNewValue(typeof(Corners),"BottomLeft",  BaseChart.Chart.Background.Corners,cbBGCornerBottomLeft.SelectedIndex);
		}

		private void cbBGCornerTopLeft_SelectedIndexChanged(object sender, EventArgs e)
		{
			SetNewValue(typeof(Corners),"TopLeft",  BaseChart.Chart.Background.Corners,cbBGCornerTopLeft.SelectedIndex);
		}

		private void cbBGCornerBottomRight_SelectedIndexChanged(object sender, EventArgs e)
		{
			SetNewValue(typeof(Corners),"BottomRight",  BaseChart.Chart.Background.Corners,cbBGCornerBottomRight.SelectedIndex);
		}

		private void cbBGCornerTopRight_SelectedIndexChanged(object sender, EventArgs e)
		{
			SetNewValue(typeof(Corners),"TopRight",  BaseChart.Chart.Background.Corners,cbBGCornerTopRight.SelectedIndex);
		}
		#endregion
		#endregion

		#region Main Chart / Plot Area Options
		/// <summary>
		/// Mirrors DefineBackgroundOptions for Chart.PlotArea and adds the plot area's corner
		/// controls and pen style. An empty SecondColor is shown as white and a null image path as
		/// empty text. GradientFocus is read with Convert.ToBoolean, and BackgroundOptionsManagment
		/// runs only after the fill-style combo is filled.
		/// </summary>
		private void DefinePlotAreaOptions()
		{
            //Colors
			btnPlotAreaMainColor.BackColor = BaseChart.Chart.PlotArea.MainColor;
			btnPlotAreaSecondColor.BackColor = (BaseChart.Chart.PlotArea.SecondColor.IsEmpty) ? Color.White : BaseChart.Chart.PlotArea.SecondColor;
			btnPlotAreaBorderColor.BackColor = BaseChart.Chart.PlotArea.BorderColor;
			
			//Border Width
			tbPlotAreaBorderWidth.Text = BaseChart.Chart.PlotArea.BorderWidth.ToString();

			//gradiaent focus
			cbxPlotAreaGradientFocus.Checked = Convert.ToBoolean(BaseChart.Chart.PlotArea.GradientFocus);

			//Fill Style
            FillComboBox(cbPlotAreaFillStyle, typeof(FillStyle), BaseChart.Chart.PlotArea.FillStyle, new EventHandler(cbPlotAreaFillStyle_SelectedIndexChanged));			

			BackgroundOptionsManagment(cbPlotAreaFillStyle,gbPlotAreaGradient,gbPlotAreaHatch,gbPlotAreaImage);

			//Gradient Style
            FillComboBox(cbPlotAreaGradientStyle, typeof(GradientFillStyle), BaseChart.Chart.PlotArea.GradientFillStyle, new EventHandler(cbPlotAreaGradientStyle_SelectedIndexChanged));

			//Hatch Style
            FillComboBox(cbPlotAreaHatchStyle, typeof(System.Drawing.Drawing2D.HatchStyle), BaseChart.Chart.PlotArea.HatchStyle, new EventHandler(cbPlotAreaHatchStyle_SelectedIndexChanged));

			//url
			tbPlotAreaImagePath.Text =(BaseChart.Chart.PlotArea.BackgroundImage == null) ? "" : BaseChart.Chart.PlotArea.BackgroundImage;

			//Background Image Mode
            FillComboBox(cbPlotAreaImageMode, typeof(ImageMode), BaseChart.Chart.PlotArea.ImageMode, new EventHandler(cbPlotAreaImageMode_SelectedIndexChanged));

			//Background Image Align
            FillComboBox(cbPlotAreaImageAlign, typeof(ImageAlign), BaseChart.Chart.PlotArea.ImageAlign, new EventHandler(cbPlotAreaImageAlign_SelectedIndexChanged));

            //-- Corners--
			// Rounded Corners options
            tbPlotAreaCornersRound.Text = BaseChart.Chart.PlotArea.Corners.RoundSize.ToString();
            FillComboBox(cbPlotAreaCornerBottomLeft, typeof(CornerType), BaseChart.Chart.PlotArea.Corners.BottomLeft, new EventHandler(cbPlotAreaCornerBottomLeft_SelectedIndexChanged));
            FillComboBox(cbPlotAreaCornerBottomRight, typeof(CornerType), BaseChart.Chart.PlotArea.Corners.BottomRight, new EventHandler(cbPlotAreaCornerBottomRight_SelectedIndexChanged));
            FillComboBox(cbPlotAreaCornerTopRight, typeof(CornerType), BaseChart.Chart.PlotArea.Corners.TopRight, new EventHandler(cbPlotAreaCornerTopRight_SelectedIndexChanged));
            FillComboBox(cbPlotAreaCornerTopLeft, typeof(CornerType), BaseChart.Chart.PlotArea.Corners.TopLeft, new EventHandler(cbPlotAreaCornerTopLeft_SelectedIndexChanged));

            //Plot Area Pen Style
            FillComboBox(cbPlotAreaBorderPenStyle, typeof(ChartLinesPenStyle), BaseChart.Chart.PlotArea.PenStyle, new EventHandler(cbPlotAreaBorderPenStyle_SelectedIndexChanged));

		}
		/// <summary>
		/// Writes the selected pen-style position to the plot area's PenStyle.
		/// </summary>
		private void cbPlotAreaBorderPenStyle_SelectedIndexChanged(object sender, EventArgs e)
		{
			SetNewValue(typeof(ChartPlotArea), "PenStyle", BaseChart.Chart.PlotArea, cbPlotAreaBorderPenStyle.SelectedIndex);
		}

		#region Sub Handlers
		/// <summary>
		/// Uses the same write-then-rearrange order as the background fill style, applied to the
		/// plot area's own combo and group boxes.
		/// </summary>
		private void cbPlotAreaFillStyle_SelectedIndexChanged(object sender, EventArgs e)
		{
			SetNewValue(typeof(ChartPlotArea), "FillStyle", BaseChart.Chart.PlotArea, cbPlotAreaFillStyle.SelectedIndex);
			BackgroundOptionsManagment(cbPlotAreaFillStyle,gbPlotAreaGradient,gbPlotAreaHatch,gbPlotAreaImage);
		}

		/// <summary>
		/// Uses the shared color routine with PlotArea as the target, as the background color
		/// buttons do.
		/// </summary>
		private void btnPlotAreaMainColor_Click(object sender, System.EventArgs e)
		{
			SelectAndApplyColor((System.Windows.Forms.Button)sender, typeof(ChartPlotArea), "MainColor", BaseChart.Chart.PlotArea);
		}

		private void btnPlotAreaSecondColor_Click(object sender, System.EventArgs e)
		{
			SelectAndApplyColor((System.Windows.Forms.Button)sender, typeof(ChartPlotArea), "SecondColor", BaseChart.Chart.PlotArea);
		}

		private void btnPlotAreaBorderColor_Click(object sender, System.EventArgs e)
		{
			SelectAndApplyColor((System.Windows.Forms.Button)sender, typeof(ChartPlotArea), "BorderColor", BaseChart.Chart.PlotArea);
		}

		/// <summary>
		/// Swaps the plot area's main and second colors through the two plot-area buttons.
		/// </summary>
		private void btnPlotAreaSwapColors_Click(object sender, EventArgs e)
		{
			SwapColors(btnPlotAreaMainColor, btnPlotAreaSecondColor, typeof(ChartPlotArea), BaseChart.Chart.PlotArea);
		}
		

		private void cbPlotAreaGradientStyle_SelectedIndexChanged(object sender, EventArgs e)
		{
			SetNewValue(typeof(ChartPlotArea), "GradientFillStyle", BaseChart.Chart.PlotArea, cbPlotAreaGradientStyle.SelectedIndex);	
		}

		private void cbPlotAreaHatchStyle_SelectedIndexChanged(object sender, EventArgs e)
		{
			SetNewValue(typeof(ChartPlotArea), "HatchStyle", BaseChart.Chart.PlotArea, cbPlotAreaHatchStyle.SelectedIndex);
		}

		/// <summary>
		/// Copies the chosen file into the path box and commits it through the Leave handler.
		/// Cancelling leaves everything as it was.
		/// </summary>
		private void btnPlotAreaImageBrowse_Click(object sender, EventArgs e)
		{
            if (OpenFileDialog.ShowDialog() == DialogResult.OK)
			{
				tbPlotAreaImagePath.Text = OpenFileDialog.FileName;
				tbPlotAreaImagePath_Leave(sender, e);
			}
		}

		/// <summary>
		/// Assigns the path directly and calls _designer.Update(), as the background image path
		/// does.
		/// </summary>
		private void tbPlotAreaImagePath_Leave(object sender, System.EventArgs e)
		{
			BaseChart.Chart.PlotArea.BackgroundImage = tbPlotAreaImagePath.Text;
            _designer.Update();
		}

		private void cbPlotAreaImageMode_SelectedIndexChanged(object sender, EventArgs e)
		{
			SetNewValue(typeof(ChartPlotArea), "ImageMode", BaseChart.Chart.PlotArea, cbPlotAreaImageMode.SelectedIndex);
		}

		private void cbPlotAreaImageAlign_SelectedIndexChanged(object sender, EventArgs e)
		{
			SetNewValue(typeof(ChartPlotArea), "ImageAlign", BaseChart.Chart.PlotArea, cbPlotAreaImageAlign.SelectedIndex);
		}

		/// <summary>
		/// Border width accepts whole numbers only. A failed parse restores the current
		/// BorderWidth, which is then written back unchanged.
		/// </summary>
		private void tbPlotAreaBorderWidth_Leave(object sender, EventArgs e)
		{
			int value;
			try
			{
				value = Convert.ToInt32(tbPlotAreaBorderWidth.Text.Trim());
			}
			catch
			{
                value = BaseChart.Chart.PlotArea.BorderWidth;
				tbPlotAreaBorderWidth.Text = value.ToString();
			}
			SetNewValue(typeof(ChartPlotArea), "BorderWidth", BaseChart.Chart.PlotArea, value);
		}

		private void tbPlotAreaBorderWidth_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.KeyCode == System.Windows.Forms.Keys.Return)
				tbPlotAreaBorderWidth_Leave(sender, e);
		}

		/// <summary>
		/// Takes the plot area corner rounding as a whole number, falling back to the current
		/// RoundSize on bad input.
		/// </summary>
		private void tbPlotAreaCornersRound_Leave(object sender, EventArgs e)
		{
			int value; 
			try
			{
                value = Convert.ToInt32(tbPlotAreaCornersRound.Text.Trim());
			}
			catch
			{
                value = BaseChart.Chart.PlotArea.Corners.RoundSize;
				tbPlotAreaCornersRound.Text = value.ToString();
			}
            SetNewValue(typeof(Corners), "RoundSize", BaseChart.Chart.PlotArea.Corners, value);

		}

		private void tbPlotAreaCornersRound_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.KeyCode == System.Windows.Forms.Keys.Return)
                tbPlotAreaCornersRound_Leave(sender, e);
		}

		/// <summary>
		/// Writes the selected CornerType position to the plot area's BottomLeft corner.
		/// </summary>
		private void cbPlotAreaCornerBottomLeft_SelectedIndexChanged(object sender, EventArgs e)
		{
            SetNewValue(typeof(Corners), "BottomLeft", BaseChart.Chart.PlotArea.Corners, cbPlotAreaCornerBottomLeft.SelectedIndex);
		}
		#endregion
		#endregion
	}
}
