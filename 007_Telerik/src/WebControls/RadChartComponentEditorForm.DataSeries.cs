/*
 * Backs the series and series-item pages of the chart editor form. Each handler reads two
 * selections, lbSeries for the series and lbSeriesData for the item in that series, and writes the
 * edited value into the matching object in BaseChart.Series. It then updates the list box text and
 * calls BaseChart.designer.UpdateGraphics to redraw. The list boxes stay index-aligned with
 * BaseChart.Series, so every add, remove, rename and move changes both at the same index. While an
 * entry is rewritten or reordered, the list's SelectedIndexChanged handler is detached and then
 * reattached, so the change does not re-enter the handler that reloads the edit fields.
 * DataBoundSeriesOption sets which binding pickers and value boxes are enabled for a series type.
 */
namespace Telerik.WebControls {
	using System;
	using System.Web;
	using System.Drawing;
	using System.Web.UI;
	using System.Windows.Forms;
	using Telerik.Charting;

	public partial class RadChartComponentEditorForm : System.Windows.Forms.Form {

		/// <summary>
		/// Sets the enabled state of the editors for a series of the given type. With no
		/// DataSourceID, every column-binding combo box and its label is disabled. Otherwise they
		/// start enabled; then the X2/Y2 pickers stay on only for Gantt and Bubble, the X picker
		/// only for the listed types, and the item text boxes follow whether an item is selected.
		/// For example, with a data source and type Line, the X picker is on but X2 and Y2 are off;
		/// with Bubble, all of them are on.
		/// </summary>
		private void DataBoundSeriesOption(ChartSeriesType type)
		{
			// An empty DataSourceID turns off every column picker and its label, whatever the
			// type.
			if(BaseChart.DataSourceID=="")
			{
				lbdataSeriesX_cb.Enabled				= false;
				lbdataSeriesY_cb.Enabled				= false;
				cbSeriesDataX.Enabled					= false;
				cbSeriesDataY.Enabled					= false;
				lbdataSeriesX2_cb.Enabled				= false;
				lbdataSeriesY2_cb.Enabled				= false;
				cbSeriesDataX2.Enabled					= false;
				cbSeriesDataY2.Enabled					= false;
				lbdataSeriesLabels_cb.Enabled			= false;
				cbSeriesDataLabel.Enabled				= false;
				cbDataXAxisLabels.Enabled = false;
			}
			else
			{
				lbdataSeriesX_cb.Enabled				= true;
				lbdataSeriesY_cb.Enabled				= true;
				cbSeriesDataX.Enabled					= true;
				cbSeriesDataY.Enabled					= true;
				lbdataSeriesX2_cb.Enabled				= true;
				lbdataSeriesY2_cb.Enabled				= true;
				cbSeriesDataX2.Enabled					= true;
				cbSeriesDataY2.Enabled					= true;
				lbdataSeriesLabels_cb.Enabled			= true;
				cbSeriesDataLabel.Enabled				= true;
				cbDataXAxisLabels.Enabled = true;

				// X2 and Y2 columns apply only to Gantt and Bubble; this overrides the blanket
				// enable just above.
				if((type == ChartSeriesType.Gantt) || (type == ChartSeriesType.Bubble))
				{
					lbdataSeriesX2_cb.Enabled			= true;
					lbdataSeriesY2_cb.Enabled			= true;
					cbSeriesDataX2.Enabled				= true;
					cbSeriesDataY2.Enabled				= true;
				}
				else
				{
					lbdataSeriesX2_cb.Enabled			= false;
					lbdataSeriesY2_cb.Enabled			= false;
					cbSeriesDataX2.Enabled				= false;
					cbSeriesDataY2.Enabled				= false;
				}

				// Only these types keep the X column picker; for any other type it is disabled.
				if((type == ChartSeriesType.Gantt) || (type == ChartSeriesType.Line) || (type == ChartSeriesType.Spline) || 
					 (type == ChartSeriesType.Bezier) || (type == ChartSeriesType.Area) || (type == ChartSeriesType.StackedArea) || 
					 (type == ChartSeriesType.StackedArea100) || (type == ChartSeriesType.Point) || (type == ChartSeriesType.Bubble))
				{
					lbdataSeriesX_cb.Enabled			= true;
					cbSeriesDataX.Enabled				= true;
				}
				else
				{
					lbdataSeriesX_cb.Enabled			= false;
					cbSeriesDataX.Enabled				= false;
				}
				
				// SelectedIndex is -1 when no item is chosen, so these boxes turn off then. They
				// are only touched in the bound branch; with no data source they keep their
				// previous state.
				tbDataSeriesItemName.Enabled			= (lbSeriesData.SelectedIndex >= 0);
				tbDataSeriesItemLabel.Enabled			= (lbSeriesData.SelectedIndex >= 0);
				tbDataSeriesItemY.Enabled				= (lbSeriesData.SelectedIndex >= 0);
				lbdataSeriesLabels_tb.Enabled			= (lbSeriesData.SelectedIndex >= 0);
				lbSerieName_tb.Enabled					= (lbSeriesData.SelectedIndex >= 0);
				lbdataSeriesY_tb.Enabled				= (lbSeriesData.SelectedIndex >= 0);
			}

			// The manual X2/Y2 value boxes follow the same Gantt/Bubble rule whether or not a data
			// source is set.
			if((type == ChartSeriesType.Gantt) || (type == ChartSeriesType.Bubble))
			{
				lbdataSeriesX2_tb.Enabled			= true;
				lbdataSeriesY2_tb.Enabled			= true;
				tbDataSeriesItemX2.Enabled			= true;
				tbDataSeriesItemY2.Enabled			= true;
			}
			else
			{
				lbdataSeriesX2_tb.Enabled			= false;
				lbdataSeriesY2_tb.Enabled			= false;
				tbDataSeriesItemX2.Enabled			= false;
				tbDataSeriesItemY2.Enabled			= false;
			}

			// Same type list as the X picker above, applied to the manual X value box.
			if((type == ChartSeriesType.Gantt) || (type == ChartSeriesType.Line) || (type == ChartSeriesType.Spline) || 
				 (type == ChartSeriesType.Bezier) || (type == ChartSeriesType.Area) || (type == ChartSeriesType.StackedArea) || 
				 (type == ChartSeriesType.StackedArea100)  || (type == ChartSeriesType.Point) || (type == ChartSeriesType.Bubble))
			{
				lbdataSeriesX_tb.Enabled			= true;
				tbDataSeriesItemX.Enabled			= true;
			}
			else
			{
				lbdataSeriesX_tb.Enabled			= false;
				tbDataSeriesItemX.Enabled			= false;
			}
		}

