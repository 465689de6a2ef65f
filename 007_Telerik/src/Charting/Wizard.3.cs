using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Telerik.Charting;
using System.Data;
using System.Reflection;
using Telerik.Web.UI;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;
using EnvDTE;

namespace Telerik.Charting
{
   internal partial class Wizard : System.Windows.Forms.UserControl
   {
        /// <summary>
        /// Attaches every editor control to its handler. It must run exactly once per instance,
        /// because += adds another subscription on each call and the same edit would then be
        /// applied repeatedly.
        /// </summary>
        private void JoinEvents()
        {
            this.tabsSetting.SelectedIndexChanged += new EventHandler(this.tabsSetting_SelectedIndexChanged);

            // DropDownClosed fires whenever the list closes, even if the selection did not change.
            // The handlers may therefore run with the same column as before.
            this.cbDataSourceGroupsColumn.DropDownClosed += new EventHandler(this.cbDataSourceGroupsColumn_DropDownClosed);
            this.cbDataSourceID.DropDownClosed += new EventHandler(this.cbDataSource_DropDownClosed);
            // The DropDown event lets the list be filled just before it opens, so its content
            // reflects the current state at that moment.
            this.cbDataSourceID.DropDown += new System.EventHandler(this.cbDataSourceID_DropDown);
            this.btnEditDataSource.Click += new EventHandler(this.btnEditDataSource_Click);

            // Text boxes are wired to both Leave and KeyDown. A value can therefore be committed
            // when focus moves away and again from a key press, and the handlers are expected to
            // tolerate both.
            this.tbDataSeriesItemX2.Leave += new EventHandler(this.tbDataSeriesItemX2_Leave);
			this.tbDataSeriesItemX2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbDataSeriesItemX2_KeyDown);
			this.tbDataSeriesItemY2.Leave += new EventHandler(this.tbDataSeriesItemY2_Leave);
			this.tbDataSeriesItemY2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbDataSeriesItemY2_KeyDown);
			this.tbDataSeriesItemName.Leave += new EventHandler(this.tbDataSeriesItemName_Leave);
			this.tbDataSeriesItemName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbDataSeriesItemName_KeyDown);
			this.tbDataSeriesItemX.Leave += new EventHandler(this.tbDataSeriesItemX_Leave);
			this.tbDataSeriesItemX.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbDataSeriesItemX_KeyDown);
			this.btnDataSeriesItemRemoveColor.Click += new EventHandler(this.btnDataSeriesItemRemoveColor_Click);
			this.btnDataSeriesItemDown.Click += new EventHandler(this.btnDataSeriesItemDown_Click);
			this.btnDataSeriesItemAdd.Click += new EventHandler(this.btnDataSeriesItemAdd_Click);
			this.btnDataSeriesItemRemove.Click += new EventHandler(this.btnDataSeriesItemRemove_Click);
			this.tbDataSeriesItemLabel.Leave += new EventHandler(this.tbDataSeriesItemLabel_Leave);
			this.tbDataSeriesItemLabel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbDataSeriesItemLabel_KeyDown);
			this.tbDataSeriesItemY.Leave += new EventHandler(this.tbDataSeriesItemY_Leave);
			this.tbDataSeriesItemY.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbDataSeriesItemY_KeyDown);
			this.btnDataSeriesItemUp.Click += new EventHandler(this.btnDataSeriesItemUp_Click);
			this.btnDataSeriesItemColor.Click += new EventHandler(this.btnDataSeriesItemColor_Click);

			this.cbSeriesDataY2.DropDownClosed += new EventHandler(this.cbSeriesDataY2_DropDownClosed);
			this.cbSeriesDataX2.DropDownClosed += new EventHandler(this.cbSeriesDataX2_DropDownClosed);
			this.tbSerieName.Leave += new EventHandler(this.tbSerieName_Leave);
			this.tbSerieName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbSerieName_KeyDown);
			this.cbSeriesDataY.DropDownClosed += new EventHandler(this.cbSeriesDataY_DropDownClosed);
			this.btnSeriesDown.Click += new EventHandler(this.btnSeriesDown_Click);
			this.btnSeriesUp.Click += new EventHandler(this.btnSeriesUp_Click);
			this.btnSeriesGoToElements.Click += new EventHandler(this.btnSeriesGoToElements_Click);
			this.cbSeriesDataLabel.DropDownClosed += new EventHandler(this.cbSeriesDataLabel_DropDownClosed);
			this.cbSeriesDataX.DropDownClosed += new EventHandler(this.cbSeriesDataX_DropDownClosed);
			this.btnSeriesAdd.Click += new EventHandler(this.btnSeriesAdd_Click);
			this.btnSeriesRemove.Click += new EventHandler(this.btnSeriesRemove_Click);

            this.btnDataYAxis2Design.Click += new EventHandler(this.btnDataYAxis2Design_Click);
            this.tbDataYAxis2Min.Leave += new EventHandler(this.tbDataYAxis2Min_Leave);
            this.tbDataYAxis2Min.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbDataYAxis2Min_KeyDown);
            this.tbDataYAxis2Max.Leave += new EventHandler(this.tbDataYAxis2Max_Leave);
			this.tbDataYAxis2Max.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbDataYAxis2Max_KeyDown);
			this.tbDataYAxis2Step.Leave += new EventHandler(this.tbDataYAxis2Step_Leave);
			this.tbDataYAxis2Step.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbDataYAxis2Step_KeyDown);

			this.btnDataYAxisDesign.Click += new EventHandler(this.btnDataYAxisDesign_Click);
			this.tbDataYAxisMin.Leave += new EventHandler(this.tbDataYAxisMin_Leave);
			this.tbDataYAxisMin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbDataYAxisMin_KeyDown);
			this.tbDataYAxisMax.Leave += new EventHandler(this.tbDataYAxisMax_Leave);
			this.tbDataYAxisMax.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbDataYAxisMax_KeyDown);
			this.tbDataYAxisStep.Leave += new EventHandler(this.tbDataYAxisStep_Leave);
			this.tbDataYAxisStep.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbDataYAxisStep_KeyDown);

			this.btnDataXAxisDefaultColor.Click += new EventHandler(this.btnDataXAxisDefaultColor_Click);
			this.tbDataXAxisLabel.Leave += new EventHandler(this.tbDataXAxisLabel_Leave);
			this.tbDataXAxisLabel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbDataXAxisLabel_KeyDown);
			this.btnDataXAxisItemDown.Click += new EventHandler(this.btnDataXAxisItemDown_Click);
			this.btnDataXAxisItemUp.Click += new EventHandler(this.btnDataXAxisItemUp_Click);
			this.btnDataXAxisItemAdd.Click += new EventHandler(this.btnDataXAxisItemAdd_Click);
			this.btnDataXAxisItemRemove.Click += new EventHandler(this.btnDataXAxisItemRemove_Click);
			this.btnDataXAxisItemColor.Click += new EventHandler(this.btnDataXAxisItemColor_Click);
			this.btnDataXAxisDesign.Click += new EventHandler(this.btnDataXAxisDesign_Click);
			this.cbDataXAxisLabels.DropDownClosed += new EventHandler(this.cbDataXAxisLabels_DropDownClosed);
			this.tbDataXAxisStep.Leave += new EventHandler(this.tbDataXAxisStep_Leave);
			this.tbDataXAxisStep.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbDataXAxisStep_KeyDown);
			this.tbDataXAxisMax.Leave += new EventHandler(this.tbDataXAxisMax_Leave);
			this.tbDataXAxisMax.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbDataXAxisMax_KeyDown);
			this.tbDataXAxisMin.Leave += new EventHandler(this.tbDataXAxisMin_Leave);
			this.tbDataXAxisMin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbDataXAxisMin_KeyDown);

			this.tabsElements.SelectedIndexChanged += new EventHandler(this.tabsElements_SelectedIndexChanged);
            this.tbElementsSeriesLabelsDefault.Leave += new EventHandler(this.tbElementsSeriesLabelsDefault_Leave);
			this.tbElementsSeriesLabelsDefault.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbElementsSeriesLabelsDefault_KeyDown);
			this.tbElementsSeriesLabelsDistance.Leave += new EventHandler(this.tbElementsSeriesLabelsDistance_Leave);
			this.tbElementsSeriesLabelsDistance.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbElementsSeriesLabelsDistance_KeyDown);
			this.btnElementsSeriesLabelsColor.Click += new EventHandler(this.btnElementsSeriesLabelsColor_Click);
			this.btnElementsSeriesLabelsFont.Click += new EventHandler(this.btnElementsSeriesLabelsFont_Click);
			this.tbElementsSeriesLabelsRotation.Leave += new EventHandler(this.tbElementsSeriesLabelsRotation_Leave);
			this.tbElementsSeriesLabelsRotation.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbElementsSeriesLabelsRotation_KeyDown);
			this.cbxElementsSeriesLabelsShow.CheckedChanged += new EventHandler(this.cbxElementsSeriesLabelsShow_CheckedChanged);
			this.btnElementsSeriesSwapColors.Click += new EventHandler(this.btnElementsSeriesSwapColors_Click);
			this.btnElementsSeriesMainColor.Click += new EventHandler(this.btnElementsSeriesMainColor_Click);
			this.btnElementsSeriesSecondColor.Click += new EventHandler(this.btnElementsSeriesSecondColor_Click);
			this.tbElementsSeriesImagePath.Leave += new EventHandler(this.tbElementsSeriesImagePath_Leave);
			// button19 is the browse button for the series image path and is wired to its handler
			// here.
			this.button19.Click += new EventHandler(this.btnElementsSeriesImageBrowse_Click);
			this.tbElementsSeriesStartAngle.Leave += new EventHandler(this.tbElementsSeriesStartAngle_Leave);
			this.tbElementsSeriesStartAngle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbElementsSeriesStartAngle_KeyDown);
			this.tbElementsSeriesPieDiameterScale.Leave += new EventHandler(this.tbElementsSeriesPieDiameterScale_Leave);
			this.tbElementsSeriesPieDiameterScale.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbElementsSeriesPieDiameterScale_KeyDown);
			this.tbElementsSeriesPieCenterOffsetY.Leave += new EventHandler(this.tbElementsSeriesPieCenterOffsetY_Leave);
			this.tbElementsSeriesPieCenterOffsetY.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbElementsSeriesPieCenterOffsetY_KeyDown);
			this.tbElementsSeriesPieCenterOffsetX.Leave += new EventHandler(this.tbElementsSeriesPieCenterOffsetX_Leave);
			this.tbElementsSeriesPieCenterOffsetX.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbElementsSeriesPieCenterOffsetX_KeyDown);
			this.tbElementsSeriesPointSize.Leave += new EventHandler(this.tbElementsSeriesPointSize_Leave);
			this.tbElementsSeriesPointSize.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbElementsSeriesPointSize_KeyDown);
			this.btnElementsSeriesPointColor.Click += new EventHandler(this.btnElementsSeriesPointColor_Click);
			this.tbElementsSeriesCornersRound.Leave += new EventHandler(this.tbElementsSeriesCornersRound_Leave);
			this.tbElementsSeriesCornersRound.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbElementsSeriesCornersRound_KeyDown);
			this.tbElementsSeriesLineWidth.Leave += new EventHandler(this.tbElementsSeriesLineWidth_Leave);
			this.tbElementsSeriesLineWidth.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbElementsSeriesLineWidth_KeyDown);
			this.tbElementsSeriesBubbleSize.Leave += new EventHandler(this.tbElementsSeriesBubbleSize_Leave);
			this.tbElementsSeriesBubbleSize.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbElementsSeriesBubbleSize_KeyDown);
			this.btnElementsSeriesBorderColor.Click += new EventHandler(this.btnElementsSeriesBorderColor_Click);
			this.tbElementsSeriesBorderWidth.Leave += new EventHandler(this.tbElementsSeriesBorderWidth_Leave);
			this.tbElementsSeriesBorderWidth.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbElementsSeriesBorderWidth_KeyDown);

            this.cbTitleVisible.CheckedChanged += new EventHandler(this.cbTitleVisible_CheckedChanged);
			this.tbTitleVerticalSpacing.Leave += new EventHandler(this.tbTitleVerticalSpacing_Leave);
			this.tbTitleVerticalSpacing.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbTitleVerticalSpacing_KeyDown);
			this.tbTitleHorizontalSpacing.Leave += new EventHandler(this.tbTitleHorizontalSpacing_Leave);
			this.tbTitleHorizontalSpacing.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbTitleHorizontalSpacing_KeyDown);			
			this.tbTitleVerticalPadding.Leave += new EventHandler(this.tbTitleVerticalPadding_Leave);
			this.tbTitleVerticalPadding.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbTitleVerticalPadding_KeyDown);
			this.tbTitleHorizontalPadding.Leave += new EventHandler(this.tbTitleHorizontalPadding_Leave);
			this.tbTitleHorizontalPadding.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbTitleHorizontalPadding_KeyDown);			
			this.btTitleTextColor.Click += new EventHandler(this.btTitleTextColor_Click);
			this.btnTitleSelectFont.Click += new EventHandler(this.btnTitleSelectFont_Click);
			this.btnTitleSwapColors.Click += new EventHandler(this.btnTitleSwapColors_Click);
			this.btnTitleMainColor.Click += new EventHandler(this.btnTitleMainColor_Click);
			this.btnTitleSecondColor.Click += new EventHandler(this.btnTitleSecondColor_Click);
			this.tbTitleImagePath.Leave += new EventHandler(this.tbTitleImagePath_Leave);
			this.btnTitleImageBrowse.Click += new EventHandler(this.btnTitleImageBrowse_Click);
			// KeyUp is used for free-text fields because it fires after the text box has applied
			// the keystroke, so Text already contains the new character. KeyDown would see the
			// text before the key.
			this.tbTitleText.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbTitleText_KeyUp);
			this.tbTitleCornersRound.Leave += new EventHandler(this.tbTitleCornersRound_Leave);
			this.tbTitleCornersRound.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbTitleCornersRound_KeyDown);
			this.btnTitleBorderColor.Click += new EventHandler(this.btnTitleBorderColor_Click);
			this.tbTitleBorderWidth.Leave += new EventHandler(this.tbTitleBorderWidth_Leave);
			this.tbTitleBorderWidth.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbTitleBorderWidth_KeyDown);			

			this.cbLegendVisible.CheckedChanged += new EventHandler(this.cbLegendVisible_CheckedChanged);
			this.tbLegendVerticalSpacing.Leave += new EventHandler(this.tbLegendVerticalSpacing_Leave);
			this.tbLegendVerticalSpacing.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbLegendVerticalSpacing_KeyDown);
			this.tbLegendHorizontalSpacing.Leave += new EventHandler(this.tbLegendHorizontalSpacing_Leave);
			this.tbLegendHorizontalSpacing.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbLegendHorizontalSpacing_KeyDown);
			this.btnLegendTextColor.Click += new EventHandler(this.btnLegendTextColor_Click);
			this.btnLegendtextFont.Click += new EventHandler(this.btnLegendSelectFont_Click);
			this.btnLegendSwapColors.Click += new EventHandler(this.btnLegendSwapColors_Click);
			this.btnLegendMainColor.Click += new EventHandler(this.btnLegendMainColor_Click);
			this.btnLegendSecondColor.Click += new EventHandler(this.btnLegendSecondColor_Click);
			this.tbLegendImagePath.Leave += new EventHandler(this.tbLegendImagePath_Leave);
			this.btnLegendImageBrowse.Click += new EventHandler(this.btnLegendImageBrowse_Click);
			this.tbLegendCornersRound.Leave += new EventHandler(this.tbLegendCornersRound_Leave);
			this.tbLegendCornersRound.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbLegendCornersRound_KeyDown);
			this.btnLegendBorderColor.Click += new EventHandler(this.btnLegendBorderColor_Click);
			this.tbLegendBorderWidth.Leave += new EventHandler(this.tbLegendBorderWidth_Leave);
			this.tbLegendBorderWidth.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbLegendBorderWidth_KeyDown);

			this.tbPlotAreaCornersRound.Leave += new EventHandler(this.tbPlotAreaCornersRound_Leave);
			this.tbPlotAreaCornersRound.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbPlotAreaCornersRound_KeyDown);
			this.tbPlotAreaImagePath.Leave += new EventHandler(this.tbPlotAreaImagePath_Leave);
			this.btnPlotAreaImageBrowse.Click += new EventHandler(this.btnPlotAreaImageBrowse_Click);
			this.btnPlotAreaSwapColors.Click += new EventHandler(this.btnPlotAreaSwapColors_Click);
			this.btnPlotAreaMainColor.Click += new EventHandler(this.btnPlotAreaMainColor_Click);
			this.btnPlotAreaSecondColor.Click += new EventHandler(this.btnPlotAreaSecondColor_Click);
			this.btnPlotAreaBorderColor.Click += new EventHandler(this.btnPlotAreaBorderColor_Click);
			this.tbPlotAreaBorderWidth.Leave += new EventHandler(this.tbPlotAreaBorderWidth_Leave);
			this.tbPlotAreaBorderWidth.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbPlotAreaBorderWidth_KeyDown);

			this.btnGridlinesVerticalCopy.Click += new EventHandler(this.btnGridlinesVerticalCopy_Click);
			this.tbGridlinesVerticalWidth.Leave += new EventHandler(this.tbGridlinesVerticalWidth_Leave);
			this.tbGridlinesVerticalWidth.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbGridlinesVerticalWidth_KeyDown);
			this.btnGridlinesVerticalColor.Click += new EventHandler(this.btnGridlinesVerticalColor_Click);
			// CheckedChanged fires on every change of Checked, including changes made in code, so
			// setting these check boxes while loading the wizard also triggers their handlers.
			this.cbxGridlinesVerticalVisible.CheckedChanged +=  new EventHandler(this.cbxGridlinesVerticalVisible_CheckedChanged);

			this.btnGridlinesHorizontalCopy.Click += new EventHandler(this.btnGridlinesHorizontalCopy_Click);
			this.tbGridlinesHorizontalWidth.Leave += new EventHandler(this.tbGridlinesHorizontalWidth_Leave);
			this.tbGridlinesHorizontalWidth.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbGridlinesHorizontalWidth_KeyDown);
			this.btnGridlinesHorizontalColor.Click += new EventHandler(this.btnGridlinesHorizontalColor_Click);
			this.cbxGridlinesHorizontalVisible.CheckedChanged +=  new EventHandler(this.cbxGridlinesHorizontalVisible_CheckedChanged);

			this.tbXAxisDataLabelsRotation.Leave += new EventHandler(this.tbXAxisDataLabelsRotation_Leave);
			this.tbXAxisDataLabelsRotation.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbXAxisDataLabelsRotation_KeyDown);
			this.btnXAxisDataLabelsFont.Click += new EventHandler(this.btnXAxisDataLabelsFont_Click);
			this.tbXAxisDataLabelsCustomFormat.Leave += new EventHandler(this.tbXAxisDataLabelsCustomFormat_Leave);			
			this.tbXAxisDataLabelsCustomFormat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbXAxisDataLabelsCustomFormat_KeyDown);			
			this.cbxXAxisDataLabelsShow.CheckedChanged +=  new EventHandler(this.cbxXAxisDataLabelsShow_CheckedChanged);
			this.btnXAxisDataLabelsColor.Click += new EventHandler(this.btnXAxisDataLabelsColor_Click);

			this.btnXAxisMarksColor.Click += new EventHandler(this.btnXAxisMarksColor_Click);
			this.tbXAxisMarksLength.Leave += new EventHandler(this.tbXAxisMarksLength_Leave);
			this.tbXAxisMarksLength.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbXAxisMarksLength_KeyDown);
			this.tbXAxisMarksWidth.Leave += new EventHandler(this.tbXAxisMarksWidth_Leave);
			this.tbXAxisMarksWidth.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbXAxisMarksWidth_KeyDown);
			this.cbxXAxisMarksShow.CheckedChanged +=  new EventHandler(this.cbxXAxisMarksShow_CheckedChanged);
			this.btnXAxisColor.Click += new EventHandler(this.btnXAxisColor_Click);
			this.btnXAxisLabelFont.Click += new EventHandler(this.btnXAxisLabelFont_Click);
			this.btnXAxisLabelColor.Click += new EventHandler(this.btnXAxisLabelColor_Click);
			// KeyUp is used for the same reason as the title text: the label text already includes
			// the key just typed.
			this.tbXAxisLabelText.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbXAxisLabelText_KeyUp);
			this.tbXAxisWidth.Leave += new EventHandler(this.tbXAxisWidth_Leave);
			this.tbXAxisWidth.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbXAxisWidth_KeyDown);

            this.tbYAxisDataLabelsRotation.Leave += new EventHandler(this.tbYAxisDataLabelsRotation_Leave);
			this.tbYAxisDataLabelsRotation.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbYAxisDataLabelsRotation_KeyDown);
			this.btnYAxisDataLabelsFont.Click += new EventHandler(this.btnYAxisDataLabelsFont_Click);
			this.tbYAxisDataLabelsCustomFormat.Leave += new EventHandler(this.tbYAxisDataLabelsCustomFormat_Leave);			
			this.tbYAxisDataLabelsCustomFormat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbYAxisDataLabelsCustomFormat_KeyDown);			
			this.cbxYAxisDataLabelsShow.CheckedChanged +=  new EventHandler(this.cbxYAxisDataLabelsShow_CheckedChanged);
			this.btnYAxisDataLabelsColor.Click += new EventHandler(this.btnYAxisDataLabelsColor_Click);

			this.btnYAxisMarksColor.Click += new EventHandler(this.btnYAxisMarksColor_Click);
			this.tbYAxisMarksLength.Leave += new EventHandler(this.tbYAxisMarksLength_Leave);
			this.tbYAxisMarksLength.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbYAxisMarksLength_KeyDown);
			this.tbYAxisMarksWidth.Leave += new EventHandler(this.tbYAxisMarksWidth_Leave);
			this.tbYAxisMarksWidth.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbYAxisMarksWidth_KeyDown);
			this.cbxYAxisMarksShow.CheckedChanged +=  new EventHandler(this.cbxYAxisMarksShow_CheckedChanged);
			this.btnYAxisColor.Click += new EventHandler(this.btnYAxisColor_Click);
			this.btnYAxisLabelFont.Click += new EventHandler(this.btnYAxisLabelFont_Click);
			this.btnYAxisLabelColor.Click += new EventHandler(this.btnYAxisLabelColor_Click);
			this.tbYAxisLabelText.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbYAxisLabelText_KeyUp);
			this.tbYAxisWidth.Leave += new EventHandler(this.tbYAxisWidth_Leave);
			this.tbYAxisWidth.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbYAxisWidth_KeyDown);

            this.tbYAxis2DataLabelsRotation.Leave += new EventHandler(this.tbYAxis2DataLabelsRotation_Leave);
			this.tbYAxis2DataLabelsRotation.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbYAxis2DataLabelsRotation_KeyDown);
			this.btnYAxis2DataLabelsFont.Click += new EventHandler(this.btnYAxis2DataLabelsFont_Click);
			this.tbYAxis2DataLabelsCustomFormat.Leave += new EventHandler(this.tbYAxis2DataLabelsCustomFormat_Leave);			
			this.tbYAxis2DataLabelsCustomFormat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbYAxis2DataLabelsCustomFormat_KeyDown);			
			this.cbxYAxis2DataLabelsShow.CheckedChanged +=  new EventHandler(this.cbxYAxis2DataLabelsShow_CheckedChanged);
			this.btnYAxis2DataLabelsColor.Click += new EventHandler(this.btnYAxis2DataLabelsColor_Click);

			this.btnYAxis2MarksColor.Click += new EventHandler(this.btnYAxis2MarksColor_Click);
			this.tbYAxis2MarksLength.Leave += new EventHandler(this.tbYAxis2MarksLength_Leave);
			this.tbYAxis2MarksLength.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbYAxis2MarksLength_KeyDown);
			this.tbYAxis2MarksWidth.Leave += new EventHandler(this.tbYAxis2MarksWidth_Leave);
			this.tbYAxis2MarksWidth.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbYAxis2MarksWidth_KeyDown);
			this.cbxYAxis2MarksShow.CheckedChanged +=  new EventHandler(this.cbxYAxis2MarksShow_CheckedChanged);
			this.btnYAxis2Color.Click += new EventHandler(this.btnYAxis2Color_Click);
			this.btnYAxis2LabelFont.Click += new EventHandler(this.btnYAxis2LabelFont_Click);
			this.btnYAxis2LabelColor.Click += new EventHandler(this.btnYAxis2LabelColor_Click);
			this.tbYAxis2LabelText.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbYAxis2LabelText_KeyUp);
			this.tbYAxis2Width.Leave += new EventHandler(this.tbYAxis2Width_Leave);
			this.tbYAxis2Width.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbYAxis2Width_KeyDown);

			this.tbBGCornersRound.Leave += new EventHandler(this.tbBGCornersRound_Leave);
			this.tbBGCornersRound.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbBGCornersRound_KeyDown);
			this.tbMarginTop.Leave += new EventHandler(this.tbMarginTop_Leave);
			this.tbMarginTop.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbMarginTop_KeyDown);
			this.tbMarginLeft.Leave += new EventHandler(this.tbMarginLeft_Leave);
			this.tbMarginLeft.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbMarginLeft_KeyDown);
			this.tbMarginRight.Leave += new EventHandler(this.tbMarginRight_Leave);
			this.tbMarginRight.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbMarginRight_KeyDown);
			this.tbMarginBottom.Leave += new EventHandler(this.tbMarginBottom_Leave);
			this.tbMarginBottom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbMarginBottom_KeyDown);
			this.tbBackgroundURL.Leave += new EventHandler(this.tbBackgroundURL_Leave);
			this.btnBackgroundImageBrowse.Click += new EventHandler(this.btnBackgroundImageBrowse_Click);

			this.cbxBackgroundGradientFocus.CheckedChanged += new EventHandler(this.cbxBackgroundGradientFocus_CheckedChanged);
			this.btnBackgroundSwapColors.Click += new EventHandler(this.btnBackgroundSwapColors_Click);
			this.btnBackgroundFillMainColor.Click += new EventHandler(this.btnBackgroundFillMainColor_Click);
			this.btnBackgroundFillSecondColor.Click += new EventHandler(this.btnBackgroundFillSecondColor_Click);
			this.btnBackgroundBorderColor.Click += new EventHandler(this.btnBackgroundBorderColor_Click);
			this.tbBackgroundBorderWidth.Leave += new EventHandler(this.tbBackgroundBorderWidth_Leave);
			this.tbBackgroundBorderWidth.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbBackgroundBorderWidth_KeyDown);
			this.tbHeight.Leave += new EventHandler(this.tbHeight_Leave);
			this.tbHeight.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbHeight_KeyDown);
			this.tbWidth.Leave += new EventHandler(this.tbWidth_Leave);
			this.tbWidth.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbWidth_KeyDown);

			// Navigation and closing buttons are wired last, after all editors are connected.
			this.btnPrevious.Click += new EventHandler(this.btnPrevious_Click);
			this.btnNext.Click += new EventHandler(this.btnNext_Click);
			this.btnOK.Click += new EventHandler(this.btnOK_Click);
			this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
			this.btnReset.Click += new EventHandler(this.btnReset_Click);
        }

		/// <summary>
		/// The index-to-group mapping is positional: item 1 enables the gradient group, 2 the hatch
		/// group and 3 the image group, so the fill-style combo box items must stay in that order.
		/// Any other index, including 0 and -1 when nothing is selected, disables all three groups.
		/// </summary>
		private static void BackgroundOptionsManagment (ComboBox fillStyle, GroupBox gradient, GroupBox hatch, GroupBox image)
		{
			switch (fillStyle.SelectedIndex)
			{
				case 1:
					gradient.Enabled = true;
					hatch.Enabled = false;
					image.Enabled = false;
					break;
				case 2:
					gradient.Enabled = false;
					hatch.Enabled = true;
					image.Enabled = false;
					break;
				case 3:
					gradient.Enabled = false;
					hatch.Enabled = false;
					image.Enabled = true;
					break;
				default:
					gradient.Enabled = false;
					hatch.Enabled = false;
					image.Enabled = false;
					break;
			}
		}
		/// <summary>
		/// The button's BackColor serves as the color swatch for the property. When the dialog is
		/// cancelled, neither the button nor the component changes and the designer is not
		/// refreshed.
		/// </summary>
		private void SelectAndApplyColor(System.Windows.Forms.Button btn, Type type, string property, Object component)
		{
			if (ColorDialog.ShowDialog() == DialogResult.OK)
			{
				btn.BackColor = ColorDialog.Color;
				// The PropertyDescriptorCollection indexer returns null for an unknown name, so a
				// misspelled property string fails with a NullReferenceException rather than being
				// ignored.
				PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(type);
				properties[property].SetValue(component, ColorDialog.Color);
	            _designer.Update();
			}
		}
		/// <summary>
		/// The colors are read from the two buttons, not from the component. The button swatches
		/// must therefore already match the component's MainColor and SecondColor, or the swap
		/// writes stale colors. The type must expose properties named exactly "MainColor" and
		/// "SecondColor".
		/// </summary>
		private void SwapColors(System.Windows.Forms.Button first, System.Windows.Forms.Button second, Type type, Object where)
		{
			Color color = first.BackColor;
			first.BackColor = second.BackColor;
			second.BackColor = color;

			PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(type);
			// The buttons are swapped first and then written back, so after this call the button
			// colors and the component's colors agree.
			properties["MainColor"].SetValue(where, first.BackColor);
			properties["SecondColor"].SetValue(where, second.BackColor);
			_designer.Update();
		}
		/// <summary>
		/// The dialog opens preset to the component's current font so that cancelling or confirming
		/// without changes keeps it.
		/// </summary>
		private void SelectAndApplyFontOptions(Type type, string property, object component)
		{
			PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(type);
			// This read is outside the try block, so an unknown property name, or a value that is
			// not a Font, throws to the caller instead of being shown in a message box.
			FontDialog.Font = (Font)properties[property].GetValue(component);
			try
			{
				if (FontDialog.ShowDialog() == DialogResult.OK)
				{
					properties[property].SetValue(component, FontDialog.Font);
					_designer.Update();
				}
			}
			catch (Exception ex)
			{
				// Errors from the dialog or the setter are only reported to the user. The property
				// keeps its previous font and the designer is not refreshed.
				MessageBox.Show(ex.Message);
			}			
		}

		/// <summary>
		/// Writes an integer typed by the user into a named property of the component. The property
		/// descriptors are looked up on type, not on component, so component must be an instance of
		/// type for SetValue to apply.
		/// </summary>
		private void SetNewValue(Type type, string property, Object component, int value)
		{
			PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(type);
			try
			{
				properties[property].SetValue(component, value);
			}
			catch
			{
				// Any failure from the setter resets the property to 0. For example, a value the
				// property refuses, such as -5, becomes 0. If 0 is refused as well, this second
				// SetValue is not guarded and its exception leaves the method.
				properties[property].SetValue(component, 0);
			}
	        // Runs after both the normal path and the fallback path, so the designer always
	        // reflects whatever value ended up stored.
	        _designer.Update();		
		}

		/// <summary>
		/// The chart property name is taken from the enum type's own name, so this only works where
		/// the property is named exactly like its enum type. For example, an enum type named
		/// FillStyle targets the property "FillStyle".
		/// </summary>
		private void SetNewValueByName(Type type, Type property, Object component, string value)
		{
			PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(type);
			string propertyName = property.Name.ToString();
			try
			{
				// Enum.Parse is case-sensitive here. "Solid" parses but "solid" throws and drops
				// into the fallback. It also accepts numeric text such as "2" and comma-separated
				// flag lists, and it throws on an empty string.
				object obj = System.Enum.Parse(property, value); 
				properties[propertyName.ToString()].SetValue(component, obj);
			}
			catch
			{
				// The fallback writes the integer 0, not an enum value. The designer view is still
				// refreshed after it, so a rejected entry shows up as the property reset rather
				// than as an error.
				properties[propertyName].SetValue(component, 0);
			}
			_designer.Update();		
		}
	}
}
