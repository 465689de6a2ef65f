/*
 * Connects the chart editor form's tabs, combo boxes, text boxes, check boxes and buttons to
 * handler methods that live in other parts of the same partial class. Nothing here performs an
 * edit. Each statement only adds a delegate to a control event, so a handler runs only after its
 * event fires. Text boxes mostly commit through Leave and KeyDown, combo boxes through
 * DropDownClosed, check boxes through CheckedChanged and buttons through Click. The wiring is
 * grouped by editor page, from data source and series through titles, legend, axes and background
 * to the navigation buttons.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Reflection;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;

namespace Telerik.WebControls.Design.Wizard
{
   public partial class RadChartComponentEditorForm : System.Windows.Forms.Form
   {
        /// <summary>
        /// Attaches every editor control to its handler. It must run exactly once per instance,
        /// because += adds another subscription on each call and the same edit would then be
        /// applied repeatedly.
        /// </summary>
        private void JoinEvents()
        {
            // SelectedIndexChanged on a tab control fires for user clicks and also whenever code
            // sets SelectedIndex or SelectedTab. Its handler therefore also runs when a page is
            // chosen programmatically, not only when the user clicks a tab header.
            this.tabsSetting.SelectedIndexChanged += new EventHandler(this.tabsSetting_SelectedIndexChanged);

            // DropDownClosed fires whenever the list closes, even if the selection did not change.
            // The handlers may therefore run with the same column as before.
            this.cbDataSourceGroupsColumn.DropDownClosed += new EventHandler(this.cbDataSourceGroupsColumn_DropDownClosed);
            // The data source combo box is the only one here with two subscriptions. During one
            // open-and-close of its list, DropDown runs before the list appears and DropDownClosed
            // runs after it hides, always in that order.
            this.cbDataSourceID.DropDownClosed += new EventHandler(this.cbDataSourceID_DropDownClosed);
            // The DropDown event lets the list be filled just before it opens, so its content
            // reflects the current state at that moment.
            this.cbDataSourceID.DropDown += new System.EventHandler(this.cbDataSourceID_DropDown);
            // A Button raises Click for a mouse click, for the space key while it has focus, and
            // when PerformClick is called. All of these reach the same handler.
            this.btnEditDataSource.Click += new EventHandler(this.btnEditDataSource_Click);

            // Text boxes are wired to both Leave and KeyDown. A value can therefore be committed
            // when focus moves away and again from a key press, and the handlers are expected to
            // tolerate both.
            this.tbDataSeriesItemX2.Leave += new EventHandler(this.tbDataSeriesItemX2_Leave);
			// KeyDown passes KeyEventArgs, which carries KeyCode and the modifier flags, so the
			// handler can decide which keys commit the value. Leave passes plain EventArgs with no
			// key information.
			this.tbDataSeriesItemX2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbDataSeriesItemX2_KeyDown);
			// The second X and Y value boxes use the same Leave-plus-KeyDown pair as the first
			// ones. Both subscriptions are needed for either path to reach the handler.
			this.tbDataSeriesItemY2.Leave += new EventHandler(this.tbDataSeriesItemY2_Leave);
			this.tbDataSeriesItemY2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbDataSeriesItemY2_KeyDown);
			this.tbDataSeriesItemName.Leave += new EventHandler(this.tbDataSeriesItemName_Leave);
			this.tbDataSeriesItemName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbDataSeriesItemName_KeyDown);
			this.tbDataSeriesItemX.Leave += new EventHandler(this.tbDataSeriesItemX_Leave);
			this.tbDataSeriesItemX.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbDataSeriesItemX_KeyDown);
			// The item color, order, add and remove buttons use Click only. Each of their actions
			// runs once per press, regardless of which text box last had focus.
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

			// The series value columns are picked in combo boxes that react only to
			// DropDownClosed. A column chosen with the arrow keys while the list stays closed
			// raises no DropDownClosed, so these handlers do not run for that selection.
			this.cbSeriesDataY2.DropDownClosed += new EventHandler(this.cbSeriesDataY2_DropDownClosed);
			this.cbSeriesDataX2.DropDownClosed += new EventHandler(this.cbSeriesDataX2_DropDownClosed);
			// The series name commits from Leave and from KeyDown, like the numeric fields.
			// Because this is KeyDown rather than KeyUp, the box's Text does not yet include the
			// key being pressed when the handler runs.
			this.tbSerieName.Leave += new EventHandler(this.tbSerieName_Leave);
			this.tbSerieName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbSerieName_KeyDown);
			this.cbSeriesDataY.DropDownClosed += new EventHandler(this.cbSeriesDataY_DropDownClosed);
			this.btnSeriesDown.Click += new EventHandler(this.btnSeriesDown_Click);
			this.btnSeriesUp.Click += new EventHandler(this.btnSeriesUp_Click);
			// Moving between the series list and the elements page goes through this button's
			// Click. The nested elements tab control raises its own SelectedIndexChanged, wired
			// further below.
			this.btnSeriesGoToElements.Click += new EventHandler(this.btnSeriesGoToElements_Click);
			this.cbSeriesDataLabel.DropDownClosed += new EventHandler(this.cbSeriesDataLabel_DropDownClosed);
			this.cbSeriesDataX.DropDownClosed += new EventHandler(this.cbSeriesDataX_DropDownClosed);
			this.btnSeriesAdd.Click += new EventHandler(this.btnSeriesAdd_Click);
			this.btnSeriesRemove.Click += new EventHandler(this.btnSeriesRemove_Click);

			// The Y axis minimum, maximum and step each commit on their own. When one of their
			// handlers runs, the other two boxes still hold whatever was last typed or committed;
			// this wiring never commits the three together.
			this.btnDataYAxisDesign.Click += new EventHandler(this.btnDataYAxisDesign_Click);
			this.tbDataYAxisMin.Leave += new EventHandler(this.tbDataYAxisMin_Leave);
			this.tbDataYAxisMin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbDataYAxisMin_KeyDown);
			this.tbDataYAxisMax.Leave += new EventHandler(this.tbDataYAxisMax_Leave);
			this.tbDataYAxisMax.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbDataYAxisMax_KeyDown);
			this.tbDataYAxisStep.Leave += new EventHandler(this.tbDataYAxisStep_Leave);
			this.tbDataYAxisStep.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbDataYAxisStep_KeyDown);

			// The X axis data block mirrors the Y axis block above, adding item add, remove,
			// reorder and color buttons plus a label-column combo box.
			this.btnDataXAxisDefaultColor.Click += new EventHandler(this.btnDataXAxisDefaultColor_Click);
			this.tbDataXAxisLabel.Leave += new EventHandler(this.tbDataXAxisLabel_Leave);
			this.tbDataXAxisLabel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbDataXAxisLabel_KeyDown);
			this.btnDataXAxisItemDown.Click += new EventHandler(this.btnDataXAxisItemDown_Click);
			this.btnDataXAxisItemUp.Click += new EventHandler(this.btnDataXAxisItemUp_Click);
			this.btnDataXAxisItemAdd.Click += new EventHandler(this.btnDataXAxisItemAdd_Click);
			this.btnDataXAxisItemRemove.Click += new EventHandler(this.btnDataXAxisItemRemove_Click);
			this.btnDataXAxisItemColor.Click += new EventHandler(this.btnDataXAxisItemColor_Click);
			this.btnDataXAxisDesign.Click += new EventHandler(this.btnDataXAxisDesign_Click);
			// The X axis label column commits on DropDownClosed, so it follows the same
			// closed-list rule as the series column combo boxes.
			this.cbDataXAxisLabels.DropDownClosed += new EventHandler(this.cbDataXAxisLabels_DropDownClosed);
			// The X axis step, maximum and minimum are wired in the reverse order of the Y axis
			// fields. Subscription order has no effect here, because each event gets one handler.
			this.tbDataXAxisStep.Leave += new EventHandler(this.tbDataXAxisStep_Leave);
			this.tbDataXAxisStep.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbDataXAxisStep_KeyDown);
			this.tbDataXAxisMax.Leave += new EventHandler(this.tbDataXAxisMax_Leave);
			this.tbDataXAxisMax.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbDataXAxisMax_KeyDown);
			this.tbDataXAxisMin.Leave += new EventHandler(this.tbDataXAxisMin_Leave);
			this.tbDataXAxisMin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbDataXAxisMin_KeyDown);

			// This second tab control sits inside the elements page. Selecting a different outer
			// tab does not raise this control's SelectedIndexChanged, and the reverse is also
			// true.
			this.tabsElements.SelectedIndexChanged += new EventHandler(this.tabsElements_SelectedIndexChanged);
            this.tbElementsSeriesLabelsDefault.Leave += new EventHandler(this.tbElementsSeriesLabelsDefault_Leave);
			this.tbElementsSeriesLabelsDefault.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbElementsSeriesLabelsDefault_KeyDown);
			this.tbElementsSeriesLabelsDistance.Leave += new EventHandler(this.tbElementsSeriesLabelsDistance_Leave);
			this.tbElementsSeriesLabelsDistance.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbElementsSeriesLabelsDistance_KeyDown);
			this.btnElementsSeriesLabelsColor.Click += new EventHandler(this.btnElementsSeriesLabelsColor_Click);
			this.btnElementsSeriesLabelsFont.Click += new EventHandler(this.btnElementsSeriesLabelsFont_Click);
			this.tbElementsSeriesLabelsRotation.Leave += new EventHandler(this.tbElementsSeriesLabelsRotation_Leave);
			this.tbElementsSeriesLabelsRotation.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbElementsSeriesLabelsRotation_KeyDown);
			// The label visibility check box reacts to CheckedChanged. That event fires whenever
			// Checked flips, whether the user clicks or code assigns the value.
			this.cbxElementsSeriesLabelsShow.CheckedChanged += new EventHandler(this.cbxElementsSeriesLabelsShow_CheckedChanged);
			this.btnElementsSeriesSwapColors.Click += new EventHandler(this.btnElementsSeriesSwapColors_Click);
			this.btnElementsSeriesMainColor.Click += new EventHandler(this.btnElementsSeriesMainColor_Click);
			this.btnElementsSeriesSecondColor.Click += new EventHandler(this.btnElementsSeriesSecondColor_Click);
			// Image path boxes subscribe only to Leave, with no KeyDown. A typed path is handed to
			// the handler only when focus moves to another control.
			this.tbElementsSeriesImagePath.Leave += new EventHandler(this.tbElementsSeriesImagePath_Leave);
			// button19 is the browse button for the series image path and is wired to its handler
			// here.
			this.button19.Click += new EventHandler(this.btnElementsSeriesImageBrowse_Click);
			// The start angle, pie diameter scale and pie center offsets each get the usual Leave
			// and KeyDown pair. Each field commits independently of the others.
			this.tbElementsSeriesStartAngle.Leave += new EventHandler(this.tbElementsSeriesStartAngle_Leave);
			this.tbElementsSeriesStartAngle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbElementsSeriesStartAngle_KeyDown);
			this.tbElementsSeriesPieDiameterScale.Leave += new EventHandler(this.tbElementsSeriesPieDiameterScale_Leave);
			this.tbElementsSeriesPieDiameterScale.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbElementsSeriesPieDiameterScale_KeyDown);
			this.tbElementsSeriesPieCenterOffsetY.Leave += new EventHandler(this.tbElementsSeriesPieCenterOffsetY_Leave);
			this.tbElementsSeriesPieCenterOffsetY.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbElementsSeriesPieCenterOffsetY_KeyDown);
			this.tbElementsSeriesPieCenterOffsetX.Leave += new EventHandler(this.tbElementsSeriesPieCenterOffsetX_Leave);
			this.tbElementsSeriesPieCenterOffsetX.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbElementsSeriesPieCenterOffsetX_KeyDown);
			// The point size, corner rounding, line width, bubble size and border width fields
			// below use the same two-event pattern. The border color is set through its own button
			// in between.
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

            // Title visibility uses CheckedChanged. Code that sets Checked while filling the page
            // therefore runs this handler as well as user clicks do.
            this.cbTitleVisible.CheckedChanged += new EventHandler(this.cbTitleVisible_CheckedChanged);
			// Spacing and padding for the title are four separate fields, each wired to Leave and
			// KeyDown. A change to one does not raise events on the others.
			this.tbTitleVerticalSpacing.Leave += new EventHandler(this.tbTitleVerticalSpacing_Leave);
			this.tbTitleVerticalSpacing.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbTitleVerticalSpacing_KeyDown);
			this.tbTitleHorizontalSpacing.Leave += new EventHandler(this.tbTitleHorizontalSpacing_Leave);
			this.tbTitleHorizontalSpacing.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbTitleHorizontalSpacing_KeyDown);			
			this.tbTitleVerticalPadding.Leave += new EventHandler(this.tbTitleVerticalPadding_Leave);
			this.tbTitleVerticalPadding.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbTitleVerticalPadding_KeyDown);
			this.tbTitleHorizontalPadding.Leave += new EventHandler(this.tbTitleHorizontalPadding_Leave);
			this.tbTitleHorizontalPadding.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbTitleHorizontalPadding_KeyDown);			
			// This color button uses a bt prefix instead of btn. It is wired to the handler of the
			// same name, btTitleTextColor_Click.
			this.btTitleTextColor.Click += new EventHandler(this.btTitleTextColor_Click);
			this.btnTitleSelectFont.Click += new EventHandler(this.btnTitleSelectFont_Click);
			this.btnTitleSwapColors.Click += new EventHandler(this.btnTitleSwapColors_Click);
			this.btnTitleMainColor.Click += new EventHandler(this.btnTitleMainColor_Click);
			this.btnTitleSecondColor.Click += new EventHandler(this.btnTitleSecondColor_Click);
			// The title image path takes the Leave-only pattern. The browse button next to it has
			// its own Click handler.
			this.tbTitleImagePath.Leave += new EventHandler(this.tbTitleImagePath_Leave);
			this.btnTitleImageBrowse.Click += new EventHandler(this.btnTitleImageBrowse_Click);
			// KeyUp is used for free-text fields because it fires after the text box has applied
			// the keystroke, so Text already contains the new character. KeyDown would see the
			// text before the key.
			this.tbTitleText.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbTitleText_KeyUp);
			// Title corners and border width return to the Leave-plus-KeyDown pattern used for
			// numeric fields.
			this.tbTitleCornersRound.Leave += new EventHandler(this.tbTitleCornersRound_Leave);
			this.tbTitleCornersRound.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbTitleCornersRound_KeyDown);
			this.btnTitleBorderColor.Click += new EventHandler(this.btnTitleBorderColor_Click);
			this.tbTitleBorderWidth.Leave += new EventHandler(this.tbTitleBorderWidth_Leave);
			this.tbTitleBorderWidth.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbTitleBorderWidth_KeyDown);			

			// The legend block repeats the title block's visibility, spacing, colors, image,
			// corners and border wiring. It has no text box and no padding fields.
			this.cbLegendVisible.CheckedChanged += new EventHandler(this.cbLegendVisible_CheckedChanged);
			this.tbLegendVerticalSpacing.Leave += new EventHandler(this.tbLegendVerticalSpacing_Leave);
			this.tbLegendVerticalSpacing.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbLegendVerticalSpacing_KeyDown);
			this.tbLegendHorizontalSpacing.Leave += new EventHandler(this.tbLegendHorizontalSpacing_Leave);
			this.tbLegendHorizontalSpacing.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbLegendHorizontalSpacing_KeyDown);
			this.btnLegendTextColor.Click += new EventHandler(this.btnLegendTextColor_Click);
			// The control is named btnLegendtextFont, but the handler it is wired to is
			// btnLegendSelectFont_Click. Searching for a handler named after the control finds
			// nothing.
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

			// The plot area has no visibility check box or spacing fields. Its wiring covers
			// corners, image, fill colors and border only.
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

			// Each gridline direction has a copy button, a width field, a color button and a
			// visibility check box. The vertical and horizontal sets are wired to separate
			// handlers.
			this.btnGridlinesVerticalCopy.Click += new EventHandler(this.btnGridlinesVerticalCopy_Click);
			this.tbGridlinesVerticalWidth.Leave += new EventHandler(this.tbGridlinesVerticalWidth_Leave);
			this.tbGridlinesVerticalWidth.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbGridlinesVerticalWidth_KeyDown);
			this.btnGridlinesVerticalColor.Click += new EventHandler(this.btnGridlinesVerticalColor_Click);
			// CheckedChanged fires on every change of Checked, including changes made in code, so
			// refilling these check boxes on Reset also triggers their handlers.
			this.cbxGridlinesVerticalVisible.CheckedChanged +=  new EventHandler(this.cbxGridlinesVerticalVisible_CheckedChanged);

			// The horizontal gridline wiring mirrors the vertical set control for control.
			this.btnGridlinesHorizontalCopy.Click += new EventHandler(this.btnGridlinesHorizontalCopy_Click);
			this.tbGridlinesHorizontalWidth.Leave += new EventHandler(this.tbGridlinesHorizontalWidth_Leave);
			this.tbGridlinesHorizontalWidth.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbGridlinesHorizontalWidth_KeyDown);
			this.btnGridlinesHorizontalColor.Click += new EventHandler(this.btnGridlinesHorizontalColor_Click);
			this.cbxGridlinesHorizontalVisible.CheckedChanged +=  new EventHandler(this.cbxGridlinesHorizontalVisible_CheckedChanged);

			// The X axis data labels have a rotation field, a font button, a custom format box, a
			// show check box and a color button.
			this.tbXAxisDataLabelsRotation.Leave += new EventHandler(this.tbXAxisDataLabelsRotation_Leave);
			this.tbXAxisDataLabelsRotation.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbXAxisDataLabelsRotation_KeyDown);
			this.btnXAxisDataLabelsFont.Click += new EventHandler(this.btnXAxisDataLabelsFont_Click);
			// The custom format box uses Leave and KeyDown. Because KeyDown fires before the key
			// is applied, a partly typed format reaches its handler only when the user presses a
			// key after it or leaves the box.
			this.tbXAxisDataLabelsCustomFormat.Leave += new EventHandler(this.tbXAxisDataLabelsCustomFormat_Leave);			
			this.tbXAxisDataLabelsCustomFormat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbXAxisDataLabelsCustomFormat_KeyDown);			
			this.cbxXAxisDataLabelsShow.CheckedChanged +=  new EventHandler(this.cbxXAxisDataLabelsShow_CheckedChanged);
			this.btnXAxisDataLabelsColor.Click += new EventHandler(this.btnXAxisDataLabelsColor_Click);

			// Tick marks have a color, a length, a width and a show check box. The length and
			// width commit independently of each other.
			this.btnXAxisMarksColor.Click += new EventHandler(this.btnXAxisMarksColor_Click);
			this.tbXAxisMarksLength.Leave += new EventHandler(this.tbXAxisMarksLength_Leave);
			this.tbXAxisMarksLength.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbXAxisMarksLength_KeyDown);
			this.tbXAxisMarksWidth.Leave += new EventHandler(this.tbXAxisMarksWidth_Leave);
			this.tbXAxisMarksWidth.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbXAxisMarksWidth_KeyDown);
			this.cbxXAxisMarksShow.CheckedChanged +=  new EventHandler(this.cbxXAxisMarksShow_CheckedChanged);
			// The axis line color, label font, label color, label text and axis width follow the
			// tick mark controls.
			this.btnXAxisColor.Click += new EventHandler(this.btnXAxisColor_Click);
			this.btnXAxisLabelFont.Click += new EventHandler(this.btnXAxisLabelFont_Click);
			this.btnXAxisLabelColor.Click += new EventHandler(this.btnXAxisLabelColor_Click);
			// KeyUp is used for the same reason as the title text: the label text already includes
			// the key just typed.
			this.tbXAxisLabelText.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbXAxisLabelText_KeyUp);
			this.tbXAxisWidth.Leave += new EventHandler(this.tbXAxisWidth_Leave);
			this.tbXAxisWidth.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbXAxisWidth_KeyDown);

            // The Y axis block mirrors the X axis block above control for control. The only
            // differences are the y in the control names and in the handler names.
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
			// The Y axis label text, like the X axis one, is wired only to KeyUp. Its handler runs
			// on keyboard input, not when the box loses focus.
			this.tbYAxisLabelText.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbYAxisLabelText_KeyUp);
			this.tbYAxisWidth.Leave += new EventHandler(this.tbYAxisWidth_Leave);
			this.tbYAxisWidth.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbYAxisWidth_KeyDown);

			// Background corners and the four margins each commit on their own through Leave and
			// KeyDown. While one margin is being committed, the other three still hold their
			// earlier values.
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
			// The background image URL takes the Leave-only pattern used by the other image path
			// boxes, paired with a browse button.
			this.tbBackgroundURL.Leave += new EventHandler(this.tbBackgroundURL_Leave);
			this.btnBackgroundImageBrowse.Click += new EventHandler(this.btnBackgroundImageBrowse_Click);

			// The gradient focus check box reacts to CheckedChanged, including changes made by
			// code.
			this.cbxBackgroundGradientFocus.CheckedChanged += new EventHandler(this.cbxBackgroundGradientFocus_CheckedChanged);
			this.btnBackgroundSwapColors.Click += new EventHandler(this.btnBackgroundSwapColors_Click);
			this.btnBackgroundFillMainColor.Click += new EventHandler(this.btnBackgroundFillMainColor_Click);
			this.btnBackgroundFillSecondColor.Click += new EventHandler(this.btnBackgroundFillSecondColor_Click);
			this.btnBackgroundBorderColor.Click += new EventHandler(this.btnBackgroundBorderColor_Click);
			this.tbBackgroundBorderWidth.Leave += new EventHandler(this.tbBackgroundBorderWidth_Leave);
			this.tbBackgroundBorderWidth.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbBackgroundBorderWidth_KeyDown);
			// Height and width are separate fields. When one is committed, the other keeps its
			// current value.
			this.tbHeight.Leave += new EventHandler(this.tbHeight_Leave);
			this.tbHeight.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbHeight_KeyDown);
			this.tbWidth.Leave += new EventHandler(this.tbWidth_Leave);
			this.tbWidth.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbWidth_KeyDown);

			// The plot area gradient focus check box is wired here, away from the other plot area
			// controls, but behaves like the background one.
			this.cbxPlotAreaGradientFocus.CheckedChanged += new EventHandler(this.cbxPlotAreaGradientFocus_CheckedChanged);
			// The controls are named cbXAxisVisible and cbYAxisVisible, while their handlers use
			// the cbx prefix, cbxXAxisVisible_CheckedChanged and cbxYAxisVisible_CheckedChanged.
			this.cbXAxisVisible.CheckedChanged += new EventHandler(this.cbxXAxisVisible_CheckedChanged);
			this.cbYAxisVisible.CheckedChanged += new EventHandler(this.cbxYAxisVisible_CheckedChanged);
			// TextChanged fires on every character typed and on every assignment to Text from
			// code. This is the only text box here wired that way, so its handler runs far more
			// often than the Leave-based ones.
			this.tbAlternateText.TextChanged += new EventHandler(this.tbAlternateText_TextChanged);

			// Navigation and closing buttons are wired last, after all editors are connected.
			this.btnPrevious.Click += new EventHandler(this.btnPrevious_Click);
			// Previous and Next only raise Click here. Which page becomes active, and whether that
			// raises the tab control's SelectedIndexChanged, depends on what their handlers do.
			this.btnNext.Click += new EventHandler(this.btnNext_Click);
			// OK and Cancel run their handlers on Click. Nothing here sets DialogResult, so
			// whether the form closes is left to those handlers or to settings made elsewhere in
			// the class.
			this.btnOK.Click += new EventHandler(this.btnOK_Click);
			this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
			// Reset is wired like the other buttons. If its handler assigns Checked or Text on the
			// controls above, their CheckedChanged and TextChanged handlers run during the reset.
			this.btnReset.Click += new EventHandler(this.btnReset_Click);
        }

	}
}