		/// <summary>
		/// Forwards the chart type of the picture box chosen in the type selector, so the enabled
		/// editors match that type.
		/// </summary>
		private void SeriesTypeOptionsUpdate(SelectablePictureBox sender)
		{
			DataBoundSeriesOption(sender.ChartType);
		}

		/// <summary>
		/// Rebuilds lbSeries from BaseChart.Series and selects the first series if there is one. It
		/// then disables gbSeriesData, flags SeriesChange and reapplies the enable rules for the
		/// chosen type. With no series, the list stays empty and gbSeriesData is left as it was.
		/// </summary>
		private void SeriesChartTypes_SelectedIndexChanged(SelectablePictureBox sender)
		{
			lbSeries.Items.Clear();
			foreach (ChartSeries item in BaseChart.Series)
				lbSeries.Items.Add(item.Name);
			if (lbSeries.Items.Count > 0)
			{
				lbSeries.SelectedIndex = 0;
				gbSeriesData.Enabled = false;
			}
			SeriesChange = true;
			SeriesTypeOptionsUpdate(sender);
		}

		private void tbDataSeriesItemX_Leave(object sender, System.EventArgs e)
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
					BaseChart.Series[lbSeries.SelectedIndex].Items[lbSeriesData.SelectedIndex].XValue = 0.0;
				}
				if (BaseChart.Series[lbSeries.SelectedIndex].Items[lbSeriesData.SelectedIndex].Name == "")
				{
					// Detached so that rewriting the entry does not run the handler that reloads
					// the edit fields; it is reattached right after.
					this.lbSeriesData.SelectedIndexChanged -= new System.EventHandler(this.lbSeriesData_SelectedIndexChanged);
					this.lbSeriesData.Items[lbSeriesData.SelectedIndex] = GenerateItemName(BaseChart.Series[lbSeries.SelectedIndex].Items[lbSeriesData.SelectedIndex]);
					this.lbSeriesData.SelectedIndexChanged += new System.EventHandler(this.lbSeriesData_SelectedIndexChanged);
				}
				BaseChart.designer.UpdateGraphics();
			}
		}

		/// <summary>
		/// Enter commits through the Leave handler and then moves to the next item, wrapping at the
		/// end. With 4 items, index 1 goes to 2 and index 3 goes to 0. If nothing was selected (-1)
		/// and the list has items, the first is chosen. The selection change reloads the boxes for
		/// that item, and SelectAll highlights its value for overwriting.
		/// </summary>
		private void tbDataSeriesItemX_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				int index = lbSeriesData.SelectedIndex;
				tbDataSeriesItemX_Leave(sender, e);
				lbSeriesData.SelectedIndex = (index < lbSeriesData.Items.Count-1) ? index + 1 : 0;
				tbDataSeriesItemX.SelectAll();
			}
		}

		/// <summary>
		/// Same commit as the X handler, for YValue: unparsable text becomes 0.0 and unnamed items
		/// get a regenerated entry.
		/// </summary>
		private void tbDataSeriesItemY_Leave(object sender, System.EventArgs e)
		{
			if (lbSeriesData.SelectedIndex >= 0)
			{
				try
				{
					BaseChart.Series[lbSeries.SelectedIndex].Items[lbSeriesData.SelectedIndex].YValue = Convert.ToDouble(tbDataSeriesItemY.Text);
				}
				catch
				{
					MessageBox.Show("It is not valid value, need double.");
					BaseChart.Series[lbSeries.SelectedIndex].Items[lbSeriesData.SelectedIndex].YValue = 0.0;
				}
				if (BaseChart.Series[lbSeries.SelectedIndex].Items[lbSeriesData.SelectedIndex].Name == "")
				{
					this.lbSeriesData.SelectedIndexChanged -= new System.EventHandler(this.lbSeriesData_SelectedIndexChanged);
					this.lbSeriesData.Items[lbSeriesData.SelectedIndex] = GenerateItemName(BaseChart.Series[lbSeries.SelectedIndex].Items[lbSeriesData.SelectedIndex]);
					this.lbSeriesData.SelectedIndexChanged += new System.EventHandler(this.lbSeriesData_SelectedIndexChanged);
				}
				BaseChart.designer.UpdateGraphics();
			}
		}

		/// <summary>
		/// Enter commits Y and advances with the same wrap-around as the X box.
		/// </summary>
		private void tbDataSeriesItemY_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				int index = lbSeriesData.SelectedIndex;
				tbDataSeriesItemY_Leave(sender, e);
				lbSeriesData.SelectedIndex = (index < lbSeriesData.Items.Count-1) ? index + 1 : 0;
				tbDataSeriesItemY.SelectAll();
			}
		}

		/// <summary>
		/// Same commit as the X handler, for XValue2.
		/// </summary>
		private void tbDataSeriesItemX2_Leave(object sender, System.EventArgs e)
		{
			if (lbSeriesData.SelectedIndex >= 0)
			{
				try
				{
					BaseChart.Series[lbSeries.SelectedIndex].Items[lbSeriesData.SelectedIndex].XValue2 = Convert.ToDouble(tbDataSeriesItemX2.Text);
				}
				catch
				{
					MessageBox.Show("It is not valid value, need double.");
					BaseChart.Series[lbSeries.SelectedIndex].Items[lbSeriesData.SelectedIndex].XValue2 = 0.0;
				}
				if (BaseChart.Series[lbSeries.SelectedIndex].Items[lbSeriesData.SelectedIndex].Name == "")
				{
					this.lbSeriesData.SelectedIndexChanged -= new System.EventHandler(this.lbSeriesData_SelectedIndexChanged);
					this.lbSeriesData.Items[lbSeriesData.SelectedIndex] = GenerateItemName(BaseChart.Series[lbSeries.SelectedIndex].Items[lbSeriesData.SelectedIndex]);
					this.lbSeriesData.SelectedIndexChanged += new System.EventHandler(this.lbSeriesData_SelectedIndexChanged);
				}
				BaseChart.designer.UpdateGraphics();
			}
		}

		/// <summary>
		/// Enter commits X2 and advances with the same wrap-around.
		/// </summary>
		private void tbDataSeriesItemX2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				int index = lbSeriesData.SelectedIndex;
				tbDataSeriesItemX2_Leave(sender, e);
				lbSeriesData.SelectedIndex = (index < lbSeriesData.Items.Count-1) ? index + 1 : 0;
				tbDataSeriesItemX2.SelectAll();
			}
		}

		/// <summary>
		/// Same commit as the X handler, for YValue2.
		/// </summary>
		private void tbDataSeriesItemY2_Leave(object sender, System.EventArgs e)
		{
			if (lbSeriesData.SelectedIndex >= 0)
			{
				try
				{
					BaseChart.Series[lbSeries.SelectedIndex].Items[lbSeriesData.SelectedIndex].YValue2 = Convert.ToDouble(tbDataSeriesItemY2.Text);
				}
				catch
				{
					MessageBox.Show("It is not valid value, need double.");
					BaseChart.Series[lbSeries.SelectedIndex].Items[lbSeriesData.SelectedIndex].YValue2 = 0.0;
				}
				if (BaseChart.Series[lbSeries.SelectedIndex].Items[lbSeriesData.SelectedIndex].Name == "")
				{
					this.lbSeriesData.SelectedIndexChanged -= new System.EventHandler(this.lbSeriesData_SelectedIndexChanged);
					this.lbSeriesData.Items[lbSeriesData.SelectedIndex] = GenerateItemName(BaseChart.Series[lbSeries.SelectedIndex].Items[lbSeriesData.SelectedIndex]);
					this.lbSeriesData.SelectedIndexChanged += new System.EventHandler(this.lbSeriesData_SelectedIndexChanged);
				}
				BaseChart.designer.UpdateGraphics();
			}
		}

		/// <summary>
		/// Enter commits Y2 and advances with the same wrap-around.
		/// </summary>
		private void tbDataSeriesItemY2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				int index = lbSeriesData.SelectedIndex;
				tbDataSeriesItemY2_Leave(sender, e);
				lbSeriesData.SelectedIndex = (index < lbSeriesData.Items.Count-1) ? index + 1 : 0;
				tbDataSeriesItemY2.SelectAll();
			}
		}

		/// <summary>
		/// After a column is picked, binds it as DataLabelsColumn of the selected series through
		/// SetNewValue. If no series is selected, series 0 is used. Nothing happens when there are
		/// no series or the drop-down closed with no column chosen (SelectedIndex -1). Automatic
		/// binding is turned off before PreviewData runs, and lbSeries is then set back to the
		/// saved index.
		/// </summary>
		private void cbSeriesDataLabel_DropDownClosed(object sender, System.EventArgs e)
		{
			if ((lbSeries.Items.Count > 0) && (cbSeriesDataLabel.SelectedIndex > -1))
			{
				int index = (lbSeries.SelectedIndex < 0) ? 0 : lbSeries.SelectedIndex;
				SetNewValue(typeof(ChartSeries), "DataLabelsColumn", (object)BaseChart.Series[index], cbSeriesDataLabel.SelectedItem.ToString());
				BaseChart.DataManager.UseAutoBind = false;
				PreviewData();
				lbSeries.SelectedIndex = index;
			}
		}

		/// <summary>
		/// Same flow as the label picker, writing DataXColumn.
		/// </summary>
		private void cbSeriesDataX_DropDownClosed(object sender, System.EventArgs e)
		{
			if ((lbSeries.Items.Count > 0) && (cbSeriesDataX.SelectedIndex > -1))
			{
				int index = (lbSeries.SelectedIndex < 0) ? 0 : lbSeries.SelectedIndex;
				SetNewValue(typeof(ChartSeries), "DataXColumn", (object)BaseChart.Series[index], cbSeriesDataX.SelectedItem.ToString());
				BaseChart.DataManager.UseAutoBind = false;
				PreviewData();
				lbSeries.SelectedIndex = index;
			}
		}

		/// <summary>
		/// Same flow as the label picker, writing DataYColumn.
		/// </summary>
		private void cbSeriesDataY_DropDownClosed(object sender, System.EventArgs e)
		{
			if ((lbSeries.Items.Count > 0) && (cbSeriesDataY.SelectedIndex > -1))
			{
				int index = (lbSeries.SelectedIndex < 0) ? 0 : lbSeries.SelectedIndex;
				SetNewValue(typeof(ChartSeries), "DataYColumn", (object)BaseChart.Series[index], cbSeriesDataY.SelectedItem.ToString());
				BaseChart.DataManager.UseAutoBind = false;
				PreviewData();
				lbSeries.SelectedIndex = index;
			}
		}

		/// <summary>
		/// Same flow as the label picker, writing DataXColumn2.
		/// </summary>
		private void cbSeriesDataX2_DropDownClosed(object sender, System.EventArgs e)
		{
			if ((lbSeries.Items.Count > 0) && (cbSeriesDataX2.SelectedIndex > -1))
			{
				int index = (lbSeries.SelectedIndex < 0) ? 0 : lbSeries.SelectedIndex;
				SetNewValue(typeof(ChartSeries), "DataXColumn2", (object)BaseChart.Series[index], cbSeriesDataX2.SelectedItem.ToString());
				BaseChart.DataManager.UseAutoBind = false;
				PreviewData();
				lbSeries.SelectedIndex = index;
			}
		}

		/// <summary>
		/// Same flow as the label picker, writing DataYColumn2.
		/// </summary>
		private void cbSeriesDataY2_DropDownClosed(object sender, System.EventArgs e)
		{
			if ((lbSeries.Items.Count > 0) && (cbSeriesDataY2.SelectedIndex > -1))
			{
				int index = (lbSeries.SelectedIndex < 0) ? 0 : lbSeries.SelectedIndex;
				SetNewValue(typeof(ChartSeries), "DataYColumn2", (object)BaseChart.Series[index], cbSeriesDataY2.SelectedItem.ToString());
				BaseChart.DataManager.UseAutoBind = false;
				PreviewData();
				lbSeries.SelectedIndex = index;
			}
		}

		/// <summary>
		/// Creates a series of the chart's default type with an empty main color and no bound
		/// columns. Its name comes from the count before adding: with 2 existing series it is
		/// "Series 3". The new entry is appended while the lbSeries handler is detached. Selecting
		/// it after reattaching runs that handler for the new series.
		/// </summary>
		private void btnSeriesAdd_Click(object sender, System.EventArgs e)
		{
			lbSeries.SelectedIndexChanged -= new System.EventHandler(this.lbSeries_SelectedIndexChanged);
			ChartSeries series = new ChartSeries(BaseChart.Chart);
			series.MainColor = Color.Empty;
			series.Name = "Series " + (BaseChart.Series.Count + 1);
			series.Type = BaseChart.DefaultType;
			series.DataLabelsColumn = string.Empty;
			series.DataXColumn = string.Empty;
			series.DataYColumn = string.Empty;
			
			this.BaseChart.Series.Add(series);
			lbSeries.Items.Add(this.BaseChart.Series[this.BaseChart.Series.Count - 1].Name);
			lbSeries.SelectedIndexChanged += new System.EventHandler(this.lbSeries_SelectedIndexChanged);
			lbSeries.SelectedIndex = (lbSeries.Items.Count - 1);
			BaseChart.designer.UpdateGraphics();
			SeriesChange = true;
		}

		/// <summary>
		/// Removes the selected series from BaseChart.Series and lbSeries at the same index. It
		/// then selects the entry now at that index, or the previous one if the last was removed.
		/// Removing index 2 of 3 selects 1, and removing the only series gives -1, clearing the
		/// selection. The handler is then also called directly with null sender and args, so it
		/// must tolerate nulls.
		/// </summary>
		private void btnSeriesRemove_Click(object sender, System.EventArgs e)
		{
			if ((lbSeries.Items.Count > 0) && (lbSeries.SelectedIndex >= 0))
			{
				lbSeries.SelectedIndexChanged -= new System.EventHandler(this.lbSeries_SelectedIndexChanged);
				int index = lbSeries.SelectedIndex;
				this.BaseChart.Series.RemoveSeriesAt(lbSeries.SelectedIndex);
				lbSeries.Items.RemoveAt(lbSeries.SelectedIndex);
				lbSeries.SelectedIndexChanged += new System.EventHandler(this.lbSeries_SelectedIndexChanged);
				lbSeries.SelectedIndex = (index == lbSeries.Items.Count) ? index - 1: index;
				lbSeries_SelectedIndexChanged(null, null);
				BaseChart.designer.UpdateGraphics();
				SeriesChange = true;	
			}			
		}

		/// <summary>
		/// Renames the selected series and its list entry; an empty box keeps the old name. The
		/// handler is detached so rewriting the entry does not trigger
		/// lbSeries_SelectedIndexChanged.
		/// </summary>
		private void tbSerieName_Leave(object sender, System.EventArgs e)
		{
			if (tbSerieName.Text != "")
			{
				lbSeries.SelectedIndexChanged -= new System.EventHandler(this.lbSeries_SelectedIndexChanged);
				BaseChart.Series[lbSeries.SelectedIndex].Name = tbSerieName.Text;
				lbSeries.Items[lbSeries.SelectedIndex] = tbSerieName.Text;
				lbSeries.SelectedIndexChanged += new System.EventHandler(this.lbSeries_SelectedIndexChanged);
				BaseChart.designer.UpdateGraphics();
			}
		}

		/// <summary>
		/// Enter commits the name and moves to the next series, wrapping from the last to the
		/// first.
		/// </summary>
		private void tbSerieName_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				int index = lbSeries.SelectedIndex;
				tbSerieName_Leave(sender, e);
				lbSeries.SelectedIndex = (index < lbSeries.Items.Count-1) ? index + 1 : 0;
				tbSerieName.SelectAll();
			}
		}

		/// <summary>
		/// Runs SeriesFormOptions and reapplies the type rules for the selected series. When both a
		/// series and an item are selected, it copies that item into the edit fields.
		/// </summary>
		private void lbSeriesData_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SeriesFormOptions();
			if (lbSeries.SelectedIndex >= 0)
				DataBoundSeriesOption(BaseChart.Series[lbSeries.SelectedIndex].Type);
			if (lbSeriesData.SelectedIndex >= 0 && lbSeries.SelectedIndex >= 0)
			{
				// This second call is guarded: if it throws, the handler returns before any field
				// is filled.
				try
				{
					DataBoundSeriesOption(BaseChart.Series[lbSeries.SelectedIndex].Type);
				}
				catch
				{
					return;
				}

				ChartSeriesItem item = BaseChart.Series[lbSeries.SelectedIndex].Items[lbSeriesData.SelectedIndex];
				tbDataSeriesItemName.Text = item.Name;
				// NaN marks an unset value and shows as an empty box rather than the text "NaN".
				tbDataSeriesItemY.Text = double.IsNaN(item.YValue) ? string.Empty : item.YValue.ToString();
				tbDataSeriesItemY2.Text = double.IsNaN(item.YValue2) ? string.Empty : item.YValue2.ToString();
				tbDataSeriesItemX.Text = double.IsNaN(item.XValue) ? string.Empty : item.XValue.ToString();
				tbDataSeriesItemX2.Text = double.IsNaN(item.XValue2) ? string.Empty : item.XValue2.ToString();
				tbDataSeriesItemLabel.Text = item.Label;

				// The all-zero ARGB color (fully transparent) stands for "no own color". In that
				// case the button shows its resource image instead of a color swatch.
				if (!Color.FromArgb(0, 0, 0, 0).Equals(item.MainColor))
				{
					btnDataSeriesItemColor.BackColor = item.MainColor;
					btnDataSeriesItemColor.BackgroundImage = null;
				}
				else
				{
					btnDataSeriesItemColor.BackColor = Color.FromArgb(0, 0, 0, 0);
					btnDataSeriesItemColor.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDataSeriesItemColor.BackgroundImage")));
				}
			}
		}

		/// <summary>
		/// Appends an unnamed item with Y 0.0 to the selected series, so a series must be selected
		/// in lbSeries. A fixed placeholder entry is written directly, not through
		/// GenerateItemName. Selecting the new last entry after reattaching the handler loads the
		/// item into the edit fields.
		/// </summary>
		private void btnDataSeriesItemAdd_Click(object sender, System.EventArgs e)
		{
			this.lbSeriesData.SelectedIndexChanged -= new System.EventHandler(this.lbSeriesData_SelectedIndexChanged);
			ChartSeriesItem item = new ChartSeriesItem();
			item.Name = "";
			item.YValue = 0.0;
			BaseChart.Series[lbSeries.SelectedIndex].Items.Add(item);
			lbSeriesData.Items.Add("Item (value: 0)");
			this.lbSeriesData.SelectedIndexChanged += new System.EventHandler(this.lbSeriesData_SelectedIndexChanged);
			lbSeriesData.SelectedIndex = lbSeriesData.Items.Count - 1;
			BaseChart.designer.UpdateGraphics();
		}

		/// <summary>
		/// Removes the selected item from the series and the list at the same index. Reselection
		/// follows the series rule: removing index 3 of 4 selects 2. When the list becomes empty,
		/// no reselection is made.
		/// </summary>
		private void btnDataSeriesItemRemove_Click(object sender, System.EventArgs e)
		{
			if (lbSeriesData.Items.Count > 0 && lbSeriesData.SelectedIndex >= 0)
			{
				this.lbSeriesData.SelectedIndexChanged -= new System.EventHandler(this.lbSeriesData_SelectedIndexChanged);
				int index = lbSeriesData.SelectedIndex;
				BaseChart.Series[lbSeries.SelectedIndex].RemoveItem(index);
				lbSeriesData.Items.RemoveAt(lbSeriesData.SelectedIndex);
				this.lbSeriesData.SelectedIndexChanged += new System.EventHandler(this.lbSeriesData_SelectedIndexChanged);
				if (lbSeriesData.Items.Count > 0)
					lbSeriesData.SelectedIndex = (index == lbSeriesData.Items.Count) ? index - 1: index;
				BaseChart.designer.UpdateGraphics();
			}
		}

		/// <summary>
		/// Stores the trimmed name, so "  A " becomes "A". It then rebuilds the entry with
		/// GenerateItemName while the list handler is detached.
		/// </summary>
		private void tbDataSeriesItemName_Leave(object sender, System.EventArgs e)
		{
			if (lbSeriesData.SelectedIndex >= 0)
			{
				this.lbSeriesData.SelectedIndexChanged -= new System.EventHandler(this.lbSeriesData_SelectedIndexChanged);
				BaseChart.Series[lbSeries.SelectedIndex].Items[lbSeriesData.SelectedIndex].Name = tbDataSeriesItemName.Text.Trim();
				lbSeriesData.Items[lbSeriesData.SelectedIndex] = GenerateItemName(BaseChart.Series[lbSeries.SelectedIndex].Items[lbSeriesData.SelectedIndex]);
				this.lbSeriesData.SelectedIndexChanged += new System.EventHandler(this.lbSeriesData_SelectedIndexChanged);
			}
		}

		/// <summary>
		/// Enter commits the name and advances with the same wrap-around as the value boxes.
		/// </summary>
		private void tbDataSeriesItemName_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				int index = lbSeriesData.SelectedIndex;
				tbDataSeriesItemName_Leave(sender, e);
				lbSeriesData.SelectedIndex = (index < lbSeriesData.Items.Count-1) ? index + 1 : 0;
				tbDataSeriesItemName.SelectAll();
			}
		}

		/// <summary>
		/// An empty box stores null rather than an empty string, clearing the item's label.
		/// </summary>
		private void tbDataSeriesItemLabel_Leave(object sender, System.EventArgs e)
		{
			if (lbSeriesData.SelectedIndex >= 0)
			{
				if (!string.IsNullOrEmpty(tbDataSeriesItemLabel.Text))
					BaseChart.Series[lbSeries.SelectedIndex].Items[lbSeriesData.SelectedIndex].Label = tbDataSeriesItemLabel.Text;
				else 
					BaseChart.Series[lbSeries.SelectedIndex].Items[lbSeriesData.SelectedIndex].Label = null;
				BaseChart.designer.UpdateGraphics();
			}
		}

		/// <summary>
		/// Enter commits the label and advances with the same wrap-around.
		/// </summary>
		private void tbDataSeriesItemLabel_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				int index = lbSeriesData.SelectedIndex;
				tbDataSeriesItemLabel_Leave(sender, e);
				lbSeriesData.SelectedIndex = (index < lbSeriesData.Items.Count-1) ? index + 1 : 0;
				tbDataSeriesItemLabel.SelectAll();
			}
		}

		/// <summary>
		/// Only a confirmed dialog changes anything. The chosen color goes to the item's MainColor
		/// and to both Appearance colors, and the button shows it as a swatch in place of its
		/// image.
		/// </summary>
		private void btnDataSeriesItemColor_Click(object sender, System.EventArgs e)
		{
			if (lbSeriesData.SelectedIndex >= 0)
			{
				if (ColorDialog.ShowDialog() == DialogResult.OK)
				{
					btnDataSeriesItemColor.BackColor = ColorDialog.Color;
					btnDataSeriesItemColor.BackgroundImage = null;
					BaseChart.Series[lbSeries.SelectedIndex].Items[lbSeriesData.SelectedIndex].MainColor = ColorDialog.Color;
					BaseChart.Series[lbSeries.SelectedIndex].Items[lbSeriesData.SelectedIndex].Appearance.MainColor = ColorDialog.Color;
					BaseChart.Series[lbSeries.SelectedIndex].Items[lbSeriesData.SelectedIndex].Appearance.SecondColor = ColorDialog.Color;
					BaseChart.designer.UpdateGraphics();
				}
			}
		}

		/// <summary>
		/// Resets the item's three colors to the all-zero ARGB value that
		/// lbSeriesData_SelectedIndexChanged treats as no color. It also restores the button image.
		/// </summary>
		private void btnDataSeriesItemRemoveColor_Click(object sender, System.EventArgs e)
		{
			if (lbSeriesData.SelectedIndex >= 0)
			{
				btnDataSeriesItemColor.BackColor = Color.FromArgb(0, 0, 0, 0);
				btnDataSeriesItemColor.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDataSeriesItemColor.BackgroundImage")));
				BaseChart.Series[lbSeries.SelectedIndex].Items[lbSeriesData.SelectedIndex].MainColor = Color.FromArgb(0, 0, 0, 0);
				BaseChart.Series[lbSeries.SelectedIndex].Items[lbSeriesData.SelectedIndex].Appearance.MainColor = Color.FromArgb(0, 0, 0, 0);
				BaseChart.Series[lbSeries.SelectedIndex].Items[lbSeriesData.SelectedIndex].Appearance.SecondColor = Color.FromArgb(0, 0, 0, 0);
				BaseChart.designer.UpdateGraphics();
			}
		}

		/// <summary>
		/// Swaps the selected item with the one above it, both in the series and in the list, and
		/// moves the selection with it. The guard SelectedIndex &gt; 0 excludes the first item and
		/// the no-selection case. The handler stays detached through the reselection; the fields
		/// are not reloaded, but they already show this same item.
		/// </summary>
		private void btnDataSeriesItemUp_Click(object sender, System.EventArgs e)
		{
			if ((lbSeries.SelectedIndex >= 0) && (lbSeriesData.SelectedIndex > 0))
			{
				ChartSeriesItem itemA = BaseChart.Series[lbSeries.SelectedIndex].Items[lbSeriesData.SelectedIndex];
				ChartSeriesItem itemB = BaseChart.Series[lbSeries.SelectedIndex].Items[lbSeriesData.SelectedIndex - 1];
				BaseChart.Series[lbSeries.SelectedIndex].Items[lbSeriesData.SelectedIndex - 1] = itemA;
				BaseChart.Series[lbSeries.SelectedIndex].Items[lbSeriesData.SelectedIndex] = itemB;
				object strItemA = lbSeriesData.SelectedItem;
				object strItemB = lbSeriesData.Items[lbSeriesData.SelectedIndex - 1];
				lbSeriesData.SelectedIndexChanged -= new EventHandler(lbSeriesData_SelectedIndexChanged);
				lbSeriesData.Items[lbSeriesData.SelectedIndex - 1] = strItemA;
				lbSeriesData.Items[lbSeriesData.SelectedIndex] = strItemB;
				lbSeriesData.SelectedIndex = lbSeriesData.SelectedIndex - 1;
				lbSeriesData.SelectedIndexChanged += new EventHandler(lbSeriesData_SelectedIndexChanged);
				BaseChart.designer.UpdateGraphics();
			}
		}

		/// <summary>
		/// Mirror of the up move toward the end of the list; the last item cannot move down.
		/// </summary>
		private void btnDataSeriesItemDown_Click(object sender, System.EventArgs e)
		{
			if ((lbSeries.SelectedIndex >= 0) && (lbSeriesData.SelectedIndex < lbSeriesData.Items.Count - 1))
			{
				ChartSeriesItem itemA = BaseChart.Series[lbSeries.SelectedIndex].Items[lbSeriesData.SelectedIndex];
				ChartSeriesItem itemB = BaseChart.Series[lbSeries.SelectedIndex].Items[lbSeriesData.SelectedIndex + 1];
				BaseChart.Series[lbSeries.SelectedIndex].Items[lbSeriesData.SelectedIndex + 1] = itemA;
				BaseChart.Series[lbSeries.SelectedIndex].Items[lbSeriesData.SelectedIndex] = itemB;
				object strItemA = lbSeriesData.SelectedItem;
				object strItemB = lbSeriesData.Items[lbSeriesData.SelectedIndex + 1];
				lbSeriesData.SelectedIndexChanged -= new EventHandler(lbSeriesData_SelectedIndexChanged);
				lbSeriesData.Items[lbSeriesData.SelectedIndex + 1] = strItemA;
				lbSeriesData.Items[lbSeriesData.SelectedIndex] = strItemB;
				lbSeriesData.SelectedIndex = lbSeriesData.SelectedIndex + 1;
				lbSeriesData.SelectedIndexChanged += new EventHandler(lbSeriesData_SelectedIndexChanged);
				BaseChart.designer.UpdateGraphics();
			}
		}

		/// <summary>
		/// Swaps the selected series with the previous one in BaseChart.Series and lbSeries. The
		/// selection moves with it while the handler is detached, so the series-dependent controls
		/// are not reloaded.
		/// </summary>
		private void btnSeriesUp_Click(object sender, System.EventArgs e)
		{
			if (lbSeries.SelectedIndex > 0)
			{
				ChartSeries itemA = BaseChart.Series[lbSeries.SelectedIndex];
				ChartSeries itemB = BaseChart.Series[lbSeries.SelectedIndex - 1];
				BaseChart.Series[lbSeries.SelectedIndex - 1] = itemA;
				BaseChart.Series[lbSeries.SelectedIndex] = itemB;
				object strItemA = lbSeries.SelectedItem;
				object strItemB = lbSeries.Items[lbSeries.SelectedIndex - 1];
				lbSeries.SelectedIndexChanged -= new EventHandler(lbSeries_SelectedIndexChanged);
				lbSeries.Items[lbSeries.SelectedIndex - 1] = strItemA;
				lbSeries.Items[lbSeries.SelectedIndex] = strItemB;
				lbSeries.SelectedIndex = lbSeries.SelectedIndex - 1;
				lbSeries.SelectedIndexChanged += new EventHandler(lbSeries_SelectedIndexChanged);
				BaseChart.designer.UpdateGraphics();
			}
		}

		/// <summary>
		/// Mirror of the series up move; the last series cannot move down.
		/// </summary>
		private void btnSeriesDown_Click(object sender, System.EventArgs e)
		{
			if ((lbSeries.SelectedIndex >= 0) && (lbSeries.SelectedIndex < lbSeries.Items.Count - 1))
			{
				ChartSeries itemA = BaseChart.Series[lbSeries.SelectedIndex];
				ChartSeries itemB = BaseChart.Series[lbSeries.SelectedIndex + 1];
				BaseChart.Series[lbSeries.SelectedIndex + 1] = itemA;
				BaseChart.Series[lbSeries.SelectedIndex] = itemB;
				object strItemA = lbSeries.SelectedItem;
				object strItemB = lbSeries.Items[lbSeries.SelectedIndex + 1];
				lbSeries.SelectedIndexChanged -= new EventHandler(lbSeries_SelectedIndexChanged);
				lbSeries.Items[lbSeries.SelectedIndex + 1] = strItemA;
				lbSeries.Items[lbSeries.SelectedIndex] = strItemB;
				lbSeries.SelectedIndex = lbSeries.SelectedIndex + 1;
				lbSeries.SelectedIndexChanged += new EventHandler(lbSeries_SelectedIndexChanged);
				BaseChart.designer.UpdateGraphics();
			}
		}

		/// <summary>
		/// Switches to the third settings tab and its first elements tab. It selects the same index
		/// in cbElementsSeriesSelect, so that combo box must list the series in the same order as
		/// lbSeries.
		/// </summary>
		private void btnSeriesGoToElements_Click(object sender, System.EventArgs e)
		{
			tabsSetting.SelectedIndex = 2;
			tabsElements.SelectedIndex = 0;
			cbElementsSeriesSelect.SelectedIndex = lbSeries.SelectedIndex;
		}
	}
}
