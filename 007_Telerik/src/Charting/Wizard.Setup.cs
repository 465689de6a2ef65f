/*
 * Builds and prepares the chart wizard: the constructor snapshots the designer's chart into a
 * separate chart, sets up cached callback delegates, renders a thumbnail for every series type,
 * and optionally fills the option controls. drawPreview calls DrawPreviewSeriesType twice per enum
 * value to make two picture-box galleries, one small and one large, and lays them out in their
 * panels. SetValues runs the Define steps in a fixed order and calls JoinEvents last. FillComboBox
 * repopulates an enum combo box without firing its handler.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Telerik.Charting.Styles;
using EnvDTE;

namespace Telerik.Charting
{
	internal partial class Wizard : System.Windows.Forms.UserControl
	{
		private Wizard(IChartDesigner owner, bool needSetValues)
		{
			// The delegates are created once and cached in the static _cached fields, so later
			// wizards reuse the same instances.
			if (_cachedGetDataSourcesList == null)
			{
				_cachedGetDataSourcesList = new GetDataSourcesList(x);
			}
			this.GetDataSourcesList = _cachedGetDataSourcesList;
			if (_cachedGetSelectedDataSourceName == null)
			{
				_cachedGetSelectedDataSourceName = new GetSelectedDataSourceName(y);
			}
			this.GetSelectedDataSourceName = _cachedGetSelectedDataSourceName;
			if (_cachedGetData == null)
			{
				_cachedGetData = new GetData(z);
			}
			this.GetData = _cachedGetData;
			if (_cachedDataSourceChanged == null)
			{
				_cachedDataSourceChanged = new DataSourceChanged(aa);
			}
			this.DataSourceChanged = _cachedDataSourceChanged;
			if (_cachedDataSourceDesignerConfigure == null)
			{
				_cachedDataSourceDesignerConfigure = new DataSourceDesignerConfigure(ab);
			}
			this.DataSourceDesignerConfigure = v;
			this.InitializeComponent();
			this._designer = owner;
			// The owner's component must implement IChartComponent, or this cast throws.
			this.BaseChart = (IChartComponent)owner.Component;
			this.BaseChart.Chart.DataManager.UseAutoBind = false;
			this.tempChart = new Chart();
			// The copy gets a fresh component of the same runtime type, loaded from the base
			// chart's XML, so tempChart starts from the current saved state.
			this.tempChart.parent = (IChartComponent) Activator.CreateInstance( BaseChart.GetType());
			this.tempChart.parent.LoadXml(this.BaseChart.GetXml());
			// The original shadow distance is kept in a field before being zeroed on the live
			// chart.
			this._initialShadowDistance = this.BaseChart.Chart.ShadowDistance;
			this.BaseChart.Chart.ShadowDistance = 0;
			this.resources = new System.ComponentModel.ComponentResourceManager(typeof(Wizard));
			this.drawPreview();
			this.SeriesChange = true;
			// The delegate-taking overload passes false, so SetValues is skipped there.
			if (needSetValues)
			{
				this.SetValues();
			}
		}

		internal Wizard(IChartDesigner owner)
			: this(owner, true)
		{
		}

		internal Wizard(IChartDesigner owner, GetDataSourcesList getDataSourcesList, GetSelectedDataSourceName getSelectedDataSourceName, GetData getData)
			:this(owner, false)
		{
			// These run after the private constructor, so they overwrite the cached delegates it
			// assigned.
			this.GetDataSourcesList = getDataSourcesList;
			this.GetSelectedDataSourceName = getSelectedDataSourceName;
			this.GetData = getData;
		}

		private void drawPreview()
		{
			Array values = Enum.GetValues(typeof(ChartSeriesType));
			this.SeriesChartTypes = null;
			this.SeriesChartTypes = new SelectablePictureBoxCollection();
			this.SeriesChartTypesMain = new SelectablePictureBoxCollection();

			Telerik.Charting.Styles.ChartStyle cs = new Telerik.Charting.Styles.ChartStyle(this.BaseChart.Chart);

			this.SeriesChartTypes.Items.Clear();
			this.SeriesChartTypesMain.Items.Clear();
			foreach (ChartSeriesType type in values)
			{
				// Each enum value yields two separate boxes: 92x63 for the series strip and 128x96
				// for the main gallery.
				this.SeriesChartTypes.Items.Add( this.DrawPreviewSeriesType(type, this.SeriesChartTypes, 92, 63, cs) );
				this.SeriesChartTypesMain.Items.Add(this.DrawPreviewSeriesType(type, this.SeriesChartTypesMain, 128, 96, cs) );
			}
			
			this.SeriesChartTypesMain.SelectedIndexChanged += new SelectablePictureBoxCollection.SelectedIndexChangedDelegate(SeriesChartTypes_SelectedIndexChanged);
			SeriesChartTypes.SelectedIndexChanged += new SelectablePictureBoxCollection.SelectedIndexChangedDelegate(SeriesTypeOptionsUpdate);
			

			int i = 0,
				h;
			this.pSeriesChartType.Controls.Clear();
			// Boxes sit in one row with a 3-pixel gap. Each box is 94 wide, so Left is 3, 97, 194
			// and so on; the first slot is nudged from 0 to 3.
			foreach (SelectablePictureBox pb in this.SeriesChartTypes.Items)
			{
				pb.Top = 3;
				h = (pb.Width + 3) * i++;
				pb.Left =  h == 0 ? 3 : h;
				this.pSeriesChartType.Controls.Add(pb);
			}
			

			i = 0;
			int j = 0, m, n;
			this.pChartType.Controls.Clear();
			// Boxes wrap four to a row. Each is 130x98, so Left runs 12, 154, 296, 438, and Top is
			// 4 for row 0 and 106 for row 1.
			foreach (SelectablePictureBox pb in this.SeriesChartTypesMain.Items)
			{
				n = (pb.Height + 4) * j;
				pb.Top = n + 4;

				m = (pb.Width + 12) * i++;
				pb.Left = m + 12;
				this.pChartType.Controls.Add(pb);

				// After the fourth box in a row, the column resets and the row index advances.
				if (i%4 == 0)
				{
					j++;
					i = 0;
				}
			}
			
			// The main gallery is tied to the live chart and preselects its current DefaultType.
			this.SeriesChartTypesMain.ApplyToChart = this.BaseChart.Chart;
			this.SeriesChartTypesMain.SelectedChartType = this.BaseChart.Chart.DefaultType;
		}

		private void spb_Click(object sender, EventArgs e)
		{
			this.SeriesChange = true;
			this._designer.Update();
		}

		private SelectablePictureBox DrawPreviewSeriesType(ChartSeriesType type, SelectablePictureBoxCollection pbc, int w, int h, ChartStyle cs)
		{
			// Each thumbnail gets its own throwaway chart with two series of the same type, so the
			// type renders with more than one series.
			Chart c = new Chart();
			c.parent = (IChartComponent) Activator.CreateInstance(BaseChart.GetType());
			ChartSeries s = new ChartSeries("s1", Color.Empty, type, c);
			c.Series.Add(s);

			ChartSeries s2 = new ChartSeries("s2", Color.Empty, type, c);
			c.Series.Add(s2);
			// A title exists while the style is applied; the finally block clears Titles
			// afterwards.
			c.Titles.Add(new ChartTitle());
			try
			{
				cs.ApplyTo(c);
			}
			finally
			{
				c.DesignTime = true;
				// Copying the base chart's custom palettes keeps thumbnail colours consistent with
				// the edited chart.
				foreach (ChartSeriesPalette p in this.BaseChart.Chart.CustomPalettes)
				{
					c.CustomPalettes.Add(p);
				}
				c.Width = w;
				c.Height = h;
				c.Titles.Clear();
				c.ChartTitle.Text = Enum.GetName(typeof(ChartSeriesType), type);
				c.ChartTitle.TextFont = new Font(System.Drawing.FontFamily.GenericSansSerif, 8);
				c.ChartTitle.TextColor = Color.Black;
				c.ChartTitle.VerPadding = c.ChartTitle.HorPadding = c.ChartTitle.VSpacing = c.ChartTitle.HSpacing = 0;

				c.ChartTitle.Location = ChartLocation.OutsidePlotArea;
				c.DataTable.Font = new Font(c.DataTable.Font.FontFamily, 2);
				c.DataTable.HorisontalPadding = c.DataTable.VerticalPadding = 0;
				c.DataTable.BorderWidth = 1;
				c.ShadowDistance = 0;

				c.Legend.Visible = false;

				c.XAxis.ShowLabels = false;
				c.XAxis.ShowMarks = false;

				c.YAxis.ShowLabels = false;
				c.YAxis.ShowMarks = false;
				c.YAxis2.ShowLabels = false;
				c.YAxis2.ShowMarks = false;

				c.DefaultType = type;
				s.ShowLabels = false;
				
				s2.ShowLabels = false;
			}

			SelectablePictureBox spb = new SelectablePictureBox(type, pbc, this._designer);
			spb.Click += new EventHandler(spb_Click);
			// The box is 2 pixels larger than the image on each axis, with 1-pixel padding,
			// leaving a 1-pixel white frame.
			spb.Width = w+2;
			spb.Height = h+2;
			spb.Padding = new Padding(1);
			spb.BackColor = Color.White;

			Image image;	
			Graphics gr;
			{
				Unit unit = c.Width;
				// The bitmap uses the chart's own w by h size, so the drawing fills the box inside
				// its padding.
				image = new Bitmap((int)unit.Value, (int)c.Height.Value);
				gr = Graphics.FromImage(image);
				c.Draw(gr, (int)c.Width.Value, (int)c.Height.Value);
				spb.Image = image;
				
			}
				
			return spb;
		}

		private static void FillComboBox(System.Windows.Forms.ComboBox item, System.Type values, object defValue, System.EventHandler eventMethod)
		{
			// The handler is removed while items are replaced and the default is selected, so
			// these programmatic changes don't trigger it. It is then re-attached.
			item.SelectedIndexChanged -= eventMethod;
			item.Items.Clear();
			foreach (string str in System.Enum.GetNames(values))
			{
				item.Items.Add(str);
			}
			// The selection is matched by name, because the items are the enum's names as strings.
			item.SelectedItem = defValue.ToString();
			item.SelectedIndexChanged += eventMethod;
		}

		public void SetValues()
		{
			this.DefineCommonOptions();
			this.DefineDataOptions();
			this.DefineSettingOptions();
			this.DefineBackgroundOptions();
			this.DefineMarginsOptions();
			this.DefinePlotAreaOptions();
			this.DefineTitleOptions();
			this.DefineLegendOptions();
			this.DefineDataTableOptions();
			this.DefineGridLinesOptions();
			this.DefineXAxisOptions();
			this.DefineYAxisOptions();
			this.DefineYAxis2Options();
			// Passing -1 as the series argument differs from a normal series index.
			this.DefineElementsSeriesOptions(-1);
			this.DefineStyleOptions();
			// JoinEvents runs only after every Define step has populated the controls.
			this.JoinEvents();
		}
        
	}
}
