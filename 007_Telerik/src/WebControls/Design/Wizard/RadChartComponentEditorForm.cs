/*
 * Edits a RadChart at design time in a Windows Forms dialog. Changes are written straight into the
 * chart, and an XML copy taken on opening lets Cancel and Reset put it back. The constructor
 * copies the chart, turns its shadow off, renders preview images for every series type, fills the
 * tabs from the chart through SetValues, and only then joins the event handlers. Control handlers
 * set chart properties by name through TypeDescriptor, mostly via SetNewValue and the dialog
 * helpers, and redraw the design view after each change. The data tab lists data sources from the
 * design container, previews their rows through a select callback, fills column combos and enables
 * per-series fields by series type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WebControls.Design.Styles;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.Design.WebControls;
using System.Drawing.Drawing2D;
using Telerik.WebControls.ChartStyles;
using Telerik.WebControls.Design.Wizard;
using Telerik.WebControls.Design;

namespace Telerik.WebControls.Design.Wizard
{
    public partial class RadChartComponentEditorForm : Form
    {
        #region Variables
        /// <summary>
        /// Copy of the chart built from its XML when the form opens. Cancel and Reset load this
        /// copy back into BaseChart, so it is the only record of the chart as it was handed in.
        /// </summary>
        RadChart tempChart;        
        /// <summary>
        /// Property descriptors of the edited chart, read once in the constructor.
        /// </summary>
        PropertyDescriptorCollection ChartProperties;
        /// <summary>
        /// Small per-series type previews on the data tab. Selecting one changes the type of the
        /// series set in ApplyToSeries.
        /// </summary>
        SelectablePictureBoxCollection SeriesChartTypes = null;
        /// <summary>
        /// Large previews on the chart type page, laid out four to a row. Their selection is tied
        /// to BaseChart through ApplyToChart and starts at the chart's DefaultType.
        /// </summary>
        SelectablePictureBoxCollection SeriesChartTypesMain = null;
        ComponentResourceManager resources;
        ChartStylesCollection csc = new ChartStylesCollection();
        /// <summary>
        /// Set to true whenever the series or their types may have changed: on opening, on Reset,
        /// on a preview click, after a data preview and after a main type change.
        /// </summary>
        bool SeriesChange;
        /// <summary>
        /// While true, DataSourceViewSelectCallback only fills the preview grid and the combos; it
        /// does not clear the chart's data source and bind again. Callers set it just around
        /// FillDataSourceIds or PreviewData and clear it right after, so merely listing the sources
        /// never rebinds.
        /// </summary>
        bool withoutBind;
        #endregion
        /// <summary>
        /// Default contructor of RadChartComponentEditorForm
        /// </summary>
        public RadChartComponentEditorForm(RadChart rc)
        {
            // InitializeComponent must run first, because the previews and SetValues place images
            // into, and fill, the panels and combos it creates.
            InitializeComponent();
            BaseChart = rc;
            // Automatic binding is off while the form opens; the data source handlers turn it back
            // on when the user picks or configures a source.
            BaseChart.DataManager.UseAutoBind = false;
            tempChart = new RadChart();
            // The copy is taken before any change below, the shadow change included, so Cancel
            // restores the chart exactly as it was passed in.
            tempChart.LoadXml(BaseChart.GetXml());            
            _initialShadowDistance = rc.ShadowDistance;            
            // The shadow stays off for as long as the form is open; OK, Cancel and Reset each
            // write _initialShadowDistance back.
            BaseChart.ShadowDistance = 0;            
            ChartProperties = TypeDescriptor.GetProperties(BaseChart);
            resources = new ComponentResourceManager(typeof(RadChartComponentEditorForm));
            
            // Previews must exist before SetValues, because filling the data tab selects the first
            // series, and its handler sets ApplyToSeries and SelectedChartType on
            // SeriesChartTypes.
            drawPreview();
            SeriesChange = true;
            SetValues();
            // Handlers are joined once, after the controls are filled, so filling them does not
            // write back to the chart.
            JoinEvents();
            
        }
        /// <summary>
        /// Builds both preview sets, one pair of images per ChartSeriesType value, and lays them
        /// out: the small ones in a single row in pSeriesChartType, the large ones in a grid in
        /// pChartType. Reset calls it again, which replaces both collections and the panels'
        /// contents.
        /// </summary>
        private void drawPreview()
        {
            #region
            Array values = Enum.GetValues(typeof(ChartSeriesType));
            SeriesChartTypes = null;
            SeriesChartTypes = new SelectablePictureBoxCollection();
            SeriesChartTypesMain = new SelectablePictureBoxCollection();
            // One style object built from the edited chart is shared by every preview, so all
            // images follow the chart's current look.
            ChartStyle tempChartStyle = new ChartStyle(BaseChart);
            
            SeriesChartTypes.Items.Clear();
            SeriesChartTypesMain.Items.Clear();

            foreach (ChartSeriesType seriesType in values)
            {
                SeriesChartTypes.Items.Add(DrawPreviewSeriesType(seriesType,SeriesChartTypes,92,63,tempChartStyle));
                SeriesChartTypesMain.Items.Add(DrawPreviewSeriesType(seriesType, SeriesChartTypesMain, 128, 96,tempChartStyle));
            }            
            #endregion
            // AddEventHandlers
            #region AddHandlers
            SeriesChartTypesMain.SelectedIndexChanged += new SelectablePictureBoxCollection.SelectedIndexChangedDelegate(SeriesChartTypes_SelectedIndexChanged);            
            // The two sets get different handlers: a large preview refills the series list, while
            // a small one only changes which data fields are enabled for the selected series.
            SeriesChartTypes.SelectedIndexChanged += new SelectablePictureBoxCollection.SelectedIndexChangedDelegate(SeriesTypeOptionsUpdate);
            #endregion

            #region Assembly
            int i = 0,j;
            int t, l,temp;
            i = 0;
            pSeriesChartType.Controls.Clear();
            foreach (SelectablePictureBox pb in SeriesChartTypes.Items)
            {
                // Small previews are 94 by 65 (92 by 63 plus 2). Left is (94 + 3) times the index,
                // with index 0 moved to 3, so indexes 0, 1 and 2 give 3, 97 and 194.
                pb.Top = 3;
                t = (pb.Width + 3) * i++;
                pb.Left = t==0?3:t;
                pSeriesChartType.Controls.Add(pb);
            }
            i = 0;
            j = 0;
            pChartType.Controls.Clear();
            foreach (SelectablePictureBox pb in SeriesChartTypesMain.Items)
            {
                // Large previews are 130 by 98. Column i and row j give Left = 142 * i + 12 and
                // Top = 102 * j + 4, so the fifth preview (i 0, j 1) sits at 12, 106.
                temp = (pb.Height + 4) * j;
                pb.Top = temp + 4;
                l = (pb.Width + 12) * i++;
                pb.Left = l+12;
                pChartType.Controls.Add(pb);
                // After the fourth preview in a row, i returns to 0 and j moves to the next row,
                // which gives four columns.
                if (i % 4 == 0)
                {
                    j++;
                    i = 0;
                }

            }
            SeriesChartTypesMain.ApplyToChart = BaseChart;
            SeriesChartTypesMain.SelectedChartType = BaseChart.DefaultType;
            #endregion
        }
        /// <summary>
        /// Runs for every preview image, small or large, in addition to the collection's own
        /// selection handler.
        /// </summary>
        private void spb_Click(object sender, EventArgs e)
        {
            SeriesChange = true;
            BaseChart.Designer.UpdateDesignTimeHtml();
        }
        

        /// <summary>
        /// Renders one preview: a throwaway RadChart with two series named s1 and s2 of the given
        /// type, styled like the edited chart and reduced to its plot and a title naming the type.
        /// The chart is drawn to a bitmap shown in a SelectablePictureBox of pbc. The w by h size
        /// is the chart image; the box adds 1 pixel of padding on each side.
        /// </summary>
        private SelectablePictureBox DrawPreviewSeriesType(ChartSeriesType type, SelectablePictureBoxCollection pbc, int w, int h, ChartStyle cs)
        {
            RadChart tempRC = new RadChart();

            ChartSeries day1series = new ChartSeries("s1", Color.Empty, type, tempRC.Chart);
            tempRC.Series.Add(day1series);
            ChartSeries day2series = new ChartSeries("s2", Color.Empty, type, tempRC.Chart);
            tempRC.Series.Add(day2series);
            tempRC.Titles.Add(new ChartTitle());
            try
            {
                // A style that cannot be applied leaves this preview with default looks instead of
                // stopping the whole preview pass.
                cs.ApplyTo(tempRC);
            }
            catch
            {
            }
            tempRC.DesignTime = true;
            foreach (ChartSeriesPalette sc in BaseChart.CustomPalettes)
            {
                tempRC.CustomPalettes.Add(sc);
            }
            
            // The formatting below runs after ApplyTo, so these values override whatever the style
            // set for the title, data table, shadow, legend and axes.
            tempRC.Width = new Unit( w,UnitType.Pixel);
            tempRC.Height = new Unit(h,UnitType.Pixel);
            // Example: for ChartSeriesType.Line the title reads "Line", the enum name.
            tempRC.ChartTitle.Text = Enum.GetName(typeof(ChartSeriesType), type);
            tempRC.ChartTitle.TextFont = new Font(FontFamily.GenericSansSerif, 8);
            tempRC.ChartTitle.TextColor = Color.Black;
            tempRC.ChartTitle.VerPadding = 0;
            tempRC.ChartTitle.HorPadding = 0;
            tempRC.ChartTitle.VSpacing = 0;
            tempRC.ChartTitle.HSpacing = 0;
            tempRC.ChartTitle.Location = ChartLocation.OutsidePlotArea;
            tempRC.DataTable.Font = new Font(tempRC.DataTable.Font.FontFamily, 2);
            tempRC.DataTable.HorisontalPadding = tempRC.DataTable.VerticalPadding = 0;
            tempRC.DataTable.BorderWidth = 1;

            tempRC.ShadowDistance = 0;
            tempRC.Legend.Visible = false;
            tempRC.XAxis.ShowLabels = false;

            tempRC.XAxis.ShowMarks = false;
            tempRC.YAxis.ShowLabels = false;
            tempRC.YAxis.ShowMarks = false;
            tempRC.DefaultType = type;

            day1series.ShowLabels = false;
            day2series.ShowLabels = false;

            SelectablePictureBox spb = new SelectablePictureBox(type,pbc);
            spb.Click += new EventHandler(spb_Click);
            spb.Width = w + 2;
            spb.Height = h + 2;
            spb.Padding = new Padding(1);
            spb.BackColor=Color.White;            
            // The image is taken last, once every setting above is in place; only the bitmap is
            // kept, not the throwaway chart.
            spb.Image = tempRC.GetBitmap();
            

            return spb;
        }
        /// <summary>
        /// Refills a combo with the names of an enum type and selects the one equal to
        /// defValue.ToString(). eventMethod is detached during the fill so that clearing and
        /// selecting do not write back to the chart. Removing a handler that is not attached has no
        /// effect, so the first call works too.
        /// </summary>
        private void FillComboBox(System.Windows.Forms.ComboBox item, Type values, object defValue, EventHandler eventMethod)
        {
            item.SelectedIndexChanged -= eventMethod;
            item.Items.Clear();
            foreach (string s in Enum.GetNames(values))
            {
                item.Items.Add(s);
            }

            item.SelectedItem = defValue.ToString();
            item.SelectedIndexChanged += eventMethod;        
        }
        /// <summary>
        /// The hatch style chosen in a combo that FillComboBox filled with the style names. Several
        /// names share a value, so the style is parsed from its name, not taken from the position.
        /// </summary>
        private static int SelectedHatchStyle(System.Windows.Forms.ComboBox item)
        {
            // The combo must have a selection: a null SelectedItem makes ToString throw. The
            // parsed value is returned as its int.
            return (int)Enum.Parse(typeof(System.Drawing.Drawing2D.HatchStyle), item.SelectedItem.ToString());
        }
        /// <summary>
        /// Fills every tab from BaseChart. The constructor and Reset both call it, and each time
        /// the data tab part can select the first series and so run lbSeries_SelectedIndexChanged.
        /// </summary>
        private void SetValues()
        {
            DefineCommonOptions();
            DefineDataOptions();
            DefineSettingOptions();
            DefineBackgroundOptions();
            DefineMarginsOptions();
            DefinePlotAreaOptions();
            DefineTitleOptions();
            DefineLegendOptions();
            DefineDataTableOptions();
            DefineGridLinesOptions();
            DefineXAxisOptions();
            DefineYAxisOptions();
            DefineElementsSeriesOptions(-1);
            DefineStyleOptions();
        }

        /// <summary>
        /// Enables only the group that matches the fill style index: 1 gradient, 2 hatch, 3 image.
        /// Index 0, -1 or any other value disables all three, so the combo's items must keep this
        /// order.
        /// </summary>
        private void BackgroundOptionsManagment(System.Windows.Forms.ComboBox fillStyle, GroupBox gradient, GroupBox hatch, System.Windows.Forms.GroupBox image)
        {
            switch (fillStyle.SelectedIndex)
            {
                case 1: //gradient style
                    gradient.Enabled = true;
                    hatch.Enabled = false;
                    image.Enabled = false;
                    break;
                case 2: //hatch style
                    gradient.Enabled = false;
                    hatch.Enabled = true;
                    image.Enabled = false;
                    break;
                case 3: //image background
                    gradient.Enabled = false;
                    hatch.Enabled = false;
                    image.Enabled = true;
                    break;
                default:
                    gradient.Enabled = false;
                    hatch.Enabled = false;
                    image.Enabled = false;
                    break;
            };
        }
        /// <summary>
        /// Opens the shared color dialog. On OK the button shows the color, the named property of
        /// component is set through the descriptors of type, and the design view is redrawn; on
        /// Cancel nothing changes. type must describe component's class and have a Color property
        /// named property.
        /// </summary>
        private void SelectAndApplyColor(System.Windows.Forms.Button btn, Type type, string property, object component)
        {
            if(ColorDialog.ShowDialog()==DialogResult.OK)
            {
                btn.BackColor = ColorDialog.Color;
                PropertyDescriptorCollection props = TypeDescriptor.GetProperties(type);
                
                props[property].SetValue(component, ColorDialog.Color);
                BaseChart.Designer.UpdateDesignTimeHtml();
            }
        }
        /// <summary>
        /// Swaps the two button colors, then writes the new first color to MainColor and the new
        /// second to SecondColor of where, so the chart matches the buttons. Example: red first and
        /// blue second become blue MainColor and red SecondColor.
        /// </summary>
        private void SwapColors(System.Windows.Forms.Button first, System.Windows.Forms.Button second, Type type,object where)
        {

            Color temp = first.BackColor;
            first.BackColor = second.BackColor;
            second.BackColor = temp;
            PropertyDescriptorCollection props = TypeDescriptor.GetProperties(type);
            props["MainColor"].SetValue(where, first.BackColor);
            props["SecondColor"].SetValue(where, second.BackColor);
            BaseChart.Designer.UpdateDesignTimeHtml();
        }
        /// <summary>
        /// The dialog opens on the current font, and only OK writes the font back and redraws. Any
        /// exception from the dialog or the setter is shown in a message box instead of leaving the
        /// method.
        /// </summary>
        private void SelectAndApplyFontOptions(Type type, string property, object component)
        {
            PropertyDescriptorCollection props = TypeDescriptor.GetProperties(type);
            FontDialog.Font = (Font)props[property].GetValue(component);
            try
            {
                if (FontDialog.ShowDialog() == DialogResult.OK)
                {
                    props[property].SetValue(component, FontDialog.Font);
                    BaseChart.Designer.UpdateDesignTimeHtml();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);         
            }
        }

        /// <summary>
        /// Every SetNewValue overload follows one pattern. It sets the named property through the
        /// descriptors of type; if that throws, it sets a fallback for the kind of value (0 here,
        /// then (Unit)0, an empty string, false, Color.Transparent or ImageFormat.Png in the
        /// others). It then redraws the design view, whichever branch ran. Example: a setter that
        /// rejects a given int leaves the property at 0.
        /// </summary>
        private void SetNewValue(Type type, string property, object component, int value)
        {
            PropertyDescriptorCollection props = TypeDescriptor.GetProperties(type);
            try
            {
                props[property].SetValue(component, value);
            }
            catch
            {
                // If the fallback itself throws, the exception leaves the method and no redraw
                // happens.
                props[property].SetValue(component, 0);
            }
            BaseChart.Designer.UpdateDesignTimeHtml();
        }
        private void SetNewValue(Type type, string property, object component, double value)
        {
            PropertyDescriptorCollection props = TypeDescriptor.GetProperties(type);
            try
            {
                props[property].SetValue(component, value);
            }
            catch
            {
                props[property].SetValue(component, 0);
            }
            BaseChart.Designer.UpdateDesignTimeHtml();
        }
        private void SetNewValue(Type type, string property, object component, Unit value)
        {
            PropertyDescriptorCollection props = TypeDescriptor.GetProperties(type);
            try
            {
                props[property].SetValue(component, value);
            }
            catch
            {
                props[property].SetValue(component, (Unit)0);
            }
            BaseChart.Designer.UpdateDesignTimeHtml();
        }
        private void SetNewValue(Type type, string property, object component, string value)
        {
            PropertyDescriptorCollection props = TypeDescriptor.GetProperties(type);
            try
            {
                props[property].SetValue(component, value);
            }
            catch
            {
                props[property].SetValue(component, "");
            }
            BaseChart.Designer.UpdateDesignTimeHtml();
        }
        private void SetNewValue(Type type, string property, object component, bool value)
        {
            PropertyDescriptorCollection props = TypeDescriptor.GetProperties(type);
            try
            {
                props[property].SetValue(component, value);
            }
            catch
            {
                props[property].SetValue(component, false);
            }
            BaseChart.Designer.UpdateDesignTimeHtml();
        }
        private void SetNewValue(Type type, string property, object component, Color value)
        {
            PropertyDescriptorCollection props = TypeDescriptor.GetProperties(type);
            try
            {
                props[property].SetValue(component, value);
            }
            catch
            {
                props[property].SetValue(component, Color.Transparent);
            }
            BaseChart.Designer.UpdateDesignTimeHtml();
        }
        private void SetNewValue(Type type, string property, object component, System.Drawing.Imaging.ImageFormat value)
        {
            PropertyDescriptorCollection props = TypeDescriptor.GetProperties(type);
            try
            {
                props[property].SetValue(component, value);
            }
            catch
            {
                props[property].SetValue(component, System.Drawing.Imaging.ImageFormat.Png);
            }
            BaseChart.Designer.UpdateDesignTimeHtml();
        }

        #region Common
        /// <summary>
        /// Previous starts disabled; tabsSetting_SelectedIndexChanged updates it on each tab
        /// change.
        /// </summary>
        private void DefineCommonOptions()
        {
            btnPrevious.Enabled = false;
        }
        /// <summary>
        /// Cancel replaces every setting of BaseChart with the copy taken on opening, restores the
        /// shadow distance the form had set to 0, redraws and closes.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            BaseChart.LoadXml(tempChart.GetXml());
            BaseChart.ShadowDistance = _initialShadowDistance;
            BaseChart.Designer.UpdateDesignTimeHtml();
              this.Close();
        }
        /// <summary>
        /// OK keeps the changes already written to BaseChart; only the shadow distance has to be
        /// put back before the design-time update.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            BaseChart.ShadowDistance = _initialShadowDistance;
            BaseChart.UpdateDesignTime();
            this.Close();
        }
        /// <summary>
        /// Next wraps around: from the last tab it goes to the first.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            if (tabsSetting.SelectedIndex == tabsSetting.TabCount - 1)
            {
                tabsSetting.SelectedIndex = 0;
            }
            else
            {
                tabsSetting.SelectedIndex += 1;
            }
        }
        /// <summary>
        /// Reset restores the copy like Cancel does, but keeps the form open.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            BaseChart.LoadXml(tempChart.GetXml());            
            BaseChart.ShadowDistance = _initialShadowDistance;
            // Controls are refilled from the restored chart, and the previews are redrawn, because
            // the palettes and default type may have changed back. SeriesChange lets the series
            // page refill too, as on opening.
            SeriesChange = true;
            SetValues();
            drawPreview();
            BaseChart.Designer.UpdateDesignTimeHtml();
        }
        /// <summary>
        /// Mirror of btnNext_Click: from index 0 it goes to TabCount - 1.
        /// </summary>
        private void btnPrevious_Click(object sender, EventArgs e)
        {
            if (tabsSetting.SelectedIndex == 0)
            {
                tabsSetting.SelectedIndex = tabsSetting.TabCount - 1;
            }
            else
            {
                tabsSetting.SelectedIndex -= 1;
            }
        }

        /// <summary>
        /// Next is disabled on the last tab and Previous on the first. Index 2 reloads the series
        /// element options. Index 1 runs the series list handler with null arguments, which it
        /// ignores, to refresh the data fields of the selected series.
        /// </summary>
        private void tabsSetting_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnNext.Enabled = !((tabsSetting.SelectedIndex == tabsSetting.TabCount - 1));
            btnPrevious.Enabled = !((tabsSetting.SelectedIndex == 0));
            if (tabsSetting.SelectedIndex == 2)
            {
                DefineElementsSeriesOptions(-1);
            }
            if (tabsSetting.SelectedIndex == 1)
            {
                lbSeries_SelectedIndexChanged(null, null);
            }
        }
        #endregion
        #region DataTab
        private void DefineDataOptions()
        {
            // withoutBind is held true only around FillDataSourceIds, so the preview it may start
            // fills the combos without rebinding the chart.
            withoutBind = true;
            FillDataSourceIds();
            withoutBind = false;
            lbSeries.SelectedIndexChanged += new EventHandler(lbSeries_SelectedIndexChanged);
            lbSeries.Items.Clear();
            // The series list mirrors BaseChart.Series by position: entry k in lbSeries is series
            // k, which the other data handlers rely on when they index the series.
            foreach (ChartSeries cs in BaseChart.Series)
            {
                lbSeries.Items.Add(cs.Name);
            }
            if (lbSeries.Items.Count > 0)
            {
                lbSeries.SelectedIndex = 0;
            }
            DefineDataAxis();
        }
        /// <summary>
        /// Lists the data sources of the design container in cbDataSourceID: "(None)" first, then
        /// the ID of each component whose type name contains "DataSource", then "&lt;New Data
        /// Source...&gt;" last. The source whose ID equals BaseChart.DataSourceID becomes selected.
        /// Example: with SqlDataSource1 and XmlDataSource1 present and the chart on XmlDataSource1,
        /// the items are (None), SqlDataSource1, XmlDataSource1 and &lt;New Data Source...&gt;, and
        /// index 2 is selected.
        /// </summary>
        private void FillDataSourceIds()
        {
            cbDataSourceID.Items.Clear();
            cbDataSourceID.Items.Add("(None)");
            cbDataSourceID.SelectedIndex = 0;
            // i is the index of the item just added, starting after "(None)"; it moves only when a
            // source is added.
            int i = 1;
            foreach (Object obj in BaseChart.Site.Container.Components)
            {
                if (obj.GetType().ToString().Contains("DataSource"))
                {
                    cbDataSourceID.Items.Add(TypeDescriptor.GetProperties(obj)["ID"].GetValue(obj));
                    if (cbDataSourceID.Items[i].ToString() == BaseChart.DataSourceID)
                    {
                        cbDataSourceID.SelectedIndex = i;
                    }
                    i++;
                }
            }
            cbDataSourceID.Items.Add("<New Data Source...>");
            // With no matching source the edit button is disabled and no preview runs; otherwise
            // the rows are loaded through PreviewData.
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
        /// Looks up the chart's data source by the designer's DataSourceID and asks its
        /// "DefaultView" to select rows, which arrive in DataSourceViewSelectCallback. Access and
        /// XML sources are first swapped for what LocalDataFilePathToGlobal returns. When no source
        /// is found, nothing happens.
        /// </summary>
        private void PreviewData()
        {
           IDataSource localDataSource = BaseChart.Designer.FindDataSource(BaseChart.Designer.DataSourceID);
            if (localDataSource is AccessDataSource)
            {
                localDataSource = BaseChart.Designer.LocalDataFilePathToGlobal((AccessDataSource)localDataSource);
            }
            else if (localDataSource is XmlDataSource)
            {
                localDataSource = BaseChart.Designer.LocalDataFilePathToGlobal((XmlDataSource)localDataSource);
            }

            if (localDataSource != null)
            {
                try
                {
                    localDataSource.GetView("DefaultView").Select(new DataSourceSelectArguments(), new DataSourceViewSelectCallback(DataSourceViewSelectCallback));
                }
                catch (Exception ex)
                {
                    // A source that is not configured yet, such as a new one whose configuration
                    // was skipped, has no data to preview.
                    MessageBox.Show(ex.Message);
                }
            }  
        }
        /// <summary>
        /// Turns the selected rows into a table through DataHelper, shows it in the grid and
        /// refills the column combos. Numeric columns go to X, Y, X2 and Y2, while every column
        /// goes to groups, X axis labels and item labels; each list starts with "(None)". Example:
        /// columns Name (text) and Sales (int) give Y items (None), Sales and label items (None),
        /// Name, Sales. Unless withoutBind is set, the chart's data is cleared and bound again; the
        /// series list, axis boxes and design view are refreshed either way.
        /// </summary>
        private void DataSourceViewSelectCallback(System.Collections.IEnumerable data)
        {
              try
            {
                // The helper is cast to DataTableDataHelper; any other helper type throws, and the
                // catch below shows the error and hands the raw data to the grid.
                Telerik.WebControls.Data.DataTableDataHelper dt = (Telerik.WebControls.Data.DataTableDataHelper)Telerik.WebControls.Data.DataHelper.CreateDataHelper(data,BaseChart.DataMember);
                if (dt != null)
                {
                    dgvPreviewData.DataSource = dt.DataTable;
                    dgvPreviewData.Refresh();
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
                    // i runs beside the foreach, so IsColumnNumeric gets the position of the
                    // current column.
                    int i = 0; 
                    foreach (DataColumn dc in dt.DataTable.Columns)
                    {
                        if(dt.IsColumnNumeric(i++))
                        {
                            cbSeriesDataX.Items.Add(dc.ColumnName);
                            cbSeriesDataY.Items.Add(dc.ColumnName);
                            
                            cbSeriesDataX2.Items.Add(dc.ColumnName);
                            cbSeriesDataY2.Items.Add(dc.ColumnName);
                        }
                        cbDataSourceGroupsColumn.Items.Add(dc.ColumnName);
                        cbDataXAxisLabels.Items.Add(dc.ColumnName);
                        cbSeriesDataLabel.Items.Add(dc.ColumnName);
                        
                    }
                    if (BaseChart.XAxis.DataLabelsColumn != string.Empty)
                    {
                        cbDataXAxisLabels.SelectedItem = BaseChart.XAxis.DataLabelsColumn;
                    }
                    // The series list below is rebuilt after this step, so it shows whatever
                    // series the bind produced.
                    if (!withoutBind)
                    {
                        BaseChart.DataManager.ClearDataSource();
                        BaseChart.DataBind();
                        
                    }
                    lbSeries.Items.Clear();
                    foreach (ChartSeries cs in BaseChart.Series)
                    {
                        lbSeries.Items.Add(cs.Name);
                    }
                    if (lbSeries.Items.Count > 0)
                    {
                        lbSeries.SelectedIndex = 0;
                        gbSeriesData.Enabled = false;
                        cbDataSourceGroupsColumn.SelectedItem = BaseChart.DataGroupsColumn;
                    }
                    SeriesChange = true;
                    // The axis boxes show the chart's values as they stand after any bind above.
                    tbDataXAxisMax.Text = BaseChart.XAxis.MaxValue.ToString();
                    tbDataXAxisMin.Text = BaseChart.XAxis.MinValue.ToString();
                    tbDataXAxisStep.Text = BaseChart.XAxis.Step.ToString();

                    tbDataYAxisMax.Text = BaseChart.YAxis.MaxValue.ToString();
                    tbDataYAxisMin.Text = BaseChart.YAxis.MinValue.ToString();
                    tbDataYAxisStep.Text = BaseChart.YAxis.Step.ToString();
                    BaseChart.Designer.UpdateDesignTimeHtml();
                }
                else
                {
                    dgvPreviewData.DataSource = null;
                    dgvPreviewData.Refresh();
                }
            }
             catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                // On any failure the grid is given the raw enumerable directly.
                dgvPreviewData.DataSource = data;
                
            }
        }
        /// <summary>
        /// Clears only the label, group, X and Y column combos; the X2, Y2 and X axis label combos
        /// keep their items.
        /// </summary>
        private void clearDataBoundData()
        {
            cbSeriesDataLabel.Items.Clear();
            cbDataSourceGroupsColumn.Items.Clear();
            cbSeriesDataX.Items.Clear();
            cbSeriesDataY.Items.Clear();
        }
        /// <summary>
        /// Builds the list text for an item: its Name if set, otherwise its values by series type.
        /// Example: a Bezier item with X 2 and Y 5 gives "Item (X: 2; Y: 5)". A Gantt item shows
        /// YValue and YValue2, both labelled Y, and other types give "Item (Y: 5)".
        /// </summary>
        private string GenerateItemName(ChartSeriesItem csi)
        {
            if (csi.Name == "")
            {
                switch (csi.Series.Type)
                {
                    case ChartSeriesType.Bezier:
                        return "Item (" + "X: "+ csi.XValue.ToString() +"; " +"Y: "+ csi.YValue.ToString() + ")";
                    case ChartSeriesType.Gantt:
                        return "Item (" + "Y: " + csi.YValue.ToString() + "; " + "Y: " + csi.YValue2.ToString() + ")";
                    default:
                        return "Item " + "(" + "Y: " + csi.YValue.ToString() + ")";
                }
            }
            else
            {
                return csi.Name;
            }
        }
        //DataTab Events
        private void btnEditDataSource_Click(object sender, EventArgs e)
        {
            // Configure runs first; auto bind is then turned on and the data previewed again, so
            // the grid and combos reflect the new configuration.
            BaseChart.Designer.DataSourceDesigner.Configure();
            try
            {
                BaseChart.DataManager.UseAutoBind = true;
                PreviewData();
            }
            catch 
            {
                                
                dgvPreviewData.Refresh();
                cbSeriesDataY.Items.Clear();
                cbSeriesDataX.Items.Clear();
                cbSeriesDataLabel.Items.Clear();
                cbDataSourceGroupsColumn.Items.Clear();

            }
        }
        /// <summary>
        /// The last item opens the create data source dialog and, on OK, makes the new source the
        /// chart's source; cancelling leaves the source as it was. Index 0 unbinds the chart,
        /// clears the grid and column combos, and enables the manual series fields. Any other item
        /// becomes the DataSourceID. The source list is then rebuilt, which previews without
        /// rebinding, and the data fields are enabled for the first series' type, or for the
        /// default type when there are no series.
        /// </summary>
        private void cbDataSourceID_DropDownClosed(object sender, EventArgs e)
        {
            BaseChart.DataManager.UseAutoBind = true;
            if (cbDataSourceID.SelectedIndex == cbDataSourceID.Items.Count - 1)
            {string s = "";
                DialogResult result = BaseDataBoundControlDesigner.ShowCreateDataSourceDialog(BaseChart.Designer, typeof(IDataSource), true, out s);
                if (result == DialogResult.OK)
                {
                    BaseChart.Designer.DataSourceID = s;
                }
            }
            else
            {
                if (cbDataSourceID.SelectedIndex == 0)
                {
                    BaseChart.Designer.DataSourceID = "";
                    dgvPreviewData.DataSource = null;
                    clearDataBoundData();
                    dgvPreviewData.Refresh();
                    gbSeriesData.Enabled = true;
                }
                else
                {
                    BaseChart.Designer.DataSourceID = cbDataSourceID.SelectedItem.ToString();
                }
            }
            // FillDataSourceIds below disables the button again when "(None)" ends up selected.
            btnEditDataSource.Enabled = true;

            withoutBind = true;
            FillDataSourceIds();
            withoutBind = false;
            if (BaseChart.Series.Count > 0)
            {
                DataBoundSeriesOption(BaseChart.Series[0].Type);
            }
            else
            {
                DataBoundSeriesOption(BaseChart.DefaultType);
            }
        }
        /// <summary>
        /// Writes the picked column to DataGroupsColumn and previews again without rebinding.
        /// Picking the first entry stores the text "(None)". The guard skips the write when the
        /// list is empty or nothing is selected.
        /// </summary>
        private void cbDataSourceGroupsColumn_DropDownClosed(object sender, EventArgs e)
        {
            if (cbDataSourceGroupsColumn.Items.Count > 0 && cbDataSourceGroupsColumn.SelectedIndex >= 0)
            {
                BaseChart.DataManager.UseAutoBind = true;
                SetNewValue(typeof(RadChart), "DataGroupsColumn", BaseChart, cbDataSourceGroupsColumn.SelectedItem.ToString());
                withoutBind = true;
                PreviewData();
                withoutBind = false;
            }
        }

        /// <summary>
        /// Loads the selected series into the data tab: its items into lbSeriesData, its data
        /// columns into the five column combos, and its name and type. It also points the small
        /// previews at this series, so a type picked there applies to it. Nothing happens when no
        /// series is selected, and callers also run it with null arguments.
        /// </summary>
        private void lbSeries_SelectedIndexChanged(object sender, EventArgs e)
        {
            lbSeriesData.Items.Clear();
            if (lbSeries.SelectedIndex >= 0)
            {
                foreach (ChartSeriesItem csi in BaseChart.Series[lbSeries.SelectedIndex].Items)
                {
                    if (csi.Name == "")
                    {
                        // Unlike GenerateItemName, this lists unnamed items by Y alone, whatever
                        // the series type.
                        lbSeriesData.Items.Add("Item (Y: " + csi.YValue.ToString() + ")");
                    }
                    else
                    {
                        lbSeriesData.Items.Add(csi.Name);
                    }
                }
                if (lbSeriesData.Items.Count > 0)
                {
                    // Selecting item 0 runs lbSeriesData_SelectedIndexChanged, which fills the
                    // item fields.
                    lbSeriesData.SelectedIndexChanged += new EventHandler(lbSeriesData_SelectedIndexChanged);
                    lbSeriesData.SelectedIndex = 0;
                }
                else
                {
                    tbDataSeriesItemName.Text = "";
                    tbDataSeriesItemY.Text = "";
                    tbDataSeriesItemLabel.Text = "";
                    // With no items, the fields are emptied and the color button gets a fully
                    // transparent color.
                    btnDataSeriesItemColor.BackColor = Color.FromArgb(0, 0, 0, 0);
                }

                ChartSeries temp = BaseChart.Series[lbSeries.SelectedIndex];
                // Counts how many of the five column settings are unset; an empty string and
                // "(None)" both count as unset.
                int defaultValues = 0;
                if (temp.DataYColumn != string.Empty && temp.DataYColumn != "(None)")
                {
                    cbSeriesDataY.SelectedItem = temp.DataYColumn;
                }
                else
                {
                    cbSeriesDataY.SelectedIndex = -1;
                    defaultValues++;
                }
                if (temp.DataXColumn != string.Empty && temp.DataXColumn != "(None)")
                {
                    cbSeriesDataX.SelectedItem = temp.DataXColumn;
                }
                else
                {
                    cbSeriesDataX.SelectedIndex = -1;
                    defaultValues++;
                }
                if (temp.DataYColumn2 != string.Empty && temp.DataYColumn2 != "(None)")
                {
                    cbSeriesDataY2.SelectedItem = temp.DataYColumn2;
                }
                else
                {
                    cbSeriesDataY2.SelectedIndex = -1;
                    defaultValues++;
                }
                if (temp.DataXColumn2 != string.Empty && temp.DataXColumn2 != "(None)")
                {
                    cbSeriesDataX2.SelectedItem = temp.DataXColumn2;
                }
                else
                {
                    cbSeriesDataX2.SelectedIndex = -1;
                    defaultValues++;
                }
                if (temp.DataLabelsColumn != string.Empty && temp.DataLabelsColumn != "(None)")
                {
                    cbSeriesDataLabel.SelectedItem = temp.DataLabelsColumn;
                }
                else
                {
                    cbSeriesDataLabel.SelectedIndex = -1;
                    defaultValues++;
                }

                // Only a series with none of the five columns set gets the manual data fields
                // enabled. Example: a series with just DataYColumn set counts 4 and keeps them
                // disabled.
                if (defaultValues == 5)
                {
                    gbSeriesData.Enabled = true;
                }
                else
                {
                    gbSeriesData.Enabled = false;                    
                }
                tbSerieName.Text = BaseChart.Series[lbSeries.SelectedIndex].Name;
                SeriesChartTypes.ApplyToSeries = BaseChart.Series[lbSeries.SelectedIndex];
                SeriesChartTypes.SelectedChartType = BaseChart.Series[lbSeries.SelectedIndex].Type;
                DataBoundSeriesOption(BaseChart.Series[lbSeries.SelectedIndex].Type);
            }
        }
        /// <summary>
        /// Enables the data fields that apply to a series type. With no DataSourceID all column
        /// combos are off. With a source, the X2 and Y2 columns are on only for Bubble and Gantt,
        /// the X column only for Gantt, Line, Spline, Bezier, Area, StackedArea, StackedArea100,
        /// Point and Bubble, and the Y and label columns stay on. The manual item text boxes follow
        /// the same two type rules whether or not a source is set. Example: Line with a source gets
        /// X, Y and labels, but not X2 or Y2.
        /// </summary>
        private void DataBoundSeriesOption(ChartSeriesType type)
        {
            if (BaseChart.DataSourceID == "")
            {
                lbdataSeriesX_cb.Enabled = lbdataSeriesY_cb.Enabled = cbSeriesDataX.Enabled = cbSeriesDataY.Enabled = lbdataSeriesX2_cb.Enabled = lbdataSeriesY2_cb.Enabled = cbSeriesDataX2.Enabled = cbSeriesDataY2.Enabled = lbdataSeriesLabels_cb.Enabled = cbSeriesDataLabel.Enabled = false;
               
            }
            else
            {
                // Everything is switched on first; the two switches below then turn off the fields
                // that do not fit the type.
                lbdataSeriesX_cb.Enabled
                = lbdataSeriesY_cb.Enabled
                = cbSeriesDataX.Enabled
                = cbSeriesDataY.Enabled
                = lbdataSeriesX2_cb.Enabled
                = lbdataSeriesY2_cb.Enabled
                = cbSeriesDataX2.Enabled
                = cbSeriesDataY2.Enabled
                = lbdataSeriesLabels_cb.Enabled
                = cbSeriesDataLabel.Enabled
                = true;

                switch (type)
                {
                    //pro serie
                    case ChartSeriesType.Bubble:
                        
                        lbdataSeriesX2_cb.Enabled = true;
                        lbdataSeriesY2_cb.Enabled = true;
                        cbSeriesDataX2.Enabled = true;
                        cbSeriesDataY2.Enabled = true;
                        break;
                    case ChartSeriesType.Gantt:
                        lbdataSeriesX2_cb.Enabled = true;
                        lbdataSeriesY2_cb.Enabled = true;
                        cbSeriesDataX2.Enabled = true;
                        cbSeriesDataY2.Enabled= true;
                        break;
                    default:
                        lbdataSeriesX2_cb.Enabled = false;
                        lbdataSeriesY2_cb.Enabled = false; 
                        cbSeriesDataX2.Enabled = false; 
                        cbSeriesDataY2.Enabled = false;
                        break;
                };
                switch (type)
                {
                    case ChartSeriesType.Gantt:
                    case ChartSeriesType.Line:
                    case ChartSeriesType.Spline:
                    case ChartSeriesType.Bezier:
                    case ChartSeriesType.Area:                    
                    case ChartSeriesType.StackedArea:
                    case ChartSeriesType.StackedArea100:
                    case ChartSeriesType.Point: 
                    case ChartSeriesType.Bubble: 	lbdataSeriesX_cb.Enabled = true; cbSeriesDataX.Enabled = true; break;
                    default: lbdataSeriesX_cb.Enabled = false; cbSeriesDataX.Enabled = false; break;
                };
            }
            switch (type)
            {
                //pro item
                case ChartSeriesType.Bubble:
                
                case ChartSeriesType.Gantt: lbdataSeriesX2_tb.Enabled = true; lbdataSeriesY2_tb.Enabled = true; tbDataSeriesItemX2.Enabled= true ; tbDataSeriesItemY2.Enabled = true; break;
                default: lbdataSeriesX2_tb.Enabled = false; lbdataSeriesY2_tb.Enabled = false; tbDataSeriesItemX2.Enabled = false; tbDataSeriesItemY2.Enabled = false; break;
            };
            switch (type)
            {
                case ChartSeriesType.Bubble:
                case ChartSeriesType.Gantt:               
                case ChartSeriesType.Line:
                case ChartSeriesType.Spline:
                case ChartSeriesType.Bezier:
                case ChartSeriesType.Area:
                case ChartSeriesType.StackedArea:
                case ChartSeriesType.StackedArea100:
                case ChartSeriesType.Point: lbdataSeriesX_tb.Enabled = true;  tbDataSeriesItemX.Enabled= true; break;
                default: lbdataSeriesX_tb.Enabled = false; tbDataSeriesItemX.Enabled = false; break;
            };
        }
        /// <summary>
        /// Called when a small preview is picked; only the field states change here.
        /// </summary>
        private void SeriesTypeOptionsUpdate(SelectablePictureBox sender)
        {
            DataBoundSeriesOption(sender.ChartType);
        }
        /// <summary>
        /// Called when a large preview is picked. The series list is rebuilt from BaseChart.Series
        /// and the first series selected, which reloads its fields; the field states then follow
        /// the picked type.
        /// </summary>
        private void SeriesChartTypes_SelectedIndexChanged(SelectablePictureBox sender)
        {
            lbSeries.Items.Clear();
            foreach (ChartSeries cs in BaseChart.Series)
            {
                lbSeries.Items.Add(cs.Name);
            }
            if (lbSeries.Items.Count > 0)
            {
                lbSeries.SelectedIndex = 0;
                gbSeriesData.Enabled = false;
            }
            SeriesChange = true;
            SeriesTypeOptionsUpdate(sender);
        }
        private void tbDataSeriesItemX_Leave(object sender, EventArgs e)
        {
            if (lbSeriesData.SelectedIndex >= 0)
            {
                try
                {
                    BaseChart.Series[lbSeries.SelectedIndex].Items[lbSeriesData.SelectedIndex].XValue = Convert.ToDouble(tbDataSeriesItemX.Text);
                }
                catch
                {
                    MessageBox.Show("It is not valid value, need double.");
                    BaseChart.Series[lbSeries.SelectedIndex].Items[lbSeriesData.SelectedIndex].XValue = 0D;
                }
                // For unnamed items, the list text is rebuilt from the new value. The selection
                // handler is detached during the change, so replacing the text does not reload the
                // item fields.
                if (BaseChart.Series[lbSeries.SelectedIndex].Items[lbSeriesData.SelectedIndex].Name == "")
                {
                    lbSeriesData.SelectedIndexChanged -= new EventHandler(lbSeriesData_SelectedIndexChanged);
                    lbSeriesData.Items[lbSeriesData.SelectedIndex] = GenerateItemName(BaseChart.Series[lbSeries.SelectedIndex].Items[lbSeriesData.SelectedIndex]);
                    lbSeriesData.SelectedIndexChanged += new EventHandler(lbSeriesData_SelectedIndexChanged);
                }
                BaseChart.Designer.UpdateDesignTimeHtml();
            }
        }
        #endregion
    }
}
