/*
 * Provides a design-time Windows Forms dialog that edits a RadChart in place and can revert it.
 * The constructor snapshots the chart as XML into tempChart and zeroes its shadow distance while
 * the form is open. It then renders series-type thumbnails and fills every tab from the chart.
 * Each edit is written straight to BaseChart by property name through TypeDescriptor, and the
 * design surface is redrawn after it. Cancel and Reset reload the snapshot, and OK keeps the
 * edits; all three restore the saved shadow distance. The data tab lists data sources from the
 * designer container, previews their rows and fills the column pickers, rebinding the chart only
 * while withoutBind is false.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.Design;

using System.Drawing.Imaging;

using Telerik.Charting.Styles;
using Telerik.Charting;

namespace Telerik.WebControls
{
    public partial class RadChartComponentEditorForm : System.Windows.Forms.Form
    {
        ChartStylesCollection csc = new ChartStylesCollection();

        /// <summary>
        /// InitializeComponent must run first because every later step touches designer-created
        /// controls. The steps after it snapshot the chart, zero the shadow, build the thumbnails
        /// and then load the controls.
        /// </summary>
        public RadChartComponentEditorForm(RadChart rc)
        {
            InitializeComponent();
            BaseChart = rc;

            // Auto-binding stays off while the form loads; the data-source handlers turn it back
            // on before they preview or rebind.
            BaseChart.DataManager.UseAutoBind = false;

            // The XML round trip into a separate RadChart is the only record of the chart's state
            // before editing; Cancel and Reset both reload from it.
            tempChart = new RadChart();
            tempChart.LoadXml(BaseChart.GetXml());

            // The shadow distance is kept here and forced to zero while editing; OK, Cancel and
            // Reset each write the kept value back.
            _initialShadowDistance = rc.ShadowDistance;
            BaseChart.ShadowDistance = 0;

            resources = new System.ComponentModel.ComponentResourceManager(typeof(RadChartComponentEditorForm));

            // drawPreview must come before SetValues, because SetValues reaches
            // lbSeries_SelectedIndexChanged, which assigns SeriesChartTypes.ApplyToSerie and would
            // otherwise find the collection unbuilt.
            drawPreview();

            SeriesChange = true;
            SetValues();
        }

        #region Design-time Form Functions

        #region Preview

        /// <summary>
        /// Builds two thumbnail collections with one picture per ChartSeriesType value: small 92x63
        /// images for picking a series type and large 128x96 images for picking the chart's default
        /// type. Both are laid out into their panels, and the large set is bound to BaseChart.
        /// Reset calls it again, so it clears both panels before adding controls.
        /// </summary>
        private void drawPreview()
        {
            Array seriesTypes = Enum.GetValues(typeof(ChartSeriesType));
            this.SeriesChartTypes = null;
            this.SeriesChartTypes = new SelectablePictureBoxCollection();
            this.SeriesChartTypesMain = new SelectablePictureBoxCollection();

            // One style, taken from the edited chart, is applied to every thumbnail so the
            // previews look like the chart being edited.
            ChartStyle cs = new ChartStyle(this.BaseChart.Chart);

            SeriesChartTypes.Items.Clear();
            SeriesChartTypesMain.Items.Clear();

            foreach (ChartSeriesType type in seriesTypes)
            {
                // Each enum value is rendered twice at different sizes, so every type costs two
                // throwaway charts and bitmaps.
                SeriesChartTypes.Items.Add(DrawPreviewSeriesType(type, SeriesChartTypes, 92, 63, cs));
                SeriesChartTypesMain.Items.Add(DrawPreviewSeriesType(type, SeriesChartTypesMain, 128, 96, cs));
            }
            // The handlers are wired crosswise to the field names: the large collection raises
            // SeriesChartTypes_SelectedIndexChanged and the small one raises
            // SeriesTypeOptionsUpdate.
            SeriesChartTypesMain.SelectedIndexChanged += new SelectablePictureBoxCollection.SelectedIndexChangedDelegate(SeriesChartTypes_SelectedIndexChanged);
            SeriesChartTypes.SelectedIndexChanged += new SelectablePictureBoxCollection.SelectedIndexChangedDelegate(SeriesTypeOptionsUpdate);

            {
                int counter = 0;
                this.pSerieChartType.Controls.Clear();
                foreach (SelectablePictureBox spb in SeriesChartTypes.Items)
                {
                    // The small thumbnails sit in a single row. With the 94-pixel width that
                    // DrawPreviewSeriesType gives them, Left comes out as 3, 97, 194, 291 and so
                    // on, with the first value replaced by 3 because the formula gives 0.
                    spb.Top = 3;
                    int virtPosit = (spb.Width + 3) * counter++;
                    spb.Left = virtPosit == 0 ? 3 : virtPosit;
                    this.pSerieChartType.Controls.Add(spb);
                }

                counter = 0;
                int counterRows = 0;
                this.pChartType.Controls.Clear();
                int virtPosition, virtPositionY;
                foreach (SelectablePictureBox spb in SeriesChartTypesMain.Items)
                {
                    // The large thumbnails form a grid four columns wide. With a 130x98 picture,
                    // Top = 102*row + 4 and Left = 142*column + 12. The fifth picture wraps to row
                    // 1, column 0, so it lands at Top 106 and Left 12.
                    virtPosition = (spb.Height + 4) * counterRows; //4 pixels distance , between the pictures
                    spb.Top = virtPosition + 4;
                    virtPositionY = (spb.Width + 12) * counter++; //12 pixels distance , between the pictures
                    spb.Left = virtPositionY + 12;
                    this.pChartType.Controls.Add(spb);
                    // The column counter resets after every fourth picture and the row counter
                    // advances.
                    if (counter % 4 == 0)
                    {
                        counterRows++;
                        counter = 0;
                    }
                }

                // Binding the large collection to BaseChart and preselecting its current default
                // type makes the highlighted thumbnail match the chart when the form opens or is
                // reset.
                SeriesChartTypesMain.ApplyToChart = this.BaseChart;
                SeriesChartTypesMain.SelectedChartType = this.BaseChart.DefaultType;
            }
        }

        /// <summary>
        /// Attached to every thumbnail: any click flags a series change and redraws the chart on
        /// the design surface.
        /// </summary>
        void spb_Click(object sender, EventArgs e)
        {
            this.SeriesChange = true;
            this.BaseChart.designer.UpdateGraphics();
        }

        /// <summary>
        /// Renders one thumbnail: a throwaway chart with two series of the given type, styled like
        /// the edited chart, then stripped of labels, marks and legend and titled with the type's
        /// enum name. It is rendered to a bitmap inside a picture box 2 pixels larger than the
        /// image in each direction. The finally block configures the chart even if ApplyTo throws,
        /// but that exception still propagates afterwards, so no picture box is returned in that
        /// case.
        /// </summary>
        SelectablePictureBox DrawPreviewSeriesType(ChartSeriesType type, SelectablePictureBoxCollection pbc, int w, int h, ChartStyle cs)
        {

            RadChart rc = new RadChart();
            ChartSeries cs1 = new ChartSeries("s1", Color.Empty, type, rc.Chart);
            rc.Series.Add(cs1);
            ChartSeries cs2 = new ChartSeries("s2", Color.Empty, type, rc.Chart);
            rc.Series.Add(cs2);
            rc.Titles.Add(new ChartTitle());
            try
            {
                cs.ApplyTo(rc.Chart);
            }
            finally
            {
                rc.DesignTime = true;

                // The edited chart's custom palettes are copied so the thumbnails can resolve the
                // same palette names as the real chart.
                foreach (ChartSeriesPalette p in this.BaseChart.CustomPalettes)
                {
                    rc.CustomPalettes.Add(p);
                }

                rc.Width = System.Web.UI.WebControls.Unit.Pixel(w);
                rc.Height = System.Web.UI.WebControls.Unit.Pixel(h);
                rc.ChartTitle.Text = Enum.GetName(typeof(ChartSeriesType), type);
                rc.ChartTitle.TextFont = new Font(FontFamily.GenericSansSerif, 8f);
                rc.ChartTitle.TextColor = Color.Black;
                rc.ChartTitle.VerPadding = 0;
                rc.ChartTitle.HorPadding = 0;
                rc.ChartTitle.VSpacing = 0;
                rc.ChartTitle.HSpacing = 0;
                rc.ChartTitle.Location = ChartLocation.OutsidePlotArea;
                // A 2-point data-table font with zero padding keeps any data table small enough to
                // fit inside a thumbnail.
                rc.DataTable.Font = new Font(rc.DataTable.Font.FontFamily, 2f);
                rc.DataTable.HorisontalPadding = rc.DataTable.VerticalPadding = 0;
                rc.DataTable.BorderWidth = 1;
                rc.ShadowDistance = 0;
                rc.Legend.Visible = false;
                rc.XAxis.ShowLabels = false;
                rc.XAxis.ShowMarks = false;
                rc.YAxis.ShowLabels = false;
                rc.YAxis.ShowMarks = false;
                rc.YAxis2.ShowLabels = false;
                rc.YAxis2.ShowMarks = false;

                // The default type is set after the style is applied, so the style cannot replace
                // the series type being previewed.
                rc.DefaultType = type;

                cs1.ShowLabels = false;
                cs2.ShowLabels = false;
            }
            SelectablePictureBox res = new SelectablePictureBox(type, pbc);
            res.Click += new EventHandler(spb_Click);
            // A 92x63 request becomes a 94x65 box; the extra 2 pixels hold the 1-pixel padding on
            // each side of the bitmap.
            res.Width = w + 2;
            res.Height = h + 2;
            res.Padding = new Padding((int)1);
            res.BackColor = Color.White;
            res.Image = rc.GetBitmap();

            return res;
        }

        #endregion

        #region Default Form Functions

        /// <summary>
        /// Detaches the handler before clearing and refilling the items so the repopulation and the
        /// initial selection do not raise it, then reattaches it. Items are the enum's names, and
        /// the default is matched by its ToString text, which is the enum name for a defined value.
        /// </summary>
        private static void FillComboBox(ComboBox item, Type values, object defValue, EventHandler eventMethod)
        {
            item.SelectedIndexChanged -= eventMethod;
            item.Items.Clear();
            foreach (string enumItem in Enum.GetNames(values))
            {
                item.Items.Add(enumItem);
            }
            item.SelectedItem = defValue.ToString();
            item.SelectedIndexChanged += eventMethod;
        }

        /// <summary>
        /// Loads every tab's controls from BaseChart in one fixed pass. It runs from the
        /// constructor and again from Reset after the chart is reloaded.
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
            DefineYAxis2Options();
            DefineElementsSeriesOptions(-1);
            DefineStyleOptions();
        }

        /// <summary>
        /// Maps the fill-style index to at most one enabled option group: 1 enables gradient, 2
        /// enables hatch, and 3 enables image. Any other index, including 0 and -1 (no selection),
        /// disables all three.
        /// </summary>
        private static void BackgroundOptionsManagment(ComboBox fillStyle, GroupBox gradient, GroupBox hatch, GroupBox image)
        {
            switch (fillStyle.SelectedIndex)
            {
                case 1:
                    {
                        gradient.Enabled = true;
                        hatch.Enabled = false;
                        image.Enabled = false;
                        break;
                    }
                case 2:
                    {
                        gradient.Enabled = false;
                        hatch.Enabled = true;
                        image.Enabled = false;
                        break;
                    }
                case 3:
                    {
                        gradient.Enabled = false;
                        hatch.Enabled = false;
                        image.Enabled = true;
                        break;
                    }
                default:
                    {
                        gradient.Enabled = false;
                        hatch.Enabled = false;
                        image.Enabled = false;
                        break;
                    }
            }
        }

        #endregion

        #region Common Chart Options

        #region Insert values into form

        /// <summary>
        /// Changes the target only when the dialog returns OK. The button's back color mirrors the
        /// chosen color. The property is looked up by name on the given type, so a name that does
        /// not exist yields a null descriptor and SetValue throws.
        /// </summary>
        private void SelectAndApplyColor(System.Windows.Forms.Button btn, Type type, string property, object component)
        {
            if (ColorDialog.ShowDialog() == DialogResult.OK)
            {
                btn.BackColor = ColorDialog.Color;
                PropertyDescriptorCollection oCustomClassDescriptors = TypeDescriptor.GetProperties(type);
                oCustomClassDescriptors[property].SetValue(component, ColorDialog.Color);
                this.BaseChart.designer.UpdateGraphics();
            }
        }

        /// <summary>
        /// Swaps the colors shown on the two buttons, then writes them back as MainColor and
        /// SecondColor. The target type must expose both property names.
        /// </summary>
        private void SwapColors(System.Windows.Forms.Button first, System.Windows.Forms.Button second, Type type, object where)
        {
            Color aux = first.BackColor;
            first.BackColor = second.BackColor;
            second.BackColor = aux;

            PropertyDescriptorCollection oCustomClassDescriptors = TypeDescriptor.GetProperties(type);
            oCustomClassDescriptors["MainColor"].SetValue(where, first.BackColor);
            oCustomClassDescriptors["SecondColor"].SetValue(where, second.BackColor);

            this.BaseChart.designer.UpdateGraphics();
        }

        /// <summary>
        /// Seeds the dialog with the property's current font so it opens on the existing value. Any
        /// exception from showing the dialog or writing the font is shown in a message box instead
        /// of escaping the form; a failure before SetValue leaves the property unchanged.
        /// </summary>
        private void SelectAndApplyFontOptions(Type type, string property, object component)
        {
            PropertyDescriptorCollection oCustomClassDescriptors = TypeDescriptor.GetProperties(type);
            FontDialog.Font = (Font)oCustomClassDescriptors[property].GetValue(component);

            try
            {
                if (FontDialog.ShowDialog() == DialogResult.OK)
                {
                    oCustomClassDescriptors[property].SetValue(component, FontDialog.Font);
                    this.BaseChart.designer.UpdateGraphics();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion

        #region Generic SetProperty Functions

        /// <summary>
        /// The SetNewValue overloads share one pattern: write the value by property name, and if
        /// that throws, write a fallback of the same kind. The fallback write is not guarded, so a
        /// second failure escapes to the caller. The overload is chosen by the argument's static
        /// type; for example, the group-column handler passes a string. This overload and the
        /// ImageFormat one refresh the design-time HTML; the others redraw graphics only.
        /// </summary>
        private void SetNewValue(Type type, string property, object component, System.Web.UI.WebControls.Unit value)
        {
            PropertyDescriptorCollection oCustomClassDescriptors = TypeDescriptor.GetProperties(type);
            try
            {
                oCustomClassDescriptors[property].SetValue(component, value);
            }
            catch
            {
                // The fallback for a web Unit is the parsed value "0".
                oCustomClassDescriptors[property].SetValue(component, System.Web.UI.WebControls.Unit.Parse("0"));
            }
            this.BaseChart.designer.UpdateDesignTimeHtml();
        }

        private void SetNewValue(Type type, string property, object component, int value)
        {
            PropertyDescriptorCollection oCustomClassDescriptors = TypeDescriptor.GetProperties(type);
            try
            {
                oCustomClassDescriptors[property].SetValue(component, value);
            }
            catch
            {
                // The fallback for int is 0.
                oCustomClassDescriptors[property].SetValue(component, 0);
            }
            this.BaseChart.designer.UpdateGraphics();
        }

        private void SetNewValue(Type type, string property, object component, double value)
        {
            PropertyDescriptorCollection oCustomClassDescriptors = TypeDescriptor.GetProperties(type);
            try
            {
                oCustomClassDescriptors[property].SetValue(component, value);
            }
            catch
            {
                // The fallback here is the int literal 0, boxed as an int rather than a double.
                oCustomClassDescriptors[property].SetValue(component, 0);
            }
            this.BaseChart.designer.UpdateGraphics();
        }

        private void SetNewValue(Type type, string property, object component, Telerik.Charting.Unit value)
        {
            PropertyDescriptorCollection oCustomClassDescriptors = TypeDescriptor.GetProperties(type);
            try
            {
                oCustomClassDescriptors[property].SetValue(component, value);
            }
            catch
            {
                // The fallback is the chart Unit converted from 0.
                oCustomClassDescriptors[property].SetValue(component, (Telerik.Charting.Unit)0);
            }
            this.BaseChart.designer.UpdateGraphics();
        }

        private void SetNewValue(Type type, string property, object component, string value)
        {
            PropertyDescriptorCollection oCustomClassDescriptors = TypeDescriptor.GetProperties(type);
            try
            {
                oCustomClassDescriptors[property].SetValue(component, value);
            }
            catch
            {
                // The fallback for strings is an empty string.
                oCustomClassDescriptors[property].SetValue(component, "");
            }
            this.BaseChart.designer.UpdateGraphics();
        }

        private void SetNewValue(Type type, string property, object component, bool value)
        {
            PropertyDescriptorCollection oCustomClassDescriptors = TypeDescriptor.GetProperties(type);
            try
            {
                oCustomClassDescriptors[property].SetValue(component, value);
            }
            catch
            {
                // The fallback for bool is false.
                oCustomClassDescriptors[property].SetValue(component, false);
            }
            this.BaseChart.designer.UpdateGraphics();
        }

        private void SetNewValue(Type type, string property, object component, Color value)
        {
            PropertyDescriptorCollection oCustomClassDescriptors = TypeDescriptor.GetProperties(type);
            try
            {
                oCustomClassDescriptors[property].SetValue(component, value);
            }
            catch
            {
                // The fallback for colors is Color.Transparent.
                oCustomClassDescriptors[property].SetValue(component, Color.Transparent);
            }
            this.BaseChart.designer.UpdateGraphics();
        }

        private void SetNewValue(Type type, string property, object component, ImageFormat value)
        {
            PropertyDescriptorCollection oCustomClassDescriptors = TypeDescriptor.GetProperties(type);
            try
            {
                oCustomClassDescriptors[property].SetValue(component, value);
            }
            catch
            {
                // The fallback for image formats is Png.
                oCustomClassDescriptors[property].SetValue(component, ImageFormat.Png);
            }
            this.BaseChart.designer.UpdateDesignTimeHtml();
        }

        #endregion

        #region Next/Previous buttonb

        /// <summary>
        /// The form opens on the first tab, so Previous starts disabled; later tab changes
        /// recompute both navigation buttons.
        /// </summary>
        private void DefineCommonOptions()
        {
            btnPrevious.Enabled = false;
        }

        /// <summary>
        /// Because every edit was applied live, reloading the snapshot is what discards them. The
        /// kept shadow distance is restored and the designer redrawn before the form closes.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            BaseChart.LoadXml(this.tempChart.GetXml());
            BaseChart.ShadowDistance = _initialShadowDistance;
            BaseChart.designer.UpdateGraphics();
            this.Close();
        }

        /// <summary>
        /// OK does not reload anything; the live edits stay, and only the shadow distance zeroed in
        /// the constructor is put back before the design-time update.
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            BaseChart.ShadowDistance = _initialShadowDistance;
            BaseChart.UpdateDesignTime();
            this.Close();
        }

        /// <summary>
        /// Next wraps from the last tab to the first; with five tabs, index 4 goes to 0.
        /// </summary>
        private void btnNext_Click(object sender, System.EventArgs e)
        {
            if (tabsSetting.SelectedIndex == tabsSetting.TabCount - 1)
            {
                tabsSetting.SelectedIndex = 0;
            }
            else
            {
                tabsSetting.SelectedIndex++;
            }
        }

        /// <summary>
        /// Reset reloads the snapshot, then redraws the previews and fills every control again, so
        /// the form matches the reverted chart.
        /// </summary>
        private void btnReset_Click(object sender, System.EventArgs e)
        {
            BaseChart.LoadXml(this.tempChart.GetXml());
            BaseChart.ShadowDistance = _initialShadowDistance;
            // The thumbnails must be rebuilt before SetValues for the same reason as in the
            // constructor, and they also need the reverted chart's style and palettes.
            this.drawPreview();
            this.SetValues();
            BaseChart.designer.UpdateGraphics();
        }

        /// <summary>
        /// Previous wraps from the first tab to the last; with five tabs, index 0 goes to 4.
        /// </summary>
        private void btnPrevious_Click(object sender, System.EventArgs e)
        {
            if (tabsSetting.SelectedIndex == 0)
            {
                tabsSetting.SelectedIndex = tabsSetting.TabCount - 1;
            }
            else
            {
                tabsSetting.SelectedIndex--;
            }
        }

        /// <summary>
        /// Both navigation buttons are recomputed on every tab change. Two tabs also refresh their
        /// content: tab 2 reloads the element and series options, and tab 1 re-runs the series
        /// selection handler, which ignores its sender and event arguments, so passing null is
        /// allowed.
        /// </summary>
        private void tabsSetting_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            btnNext.Enabled = !(tabsSetting.SelectedIndex == tabsSetting.TabCount - 1);
            btnPrevious.Enabled = !(tabsSetting.SelectedIndex == 0);

            if (tabsSetting.SelectedIndex == 2)
                DefineElementsSeriesOptions(-1);

            if (tabsSetting.SelectedIndex == 1)
                this.lbSeries_SelectedIndexChanged(null, null);

        }

        #endregion

        #endregion

        #region Data Options

        /// <summary>
        /// Fills the data tab. withoutBind is raised around FillDataSourceIds so a preview
        /// triggered there fills the grid and pickers without clearing and rebinding the chart. The
        /// series-list handler is attached before the list is filled, so selecting the first name
        /// runs it and loads that series' fields.
        /// </summary>
        private void DefineDataOptions()
        {
            withoutBind = true;

            FillDataSourceIds();

            withoutBind = false;

            lbSeries.SelectedIndexChanged += new EventHandler(lbSeries_SelectedIndexChanged);
            lbSeries.Items.Clear();
            foreach (ChartSeries CS in BaseChart.Series)
            {
                lbSeries.Items.Add(CS.Name);
            }
            if (lbSeries.Items.Count > 0)
            {
                lbSeries.SelectedIndex = 0;
            }

            DefineDataAxis();
        }
        /// <summary>
        /// Builds the data-source list in a fixed layout that cbDataSourceID_DropDownClosed relies
        /// on: index 0 is "(None)", then one entry per container component whose type name contains
        /// "DataSource", listed by its ID, and last a "&lt;New Data Source...&gt;" entry. For
        /// example, sources A and B with the chart bound to B give [(None), A, B, &lt;New Data
        /// Source...&gt;] with index 2 selected. It requires BaseChart to be sited in a container.
        /// </summary>
        private void FillDataSourceIds()
        {
            cbDataSourceID.Items.Clear();
            cbDataSourceID.Items.Add("(None)");
            cbDataSourceID.SelectedIndex = 0;
            // i tracks the index of the entry just added, which is always one past the "(None)"
            // row.
            int i = 1;
            foreach (Object comp in BaseChart.Site.Container.Components)
            {
                if (comp.GetType().ToString().Contains("DataSource"))
                {
                    cbDataSourceID.Items.Add(TypeDescriptor.GetProperties(comp)["ID"].GetValue(comp));
                    if (cbDataSourceID.Items[i].ToString() == BaseChart.DataSourceID)
                    {
                        cbDataSourceID.SelectedIndex = i;
                    }
                    i++;
                }
            }
            this.cbDataSourceID.Items.Add("<New Data Source...>");
            // No match leaves "(None)" selected, so editing is disabled and no preview runs.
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
        /// Finds the designer's current data source and asks its "DefaultView" for rows, which
        /// arrive in DataSourceViewSelectCallback. Access and XML sources are first replaced by the
        /// result of LocalDataFilePathToGlobal. If the select throws, the fallback takes the data
        /// source designer's first view and requests design-time data with at least 10 rows. That
        /// fallback is unguarded, so its exceptions reach the caller.
        /// </summary>
        private void PreviewData()
        {
            IDataSource ds = BaseChart.designer.FindDataSource(BaseChart.designer.DataSourceID);

            if (ds is AccessDataSource)
            {
                ds = BaseChart.designer.LocalDataFilePathToGlobal((AccessDataSource)ds);
            }
            else if (ds is XmlDataSource)
            {
                ds = BaseChart.designer.LocalDataFilePathToGlobal((XmlDataSource)ds);
            }

            if (ds != null)
            {
                try
                {
                    ds.GetView("DefaultView").Select(new DataSourceSelectArguments(), new DataSourceViewSelectCallback(DataSourceViewSelectCallback));
                }
                catch (Exception)
                {
                    IDataSourceDesigner dataSourceDesigner = GetDataSourceDesigner(ds as IComponent);

                    string[] viewNames = dataSourceDesigner.GetViewNames();
                    if (viewNames.Length > 0)
                    {
                        bool isSampleData;
                        DataSourceViewSelectCallback(dataSourceDesigner.GetView(viewNames[0]).GetDesignTimeData(10, out isSampleData));
                    }
                }
            }
        }

        /// <summary>
        /// Returns null when the component is null or unsited, when the site offers no designer
        /// host, or when the component's designer is not an IDataSourceDesigner.
        /// </summary>
        private static IDataSourceDesigner GetDataSourceDesigner(IComponent ds_control)
        {
            IDataSourceDesigner result = null;
            if (ds_control != null && ds_control.Site != null)
            {
                IDesignerHost designerHost =
                    (IDesignerHost)ds_control.Site.GetService(
                        typeof(IDesignerHost));
                if (designerHost != null)
                {
                    result = designerHost.GetDesigner(ds_control) as IDataSourceDesigner;
                }
            }
            return result;
        }

        /// <summary>
        /// Wraps the returned rows in a DataTableDataHelper for the chart's DataMember. The grid
        /// shows that table, and every column picker is rebuilt. When withoutBind is false, the
        /// chart is also cleared and rebound. A helper of another kind fails the cast, which lands
        /// in the catch: the exception is shown and the raw data is bound to the grid.
        /// </summary>
        private void DataSourceViewSelectCallback(System.Collections.IEnumerable data)
        {
            try
            {
                DataTableDataHelper helper = (DataTableDataHelper)DataHelper.CreateDataHelper(
                    data, BaseChart.DataMember, BaseChart.DesignTime);

                if (helper != null)
                {

                    dgvPreviewData.DataSource = helper.DataTable;

                    dgvPreviewData.Refresh();

                    cbSeriesDataY.Items.Clear();
                    cbSeriesDataX.Items.Clear();
                    cbSeriesDataY2.Items.Clear();
                    cbSeriesDataX2.Items.Clear();
                    cbSeriesDataLabel.Items.Clear();
                    cbDataSourceGroupsColumn.Items.Clear();
                    cbDataXAxisLabels.Items.Clear();

                    // Each picker starts with a "(None)" row at index 0. The series handler treats
                    // "(None)" the same as an empty column name.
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

                    int index = 0;
                    // Numeric columns go to the X, Y, X2 and Y2 pickers; every column goes to the
                    // group, axis-label and item-label pickers. With a text column Name and a
                    // numeric column Sales, the Y picker holds [(None), Sales] and the label
                    // picker holds [(None), Name, Sales].
                    foreach (DataColumn dataColumn in helper.DataTable.Columns)
                    {
                        // index advances in step with the foreach, so IsColumnNumeric receives
                        // each column's position.
                        if (helper.IsColumnNumeric(index++))
                        {
                            cbSeriesDataX.Items.Add(dataColumn.ColumnName);
                            cbSeriesDataY.Items.Add(dataColumn.ColumnName);
                            cbSeriesDataX2.Items.Add(dataColumn.ColumnName);
                            cbSeriesDataY2.Items.Add(dataColumn.ColumnName);
                        }
                        cbDataSourceGroupsColumn.Items.Add(dataColumn.ColumnName);
                        cbDataXAxisLabels.Items.Add(dataColumn.ColumnName);
                        cbSeriesDataLabel.Items.Add(dataColumn.ColumnName);
                    }

                    if (BaseChart.XAxis.DataLabelsColumn != string.Empty)
                    {
                        cbDataXAxisLabels.SelectedItem = BaseChart.XAxis.DataLabelsColumn;
                    }

                    if (!withoutBind)
                    {
                        // Clearing before DataBind lets the series be regenerated from the source;
                        // that is why the series list is rebuilt right after.
                        BaseChart.DataManager.ClearDataSource();
                        BaseChart.DataBind();
                    }

                    lbSeries.Items.Clear();
                    foreach (ChartSeries CS in BaseChart.Series)
                    {
                        lbSeries.Items.Add(CS.Name);
                    }
                    // When series exist after a preview, the manual series-data group is disabled
                    // and the stored group column is reselected.
                    if (lbSeries.Items.Count > 0)
                    {
                        lbSeries.SelectedIndex = 0;
                        gbSeriesData.Enabled = false;
                        cbDataSourceGroupsColumn.SelectedItem = this.BaseChart.DataGroupColumn;
                    }
                    this.SeriesChange = true;

                    // The axis range boxes are reloaded from the chart after the optional rebind.
                    this.tbDataXAxisMax.Text = BaseChart.XAxis.MaxValue.ToString();
                    this.tbDataXAxisMin.Text = BaseChart.XAxis.MinValue.ToString();
                    this.tbDataXAxisStep.Text = BaseChart.XAxis.Step.ToString();
                    this.tbDataYAxisMax.Text = BaseChart.YAxis.MaxValue.ToString();
                    this.tbDataYAxisMin.Text = BaseChart.YAxis.MinValue.ToString();
                    this.tbDataYAxisStep.Text = BaseChart.YAxis.Step.ToString();
                    this.tbDataYAxis2Max.Text = BaseChart.YAxis2.MaxValue.ToString();
                    this.tbDataYAxis2Min.Text = BaseChart.YAxis2.MinValue.ToString();
                    this.tbDataYAxis2Step.Text = BaseChart.YAxis2.Step.ToString();

                    BaseChart.designer.UpdateDesignTimeHtml();

                }
                else
                {
                    // A null helper leaves the grid empty.
                    this.dgvPreviewData.DataSource = null;
                    this.dgvPreviewData.Refresh();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                dgvPreviewData.DataSource = data;
            }

        }

        /// <summary>
        /// Empties the label, group, X, Y and axis-label pickers; the X2 and Y2 pickers keep their
        /// items.
        /// </summary>
        private void clearDataBoundData()
        {
            this.cbSeriesDataLabel.Items.Clear();
            this.cbDataSourceGroupsColumn.Items.Clear();
            this.cbSeriesDataX.Items.Clear();
            this.cbSeriesDataY.Items.Clear();
            this.cbDataXAxisLabels.Items.Clear();
        }

        /// <summary>
        /// Named items return their name. Unnamed items get a caption chosen by series type: Bezier
        /// shows X and Y, Gantt shows YValue and YValue2, and all others show Y only. For example,
        /// an unnamed Bar item with Y 5 gives "Item (Y: 5)".
        /// </summary>
        private static string GenerateItemName(ChartSeriesItem csi)
        {
            if (csi.Name == "")
            {
                ChartSeriesType type = csi.Series.Type;
                switch (type)
                {
                    case ChartSeriesType.Bezier:
                        return "Item (X: " + csi.XValue + "; Y: " + csi.YValue + ")";

                    case ChartSeriesType.Gantt:
                        return "Item (Y: " + csi.YValue + "; Y: " + csi.YValue2 + ")";
                }
                return "Item (Y: " + csi.YValue + ")";

            }
            return csi.Name;
        }

        /// <summary>
        /// Configure opens the data source's own configuration UI. Afterwards auto-binding is
        /// enabled and the preview re-run with withoutBind false, so the chart is rebound to the
        /// edited source.
        /// </summary>
        private void btnEditDataSource_Click(object sender, System.EventArgs e)
        {
            BaseChart.designer.DataSourceDesigner.Configure();

            try
            {
                BaseChart.DataManager.UseAutoBind = true;
                PreviewData();
            }
            catch //if exception occurs when refresh data after editing data source then clear context
            {
                this.dgvPreviewData.Refresh();
                this.cbSeriesDataY.Items.Clear();
                this.cbSeriesDataX.Items.Clear();
                this.cbSeriesDataLabel.Items.Clear();
                this.cbDataSourceGroupsColumn.Items.Clear();
                this.cbDataXAxisLabels.Items.Clear();
            }
        }

        /// <summary>
        /// Relies on the list layout from FillDataSourceIds. The last entry opens the
        /// create-data-source dialog and assigns the new ID only on OK. Index 0 unbinds the chart,
        /// empties the preview and pickers, and reopens manual series data. Any other entry binds
        /// to that ID. The list is then rebuilt without rebinding, and the series options are
        /// refreshed for the first series' type, or for the default type when there are no series.
        /// </summary>
        private void cbDataSourceID_DropDownClosed(object sender, System.EventArgs e)
        {
            BaseChart.DataManager.UseAutoBind = true;
            if (this.cbDataSourceID.SelectedIndex == cbDataSourceID.Items.Count - 1)
            {
                string newId;
                DialogResult ds = System.Web.UI.Design.WebControls.BaseDataBoundControlDesigner.ShowCreateDataSourceDialog(BaseChart.designer, typeof(IDataSource), true, out newId);
                if (ds == DialogResult.OK)
                {
                    BaseChart.designer.DataSourceID = newId;
                }
            }
            else if (this.cbDataSourceID.SelectedIndex == 0)
            {
                BaseChart.designer.DataSourceID = "";
                dgvPreviewData.DataSource = null;
                this.clearDataBoundData();
                dgvPreviewData.Refresh();
                gbSeriesData.Enabled = true;
            }
            else
            {
                BaseChart.designer.DataSourceID = this.cbDataSourceID.SelectedItem.ToString();
            }
            // Editing is enabled here unconditionally; FillDataSourceIds disables it again if the
            // selection ends on "(None)".
            btnEditDataSource.Enabled = true;

            withoutBind = true;
            FillDataSourceIds();
            withoutBind = false;

            if (BaseChart.Series.Count > 0)
                DataBoundSeriesOption(BaseChart.Series[0].Type);
            else
                DataBoundSeriesOption(BaseChart.DefaultType);
        }

        /// <summary>
        /// Acts only on a real selection. The string overload of SetNewValue stores the group
        /// column, and the preview then refreshes the grid and pickers with withoutBind raised, so
        /// the chart is not cleared and rebound here.
        /// </summary>
        private void cbDataSourceGroupsColumn_DropDownClosed(object sender, System.EventArgs e)
        {
            if (cbDataSourceGroupsColumn.Items.Count > 0 && cbDataSourceGroupsColumn.SelectedIndex >= 0)
            {
                BaseChart.DataManager.UseAutoBind = true;
                SetNewValue(typeof(RadChart), "DataGroupColumn", BaseChart, this.cbDataSourceGroupsColumn.SelectedItem.ToString());
                withoutBind = true;
                PreviewData();
                withoutBind = false;
            }
        }

        /// <summary>
        /// Reloads the data tab for the selected series. Clearing the item list first leaves no
        /// item selected, so SeriesFormOptions computes the item editors' state for an empty list.
        /// With no series selected, only the enable states are updated.
        /// </summary>
        private void lbSeries_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.lbSeriesData.Items.Clear();
            if (lbSeries.SelectedIndex < 0)
            {
                SeriesFormOptions();
                return;
            }

            SeriesFormOptions();

            if (lbSeries.SelectedIndex >= 0)
            {
                foreach (ChartSeriesItem CSI in BaseChart.Series[lbSeries.SelectedIndex].Items)
                {
                    // Unnamed items are listed by Y value alone, whatever the series type.
                    if (CSI.Name == "")
                    {
                        lbSeriesData.Items.Add("Item (Y: " + CSI.YValue + ")");
                    }
                    else
                    {
                        lbSeriesData.Items.Add(CSI.Name);
                    }
                }

                if (lbSeriesData.Items.Count > 0)
                {
                    lbSeriesData.SelectedIndexChanged += new EventHandler(lbSeriesData_SelectedIndexChanged);
                    lbSeriesData.SelectedIndex = 0;
                }
                else
                {
                    tbDataSeriesItemName.Text = "";
                    tbDataSeriesItemY.Text = "";
                    tbDataSeriesItemLabel.Text = "";
                    // With no items, the item fields are blanked and the color button is set to
                    // ARGB (0,0,0,0).
                    btnDataSeriesItemColor.BackColor = Color.FromArgb(0, 0, 0, 0);
                }

                ChartSeries currentSerie = BaseChart.Series[lbSeries.SelectedIndex];

                // Each of the five data-column properties that is empty or "(None)" deselects its
                // picker and adds one to the count.
                int countMissingTypes = 0;

                if (currentSerie.DataYColumn != string.Empty && currentSerie.DataYColumn != "(None)")
                {
                    cbSeriesDataY.SelectedItem = currentSerie.DataYColumn;
                }
                else
                {
                    cbSeriesDataY.SelectedIndex = -1;
                    countMissingTypes++;
                }

                if (currentSerie.DataXColumn != string.Empty && currentSerie.DataXColumn != "(None)")
                {
                    cbSeriesDataX.SelectedItem = currentSerie.DataXColumn;
                }
                else
                {
                    cbSeriesDataX.SelectedIndex = -1;
                    countMissingTypes++;
                }

                if (currentSerie.DataYColumn2 != string.Empty && currentSerie.DataYColumn2 != "(None)")
                {
                    cbSeriesDataY2.SelectedItem = currentSerie.DataYColumn2;
                }
                else
                {
                    cbSeriesDataY2.SelectedIndex = -1;
                    countMissingTypes++;
                }

                if (currentSerie.DataXColumn2 != string.Empty && currentSerie.DataXColumn2 != "(None)")
                {
                    cbSeriesDataX2.SelectedItem = currentSerie.DataXColumn2;
                }
                else
                {
                    cbSeriesDataX2.SelectedIndex = -1;
                    countMissingTypes++;
                }

                if (currentSerie.DataLabelsColumn != string.Empty && currentSerie.DataLabelsColumn != "(None)")
                {
                    cbSeriesDataLabel.SelectedItem = currentSerie.DataLabelsColumn;
                }
                else
                {
                    cbSeriesDataLabel.SelectedIndex = -1;
                    countMissingTypes++;
                }

                // Only a series with none of the five columns set is treated as unbound and gets
                // the manual data group. For example, DataYColumn "Sales" with the other four
                // empty gives a count of 4, so the group stays disabled.
                if (countMissingTypes == 5)
                {
                    gbSeriesData.Enabled = true;
                }
                else
                {
                    gbSeriesData.Enabled = false;
                }

                this.tbSerieName.Text = BaseChart.Series[lbSeries.SelectedIndex].Name;

                // The small type picker is pointed at this series and shows its current type, so a
                // thumbnail choice applies to the series just selected.
                this.SeriesChartTypes.ApplyToSerie = BaseChart.Series[lbSeries.SelectedIndex];
                this.SeriesChartTypes.SelectedChartType = BaseChart.Series[lbSeries.SelectedIndex].Type;

                DataBoundSeriesOption(BaseChart.Series[lbSeries.SelectedIndex].Type);
            }
        }

        /// <summary>
        /// Enables item-level editors only while an item is selected in lbSeriesData, and
        /// series-level editors only while a series is selected in lbSeries. lbSerieName_tb appears
        /// in both chains, so its final state follows the series selection.
        /// </summary>
        private void SeriesFormOptions()
        {
            this.tbDataSeriesItemName.Enabled
                = this.tbDataSeriesItemLabel.Enabled
                = this.tbDataSeriesItemX.Enabled
                = this.tbDataSeriesItemX2.Enabled
                = this.tbDataSeriesItemY.Enabled
                = this.tbDataSeriesItemY2.Enabled
                = this.lbdataSeriesLabels_tb.Enabled
                = this.lbSerieName_tb.Enabled
                = this.lbdataSeriesX_tb.Enabled
                = this.lbdataSeriesX2_tb.Enabled
                = this.lbdataSeriesY_tb.Enabled
                = this.lbdataSeriesY2_tb.Enabled
                = lbSeriesData.SelectedIndex >= 0;

            this.tbSerieName.Enabled
                = this.cbSeriesDataLabel.Enabled
                = this.cbSeriesDataX.Enabled
                = this.cbSeriesDataX2.Enabled
                = this.cbSeriesDataY.Enabled
                = this.cbSeriesDataY2.Enabled
                = this.lbdataSeriesLabels_cb.Enabled
                = this.lbSerieName_tb.Enabled
                = this.lbdataSeriesX_cb.Enabled
                = this.lbdataSeriesX2_cb.Enabled
                = this.lbdataSeriesY_cb.Enabled
                = this.lbdataSeriesY2_cb.Enabled
                = lbSeries.SelectedIndex >= 0;
        }

        #endregion

        #endregion
    }
}
