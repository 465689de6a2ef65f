/*
 * Commits edits to the selected series' labels, typed into text boxes, through SetNewValue, and
 * pressing Return in a box commits it the same way as leaving it. A number that fails to parse
 * keeps the series' current value and restores that value in the box. It also fills the
 * chart-style and series-palette lists, applies a chosen style to the chart, and sets a chosen
 * palette. After a style or palette change it redraws the preview and updates the designer.
 * Selection handlers are detached while the lists are rebuilt or reselected by code, so that these
 * changes don't re-run the handlers.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Telerik.Charting;
using EnvDTE;
using System.Web.UI.WebControls;
using Telerik.Charting.Styles;

namespace Telerik.Charting
{
	/// <summary>
	/// Description for Wizard.
	/// </summary>
	internal partial class Wizard : System.Windows.Forms.UserControl
	{	
        #region Events

        /// <summary>
        /// Acts only while a series is selected, since SelectedIndex is -1 when none is. For
        /// example, " 12 " is trimmed and parsed to 12. Text such as "abc" throws, so the current
        /// Distance is kept and written back into the box, and SetNewValue still runs with that
        /// value.
        /// </summary>
        private void tbElementsSeriesLabelsDistance_Leave(object sender, System.EventArgs e)
        {
            int index=cbElementsSeriesSelect.SelectedIndex;
            if (index >= 0)
            {
                int val;
                try
                {
                    val = System.Convert.ToInt32(tbElementsSeriesLabelsDistance.Text.Trim());
                }
                catch
                {
                    //Return previous value
                    val = BaseChart.Chart.Series[index].LabelAppearance.Distance;
                    tbElementsSeriesLabelsDistance.Text = val.ToString();
                }
                SetNewValue(typeof(SeriesLabel),"Distance",BaseChart.Chart.Series[index].LabelAppearance,val);
            }
        }
        /// <summary>
        /// Return calls the Leave handler, so Enter commits the value just as losing focus does.
        /// </summary>
        private void tbElementsSeriesLabelsDistance_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            int index=cbElementsSeriesSelect.SelectedIndex;
            if (index >= 0)
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                    tbElementsSeriesLabelsDistance_Leave(sender,e);
        }
        private void tbElementsSeriesLabelsRotation_Leave(object sender, System.EventArgs e)
        {
            int index=cbElementsSeriesSelect.SelectedIndex;
            if (index >= 0)
            {
                double val;
                try
                {
                    val = System.Convert.ToDouble(tbElementsSeriesLabelsRotation.Text.Trim());
                }
                catch
                {
                    //Return previous value
                    val = BaseChart.Chart.Series[index].LabelAppearance.RotationAngle;
                    tbElementsSeriesLabelsRotation.Text = val.ToString();
                }
                SetNewValue(typeof(SeriesLabel),"RotationAngle",BaseChart.Chart.Series[index].LabelAppearance,val);
            }
        }
        private void tbElementsSeriesLabelsRotation_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            int index=cbElementsSeriesSelect.SelectedIndex;
            if (index >= 0)
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                    tbElementsSeriesLabelsRotation_Leave(sender,e);
        }
        /// <summary>
        /// The text is passed on as typed, without parsing, so any string, including an empty one,
        /// becomes DefaultLabel.
        /// </summary>
        private void tbElementsSeriesLabelsDefault_Leave(object sender, System.EventArgs e)
        {
            int index=cbElementsSeriesSelect.SelectedIndex;
            if (index >= 0)
                SetNewValue(typeof(ChartSeries),"DefaultLabel",BaseChart.Chart.Series[index],tbElementsSeriesLabelsDefault.Text);
        }
        private void tbElementsSeriesLabelsDefault_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            int index=cbElementsSeriesSelect.SelectedIndex;
            if (index >= 0)
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                    tbElementsSeriesLabelsDefault_Leave(sender,e);
        }
        /// <summary>
        /// Opening the data source drop-down clears the selection in the groups column box.
        /// </summary>
        private void cbDataSourceID_DropDown(object sender, System.EventArgs e)
        {
            cbDataSourceGroupsColumn.SelectedIndex = -1;
        }
        #endregion

        #region Methods

        private void DefineStyleOptions()
        {
            Telerik.Charting.Styles.ChartStylesCollection style_repository = new Telerik.Charting.Styles.ChartStylesCollection();
            // The handler is detached so that clearing and refilling the list doesn't apply a
            // style to the chart.
            this.lbChartStyle.SelectedIndexChanged -= new System.EventHandler(this.lbChartStyle_SelectedIndexChanged);
            this.lbChartStyle.Items.Clear();
            foreach (ChartStyle style in style_repository)
                this.lbChartStyle.Items.Add(style.StyleName);
            this.lbChartStyle.SelectedIndexChanged += new System.EventHandler(this.lbChartStyle_SelectedIndexChanged);

            this.lbSeriesPalette.SelectedIndexChanged -= new System.EventHandler(this.lbSeriesPalette_SelectedIndexChanged);
            this.lbSeriesPalette.Items.Clear();
            // "(None)" comes first, so each list index is one higher than the palette's position
            // in CPalettes.
            this.lbSeriesPalette.Items.Add("(None)");
            ChartSeriesPaletteCollection palette_repository = new ChartSeriesPaletteCollection(this.BaseChart.Chart);
            foreach (ChartSeriesPalette palette in palette_repository.CPalettes)
                this.lbSeriesPalette.Items.Add(palette.ToString());
            // Selects the list entry whose text matches the chart's palette. When the chart has no
            // palette, null is assigned, which selects nothing rather than "(None)".
            this.lbSeriesPalette.SelectedItem = this.BaseChart.Chart.Palette == null ? null : this.BaseChart.Chart.Palette.ToString();
            this.lbSeriesPalette.SelectedIndexChanged += new System.EventHandler(this.lbSeriesPalette_SelectedIndexChanged);
        }

        private void lbChartStyle_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Telerik.Charting.Styles.ChartStylesCollection style_repository = new Telerik.Charting.Styles.ChartStylesCollection();
            // A new style collection is built, and the selected style is looked up by its name and
            // applied to the chart.
            style_repository.Get(this.lbChartStyle.SelectedItem.ToString()).ApplyTo(this.BaseChart.Chart);	
            // Detached so that showing the style's palette in the list doesn't run the palette
            // handler, which would clear series colors and set the palette again.
            this.lbSeriesPalette.SelectedIndexChanged -= new System.EventHandler(this.lbSeriesPalette_SelectedIndexChanged);
            // With no palette the list shows no selection.
            if (this.BaseChart.Chart.Palette != null)
                this.lbSeriesPalette.SelectedItem = this.BaseChart.Chart.Palette.ToString();
            else
                this.lbSeriesPalette.SelectedIndex = -1;
            // Reloads each options page from the chart as the style has changed it, before the
            // preview is redrawn.
            DefineBackgroundOptions();
            DefineMarginsOptions();
            DefinePlotAreaOptions();
            DefineTitleOptions();
            DefineLegendOptions();
            DefineGridLinesOptions();
            DefineXAxisOptions();
            DefineYAxisOptions();
            DefineYAxis2Options();
            DefineElementsSeriesOptions(-1);	
            this.drawPreview();
            this.lbSeriesPalette.SelectedIndexChanged += new System.EventHandler(this.lbSeriesPalette_SelectedIndexChanged);
            this._designer.Update();
        }

        private void lbSeriesPalette_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                ChartSeriesPaletteConverter converter = new Telerik.Charting.ChartSeriesPaletteConverter();
                Telerik.Charting.ChartSeriesPalette value;
                try
                {
                    // The converter turns the list text back into a palette. If that throws, the
                    // chart keeps its current palette.
                    value = (Telerik.Charting.ChartSeriesPalette)converter.ConvertFromString(this.lbSeriesPalette.SelectedItem.ToString());
                }
                catch
                {									
                    value = this.BaseChart.Chart.Palette;
                    this.lbSeriesPalette.SelectedItem = this.BaseChart.Chart.Palette;
                }
                // Colors are cleared on both the series collection and the design-time series
                // collection before the new palette is set.
                this.BaseChart.Chart.Series.ClearColors();
                this.BaseChart.Chart.designTimeSeriesCollection.ClearColors();
                SetNewValue(typeof(Telerik.Charting.Chart),"Palette",this.BaseChart.Chart,value);
                drawPreview();
                this._designer.Update();
            }
            catch (Exception ex)
            {
                // Any failure is shown in a message box instead of escaping the event handler.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        #endregion
        #region Clean up

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Contained components are disposed only on an explicit Dispose call; base.Dispose
            // runs in both cases.
            if ( disposing )
            {				
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #endregion
    }
}
