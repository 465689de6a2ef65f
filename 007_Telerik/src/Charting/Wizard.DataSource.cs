/*
 * Runs the data side of the chart wizard. It lists the available data sources, previews the chosen
 * one in a grid, maps its columns to each series' X, Y, X2, Y2 and label fields, and edits single
 * series items by hand. The Cancel, Reset, OK, Next and Previous buttons also live here. Property
 * changes go through the SetNewValue overloads, which write via TypeDescriptor and then call
 * _designer.Update(). The shared withoutBind flag is set around FillDataSourceIds and PreviewData
 * so that DataSourceViewSelectCallback skips rebinding. The selection in lbSeries drives the item
 * list, the column combos and DataBoundSeriesOption, which enables inputs by series type and by
 * whether a data source is chosen.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Telerik.Charting;
using System.ComponentModel.Design;
using System.Web.UI.WebControls;
using System.Reflection;
using System.Web.UI;

namespace Telerik.Charting
{
	internal partial class Wizard : System.Windows.Forms.UserControl
	{
        /// <summary>
        /// Looks up the property by name among the descriptors of the given type, not the
        /// component's runtime type, and sets it on component. If the set throws, it writes 0
        /// instead. _designer.Update() runs in both cases. A name with no descriptor makes the
        /// indexer return null, so the calls in both the try and the catch throw, and the exception
        /// leaves the method.
        /// </summary>
        private void SetNewValue(Type type, string property, object component, double value)
        {
            PropertyDescriptorCollection pcoll = TypeDescriptor.GetProperties(type);
            try
            {
                pcoll[property].SetValue(component, value);
            }
            catch
            {
                pcoll[property].SetValue(component, 0);
            }
            _designer.Update();
        }

        /// <summary>
        /// Same pattern for Unit values. Unit.Parse("0") has no unit suffix, so the fallback is a
        /// zero Unit of the default pixel type.
        /// </summary>
        private void SetNewValue(Type type, string property, object component, Unit value)
        {
            PropertyDescriptorCollection pcoll = TypeDescriptor.GetProperties(type);
            try
            {
                pcoll[property].SetValue(component, value);
            }
            catch 
            {
                pcoll[property].SetValue(component, Unit.Parse("0"));
            }
            _designer.Update();
        }
        /// <summary>
        /// Same pattern for palettes, falling back to ChartSeriesPaletteCollection.Default when the
        /// set throws.
        /// </summary>
        private void SetNewValue(Type type, string property, object component,ChartSeriesPalette value)
        {
            PropertyDescriptorCollection pcoll = TypeDescriptor.GetProperties(type);
            try
            {
                pcoll[property].SetValue(component, value);
            }
            catch
            {
                pcoll[property].SetValue(component, ChartSeriesPaletteCollection.Default);
            }
            _designer.Update();
        }
        /// <summary>
        /// String overload, used by the column-mapping handlers below. A failed set leaves the
        /// property as an empty string.
        /// </summary>
        private void SetNewValue(Type type, string property, object component, string value)
        {
            PropertyDescriptorCollection pcoll = TypeDescriptor.GetProperties(type);
            try
            {
                pcoll[property].SetValue(component, value);
            }
            catch
            {
                pcoll[property].SetValue(component, "");
            }
            _designer.Update();
        }

        /// <summary>
        /// Bool overload; a failed set writes false.
        /// </summary>
        private void SetNewValue(Type type, string property, object component, bool value)
        {
            PropertyDescriptorCollection pcoll = TypeDescriptor.GetProperties(type);
            try
            {
                pcoll[property].SetValue(component, value);
            }
            catch
            {
                pcoll[property].SetValue(component, false);
            }
            _designer.Update();
        }
        /// <summary>
        /// Color overload; a failed set writes Color.Transparent.
        /// </summary>
        private void SetNewValue(Type type, string property, object component, System.Drawing.Color value)
        {
            PropertyDescriptorCollection pcoll = TypeDescriptor.GetProperties(type);
            try
            {
                pcoll[property].SetValue(component, value);
            }
            catch
            {
                pcoll[property].SetValue(component, Color.Transparent);
            }
            _designer.Update();
        }

        private void DefineCommonOptions()
        {
            // Matches the state tabsSetting_SelectedIndexChanged gives tab index 0, where Previous
            // is disabled.
            btnPrevious.Enabled = false;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Reloads the chart from the XML of tempChart.parent, discarding every edit made in
            // the wizard. ShadowDistance is restored after the load so the loaded XML cannot
            // override the saved _initialShadowDistance.
            BaseChart.LoadXml(tempChart.parent.GetXml());
            BaseChart.Chart.ShadowDistance = _initialShadowDistance;
            _designer.Update();
            this.ParentForm.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // OK keeps the edits but still puts ShadowDistance back to the value saved in
            // _initialShadowDistance before closing.
            BaseChart.Chart.ShadowDistance = _initialShadowDistance;
            _designer.Update();
            this.ParentForm.Close();           
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // Wraps from the last tab to the first. For example, with 4 tabs, index 3 goes to 0.
            // The selection handler disables Next on the last tab, so the wrap is reached only
            // when this runs while Next is still enabled.
            if (tabsSetting.SelectedIndex == tabsSetting.TabCount - 1)
            {
                tabsSetting.SelectedIndex = 0;
            }
            else
            {
                tabsSetting.SelectedIndex += 1;
            }
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Restores the chart the same way Cancel does, but keeps the form open. SetValues and
            // drawPreview then refresh the controls and the preview from the restored chart.
            BaseChart.LoadXml(tempChart.parent.GetXml());
            BaseChart.Chart.ShadowDistance = _initialShadowDistance;
            SetValues();           
            drawPreview();
            _designer.Update();
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            // Mirror of Next: index 0 wraps to TabCount - 1.
            if (tabsSetting.SelectedIndex == 0)
            {
                tabsSetting.SelectedIndex = tabsSetting.TabCount - 1;
            }
            else
            {
                tabsSetting.SelectedIndex -= 1;
            }
        }

        private void tabsSetting_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Next is off on the last tab and Previous is off on the first. The hard-coded indexes
            // 2 and 1 below tie this code to the tab order, so reordering tabs changes which
            // refresh runs.
            btnNext.Enabled = !(tabsSetting.SelectedIndex == tabsSetting.TabCount - 1);
            btnPrevious.Enabled = !(tabsSetting.SelectedIndex == 0);
            if (tabsSetting.SelectedIndex == 2)
            {
                DefineElementsSeriesOptions( - 1);
            }
            if (tabsSetting.SelectedIndex == 1)
            {
                // Re-runs the series selection handler with null arguments to refresh the series
                // and item controls when the data tab is shown.
                lbSeries_SelectedIndexChanged(null, null);
            }
        }

        private void DefineDataOptions()
        {
            // withoutBind stays true while the data source combo is filled, so a preview triggered
            // from there does not call DataBind.
            withoutBind = true;
            FillDataSourceIds();
            withoutBind = false;
            // Attached before the list is filled, so setting SelectedIndex to 0 below runs the
            // handler for the first series.
            lbSeries.SelectedIndexChanged += new EventHandler(lbSeries_SelectedIndexChanged);
            lbSeries.Items.Clear();
            foreach (ChartSeries item in BaseChart.Chart.Series)
            {
                lbSeries.Items.Add(item.Name);
            }
            if (lbSeries.Items.Count > 0)
            {
                lbSeries.SelectedIndex = 0;
            }
            // Runs only after the series list and its first selection are in place.
            DefineDataAxis();
        }

        private void FillDataSourceIds()
        {            
            // Resulting combo layout: index 0 is "(None)", indexes 1 to n are the data source
            // names in the order GetDataSourcesList returns them, and the last entry is "<New Data
            // Source...>".
            cbDataSourceID.Items.Clear();
            cbDataSourceID.Items.Add("(None)");

            cbDataSourceID.SelectedIndex = 0;
            // i is the combo index of the current dataSrc, which is one past its list position
            // because of "(None)". For example, with the list {"A","B"} and current "B", the
            // selected index becomes 2.
            int i = 1;
            List<string> dsList = GetDataSourcesList();
            string curDatasource = GetSelectedDataSourceName();
            foreach (string dataSrc in dsList)
            {
                cbDataSourceID.Items.Add(dataSrc);
                // With duplicate names, the last match wins. With no match, the selection stays on
                // "(None)".
                if (dataSrc == curDatasource)
                {
                    cbDataSourceID.SelectedIndex = i;
                }
                i++;
            }            
            cbDataSourceID.Items.Add("<New Data Source...>");

            // The edit button is only disabled here, never enabled. cbDataSource_DropDownClosed
            // enables it before calling this method.
            if (cbDataSourceID.SelectedIndex == 0)
            {
                btnEditDataSource.Enabled = false;
            }
            else
            {
                PreviewData();
            }        
        }

        /// <summary>
        /// All preview work is delegated to GetData.
        /// </summary>
        private void PreviewData()
        {
            GetData();            
        }

        public void DataSourceViewSelectCallback(IEnumerable data)
        {
            try
            {
                // A null helper goes to the else branch and empties the grid. A helper of another
                // type fails the cast and lands in the catch.
                DataTableDataHelper dataHelper = (DataTableDataHelper)DataHelper.CreateDataHelper(data, BaseChart.Chart.DataManager.DataMember, true);
                if (dataHelper != null)
                {
                    dgvPreviewData.DataSource = dataHelper.DataTable;
                    dgvPreviewData.Refresh();


                    // Each column combo is cleared and given "(None)" at index 0, so real column
                    // names start at index 1 and index 0 means unmapped.
                    cbSeriesDataY.Items.Clear();
                    cbSeriesDataX.Items.Clear();
                    cbSeriesDataY2.Items.Clear();
                    cbSeriesDataX2.Items.Clear();
                    cbSeriesDataLabel.Items.Clear();
                    cbDataSourceGroupsColumn.Items.Clear();
                    cbDataXAxisLabels.Items.Clear();

                    cbSeriesDataY.Items.Add("(None)");
                    cbSeriesDataX.Items.Add("(None)");
                    cbSeriesDataY2.Items.Add("(None)");
                    cbSeriesDataX2.Items.Add("(None)");
                    cbSeriesDataLabel.Items.Add("(None)");
                    cbDataSourceGroupsColumn.Items.Add("(None)");
                    cbDataXAxisLabels.Items.Add("(None)");

                    cbSeriesDataY.SelectedIndex = 0;
                    cbSeriesDataX.SelectedIndex = 0;
                    cbSeriesDataY2.SelectedIndex = 0;
                    cbSeriesDataX2.SelectedIndex = 0;
                    cbSeriesDataLabel.SelectedIndex = 0;
                    cbDataXAxisLabels.SelectedIndex = 0;
                    // i is the column position passed to IsColumnNumeric. Because i++ sits in the
                    // condition, it advances for every column, numeric or not.
                    int i = 0;

                    foreach (DataColumn dataCol in dataHelper.DataTable.Columns)
                    {
                        // Only numeric columns can feed X, Y, X2 and Y2. Every column is offered
                        // for grouping, axis labels and item labels. For example, columns Name
                        // (text) and Sales (numeric) give the Y combo (None), Sales and the label
                        // combo (None), Name, Sales.
                        if (dataHelper.IsColumnNumeric(i++))
                        {
                            cbSeriesDataX.Items.Add(dataCol.ColumnName);
                            cbSeriesDataY.Items.Add(dataCol.ColumnName);
                            cbSeriesDataX2.Items.Add(dataCol.ColumnName);
                            cbSeriesDataY2.Items.Add(dataCol.ColumnName);
                        }
                        cbDataSourceGroupsColumn.Items.Add(dataCol.ColumnName);
                        cbDataXAxisLabels.Items.Add(dataCol.ColumnName);
                        cbSeriesDataLabel.Items.Add(dataCol.ColumnName);
                    }
                    // Brings back the axis labels column that was chosen earlier.
                    if (BaseChart.Chart.XAxis.DataLabelsColumn != string.Empty)                    
                    {
                        cbDataXAxisLabels.SelectedItem = BaseChart.Chart.XAxis.DataLabelsColumn;
                    }
                    // Callers that set withoutBind only want the combos and grid refreshed, not a
                    // new DataBind on the chart.
                    if (!withoutBind)
                    {
                        BaseChart.Chart.DataManager.IsDataBindCalled = false;
                        BaseChart.Chart.DataManager.DataBind();
                    }
                    // The series list is rebuilt after the binding step so it reflects
                    // BaseChart.Chart.Series as it stands after any rebinding.
                    lbSeries.Items.Clear();
                    foreach (ChartSeries item in BaseChart.Chart.Series)
                    {
                        lbSeries.Items.Add(item.Name);
                    }
                    if (lbSeries.Items.Count > 0)
                    {
                        lbSeries.SelectedIndex = 0;
                        // Runs after any handler fired by the selection change, so this false
                        // overrides whatever that handler set on gbSeriesData.
                        gbSeriesData.Enabled = false;
                        cbDataSourceGroupsColumn.SelectedItem = BaseChart.Chart.DataGroupColumn;
                    }
                    SeriesChange = true;
                    // Axis boxes are filled with the chart's current values, formatted by ToString
                    // in the current culture.
                    tbDataXAxisMax.Text = BaseChart.Chart.XAxis.MaxValue.ToString();
                    tbDataXAxisMin.Text = BaseChart.Chart.XAxis.MinValue.ToString();
                    tbDataXAxisStep.Text = BaseChart.Chart.XAxis.Step.ToString();

                    tbDataYAxisMax.Text = BaseChart.Chart.YAxis.MaxValue.ToString();
                    tbDataYAxisMin.Text = BaseChart.Chart.YAxis.MinValue.ToString();
                    tbDataYAxisStep.Text = BaseChart.Chart.YAxis.Step.ToString();

                    tbDataYAxis2Max.Text = BaseChart.Chart.YAxis2.MaxValue.ToString();
                    tbDataYAxis2Min.Text = BaseChart.Chart.YAxis2.MinValue.ToString();
                    tbDataYAxis2Step.Text = BaseChart.Chart.YAxis2.Step.ToString();
                    _designer.Update();
                }
                else
                {
                    dgvPreviewData.DataSource = null;
                    dgvPreviewData.Refresh();
                }
            }
            catch(Exception e)
            {
                // Any failure is shown in full in a message box, and the grid falls back to the
                // raw enumerable.
                MessageBox.Show(e.ToString());
                dgvPreviewData.DataSource = data;
            }
        }

        private void clearDataBoundData()
        {
            // Used when "(None)" is chosen as the data source. Only these five combos are emptied.
            cbSeriesDataLabel.Items.Clear();
            cbDataSourceGroupsColumn.Items.Clear();
            cbSeriesDataX.Items.Clear();
            cbSeriesDataY.Items.Clear();
            cbDataXAxisLabels.Items.Clear();
        }

        private static string  GenerateItemName(ChartSeriesItem csi)
        {
            // Named items keep their name. For unnamed items the text depends on the series type:
            // Bezier with X=1, Y=2 gives "Item (X: 1; Y: 2)", Gantt with Y=3, Y2=5 gives "Item (Y:
            // 3; Y: 5)", and any other type with Y=2 gives "Item (Y: 2)".
            if (csi.Name == "")
            {
                switch (csi.Series.Type)
                {
                    case ChartSeriesType.Bezier:
                        return "Item (X: " + csi.XValue + "; Y: " + csi.YValue + ")";                        
                    case ChartSeriesType.Gantt:
                        return "Item (Y: " + csi.YValue + "; Y: " + csi.YValue2 + ")";
                    default:
                        return "Item (Y: " + csi.YValue + ")";
                }
            }
            else 
            {
                return csi.Name;
            }
        }

        private void btnEditDataSource_Click(object sender, EventArgs e)
        {            
            // The configure step runs first, so the preview below reads the source as it is after
            // editing. withoutBind is false here, so a resulting callback rebinds the chart.
            DataSourceDesignerConfigure();
            try
            {
                BaseChart.Chart.DataManager.UseAutoBind = true;                    
                PreviewData();
            }
            catch
            {
                // On failure the column combos are emptied so they offer no columns from the
                // failed source.
                dgvPreviewData.Refresh();

                cbSeriesDataY.Items.Clear();
                cbSeriesDataX.Items.Clear();
                cbSeriesDataLabel.Items.Clear();
                cbDataSourceGroupsColumn.Items.Clear();            


                cbDataXAxisLabels.Items.Clear();
            }
        }

        private void cbDataSource_DropDownClosed(object sender, EventArgs e)
        {
            // DataSourceChanged runs before the combo is refilled, so FillDataSourceIds below sees
            // the newly selected source.
            DataSourceChanged(sender,e);            
            if (cbDataSourceID.SelectedIndex == 0)
            {
                // With "(None)" chosen, the preview and column combos are emptied and gbSeriesData
                // is enabled for entering values by hand.
                dgvPreviewData.DataSource = null;
                clearDataBoundData();
                dgvPreviewData.Refresh();
                gbSeriesData.Enabled = true;
            }
            // Enabled before the refill, so FillDataSourceIds can disable it again when the
            // selection ends on "(None)".
            btnEditDataSource.Enabled = true;
            withoutBind = true;
            FillDataSourceIds();
            withoutBind = false;
            // Inputs are enabled by the first series' type, or by the chart's DefaultType when
            // there are no series.
            if (BaseChart.Chart.Series.Count > 0)
            {
                DataBoundSeriesOption(BaseChart.Chart.Series[0].Type);
            }
            else
            {
                DataBoundSeriesOption(BaseChart.Chart.DefaultType);    
            }            
        }

        private void cbDataSourceGroupsColumn_DropDownClosed(object sender, EventArgs e)
        {
            // Choosing the first entry stores the text "(None)" as the group column.
            if (cbDataSourceGroupsColumn.Items.Count > 0 && cbDataSourceGroupsColumn.SelectedIndex >= 0)
            {
                // AutoBind is turned on before DataGroupColumn is set on BaseChart through the
                // IChartComponent descriptors. The preview then runs with withoutBind set, so it
                // refreshes the combos without calling DataBind.
                BaseChart.Chart.DataManager.UseAutoBind = true;
                SetNewValue(typeof(IChartComponent), "DataGroupColumn", BaseChart, cbDataSourceGroupsColumn.SelectedItem.ToString());
                withoutBind = true;
                PreviewData();
                withoutBind = false;
            }
        }

        private void lbSeries_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Item entries are cleared first so a stale list never stays behind for another
            // series.
            lbSeriesData.Items.Clear();
            // With no series selected, only the enabled state of the controls is updated.
            if (lbSeries.SelectedIndex < 0)
            {
                SeriesFormOptions();
            }
            else
            {
                SeriesFormOptions();
                if (lbSeries.SelectedIndex >= 0)
                {
                    // Unnamed items always get the short "Item (Y: ...)" text here, whatever their
                    // type. The longer GenerateItemName text appears only after an item value is
                    // edited.
                    foreach (ChartSeriesItem item in BaseChart.Chart.Series[lbSeries.SelectedIndex].Items)
                    {
                        if (item.Name == "")
                        {
                            lbSeriesData.Items.Add("Item (Y: " + item.YValue + ")");
                        }
                        else 
                        {                                
                            lbSeriesData.Items.Add(item.Name);
                        }
                    }
                    if (lbSeriesData.Items.Count > 0)
                    {
                        // Attached just before selecting the first item, so that selection loads
                        // the item editors.
                        lbSeriesData.SelectedIndexChanged += new EventHandler(lbSeriesData_SelectedIndexChanged);
                        lbSeriesData.SelectedIndex = 0;
                    }
                    else
                    {
                        tbDataSeriesItemName.Text = "";
                        tbDataSeriesItemY.Text = "";
                        tbDataSeriesItemLabel.Text = "";
                        // With no items, the editors are blanked and the color button gets a fully
                        // transparent color.
                        btnDataSeriesItemColor.BackColor = Color.FromArgb( 0, 0, 0, 0 );
                    }
                    ChartSeries cs = BaseChart.Chart.Series[lbSeries.SelectedIndex];
                    int emtyCount = 0;
                    // "(None)" counts as unmapped, just like an empty column name, matching the
                    // placeholder at index 0 of each combo.
                    if (cs.DataYColumn != string.Empty && cs.DataYColumn != "(None)")                    
                    {
                        cbSeriesDataY.SelectedItem =  cs.DataYColumn;
                    }
                    else
                    {
                        // Index -1 shows an empty combo rather than the "(None)" entry.
                        cbSeriesDataY.SelectedIndex = -1;
                        emtyCount++;
                    }

                    if (cs.DataXColumn != string.Empty && cs.DataXColumn != "(None)")
                    {
                        cbSeriesDataX.SelectedItem = cs.DataXColumn;
                    }
                    else
                    {
                        cbSeriesDataX.SelectedIndex = -1;
                        emtyCount ++;
                    }

                    if (cs.DataYColumn2 != string.Empty && cs.DataYColumn2 != "(None)")
                    {
                        cbSeriesDataY2.SelectedItem = cs.DataYColumn2;
                    }
                    else
                    {
                        cbSeriesDataY2.SelectedIndex = -1;
                        emtyCount ++;
                    }

                    if (cs.DataXColumn2 != string.Empty && cs.DataXColumn2 != "(None)")
                    {
                        cbSeriesDataX2.SelectedItem = cs.DataXColumn2;
                    }
                    else
                    {
                        cbSeriesDataX2.SelectedIndex = -1;
                        emtyCount++;
                    }

                    if (cs.DataLabelsColumn != string.Empty && cs.DataLabelsColumn != "(None)")
                    {
                        cbSeriesDataLabel.SelectedItem = cs.DataLabelsColumn;
                    }
                    else
                    {
                        cbSeriesDataLabel.SelectedIndex = -1;
                        emtyCount ++;
                    }
                    // 5 is the number of mappings checked above. The manual data group is enabled
                    // only when the series has no column mapped at all. For example, a series with
                    // only DataYColumn set gives emtyCount 4, so the group is disabled.
                    if (emtyCount == 5)
                    {
                        gbSeriesData.Enabled = true;
                    }
                    else 
                    {
                        gbSeriesData.Enabled = false;
                    }
                    tbSerieName.Text = BaseChart.Chart.Series[lbSeries.SelectedIndex].Name;
                    // The type picker is first pointed at the selected series, then set to show
                    // that series' type.
                    SeriesChartTypes.ApplyToSeries = BaseChart.Chart.Series[lbSeries.SelectedIndex];
                    SeriesChartTypes.SelectedChartType = BaseChart.Chart.Series[lbSeries.SelectedIndex].Type;

                    // Runs last, so the type-based enabling overrides part of what
                    // SeriesFormOptions set at the top.
                    DataBoundSeriesOption(BaseChart.Chart.Series[lbSeries.SelectedIndex].Type);
                }                
            }
        }

        private void SeriesFormOptions()
        {
            // Item-level editors follow lbSeriesData: they are enabled only when an item is
            // selected.
            tbDataSeriesItemName.Enabled = tbDataSeriesItemLabel.Enabled = tbDataSeriesItemX.Enabled = tbDataSeriesItemX2.Enabled = tbDataSeriesItemY.Enabled = tbDataSeriesItemY2.Enabled
            = lbdataSeriesLabels_tb.Enabled = lbSerieName_tb.Enabled = lbdataSeriesX_tb.Enabled = lbdataSeriesX2_tb.Enabled = lbdataSeriesY_tb.Enabled = lbdataSeriesY2_tb.Enabled =  (lbSeriesData.SelectedIndex >= 0);

            // Series-level controls follow lbSeries. lbSerieName_tb appears in both chains, so its
            // final state follows the series selection.
            tbSerieName.Enabled  = cbSeriesDataLabel.Enabled = cbSeriesDataX.Enabled = cbSeriesDataX2.Enabled = cbSeriesDataY.Enabled = cbSeriesDataY2.Enabled 
            = lbdataSeriesLabels_cb.Enabled = lbSerieName_tb.Enabled = lbdataSeriesX_cb.Enabled = lbdataSeriesX2_cb.Enabled = lbdataSeriesY_cb.Enabled = lbdataSeriesY2_cb.Enabled
            = (lbSeries.SelectedIndex >= 0);                            
        }

        private void DataBoundSeriesOption(ChartSeriesType type)
        {
            // An empty name from GetSelectedDataSourceName means no data source, so every
            // column-mapping combo and its label is disabled.
            if (GetSelectedDataSourceName()=="")
            {
                lbdataSeriesX_cb.Enabled = lbdataSeriesY_cb.Enabled = cbSeriesDataX.Enabled = cbSeriesDataY.Enabled = lbdataSeriesX2_cb.Enabled = lbdataSeriesY2_cb.Enabled = cbSeriesDataX2.Enabled = cbSeriesDataY2.Enabled = lbdataSeriesLabels_cb.Enabled = cbSeriesDataLabel.Enabled = cbDataXAxisLabels.Enabled = false;
            }
            else
            {
                // All mapping controls are enabled first, then narrowed by series type below.
                lbdataSeriesX_cb.Enabled = lbdataSeriesY_cb.Enabled = cbSeriesDataX.Enabled = cbSeriesDataY.Enabled = lbdataSeriesX2_cb.Enabled = lbdataSeriesY2_cb.Enabled = cbSeriesDataX2.Enabled = cbSeriesDataY2.Enabled = lbdataSeriesLabels_cb.Enabled = cbSeriesDataLabel.Enabled = cbDataXAxisLabels.Enabled = true;
                
                // Second-value columns apply only to Gantt and Bubble series.
                if (type == ChartSeriesType.Gantt || type == ChartSeriesType.Bubble)
                {
                    lbdataSeriesX2_cb.Enabled = true;
                    lbdataSeriesY2_cb.Enabled = true;
                    cbSeriesDataX2.Enabled = true;
                    cbSeriesDataY2.Enabled = true;
                }
                else
                {
                    lbdataSeriesX2_cb.Enabled = false;
                    lbdataSeriesY2_cb.Enabled = false;
                    cbSeriesDataX2.Enabled = false;
                    cbSeriesDataY2.Enabled = false;
                }
                
                // An X column applies only to the types listed here. For example, a Line series
                // with a data source gets the X combo but not X2 or Y2, a Bubble series gets all
                // three, and a type in neither list gets only Y and the label combo.
                if (type == ChartSeriesType.Gantt || type == ChartSeriesType.Line || type == ChartSeriesType.Spline || type == ChartSeriesType.Bezier || type == ChartSeriesType.Area  || type == ChartSeriesType.StackedArea  || type == ChartSeriesType.StackedArea100|| type == ChartSeriesType.Point || type == ChartSeriesType.Bubble)
                {
                    lbdataSeriesX_cb.Enabled = true;
                    cbSeriesDataX.Enabled = true;
                }
                else
                {
                    lbdataSeriesX_cb.Enabled = false;
                    cbSeriesDataX.Enabled = false;
                }
               
                // Item name, label and Y editors are tied to the item selection only when a data
                // source exists. Without one they keep the state SeriesFormOptions gave them.
                tbDataSeriesItemName.Enabled = tbDataSeriesItemLabel.Enabled  = tbDataSeriesItemY.Enabled 
                    = lbdataSeriesLabels_tb.Enabled = lbSerieName_tb.Enabled = lbdataSeriesY_tb.Enabled = (lbSeriesData.SelectedIndex >= 0);
            }
            // Item X2 and Y2 boxes follow the same type rule as the combos, whether or not a data
            // source is chosen.
            if (type == ChartSeriesType.Gantt || type == ChartSeriesType.Bubble)
            {
                lbdataSeriesX2_tb.Enabled = true;
                lbdataSeriesY2_tb.Enabled = true;
                tbDataSeriesItemX2.Enabled = true;
                tbDataSeriesItemY2.Enabled = true;
            }
            else
            {
                lbdataSeriesX2_tb.Enabled = false;
                lbdataSeriesY2_tb.Enabled = false;
                tbDataSeriesItemX2.Enabled = false;
                tbDataSeriesItemY2.Enabled = false;
            }
            
            // Item X boxes follow the same type list as the X combo.
            if (type == ChartSeriesType.Gantt || type == ChartSeriesType.Line || type == ChartSeriesType.Spline || type == ChartSeriesType.Bezier || type == ChartSeriesType.Area  || type == ChartSeriesType.StackedArea  || type == ChartSeriesType.StackedArea100 || type == ChartSeriesType.Point || type == ChartSeriesType.Bubble)
            {
                lbdataSeriesX_tb.Enabled = true;
                tbDataSeriesItemX.Enabled = true;
            }
            else
            {
                lbdataSeriesX_tb.Enabled = false;
                tbDataSeriesItemX.Enabled = false;
            }            
        }

        private void SeriesTypeOptionsUpdate(SelectablePictureBox sender)
        {
            // Uses the type chosen in the picker, not the type stored on any series.
            DataBoundSeriesOption(sender.ChartType);
        }

        private void SeriesChartTypes_SelectedIndexChanged(SelectablePictureBox sender)
        {
            // The series list is rebuilt and the first series selected. The manual data group is
            // then disabled, overriding what the selection handler set.
            lbSeries.Items.Clear();
            foreach (ChartSeries item in BaseChart.Chart.Series)
            {
                lbSeries.Items.Add(item.Name);
            }
            if (lbSeries.Items.Count > 0)
            {
                lbSeries.SelectedIndex = 0;
                gbSeriesData.Enabled = false;
            }
            SeriesChange = true;
            // Runs after the selection handler, so the enabled inputs end up following the
            // picker's type.
            SeriesTypeOptionsUpdate(sender);           
        }

        private void tbDataSeriesItemX_Leave(object sender, EventArgs e)
        {
            // Nothing is written when no item is selected.
            if (lbSeriesData.SelectedIndex >= 0)
            {
                try
                {
                    BaseChart.Chart.Series[lbSeries.SelectedIndex].Items[lbSeriesData.SelectedIndex].XValue = Convert.ToDouble(tbDataSeriesItemX.Text);
                }
                catch
                {
                    MessageBox.Show("It is not valid value, need double.");
                    BaseChart.Chart.Series[lbSeries.SelectedIndex].Items[lbSeriesData.SelectedIndex].XValue = 0;
                }
                // Named items keep their name, so only unnamed entries are relabelled to show the
                // new value.
                if (BaseChart.Chart.Series[lbSeries.SelectedIndex].Items[lbSeriesData.SelectedIndex].Name == "")
                {
                    // The selection handler is detached while the entry is replaced, so the
                    // replacement does not reload the item editors, then it is attached again.
                    this.lbSeriesData.SelectedIndexChanged -= new System.EventHandler(this.lbSeriesData_SelectedIndexChanged);
                    this.lbSeriesData.Items[this.lbSeriesData.SelectedIndex] = GenerateItemName(BaseChart.Chart.Series[lbSeries.SelectedIndex].Items[lbSeriesData.SelectedIndex] ) ;
                    this.lbSeriesData.SelectedIndexChanged += new System.EventHandler(this.lbSeriesData_SelectedIndexChanged);
                }
                // The designer is notified whether parsing succeeded or fell back to 0.
                _designer.Update();
            }
        }

        private void tbDataSeriesItemX_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The index is captured before the commit. Return then moves to the next item and
                // wraps after the last: with 3 items, index 2 goes to 0. SelectAll lets the next
                // value simply be typed over.
                int index = lbSeriesData.SelectedIndex;
                tbDataSeriesItemX_Leave(sender, e);
                lbSeriesData.SelectedIndex = index < lbSeriesData.Items.Count - 1 ? index + 1 : 0;
                tbDataSeriesItemX.SelectAll();
            }
        }

        private void tbDataSeriesItemY_Leave(object sender, EventArgs e)
        {
            // Same as the X handler but for YValue: invalid text shows a message and stores 0.
            if (lbSeriesData.SelectedIndex >= 0)
            {
                try
                {
                    BaseChart.Chart.Series[lbSeries.SelectedIndex].Items[lbSeriesData.SelectedIndex].YValue = Convert.ToDouble(tbDataSeriesItemY.Text);
                }
                catch
                {
                    MessageBox.Show("It is not valid value, need double.");
                    BaseChart.Chart.Series[lbSeries.SelectedIndex].Items[lbSeriesData.SelectedIndex].YValue = 0;
                }
                // Y is part of every generated name, so unnamed entries are always relabelled
                // after a Y edit.
                if (BaseChart.Chart.Series[lbSeries.SelectedIndex].Items[lbSeriesData.SelectedIndex].Name == "")
                {
                    this.lbSeriesData.SelectedIndexChanged -= new System.EventHandler(this.lbSeriesData_SelectedIndexChanged);
                    this.lbSeriesData.Items[this.lbSeriesData.SelectedIndex] = GenerateItemName(BaseChart.Chart.Series[lbSeries.SelectedIndex].Items[lbSeriesData.SelectedIndex]);
                    this.lbSeriesData.SelectedIndexChanged += new System.EventHandler(this.lbSeriesData_SelectedIndexChanged);
                }
                _designer.Update();
            }
        }

        private void tbDataSeriesItemY_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Commits Y, then steps to the next item, wrapping to 0 after the last, and
                // selects the text for quick entry.
                int index = lbSeriesData.SelectedIndex;
                tbDataSeriesItemY_Leave(sender, e);
                lbSeriesData.SelectedIndex = index < lbSeriesData.Items.Count - 1 ? index + 1 : 0;
                tbDataSeriesItemY.SelectAll();
            }
        }

        private void tbDataSeriesItemX2_Leave(object sender, EventArgs e)
        {
            // Same commit pattern for XValue2. GenerateItemName does not include X2, so the
            // relabelled text does not change with this value.
            if (lbSeriesData.SelectedIndex >= 0)
            {
                try
                {
                    // Invalid text is replaced by 0 after a message, as in the other item editors.
                    BaseChart.Chart.Series[lbSeries.SelectedIndex].Items[lbSeriesData.SelectedIndex].XValue2 = Convert.ToDouble(tbDataSeriesItemX2.Text);
                }
                catch
                {
                    MessageBox.Show("It is not valid value, need double.");
                    BaseChart.Chart.Series[lbSeries.SelectedIndex].Items[lbSeriesData.SelectedIndex].XValue2 = 0;
                }
                if (BaseChart.Chart.Series[lbSeries.SelectedIndex].Items[lbSeriesData.SelectedIndex].Name == "")
                {
                    this.lbSeriesData.SelectedIndexChanged -= new System.EventHandler(this.lbSeriesData_SelectedIndexChanged);
                    this.lbSeriesData.Items[this.lbSeriesData.SelectedIndex] = GenerateItemName(BaseChart.Chart.Series[lbSeries.SelectedIndex].Items[lbSeriesData.SelectedIndex]);
                    this.lbSeriesData.SelectedIndexChanged += new System.EventHandler(this.lbSeriesData_SelectedIndexChanged);
                }
                _designer.Update();
            }
        }

        private void tbDataSeriesItemX2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Commits X2 and steps through the items the same way as the X box.
                int index = lbSeriesData.SelectedIndex;
                tbDataSeriesItemX2_Leave(sender, e);
                lbSeriesData.SelectedIndex = index < lbSeriesData.Items.Count - 1 ? index + 1 : 0;
                tbDataSeriesItemX2.SelectAll();
            }
        }

        private void tbDataSeriesItemY2_Leave(object sender, EventArgs e)
        {
            // Same commit pattern for YValue2. For unnamed Gantt items the list text shows it as
            // the second "Y:" value.
            if (lbSeriesData.SelectedIndex >= 0)
            {
                try
                {
                    // Invalid text is replaced by 0 after a message, as in the other item editors.
                    BaseChart.Chart.Series[lbSeries.SelectedIndex].Items[lbSeriesData.SelectedIndex].YValue2 = Convert.ToDouble(tbDataSeriesItemY2.Text);
                }
                catch
                {
                    MessageBox.Show("It is not valid value, need double.");
                    BaseChart.Chart.Series[lbSeries.SelectedIndex].Items[lbSeriesData.SelectedIndex].YValue2 = 0;
                }
                if (BaseChart.Chart.Series[lbSeries.SelectedIndex].Items[lbSeriesData.SelectedIndex].Name == "")
                {
                    this.lbSeriesData.SelectedIndexChanged -= new System.EventHandler(this.lbSeriesData_SelectedIndexChanged);
                    this.lbSeriesData.Items[this.lbSeriesData.SelectedIndex] = GenerateItemName(BaseChart.Chart.Series[lbSeries.SelectedIndex].Items[lbSeriesData.SelectedIndex]);
                    this.lbSeriesData.SelectedIndexChanged += new System.EventHandler(this.lbSeriesData_SelectedIndexChanged);
                }
                _designer.Update();
            }
        }

        private void tbDataSeriesItemY2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Commits Y2 and steps through the items the same way as the other item boxes.
                int index = lbSeriesData.SelectedIndex;
                tbDataSeriesItemY2_Leave(sender, e);
                lbSeriesData.SelectedIndex = index < lbSeriesData.Items.Count - 1 ? index + 1 : 0;
                tbDataSeriesItemY2.SelectAll();
            }
        }

        private void cbSeriesDataLabel_DropDownClosed(object sender, EventArgs e)
        {
            // Needs at least one series and a chosen entry. With no series selected, series 0 is
            // used.
            if (lbSeries.Items.Count > 0 && cbSeriesDataLabel.SelectedIndex > -1)
            {
                int i = lbSeries.SelectedIndex < 0 ? 0 : lbSeries.SelectedIndex;                
                // Choosing "(None)" stores that text, which lbSeries_SelectedIndexChanged treats
                // as unmapped.
                SetNewValue(typeof(ChartSeries), "DataLabelsColumn", BaseChart.Chart.Series[i], cbSeriesDataLabel.SelectedItem.ToString());
                // Column-driven series turn AutoBind off before the preview. The grouping combo is
                // the one place that turns it on.
                BaseChart.Chart.DataManager.UseAutoBind = false;                
                PreviewData();
                // DataSourceViewSelectCallback rebuilds lbSeries and selects index 0, so
                // reselecting i here brings back the series the user was editing when that
                // happens.
                lbSeries.SelectedIndex = i;
            }
        }

        private void cbSeriesDataX_DropDownClosed(object sender, EventArgs e)
        {
            // Same flow as the label combo, for the X column of the selected series or of series
            // 0.
            if (lbSeries.Items.Count > 0 && cbSeriesDataX.SelectedIndex > -1)
            {
                int i = lbSeries.SelectedIndex < 0 ? 0 : lbSeries.SelectedIndex;                
                SetNewValue(typeof(ChartSeries), "DataXColumn", BaseChart.Chart.Series[i], cbSeriesDataX.SelectedItem.ToString());
                BaseChart.Chart.DataManager.UseAutoBind = false;
                // The preview refreshes the combos and the grid before the series selection is
                // restored.
                PreviewData();
                lbSeries.SelectedIndex = i;
            }
        }

        private void cbSeriesDataY_DropDownClosed(object sender, EventArgs e)
        {
            // Same flow for the Y column. Only numeric columns are offered here, so the stored
            // name is always a numeric column or "(None)".
            if (lbSeries.Items.Count > 0 && cbSeriesDataY.SelectedIndex > -1)
            {
                int i = lbSeries.SelectedIndex < 0 ? 0 : lbSeries.SelectedIndex;               
                SetNewValue(typeof(ChartSeries), "DataYColumn", BaseChart.Chart.Series[i], cbSeriesDataY.SelectedItem.ToString());
                // AutoBind is off, as in the other column handlers, before the preview reruns.
                BaseChart.Chart.DataManager.UseAutoBind = false;
                PreviewData();
                lbSeries.SelectedIndex = i;
            }
        }

        private void cbSeriesDataX2_DropDownClosed(object sender, EventArgs e)
        {
            // Same flow for the X2 column, which DataBoundSeriesOption enables only for Gantt and
            // Bubble series.
            if (lbSeries.Items.Count > 0 && cbSeriesDataX2.SelectedIndex > -1)
            {
                int i = lbSeries.SelectedIndex < 0 ? 0 : lbSeries.SelectedIndex;                
                SetNewValue(typeof(ChartSeries), "DataXColumn2", BaseChart.Chart.Series[i], cbSeriesDataX2.SelectedItem.ToString());
                BaseChart.Chart.DataManager.UseAutoBind = false;                
                // The preview refreshes the combos and the grid before the series selection is
                // restored.
                PreviewData();
                lbSeries.SelectedIndex = i;
            }
        }

        private void cbSeriesDataY2_DropDownClosed(object sender, EventArgs e)
        {
            // Same flow for the Y2 column, also enabled only for Gantt and Bubble series.
            if (lbSeries.Items.Count > 0 && cbSeriesDataY2.SelectedIndex > -1)
            {
                int i = lbSeries.SelectedIndex < 0 ? 0 : lbSeries.SelectedIndex;                
                SetNewValue(typeof(ChartSeries), "DataYColumn2", BaseChart.Chart.Series[i], cbSeriesDataY2.SelectedItem.ToString());
                BaseChart.Chart.DataManager.UseAutoBind = false;
                PreviewData();
                // Restores the user's series after the preview, as in the other column handlers.
                lbSeries.SelectedIndex = i;

            }
        }

    }
}
