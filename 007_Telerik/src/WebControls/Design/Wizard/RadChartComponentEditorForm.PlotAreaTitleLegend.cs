/*
 * Binds three tabs of the chart editor form (plot area, chart title and legend) to the matching
 * objects on BaseChart, both reading values into controls and writing edits back. Each Define
 * method copies the chart's current values into buttons, text boxes and combo boxes, handing each
 * combo box its change handler through FillComboBox. The handlers push edits back through the
 * shared helpers SetNewValue, SelectAndApplyColor, SwapColors and SelectAndApplyFontOptions,
 * naming the property by string and passing the type and object that own it. Numeric text boxes
 * commit on Leave or on Return and fall back to the chart's current value when the text is not an
 * integer. Image paths are the exception: they are assigned directly and then the designer's HTML
 * is refreshed.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Drawing;
using System.Web.UI.WebControls;
using System.Web.UI.Design.WebControls;
using System.Web;
using Telerik.WebControls;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Resources;
using System.CodeDom.Compiler;


namespace Telerik.WebControls.Design.Wizard
{
	public partial class RadChartComponentEditorForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Loads the plot area tab from BaseChart.PlotArea, which both these controls and every
		/// plot area handler below read and write.
		/// </summary>
		void DefinePlotAreaOptions()
		{
			// plot area background colors
			btnPlotAreaMainColor.BackColor = this.BaseChart.PlotArea.MainColor;
			// An empty SecondColor is shown as a white button, but the chart keeps the empty
			// colour until the user picks one or swaps colours.
			btnPlotAreaSecondColor.BackColor = this.BaseChart.PlotArea.SecondColor.IsEmpty ? Color.White : this.BaseChart.PlotArea.SecondColor;
			btnPlotAreaBorderColor.BackColor = this.BaseChart.PlotArea.BorderColor;
			tbPlotAreaBorderWidth.Text = this.BaseChart.PlotArea.BorderWidth.ToString();
			// GradientFocus is numeric on the chart; any nonzero value shows as checked, and the
			// checkbox handler writes back only 1 or 0.
			cbxPlotAreaGradientFocus.Checked = System.Convert.ToBoolean( this.BaseChart.PlotArea.GradientFocus ); 
			// plot area background options
			FillComboBox( cbPlotAreaFillStyle, typeof( FillStyle ), this.BaseChart.PlotArea.FillStyle, new System.EventHandler(this.cbPlotAreaFillStyle_SelectedIndexChanged) );
			// Runs right after the fill style combo is filled, so the gradient, hatch and image
			// group boxes match the loaded fill style; the fill style handler repeats this call on
			// every change.
			this.BackgroundOptionsManagment( this.cbPlotAreaFillStyle, this.gbPlotAreaGradient, this.gbPlotAreaHatch, this.gbPlotAreaImage );
			FillComboBox( cbPlotAreaGradientStyle, typeof( GradientFillStyle ), this.BaseChart.PlotArea.GradientFillStyle, new System.EventHandler(this.cbPlotAreaGradientStyle_SelectedIndexChanged) );
			FillComboBox( cbPlotAreaHatchStyle, typeof( HatchStyle ), this.BaseChart.PlotArea.HatchStyle, new System.EventHandler(this.cbPlotAreaHatchStyle_SelectedIndexChanged) );
			tbPlotAreaImagePath.Text = this.BaseChart.PlotArea.ImageUrl;
			FillComboBox( cbPlotAreaImageMode, typeof( ImageMode ), this.BaseChart.PlotArea.ImageMode, new System.EventHandler(this.cbPlotAreaImageMode_SelectedIndexChanged) );
			FillComboBox( cbPlotAreaImageAlign, typeof( ImageAlign ), this.BaseChart.PlotArea.ImageAlign, new System.EventHandler(this.cbPlotAreaImageAlign_SelectedIndexChanged) );
			// plot area corners
			tbPlotAreaCornersRound.Text = this.BaseChart.PlotArea.Corners.RoundSize.ToString();
			FillComboBox( cbPlotAreaCornerBottomLeft, typeof( CornerType ), this.BaseChart.PlotArea.Corners.BottomLeft, new System.EventHandler(this.cbPlotAreaCornerBottomLeft_SelectedIndexChanged) );
			FillComboBox( cbPlotAreaCornerBottomRight, typeof( CornerType ), this.BaseChart.PlotArea.Corners.BottomRight, new System.EventHandler(this.cbPlotAreaCornerBottomRight_SelectedIndexChanged) );
			FillComboBox( cbPlotAreaCornerTopRight, typeof( CornerType ), this.BaseChart.PlotArea.Corners.TopRight, new System.EventHandler(this.cbPlotAreaCornerTopRight_SelectedIndexChanged) );
			FillComboBox( cbPlotAreaCornerTopLeft, typeof( CornerType ), this.BaseChart.PlotArea.Corners.TopLeft, new System.EventHandler(this.cbPlotAreaCornerTopLeft_SelectedIndexChanged) );

		}

		/// <summary>
		/// Writes the combo's SelectedIndex, not an enum value, as the new FillStyle, then updates
		/// the dependent group boxes from the same combo.
		/// </summary>
		private void cbPlotAreaFillStyle_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.SetNewValue(typeof(ChartPlotArea), "FillStyle", this.BaseChart.PlotArea, this.cbPlotAreaFillStyle.SelectedIndex );
			this.BackgroundOptionsManagment( this.cbPlotAreaFillStyle, this.gbPlotAreaGradient, this.gbPlotAreaHatch, this.gbPlotAreaImage );
		}

		private void btnPlotAreaMainColor_Click(object sender, System.EventArgs e)
		{
			// The sender is cast to Button and handed on with the property name, so this handler
			// must stay wired only to a Button.
			this.SelectAndApplyColor( (System.Windows.Forms.Button)sender, typeof(ChartPlotArea), "MainColor", this.BaseChart.PlotArea ); 
		}

		private void btnPlotAreaSecondColor_Click(object sender, System.EventArgs e)
		{
			// Same pattern as the main colour, targeting SecondColor on the plot area.
			this.SelectAndApplyColor( (System.Windows.Forms.Button)sender, typeof(ChartPlotArea), "SecondColor", this.BaseChart.PlotArea ); 
		}

		private void btnPlotAreaBorderColor_Click(object sender, System.EventArgs e)
		{
			this.SelectAndApplyColor( (System.Windows.Forms.Button)sender, typeof(ChartPlotArea), "BorderColor", this.BaseChart.PlotArea ); 
		}

		private void btnPlotAreaSwapColors_Click(object sender, System.EventArgs e)
		{
			// Both colour buttons are passed along with the plot area so SwapColors can exchange
			// the pair on the buttons and on the chart.
			this.SwapColors( this.btnPlotAreaMainColor, this.btnPlotAreaSecondColor, typeof(ChartPlotArea), this.BaseChart.PlotArea );
		}

		private void cbPlotAreaGradientStyle_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Gradient style is written as the raw combo index, like the other enum combos.
			this.SetNewValue(typeof(ChartPlotArea), "GradientFillStyle", this.BaseChart.PlotArea, this.cbPlotAreaGradientStyle.SelectedIndex );
		}

		private void cbPlotAreaHatchStyle_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Unlike the other combos, the hatch value comes from SelectedHatchStyle rather than
			// from SelectedIndex.
			this.SetNewValue(typeof(ChartPlotArea), "HatchStyle", this.BaseChart.PlotArea, SelectedHatchStyle(this.cbPlotAreaHatchStyle) );
		}

		private void cbxPlotAreaGradientFocus_CheckedChanged(object sender, System.EventArgs e)
		{
			// Checked writes 1 and unchecked writes 0; a loaded value of, say, 3 shows checked and
			// becomes 1 once toggled off and on again.
			this.SetNewValue(typeof(ChartPlotArea), "GradientFocus", this.BaseChart.PlotArea, this.cbxPlotAreaGradientFocus.Checked ? 1 : 0 );
		}

		private void btnPlotAreaImageBrowse_Click(object sender, System.EventArgs e)
		{
			// Nothing changes if the dialog is cancelled; on OK the chosen file name is put in the
			// text box and committed at once by calling the Leave handler.
			if( this.OpenFileDialog.ShowDialog() == DialogResult.OK )
			{
				tbPlotAreaImagePath.Text = this.OpenFileDialog.FileName;
				tbPlotAreaImagePath_Leave( sender, e );
			}
		}

		/// <summary>
		/// Assigns ImageUrl directly instead of through SetNewValue, so the refresh of the
		/// design-time HTML is done here by hand.
		/// </summary>
		private void tbPlotAreaImagePath_Leave(object sender, System.EventArgs e)
		{
			this.BaseChart.PlotArea.ImageUrl = tbPlotAreaImagePath.Text; 
			this.BaseChart.Designer.UpdateDesignTimeHtml();
			
		}

		private void cbPlotAreaImageMode_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.SetNewValue(typeof(ChartPlotArea), "ImageMode", this.BaseChart.PlotArea, this.cbPlotAreaImageMode.SelectedIndex );
		}

		private void cbPlotAreaImageAlign_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.SetNewValue(typeof(ChartPlotArea), "ImageAlign", this.BaseChart.PlotArea, this.cbPlotAreaImageAlign.SelectedIndex );		
		}

		/// <summary>
		/// Parses the border width on focus loss; e.g. " 3 " is trimmed and parsed to 3, while
		/// "abc", an empty box or a number beyond int range throws and is caught.
		/// </summary>
		private void tbPlotAreaBorderWidth_Leave(object sender, System.EventArgs e)
		{
			int val;
			try
			{
				// Trim lets surrounding spaces through; a sign such as "-2" still parses, and this
				// method applies no range check.
				val = System.Convert.ToInt32( tbPlotAreaBorderWidth.Text.Trim() );
			}
			catch
			{
				// On a parse failure the chart's current width is reused and written back into the
				// box, so the text always shows a valid number afterwards.
				val = this.BaseChart.PlotArea.BorderWidth;
				this.tbPlotAreaBorderWidth.Text = val.ToString();
			}
			// Runs on both paths, so an invalid entry re-applies the existing width rather than
			// leaving the property untouched.
			this.SetNewValue(typeof(ChartPlotArea), "BorderWidth", this.BaseChart.PlotArea, val );
		}

		/// <summary>
		/// Return commits immediately by calling the Leave handler; the real Leave still fires
		/// later when focus moves, sending the value again.
		/// </summary>
		private void tbPlotAreaBorderWidth_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if( e.KeyCode == Keys.Return )
			{
				this.tbPlotAreaBorderWidth_Leave( sender, e );
			}
		}

		/// <summary>
		/// Same parse and fallback pattern as the border width, for the corner rounding size.
		/// </summary>
		private void tbPlotAreaCornersRound_Leave(object sender, System.EventArgs e)
		{
			int val;
			try
			{
				val = System.Convert.ToInt32( tbPlotAreaCornersRound.Text.Trim() );
			}
			catch
			{
				val = this.BaseChart.PlotArea.Corners.RoundSize;
				this.tbPlotAreaCornersRound.Text = val.ToString();
			}
			// The target object is PlotArea.Corners, so the type passed is Corners, not
			// ChartPlotArea.
			this.SetNewValue(typeof(Corners), "RoundSize", this.BaseChart.PlotArea.Corners, val );
		}

		private void tbPlotAreaCornersRound_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if( e.KeyCode == Keys.Return )
			{
				this.tbPlotAreaCornersRound_Leave( sender, e );
			}
		}

		/// <summary>
		/// Each corner combo writes its index into one property of the same Corners object; the
		/// four handlers differ only in property name.
		/// </summary>
		private void cbPlotAreaCornerBottomLeft_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.SetNewValue(typeof(Corners), "BottomLeft", this.BaseChart.PlotArea.Corners, this.cbPlotAreaCornerBottomLeft.SelectedIndex );		
		}

		private void cbPlotAreaCornerTopLeft_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.SetNewValue(typeof(Corners), "TopLeft", this.BaseChart.PlotArea.Corners, this.cbPlotAreaCornerTopLeft.SelectedIndex );		
		}

		private void cbPlotAreaCornerBottomRight_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.SetNewValue(typeof(Corners), "BottomRight", this.BaseChart.PlotArea.Corners, this.cbPlotAreaCornerBottomRight.SelectedIndex );		
		}

		private void cbPlotAreaCornerTopRight_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.SetNewValue(typeof(Corners), "TopRight", this.BaseChart.PlotArea.Corners, this.cbPlotAreaCornerTopRight.SelectedIndex );		
		}
		
		/// <summary>
		/// Loads the title tab; background settings come from ChartTitle.Background, while text,
		/// alignment, padding and spacing come from ChartTitle itself.
		/// </summary>
		void DefineTitleOptions()
		{
			// title background colors
			btnTitleMainColor.BackColor = this.BaseChart.ChartTitle.Background.MainColor;
			// As for the plot area, an empty second colour is displayed as white without changing
			// the chart.
			btnTitleSecondColor.BackColor = this.BaseChart.ChartTitle.Background.SecondColor.IsEmpty ? Color.White : this.BaseChart.ChartTitle.Background.SecondColor;
			btnTitleBorderColor.BackColor = this.BaseChart.ChartTitle.Background.BorderColor;
			tbTitleBorderWidth.Text = this.BaseChart.ChartTitle.Background.BorderWidth.ToString();

			// Background options
			FillComboBox( cbTitleFillStyle, typeof( FillStyle ), this.BaseChart.ChartTitle.Background.FillStyle, new System.EventHandler(this.cbTitleFillStyle_SelectedIndexChanged) );
			// Called after the title fill style combo is filled so the visible group boxes match
			// it from the start.
			this.BackgroundOptionsManagment( this.cbTitleFillStyle, this.gbTitleGradient, this.gbTitleHatch, this.gbTitleImage );
			FillComboBox( cbTitleGradientStyle, typeof( GradientFillStyle ), this.BaseChart.ChartTitle.Background.GradientFillStyle, new System.EventHandler(this.cbTitleGradientStyle_SelectedIndexChanged) );
			FillComboBox( cbTitleHatchStyle, typeof( HatchStyle ), this.BaseChart.ChartTitle.Background.HatchStyle, new System.EventHandler(this.cbTitleHatchStyle_SelectedIndexChanged) );
			tbTitleImagePath.Text = this.BaseChart.ChartTitle.Background.ImageUrl;
			FillComboBox( cbTitleImageMode, typeof( ImageMode ), this.BaseChart.ChartTitle.Background.ImageMode, new System.EventHandler(this.cbTitleImageMode_SelectedIndexChanged) );
			FillComboBox( cbTitleImageAlign, typeof( ImageAlign ), this.BaseChart.ChartTitle.Background.ImageAlign, new System.EventHandler(this.cbTitleImageAlign_SelectedIndexChanged) );

			// title corners
			tbTitleCornersRound.Text = this.BaseChart.ChartTitle.Background.Corners.RoundSize.ToString();
			FillComboBox( cbTitleCornerBottomLeft, typeof( CornerType ), this.BaseChart.ChartTitle.Background.Corners.BottomLeft, new System.EventHandler(this.cbTitleCornerBottomLeft_SelectedIndexChanged) );
			FillComboBox( cbTitleCornerBottomRight, typeof( CornerType ), this.BaseChart.ChartTitle.Background.Corners.BottomRight, new System.EventHandler(this.cbTitleCornerBottomRight_SelectedIndexChanged) );
			FillComboBox( cbTitleCornerTopRight, typeof( CornerType ), this.BaseChart.ChartTitle.Background.Corners.TopRight, new System.EventHandler(this.cbTitleCornerTopRight_SelectedIndexChanged) );
			FillComboBox( cbTitleCornerTopLeft, typeof( CornerType ), this.BaseChart.ChartTitle.Background.Corners.TopLeft, new System.EventHandler(this.cbTitleCornerTopLeft_SelectedIndexChanged) );
			
			
			// Text options
			this.tbTitleText.Text = this.BaseChart.ChartTitle.Text;
			// The text colour button shows the colour by its BackColor; btTitleTextColor_Click
			// changes both the button and the chart.
			this.btTitleTextColor.BackColor = this.BaseChart.ChartTitle.TextColor;
			this.FillComboBox( this.cbTitleDirection, typeof( ChartTextDirection ), this.BaseChart.ChartTitle.TextDirection, new System.EventHandler(this.cbTitleDirection_SelectedIndexChanged) );
			
			
			// Alignment / position / padding
			this.FillComboBox( this.cbTitleLocation, typeof( ChartLocation ), this.BaseChart.ChartTitle.Location, new System.EventHandler(this.cbTitleLocation_SelectedIndexChanged) );
			// Horizontal and vertical alignment combos follow the same load-and-hand-handler
			// pattern as the location combo above.
			this.FillComboBox( this.cbTitleHorizontalAligment, typeof( ChartHAlignment ), this.BaseChart.ChartTitle.HAlignment, new System.EventHandler(this.cbTitleHorizontalAligment_SelectedIndexChanged) );
			this.FillComboBox( this.cbTitleVerticalAligment, typeof( ChartVAlignment ), this.BaseChart.ChartTitle.VAlignment, new System.EventHandler(this.cbTitleVerticalAligment_SelectedIndexChanged) );
			// Padding and spacing are shown as plain integers; each box has a Leave handler below
			// that parses it back.
			tbTitleHorizontalPadding.Text = this.BaseChart.ChartTitle.HorPadding.ToString();
			this.tbTitleVerticalPadding.Text = this.BaseChart.ChartTitle.VerPadding.ToString();
			this.tbTitleHorizontalSpacing.Text = this.BaseChart.ChartTitle.HSpacing.ToString();
			this.tbTitleVerticalSpacing.Text = this.BaseChart.ChartTitle.VSpacing.ToString();
			// Assigned without a handler being passed here, so any change from this load is
			// handled by cbTitleVisible_CheckedChanged as wired elsewhere.
			cbTitleVisible.Checked = this.BaseChart.ChartTitle.Visible;
		}
		
		/// <summary>
		/// Title background handlers use ChartRectShape as the owning type because they act on
		/// ChartTitle.Background.
		/// </summary>
		private void cbTitleFillStyle_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.SetNewValue(typeof(ChartRectShape), "FillStyle", this.BaseChart.ChartTitle.Background, this.cbTitleFillStyle.SelectedIndex );
			this.BackgroundOptionsManagment( this.cbTitleFillStyle, this.gbTitleGradient, this.gbTitleHatch, this.gbTitleImage );
		}

		private void btnTitleMainColor_Click(object sender, System.EventArgs e)
		{
			// Opens colour selection for the title background's MainColor, updating the clicked
			// button.
			this.SelectAndApplyColor( (System.Windows.Forms.Button)sender, typeof(ChartRectShape), "MainColor", this.BaseChart.ChartTitle.Background ); 
		}

		private void btnTitleSecondColor_Click(object sender, System.EventArgs e)
		{
			this.SelectAndApplyColor( (System.Windows.Forms.Button)sender, typeof(ChartRectShape), "SecondColor", this.BaseChart.ChartTitle.Background ); 
		}

		private void btnTitleBorderColor_Click(object sender, System.EventArgs e)
		{
			this.SelectAndApplyColor( (System.Windows.Forms.Button)sender, typeof(ChartRectShape), "BorderColor", this.BaseChart.ChartTitle.Background ); 
		}

		private void btnTitleSwapColors_Click(object sender, System.EventArgs e)
		{
			// Swaps the title background colour pair on both buttons and the chart object.
			this.SwapColors( this.btnTitleMainColor, this.btnTitleSecondColor, typeof(ChartRectShape), this.BaseChart.ChartTitle.Background );
		}

		private void cbTitleGradientStyle_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.SetNewValue(typeof(ChartRectShape), "GradientFillStyle", this.BaseChart.ChartTitle.Background, this.cbTitleGradientStyle.SelectedIndex );
		}

		private void cbTitleHatchStyle_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Hatch style again goes through SelectedHatchStyle rather than the raw index.
			this.SetNewValue(typeof(ChartRectShape), "HatchStyle", this.BaseChart.ChartTitle.Background, SelectedHatchStyle(this.cbTitleHatchStyle) );		
		}

		private void btnTitleImageBrowse_Click(object sender, System.EventArgs e)
		{
			// Only an OK result updates the path; the Leave handler is called directly to commit
			// it.
			if( this.OpenFileDialog.ShowDialog() == DialogResult.OK )
			{
				tbTitleImagePath.Text = this.OpenFileDialog.FileName;
				tbTitleImagePath_Leave( sender, e );
			}
		}

		/// <summary>
		/// Direct assignment to ImageUrl followed by a manual design-time refresh, matching the
		/// plot area image handler.
		/// </summary>
		private void tbTitleImagePath_Leave(object sender, System.EventArgs e)
		{
			this.BaseChart.ChartTitle.Background.ImageUrl = tbTitleImagePath.Text; 
			this.BaseChart.Designer.UpdateDesignTimeHtml();
		}

		private void cbTitleImageMode_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.SetNewValue(typeof(ChartRectShape), "ImageMode", this.BaseChart.ChartTitle.Background, this.cbTitleImageMode.SelectedIndex );		
		}

		private void cbTitleImageAlign_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.SetNewValue(typeof(ChartRectShape), "ImageAlign", this.BaseChart.ChartTitle.Background, this.cbTitleImageAlign.SelectedIndex );				
		}

		/// <summary>
		/// Title border width: unparsable text falls back to the background's current BorderWidth
		/// and restores the box.
		/// </summary>
		private void tbTitleBorderWidth_Leave(object sender, System.EventArgs e)
		{
			int val;
			try
			{
				val = System.Convert.ToInt32( tbTitleBorderWidth.Text.Trim() );
			}
			catch
			{
				val = this.BaseChart.ChartTitle.Background.BorderWidth;
				this.tbTitleBorderWidth.Text = val.ToString();
			}
			this.SetNewValue(typeof(ChartRectShape), "BorderWidth", this.BaseChart.ChartTitle.Background, val );
		}

		/// <summary>
		/// Return routes to the Leave handler so the width applies without leaving the box.
		/// </summary>
		private void tbTitleBorderWidth_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if( e.KeyCode == Keys.Return )
			{
				this.tbTitleBorderWidth_Leave( sender, e );
			}		
		}

		/// <summary>
		/// Corner rounding for the title background, with the same trim, parse and fallback steps.
		/// </summary>
		private void tbTitleCornersRound_Leave(object sender, System.EventArgs e)
		{
			int val;
			try
			{
				val = System.Convert.ToInt32( tbTitleCornersRound.Text.Trim() );
			}
			catch
			{
				val = this.BaseChart.ChartTitle.Background.Corners.RoundSize;
				this.tbTitleCornersRound.Text = val.ToString();
			}
			// The Corners object of the title background is the target, so the type passed is
			// Corners.
			this.SetNewValue(typeof(Corners), "RoundSize", this.BaseChart.ChartTitle.Background.Corners, val );
		}

		private void tbTitleCornersRound_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if( e.KeyCode == Keys.Return )
			{
				this.tbTitleCornersRound_Leave( sender, e );
			}		
		}

		/// <summary>
		/// Corner combo indices are written one property at a time onto the title background's
		/// Corners.
		/// </summary>
		private void cbTitleCornerBottomLeft_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.SetNewValue(typeof(Corners), "BottomLeft", this.BaseChart.ChartTitle.Background.Corners, this.cbTitleCornerBottomLeft.SelectedIndex );		
		}

		private void cbTitleCornerTopLeft_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.SetNewValue(typeof(Corners), "TopLeft", this.BaseChart.ChartTitle.Background.Corners, this.cbTitleCornerTopLeft.SelectedIndex );		
		}

		private void cbTitleCornerBottomRight_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.SetNewValue(typeof(Corners), "BottomRight", this.BaseChart.ChartTitle.Background.Corners, this.cbTitleCornerBottomRight.SelectedIndex );		
		}

		private void cbTitleCornerTopRight_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.SetNewValue(typeof(Corners), "TopRight", this.BaseChart.ChartTitle.Background.Corners, this.cbTitleCornerTopRight.SelectedIndex );		
		}

		/// <summary>
		/// Text colour belongs to ChartTitle itself, so ChartTitle is both the type and the target.
		/// </summary>
		private void btTitleTextColor_Click(object sender, System.EventArgs e)
		{
			this.SelectAndApplyColor( (System.Windows.Forms.Button)sender, typeof(ChartTitle), "TextColor", this.BaseChart.ChartTitle ); 
		}

		/// <summary>
		/// Fires on every key release, including keys that change nothing, writing the whole
		/// current text each time.
		/// </summary>
		private void tbTitleText_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			this.SetNewValue(typeof(ChartTitle), "Text", this.BaseChart.ChartTitle, this.tbTitleText.Text );		
		}

		/// <summary>
		/// Font selection works on the ChartTitle's TextFont property; no button is passed, so
		/// nothing on the form shows the chosen font.
		/// </summary>
		private void btnTitleSelectFont_Click(object sender, System.EventArgs e)
		{
			this.SelectAndApplyFontOptions( typeof(ChartTitle), "TextFont", this.BaseChart.ChartTitle );
		}

		/// <summary>
		/// Text direction is written as the raw combo index.
		/// </summary>
		private void cbTitleDirection_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.SetNewValue(typeof(ChartTitle), "TextDirection", this.BaseChart.ChartTitle, this.cbTitleDirection.SelectedIndex );		
		}

		/// <summary>
		/// Location, like the alignment combos below, is written as the combo's index into
		/// ChartTitle.
		/// </summary>
		private void cbTitleLocation_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.SetNewValue(typeof(ChartTitle), "Location", this.BaseChart.ChartTitle, this.cbTitleLocation.SelectedIndex );		
		}

		private void cbTitleHorizontalAligment_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.SetNewValue(typeof(ChartTitle), "HAlignment", this.BaseChart.ChartTitle, this.cbTitleHorizontalAligment.SelectedIndex );		
		}

		private void cbTitleVerticalAligment_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.SetNewValue(typeof(ChartTitle), "VAlignment", this.BaseChart.ChartTitle, this.cbTitleVerticalAligment.SelectedIndex );		
		}

		/// <summary>
		/// Vertical padding: e.g. "12" gives 12; "1.5" throws, so the current VerPadding is reused
		/// and shown again.
		/// </summary>
		private void tbTitleVerticalPadding_Leave(object sender, System.EventArgs e)
		{
			int val;
			try
			{
				val = System.Convert.ToInt32( tbTitleVerticalPadding.Text.Trim() );
			}
			catch
			{
				val = this.BaseChart.ChartTitle.VerPadding;
				this.tbTitleVerticalPadding.Text = val.ToString();
			}
			this.SetNewValue(typeof(ChartTitle), "VerPadding", this.BaseChart.ChartTitle, val );		
		}

		/// <summary>
		/// Return commits the vertical padding through the Leave handler.
		/// </summary>
		private void tbTitleVerticalPadding_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if( e.KeyCode == Keys.Return )
			{
				this.tbTitleVerticalPadding_Leave( sender, e );
			}		
		}

		/// <summary>
		/// Horizontal padding uses the same parse-or-fallback rule with HorPadding.
		/// </summary>
		private void tbTitleHorizontalPadding_Leave(object sender, System.EventArgs e)
		{
			int val;
			try
			{
				val = System.Convert.ToInt32( tbTitleHorizontalPadding.Text.Trim() );
			}
			catch
			{
				val = this.BaseChart.ChartTitle.HorPadding;
				this.tbTitleHorizontalPadding.Text = val.ToString();
			}
			this.SetNewValue(typeof(ChartTitle), "HorPadding", this.BaseChart.ChartTitle, val );		
		}

		/// <summary>
		/// Return commits the horizontal padding through the Leave handler.
		/// </summary>
		private void tbTitleHorizontalPadding_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if( e.KeyCode == Keys.Return )
			{
				this.tbTitleHorizontalPadding_Leave( sender, e );
			}		
		}

		/// <summary>
		/// Vertical spacing uses the same parse-or-fallback rule with VSpacing.
		/// </summary>
		private void tbTitleVerticalSpacing_Leave(object sender, System.EventArgs e)
		{
			int val;
			try
			{
				val = System.Convert.ToInt32( tbTitleVerticalSpacing.Text.Trim() );
			}
			catch
			{
				val = this.BaseChart.ChartTitle.VSpacing;
				this.tbTitleVerticalSpacing.Text = val.ToString();
			}
			this.SetNewValue(typeof(ChartTitle), "VSpacing", this.BaseChart.ChartTitle, val );		
		}

		/// <summary>
		/// Return commits the vertical spacing through the Leave handler.
		/// </summary>
		private void tbTitleVerticalSpacing_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if( e.KeyCode == Keys.Return )
			{
				this.tbTitleVerticalSpacing_Leave( sender, e );
			}		
		}

		/// <summary>
		/// Horizontal spacing uses the same parse-or-fallback rule with HSpacing.
		/// </summary>
		private void tbTitleHorizontalSpacing_Leave(object sender, System.EventArgs e)
		{
			int val;
			try
			{
				val = System.Convert.ToInt32( tbTitleHorizontalSpacing.Text.Trim() );
			}
			catch
			{
				val = this.BaseChart.ChartTitle.HSpacing;
				this.tbTitleHorizontalSpacing.Text = val.ToString();
			}
			this.SetNewValue(typeof(ChartTitle), "HSpacing", this.BaseChart.ChartTitle, val );		
		}

		/// <summary>
		/// Return commits the horizontal spacing through the Leave handler.
		/// </summary>
		private void tbTitleHorizontalSpacing_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if( e.KeyCode == Keys.Return )
			{
				this.tbTitleHorizontalSpacing_Leave( sender, e );
			}		
		}

		private void cbTitleVisible_CheckedChanged(object sender, System.EventArgs e)
		{
			// Visible is written as a bool, unlike GradientFocus above, which is written as 1 or
			// 0.
			this.SetNewValue(typeof(ChartTitle), "Visible", this.BaseChart.ChartTitle, this.cbTitleVisible.Checked );		
		}

		/// <summary>
		/// Loads the legend tab; background values come from Legend.Background, while item colour,
		/// position, spacing, marker and visibility come from Legend.
		/// </summary>
		void DefineLegendOptions()
		{
			// legend background colors
			btnLegendMainColor.BackColor = this.BaseChart.Legend.Background.MainColor;
			// An empty legend second colour is shown as white, as for the plot area and title.
			btnLegendSecondColor.BackColor = this.BaseChart.Legend.Background.SecondColor.IsEmpty ? Color.White : this.BaseChart.Legend.Background.SecondColor;
			btnLegendBorderColor.BackColor = this.BaseChart.Legend.Background.BorderColor;
			tbLegendBorderWidth.Text = this.BaseChart.Legend.Background.BorderWidth.ToString();

			// Background options
			FillComboBox( cbLegendFillStyle, typeof( FillStyle ), this.BaseChart.Legend.Background.FillStyle, new System.EventHandler(this.cbLegendFillStyle_SelectedIndexChanged) );
			// Called after the legend fill style combo is filled so the right option groups show
			// on load.
			this.BackgroundOptionsManagment( this.cbLegendFillStyle, this.gbLegendGradient, this.gbLegendHatch, this.gbLegendImage );
			FillComboBox( cbLegendGradientStyle, typeof( GradientFillStyle ), this.BaseChart.Legend.Background.GradientFillStyle, new System.EventHandler(this.cbLegendGradientStyle_SelectedIndexChanged) );
			FillComboBox( cbLegendHatchStyle, typeof( HatchStyle ), this.BaseChart.Legend.Background.HatchStyle, new System.EventHandler(this.cbLegendHatchStyle_SelectedIndexChanged) );
			this.tbLegendImagePath.Text = this.BaseChart.Legend.Background.ImageUrl;
			FillComboBox( cbLegendImageMode, typeof( ImageMode ), this.BaseChart.Legend.Background.ImageMode, new System.EventHandler(this.cbLegendImageMode_SelectedIndexChanged) );
			FillComboBox( cbLegendImageAlign, typeof( ImageAlign ), this.BaseChart.Legend.Background.ImageAlign, new System.EventHandler(this.cbLegendImageAlign_SelectedIndexChanged) );

			// legend corners
			tbLegendCornersRound.Text = this.BaseChart.Legend.Background.Corners.RoundSize.ToString();
			FillComboBox( cbLegendCornerBottomLeft, typeof( CornerType ), this.BaseChart.Legend.Background.Corners.BottomLeft, new System.EventHandler(this.cbLegendCornerBottomLeft_SelectedIndexChanged) );
			FillComboBox( cbLegendCornerBottomRight, typeof( CornerType ), this.BaseChart.Legend.Background.Corners.BottomRight, new System.EventHandler(this.cbLegendCornerBottomRight_SelectedIndexChanged) );
			FillComboBox( cbLegendCornerTopRight, typeof( CornerType ), this.BaseChart.Legend.Background.Corners.TopRight, new System.EventHandler(this.cbLegendCornerTopRight_SelectedIndexChanged) );
			FillComboBox( cbLegendCornerTopLeft, typeof( CornerType ), this.BaseChart.Legend.Background.Corners.TopLeft, new System.EventHandler(this.cbLegendCornerTopLeft_SelectedIndexChanged) );

			// Text options
			this.btnLegendTextColor.BackColor = this.BaseChart.Legend.ItemColor;

			// Alignment / positioning / spacing
			this.FillComboBox( this.cbLegendLocation, typeof( ChartLocation ), this.BaseChart.Legend.Location, new System.EventHandler(this.cbLegendLocation_SelectedIndexChanged) );
			// Alignment combos receive their handlers through FillComboBox like every other enum
			// combo here.
			this.FillComboBox( this.cbLegendHorizontalAligment, typeof( ChartHAlignment ), this.BaseChart.Legend.HAlignment, new System.EventHandler(this.cbLegendHorizontalAligment_SelectedIndexChanged) );
			this.FillComboBox( this.cbLegendVerticalAligment, typeof( ChartVAlignment ), this.BaseChart.Legend.VAlignment, new System.EventHandler(this.cbLegendVerticalAligment_SelectedIndexChanged) );
			// Spacing values are shown as plain integers from Legend.
			this.tbLegendHorizontalSpacing.Text = this.BaseChart.Legend.HSpacing.ToString();
			this.tbLegendVerticalSpacing.Text = this.BaseChart.Legend.VSpacing.ToString();
			
			// marker options
			this.FillComboBox( this.cbLegendMarker, typeof( ChartLegendItemMark ), this.BaseChart.Legend.ItemMark, new System.EventHandler(this.cbLegendMarker_SelectedIndexChanged) );
			// visibility
			cbLegendVisible.Checked = this.BaseChart.Legend.Visible;
			// Checked is set before the handler is attached, so loading the current AutoSize value
			// does not trigger a write back to the chart.
			cbLegendAutoSize.Checked = this.BaseChart.Legend.AutoSize;
			// Attached with +=, so each call of this method adds one more subscription to the same
			// handler.
			this.cbLegendAutoSize.CheckedChanged += new EventHandler(cbLegendAutoSize_CheckedChanged);
		}

		/// <summary>
		/// Writes the legend fill style index and refreshes which option groups are shown.
		/// </summary>
		private void cbLegendFillStyle_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.SetNewValue(typeof(ChartRectShape), "FillStyle", this.BaseChart.Legend.Background, this.cbLegendFillStyle.SelectedIndex );
			this.BackgroundOptionsManagment( this.cbLegendFillStyle, this.gbLegendGradient, this.gbLegendHatch, this.gbLegendImage );
		}

		private void btnLegendMainColor_Click(object sender, System.EventArgs e)
		{
			// Legend background colours use ChartRectShape as the owning type, like the title
			// background.
			this.SelectAndApplyColor( (System.Windows.Forms.Button)sender, typeof(ChartRectShape), "MainColor", this.BaseChart.Legend.Background ); 
		}

		private void btnLegendSecondColor_Click(object sender, System.EventArgs e)
		{
			this.SelectAndApplyColor( (System.Windows.Forms.Button)sender, typeof(ChartRectShape), "SecondColor", this.BaseChart.Legend.Background ); 
		}

		private void btnLegendBorderColor_Click(object sender, System.EventArgs e)
		{
			this.SelectAndApplyColor( (System.Windows.Forms.Button)sender, typeof(ChartRectShape), "BorderColor", this.BaseChart.Legend.Background ); 
		}

		private void btnLegendSwapColors_Click(object sender, System.EventArgs e)
		{
			// Swaps the legend background's main and second colours on the buttons and the chart.
			this.SwapColors( this.btnLegendMainColor, this.btnLegendSecondColor, typeof(ChartRectShape), this.BaseChart.Legend.Background );
		}

		private void cbLegendGradientStyle_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Gradient style index is written into Legend.Background.
			this.SetNewValue(typeof(ChartRectShape), "GradientFillStyle", this.BaseChart.Legend.Background, this.cbLegendGradientStyle.SelectedIndex );
		}

		private void cbLegendHatchStyle_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Hatch style goes through SelectedHatchStyle, matching the other two tabs.
			this.SetNewValue(typeof(ChartRectShape), "HatchStyle", this.BaseChart.Legend.Background, SelectedHatchStyle(this.cbLegendHatchStyle) );		
		}

		private void btnLegendImageBrowse_Click(object sender, System.EventArgs e)
		{
			// Only an OK result updates the legend image path, which is then committed by calling
			// the Leave handler.
			if( this.OpenFileDialog.ShowDialog() == DialogResult.OK )
			{
				tbLegendImagePath.Text = this.OpenFileDialog.FileName;
				tbLegendImagePath_Leave( sender, e );
			}
		}

		/// <summary>
		/// Assigns the legend background ImageUrl directly and refreshes the design-time HTML.
		/// </summary>
		private void tbLegendImagePath_Leave(object sender, System.EventArgs e)
		{
			this.BaseChart.Legend.Background.ImageUrl = tbLegendImagePath.Text; 
			this.BaseChart.Designer.UpdateDesignTimeHtml();
		}

		private void cbLegendImageMode_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Image mode index goes into Legend.Background.
			this.SetNewValue(typeof(ChartRectShape), "ImageMode", this.BaseChart.Legend.Background, this.cbLegendImageMode.SelectedIndex );		
		}

		private void cbLegendImageAlign_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.SetNewValue(typeof(ChartRectShape), "ImageAlign", this.BaseChart.Legend.Background, this.cbLegendImageAlign.SelectedIndex );				
		}

		/// <summary>
		/// Legend border width: text that fails to parse falls back to the background's current
		/// width and is written back into the box.
		/// </summary>
		private void tbLegendBorderWidth_Leave(object sender, System.EventArgs e)
		{
			int val;
			try
			{
				val = System.Convert.ToInt32( tbLegendBorderWidth.Text.Trim() );
			}
			catch 
			{
				val = this.BaseChart.Legend.Background.BorderWidth;
				this.tbLegendBorderWidth.Text = val.ToString();
			}
			this.SetNewValue(typeof(ChartRectShape), "BorderWidth", this.BaseChart.Legend.Background, val );
		}

		/// <summary>
		/// Return commits the legend border width through the Leave handler.
		/// </summary>
		private void tbLegendBorderWidth_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if( e.KeyCode == Keys.Return )
			{
				this.tbLegendBorderWidth_Leave( sender, e );
			}		
		}

		/// <summary>
		/// Legend corner rounding uses the same trim, parse and fallback steps as the other two
		/// tabs.
		/// </summary>
		private void tbLegendCornersRound_Leave(object sender, System.EventArgs e)
		{
			int val;
			try
			{
				val = System.Convert.ToInt32( tbLegendCornersRound.Text.Trim() );
			}
			catch
			{
				val = this.BaseChart.Legend.Background.Corners.RoundSize;
				this.tbLegendCornersRound.Text = val.ToString();
			}
			this.SetNewValue(typeof(Corners), "RoundSize", this.BaseChart.Legend.Background.Corners, val );
		}

		/// <summary>
		/// Return commits the legend corner rounding through the Leave handler.
		/// </summary>
		private void tbLegendCornersRound_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if( e.KeyCode == Keys.Return )
			{
				this.tbLegendCornersRound_Leave( sender, e );
			}
		}
	}
}
