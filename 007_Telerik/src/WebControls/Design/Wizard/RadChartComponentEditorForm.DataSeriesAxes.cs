/*
 * Lets the user edit a chart's series, the data items of each series and the X and Y axis
 * settings, writing each change into BaseChart and then calling
 * BaseChart.Designer.UpdateDesignTimeHtml so the design-time preview redraws. lbSeries mirrors
 * BaseChart.Series and lbSeriesData mirrors the Items of the selected series, position for
 * position, so every add, remove and move changes the chart collection and the list at the same
 * index. SelectedIndexChanged handlers are detached while list entries are rewritten, so the
 * detail boxes are not reloaded in the middle of an edit. Text boxes commit on Leave, and their
 * Return key handlers call that Leave handler and then move the selection on. Data column bindings
 * and axis properties are written through SetNewValue, which takes the owning type, the property
 * name, the target object and the value.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Telerik.WebControls;
using System.Xml.Schema;
using System.Web.UI;
using System.Reflection.Emit;

namespace Telerik.WebControls.Design.Wizard
{
	public partial class RadChartComponentEditorForm : Form
	{
		/// <summary>
		/// Return commits the edit through the Leave handler and then selects the next item,
		/// wrapping to the first. With 3 items and selInd 2, the test 2 &lt; 2 fails and selection
		/// goes to 0. Assigning SelectedIndex raises lbSeriesData_SelectedIndexChanged, which loads
		/// the next item's values into the boxes.
		/// </summary>
		private void tbDataSeriesItemX_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				int selInd = this.lbSeriesData.SelectedIndex;
				this.tbDataSeriesItemX_Leave(sender, e);
				if (this.lbSeriesData.Items.Count > 0)
					this.lbSeriesData.SelectedIndex = (selInd < this.lbSeriesData.Items.Count - 1 ? selInd + 1 : 0);
				this.tbDataSeriesItemX.SelectAll();
			}
		}

		private void tbDataSeriesItemY_Leave(object sender, System.EventArgs e)
		{
			if (this.lbSeriesData.SelectedIndex >= 0)
			{
				try
				{
					this.BaseChart.Series[this.lbSeries.SelectedIndex].Items[this.lbSeriesData.SelectedIndex].YValue = Convert.ToDouble(this.tbDataSeriesItemY.Text);
				}
				catch
				{
					MessageBox.Show("It is not valid value, need double.");
					this.BaseChart.Series[this.lbSeries.SelectedIndex].Items[this.lbSeriesData.SelectedIndex].YValue = 0;
				}
				// An item with no name is shown in the list by a text that GenerateItemName builds
				// from its data, so that entry is rebuilt after the value changes. Named items
				// keep their list text.
				if (this.BaseChart.Series[this.lbSeries.SelectedIndex].Items[this.lbSeriesData.SelectedIndex].Name == "")
				{					
					// Detached so that replacing the list entry does not run
					// lbSeriesData_SelectedIndexChanged and overwrite the boxes the user is
					// editing.
					this.lbSeriesData.SelectedIndexChanged -= new System.EventHandler(this.lbSeriesData_SelectedIndexChanged);
					this.lbSeriesData.Items[this.lbSeriesData.SelectedIndex] = this.GenerateItemName(this.BaseChart.Series[this.lbSeries.SelectedIndex].Items[this.lbSeriesData.SelectedIndex]);
					this.lbSeriesData.SelectedIndexChanged += new System.EventHandler(this.lbSeriesData_SelectedIndexChanged);
				}
				this.BaseChart.Designer.UpdateDesignTimeHtml();
			}		
		}

		/// <summary>
		/// Same Return flow as the X box: commit, advance with wrap-around, then select the box
		/// text so the next value can be typed over it.
		/// </summary>
		private void tbDataSeriesItemY_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode==Keys.Return)
			{
				int selInd = this.lbSeriesData.SelectedIndex;
				this.tbDataSeriesItemY_Leave(sender, e);
				if (this.lbSeriesData.Items.Count > 0)
					this.lbSeriesData.SelectedIndex = (selInd < this.lbSeriesData.Items.Count - 1 ? selInd + 1 : 0);
				this.tbDataSeriesItemY.SelectAll();
			}
		}

		/// <summary>
		/// Same commit rule as the Y box, applied to XValue2: bad text gives a message and 0, and
		/// an unnamed item gets its list text rebuilt.
		/// </summary>
		private void tbDataSeriesItemX2_Leave(object sender, System.EventArgs e)
		{
			if (this.lbSeriesData.SelectedIndex >= 0)
			{
				try
				{
					this.BaseChart.Series[this.lbSeries.SelectedIndex].Items[this.lbSeriesData.SelectedIndex].XValue2 = Convert.ToDouble(this.tbDataSeriesItemX2.Text);
				}
				catch
				{
					MessageBox.Show("It is not valid value, need double.");
					this.BaseChart.Series[this.lbSeries.SelectedIndex].Items[this.lbSeriesData.SelectedIndex].XValue2	= 0;
				}
				if (this.BaseChart.Series[this.lbSeries.SelectedIndex].Items[this.lbSeriesData.SelectedIndex].Name == "")
				{
					this.lbSeriesData.SelectedIndexChanged -= new System.EventHandler(this.lbSeriesData_SelectedIndexChanged);
					this.lbSeriesData.Items[this.lbSeriesData.SelectedIndex] = this.GenerateItemName(this.BaseChart.Series[this.lbSeries.SelectedIndex].Items[this.lbSeriesData.SelectedIndex]);
					this.lbSeriesData.SelectedIndexChanged += new System.EventHandler(this.lbSeriesData_SelectedIndexChanged);
				}
				this.BaseChart.Designer.UpdateDesignTimeHtml();
			}		
		}

		/// <summary>
		/// Return commits XValue2 and advances to the next item, wrapping to the first after the
		/// last.
		/// </summary>
		private void tbDataSeriesItemX2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				int selInd = this.lbSeriesData.SelectedIndex;
				this.tbDataSeriesItemX2_Leave(sender, e);
				if (this.lbSeriesData.Items.Count > 0)
					this.lbSeriesData.SelectedIndex = (selInd < this.lbSeriesData.Items.Count - 1 ? selInd + 1 : 0);
				this.tbDataSeriesItemX.SelectAll();
			}
		}

		/// <summary>
		/// Commits YValue2 with the same parse-or-zero rule and list text rebuild used for the
		/// other values.
		/// </summary>
		private void tbDataSeriesItemY2_Leave(object sender, System.EventArgs e)
		{
			if (this.lbSeriesData.SelectedIndex >= 0)
			{
				try
				{
					this.BaseChart.Series[this.lbSeries.SelectedIndex].Items[this.lbSeriesData.SelectedIndex].YValue2	= Convert.ToDouble(this.tbDataSeriesItemY2.Text);
				}
				catch
				{
					MessageBox.Show("It is not valid value, need double.");
					this.BaseChart.Series[this.lbSeries.SelectedIndex].Items[this.lbSeriesData.SelectedIndex].YValue2	= 0;
				}
				if(this.BaseChart.Series[this.lbSeries.SelectedIndex].Items[this.lbSeriesData.SelectedIndex].Name == "")
				{
	
					this.lbSeriesData.SelectedIndexChanged -= new System.EventHandler(this.lbSeriesData_SelectedIndexChanged);
					this.lbSeriesData.Items[this.lbSeriesData.SelectedIndex] = this.GenerateItemName(this.BaseChart.Series[this.lbSeries.SelectedIndex].Items[this.lbSeriesData.SelectedIndex]);
					this.lbSeriesData.SelectedIndexChanged += new System.EventHandler(this.lbSeriesData_SelectedIndexChanged);
				}
				this.BaseChart.Designer.UpdateDesignTimeHtml();
			}
		}

		/// <summary>
		/// Return commits YValue2 and moves the selection on, wrapping past the end to item 0.
		/// </summary>
		private void tbDataSeriesItemY2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				int selInd = this.lbSeriesData.SelectedIndex;
				this.tbDataSeriesItemY2_Leave(sender, e);
				if (this.lbSeriesData.Items.Count > 0)
					this.lbSeriesData.SelectedIndex = (selInd < this.lbSeriesData.Items.Count - 1 ? selInd + 1 : 0);
				this.tbDataSeriesItemX.SelectAll();
			}
		}

		/// <summary>
		/// Binds the selected data column as the label source of the series. If no series is
		/// selected but some exist, series 0 is used. Automatic binding is turned off so the
		/// explicit column choice is used, and the series selection is set again after PreviewData
		/// so the same series stays selected.
		/// </summary>
		private void cbSeriesDataLabel_DropDownClosed(object sender, System.EventArgs e)
		{
			if(this.lbSeries.Items.Count > 0 && this.cbSeriesDataLabel.SelectedIndex > -1)
			{
				int selInd = (this.lbSeries.SelectedIndex < 0) ? 0 : this.lbSeries.SelectedIndex;				
				this.SetNewValue(typeof(ChartSeries),"DataLabelsColumn",this.BaseChart.Series[selInd], this.cbSeriesDataLabel.SelectedItem.ToString());
				this.BaseChart.DataManager.UseAutoBind = false;
				this.PreviewData();
				this.lbSeries.SelectedIndex = selInd;
			}
		}

		/// <summary>
		/// Same flow as the label column, writing DataXColumn of the selected series (or series 0).
		/// </summary>
		private void cbSeriesDataX_DropDownClosed(object sender, System.EventArgs e)
		{
			if(this.lbSeries.Items.Count > 0 && this.cbSeriesDataX.SelectedIndex > -1)
			{
				int selInd = (this.lbSeries.SelectedIndex < 0) ? 0 : this.lbSeries.SelectedIndex;
				this.SetNewValue(typeof(ChartSeries),"DataXColumn",this.BaseChart.Series[selInd], this.cbSeriesDataX.SelectedItem.ToString());
				this.BaseChart.DataManager.UseAutoBind = false;
				this.PreviewData();
				this.lbSeries.SelectedIndex = selInd;
			}
		}

		/// <summary>
		/// Same flow, writing DataYColumn.
		/// </summary>
		private void cbSeriesDataY_DropDownClosed(object sender, System.EventArgs e)
		{
			if(this.lbSeries.Items.Count > 0 && this.cbSeriesDataY.SelectedIndex > -1)
			{
				int selInd = (this.lbSeries.SelectedIndex < 0) ?  0 : this.lbSeries.SelectedIndex;
				this.SetNewValue(typeof(ChartSeries),"DataYColumn",this.BaseChart.Series[selInd], this.cbSeriesDataY.SelectedItem.ToString());
				this.BaseChart.DataManager.UseAutoBind = false;
				this.PreviewData();
				this.lbSeries.SelectedIndex = selInd;
			}
		}

		/// <summary>
		/// Same flow, writing DataXColumn2.
		/// </summary>
		private void cbSeriesDataX2_DropDownClosed(object sender, System.EventArgs e)
		{
			if(this.lbSeries.Items.Count > 0 && this.cbSeriesDataX2.SelectedIndex > -1)
			{
				int selInd = (this.lbSeries.SelectedIndex < 0) ? 0 : this.lbSeries.SelectedIndex;
				this.SetNewValue(typeof(ChartSeries),"DataXColumn2",this.BaseChart.Series[selInd], this.cbSeriesDataX2.SelectedItem.ToString());
				this.BaseChart.DataManager.UseAutoBind = false;
				this.PreviewData();
				this.lbSeries.SelectedIndex = selInd;
			}
		}

		/// <summary>
		/// Same flow, writing DataYColumn2.
		/// </summary>
		private void cbSeriesDataY2_DropDownClosed(object sender, System.EventArgs e)
		{
			if(this.lbSeries.Items.Count > 0 && this.cbSeriesDataY2.SelectedIndex > -1)
			{
				int selInd = (this.lbSeries.SelectedIndex < 0) ? 0 : this.lbSeries.SelectedIndex;
				this.SetNewValue(typeof(ChartSeries),"DataYColumn2",this.BaseChart.Series[selInd], this.cbSeriesDataY2.SelectedItem.ToString());
				this.BaseChart.DataManager.UseAutoBind = false;
				this.PreviewData();
				this.lbSeries.SelectedIndex = selInd;
			}
		}

		/// <summary>
		/// Creates a series with empty color and column bindings and the chart's default type, and
		/// adds it to both the chart and lbSeries. The name number is the count before adding plus
		/// one, so 2 series give "Series 3". Because it is count based, with "Series 1" and "Series
		/// 3" left after a removal, a new series is named "Series 3" again.
		/// </summary>
		private void btnSeriesAdd_Click(object sender, System.EventArgs e)
		{
			lbSeries.SelectedIndexChanged -= new System.EventHandler(lbSeries_SelectedIndexChanged);
			ChartSeries ser = new ChartSeries(this.BaseChart.Chart);
			ser.MainColor = Color.Empty;
			ser.Name = "Series " + (this.BaseChart.Series.Count + 1).ToString();
			ser.Type = this.BaseChart.DefaultType;
			ser.DataLabelsColumn = string.Empty;
			ser.DataXColumn = string.Empty;
			ser.DataYColumn = string.Empty;
			this.BaseChart.Series.Add(ser);
			this.lbSeries.Items.Add(this.BaseChart.Series[this.BaseChart.Series.Count-1].Name);
			// The handler is attached again before the new entry is selected, so that the
			// selection loads the new series' details.
			lbSeries.SelectedIndexChanged += new System.EventHandler(lbSeries_SelectedIndexChanged);
			this.lbSeries.SelectedIndex = this.lbSeries.Items.Count - 1;
			this.BaseChart.Designer.UpdateDesignTimeHtml();			
			this.SeriesChange = true;
		}

		/// <summary>
		/// Removes the selected series from the chart and from lbSeries at the same index, with the
		/// change handler detached while the two collections are out of step.
		/// </summary>
		private void btnSeriesRemove_Click(object sender, System.EventArgs e)
		{
			if(this.lbSeries.Items.Count > 0 && this.lbSeries.SelectedIndex >= 0)
			{		
				this.lbSeries.SelectedIndexChanged -= new System.EventHandler(this.lbSeries_SelectedIndexChanged);
				int selInd = this.lbSeries.SelectedIndex;
				this.BaseChart.Series.RemoveSeriesAt(this.lbSeries.SelectedIndex);
				this.lbSeries.Items.RemoveAt(this.lbSeries.SelectedIndex);
				this.lbSeries.SelectedIndexChanged += new System.EventHandler(this.lbSeries_SelectedIndexChanged);
				// Keeps the selection in place unless the last entry was removed. With 3 series
				// and index 2 removed, Count becomes 2 and the selection moves to 1. Removing the
				// only series gives -1, which clears the selection.
				this.lbSeries.SelectedIndex = (selInd == this.lbSeries.Items.Count) ? selInd - 1 : selInd;
				// Called directly so the detail controls are refreshed even when assigning
				// SelectedIndex raises no change event.
				this.lbSeries_SelectedIndexChanged(null, null); 
				this.BaseChart.Designer.UpdateDesignTimeHtml();			
				this.SeriesChange = true;
			}			
		}

		/// <summary>
		/// An empty name is ignored, so a series name cannot be cleared here. Otherwise the chart
		/// series and its list entry both take the new text, with the handler detached so the
		/// rename does not reload the details.
		/// </summary>
		private void tbSerieName_Leave(object sender, System.EventArgs e)
		{
			if(this.tbSerieName.Text != "" && this.lbSeries.SelectedIndex >= 0)
			{								
				this.lbSeries.SelectedIndexChanged -= new System.EventHandler(this.lbSeries_SelectedIndexChanged);
				this.BaseChart.Series[this.lbSeries.SelectedIndex].Name = this.tbSerieName.Text;
				this.lbSeries.Items[this.lbSeries.SelectedIndex] = this.tbSerieName.Text;
				this.lbSeries.SelectedIndexChanged += new System.EventHandler(this.lbSeries_SelectedIndexChanged);
				this.BaseChart.Designer.UpdateDesignTimeHtml();
			}			
		}

		/// <summary>
		/// Return commits the name and selects the next series, wrapping from the last to the
		/// first.
		/// </summary>
		private void tbSerieName_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				int selInd = this.lbSeries.SelectedIndex;
				this.tbSerieName_Leave(sender, e);
				if (this.lbSeries.Items.Count > 0)
					this.lbSeries.SelectedIndex = (selInd < this.lbSeries.Items.Count - 1 ? selInd + 1 : 0);
				this.tbSerieName.SelectAll();
			}
		}
		
		/// <summary>
		/// Loads the selected item of the selected series into the detail boxes. NaN values are
		/// shown as empty text rather than "NaN".
		/// </summary>
		private void lbSeriesData_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.lbSeriesData.SelectedIndex >= 0 && this.lbSeries.SelectedIndex >= 0)
			{
				ChartSeriesItem item = this.BaseChart.Series[this.lbSeries.SelectedIndex].Items[this.lbSeriesData.SelectedIndex];
				this.tbDataSeriesItemName.Text = item.Name;
				this.tbDataSeriesItemY.Text = (Double.IsNaN(item.YValue) ? string.Empty : item.YValue.ToString());
				this.tbDataSeriesItemY2.Text = (Double.IsNaN(item.YValue2) ? string.Empty : item.YValue2.ToString());
				this.tbDataSeriesItemX.Text = (Double.IsNaN(item.XValue) ? string.Empty : item.XValue.ToString());
				this.tbDataSeriesItemX2.Text = (Double.IsNaN(item.XValue2) ? string.Empty : item.XValue2.ToString());
				this.tbDataSeriesItemLabel.Text = item.Label;
				// FromArgb(0,0,0,0) is the marker for "no color", the same value that
				// btnDataSeriesItemRemoveColor_Click stores. Color equality also compares how a
				// color was created, so Color.Empty or Color.Transparent does not count as this
				// marker.
				if (!Color.FromArgb(0,0,0,0).Equals(item.MainColor))
				{
					this.btnDataSeriesItemColor.BackColor = item.MainColor;
					this.btnDataSeriesItemColor.BackgroundImage = null;
				}
				else
				{
					this.btnDataSeriesItemColor.BackColor = Color.FromArgb(0,0,0,0);
					// With no color, the button shows its resource background image instead of a
					// fill.
					this.btnDataSeriesItemColor.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDataSeriesItemColor.BackgroundImage")));
				}
			} 
		}

		/// <summary>
		/// Appends a new unnamed item with YValue 0 to the selected series. Its list text is
		/// written directly rather than built by GenerateItemName.
		/// </summary>
		private void btnDataSeriesItemAdd_Click(object sender, System.EventArgs e)
		{
			lbSeriesData.SelectedIndexChanged -= new System.EventHandler(lbSeriesData_SelectedIndexChanged);
			ChartSeriesItem item = new ChartSeriesItem();
			item.Name = "";
			item.YValue = 0;
			this.BaseChart.Series[this.lbSeries.SelectedIndex].Items.Add(item);
			this.lbSeriesData.Items.Add("Item (value: 0)");
			// Attached again before the new entry is selected, so that the selection shows the new
			// item in the detail boxes.
			lbSeriesData.SelectedIndexChanged += new System.EventHandler(lbSeriesData_SelectedIndexChanged);
			this.lbSeriesData.SelectedIndex = this.lbSeriesData.Items.Count - 1;
			this.BaseChart.Designer.UpdateDesignTimeHtml();
		}

		/// <summary>
		/// Removes the selected item from the series and from lbSeriesData at the same index. When
		/// items remain, the selection stays at that index, or steps back if the last item was
		/// removed. With 4 items and index 3 removed, index 2 is selected.
		/// </summary>
		private void btnDataSeriesItemRemove_Click(object sender, System.EventArgs e)
		{
			if(this.lbSeriesData.Items.Count > 0 && this.lbSeriesData.SelectedIndex >= 0)
			{						
				lbSeriesData.SelectedIndexChanged -= new System.EventHandler(lbSeriesData_SelectedIndexChanged);
				int selInd = this.lbSeriesData.SelectedIndex;
				this.BaseChart.Series[this.lbSeries.SelectedIndex].RemoveItem(selInd);
				this.lbSeriesData.Items.RemoveAt(this.lbSeriesData.SelectedIndex);
				lbSeriesData.SelectedIndexChanged += new System.EventHandler(lbSeriesData_SelectedIndexChanged);
				if(this.lbSeriesData.Items.Count > 0)
				{
					this.lbSeriesData.SelectedIndex = (selInd == this.lbSeriesData.Items.Count) ? selInd - 1 : selInd;
				}
				this.BaseChart.Designer.UpdateDesignTimeHtml();
			}			
		}

		/// <summary>
		/// Stores the trimmed name and always rebuilds the list text through GenerateItemName,
		/// because clearing the name changes how the item is listed.
		/// </summary>
		private void tbDataSeriesItemName_Leave(object sender, System.EventArgs e)
		{
			if (this.lbSeriesData.SelectedIndex >= 0)
			{				
				this.lbSeriesData.SelectedIndexChanged -= new System.EventHandler(lbSeriesData_SelectedIndexChanged);
				this.BaseChart.Series[this.lbSeries.SelectedIndex].Items[this.lbSeriesData.SelectedIndex].Name = this.tbDataSeriesItemName.Text.Trim();
				this.lbSeriesData.Items[this.lbSeriesData.SelectedIndex] = this.GenerateItemName(this.BaseChart.Series[this.lbSeries.SelectedIndex].Items[this.lbSeriesData.SelectedIndex]);
				this.lbSeriesData.SelectedIndexChanged += new System.EventHandler(lbSeriesData_SelectedIndexChanged);				
			}	
		}

		/// <summary>
		/// Return commits the item name and selects the next item, wrapping to the first.
		/// </summary>
		private void tbDataSeriesItemName_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{	
				int selInd = this.lbSeriesData.SelectedIndex;				
				this.tbDataSeriesItemName_Leave(sender, e);
				if (this.lbSeriesData.Items.Count > 0)
					this.lbSeriesData.SelectedIndex = (selInd < this.lbSeriesData.Items.Count - 1 ? selInd + 1 : 0);
				this.tbDataSeriesItemName.SelectAll();
			}
		}

		/// <summary>
		/// Parses the Y box the same way as tbDataSeriesItemY_Leave: bad text shows the message and
		/// stores 0, and the list text of an unnamed item is rebuilt.
		/// </summary>
		private void tbDataSeriesItemYValue_Leave(object sender, System.EventArgs e)
		{
			if(this.lbSeriesData.SelectedIndex >= 0)
			{
				try
				{
					this.BaseChart.Series[this.lbSeries.SelectedIndex].Items[this.lbSeriesData.SelectedIndex].YValue = Convert.ToDouble(this.tbDataSeriesItemY.Text);
				}
				catch
				{
					MessageBox.Show("It is not valid value, need double.");
					this.BaseChart.Series[this.lbSeries.SelectedIndex].Items[this.lbSeriesData.SelectedIndex].YValue = 0;
				}
				if (this.BaseChart.Series[this.lbSeries.SelectedIndex].Items[this.lbSeriesData.SelectedIndex].Name == "")
				{
			
					this.lbSeriesData.SelectedIndexChanged -= new System.EventHandler(this.lbSeriesData_SelectedIndexChanged);
					this.lbSeriesData.Items[this.lbSeriesData.SelectedIndex] = this.GenerateItemName(this.BaseChart.Series[this.lbSeries.SelectedIndex].Items[this.lbSeriesData.SelectedIndex]);
					this.lbSeriesData.SelectedIndexChanged += new System.EventHandler(this.lbSeriesData_SelectedIndexChanged);
				}				
				this.BaseChart.Designer.UpdateDesignTimeHtml();
			}
		}

		/// <summary>
		/// Return commits through tbDataSeriesItemY_Leave, advances with wrap-around, and selects
		/// the Y box text.
		/// </summary>
		private void tbDataSeriesItemYValue_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				int selInd = this.lbSeriesData.SelectedIndex;
				this.tbDataSeriesItemY_Leave(sender, e);
				this.lbSeriesData.SelectedIndex = (selInd < this.lbSeriesData.Items.Count - 1 ? selInd + 1 : 0);
				this.tbDataSeriesItemY.SelectAll();
			}
		}

		/// <summary>
		/// An empty box leaves the existing label unchanged, so a label is only ever replaced,
		/// never cleared, from here.
		/// </summary>
		private void tbDataSeriesItemLabel_Leave(object sender, System.EventArgs e)
		{
			if(this.tbDataSeriesItemLabel.Text != "" && this.lbSeriesData.SelectedIndex >= 0)
			{
				this.BaseChart.Series[this.lbSeries.SelectedIndex].Items[this.lbSeriesData.SelectedIndex].Label = this.tbDataSeriesItemLabel.Text;
				this.BaseChart.Designer.UpdateDesignTimeHtml();
			}
		}

		/// <summary>
		/// Return commits the label and moves to the next item, wrapping after the last.
		/// </summary>
		private void tbDataSeriesItemLabel_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				int selInd = this.lbSeriesData.SelectedIndex;
				this.tbDataSeriesItemLabel_Leave(sender, e);
				if (this.lbSeriesData.Items.Count > 0)
					this.lbSeriesData.SelectedIndex = (selInd < this.lbSeriesData.Items.Count - 1 ? selInd + 1 : 0);
				this.tbDataSeriesItemLabel.SelectAll();
			}
		}

		/// <summary>
		/// Does nothing unless an item is selected and the dialog returns OK. The chosen color goes
		/// into the item's MainColor and into both Appearance colors, so the item is drawn in one
		/// solid color.
		/// </summary>
		private void btnDataSeriesItemColor_Click(object sender, System.EventArgs e)
		{
			if(this.lbSeriesData.SelectedIndex >= 0 && this.ColorDialog.ShowDialog() == DialogResult.OK)
			{
				this.btnDataSeriesItemColor.BackColor = ColorDialog.Color;
				this.btnDataSeriesItemColor.BackgroundImage = null;
				this.BaseChart.Series[this.lbSeries.SelectedIndex].Items[this.lbSeriesData.SelectedIndex].MainColor = ColorDialog.Color;
				this.BaseChart.Series[this.lbSeries.SelectedIndex].Items[this.lbSeriesData.SelectedIndex].Appearance.MainColor = ColorDialog.Color;
				this.BaseChart.Series[this.lbSeries.SelectedIndex].Items[this.lbSeriesData.SelectedIndex].Appearance.SecondColor = ColorDialog.Color;
				this.BaseChart.Designer.UpdateDesignTimeHtml();
			}
		}

		/// <summary>
		/// Resets the item's MainColor and both Appearance colors to the FromArgb(0,0,0,0) "no
		/// color" marker, and shows the button's default background image again.
		/// </summary>
		private void btnDataSeriesItemRemoveColor_Click(object sender, System.EventArgs e)
		{
			if(this.lbSeriesData.SelectedIndex >= 0)
			{
				this.btnDataSeriesItemColor.BackColor = Color.FromArgb(0,0,0,0);
				this.btnDataSeriesItemColor.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDataSeriesItemColor.BackgroundImage")));
				this.BaseChart.Series[this.lbSeries.SelectedIndex].Items[this.lbSeriesData.SelectedIndex].MainColor = Color.FromArgb(0,0,0,0);
				this.BaseChart.Series[this.lbSeries.SelectedIndex].Items[this.lbSeriesData.SelectedIndex].Appearance.MainColor = Color.FromArgb(0,0,0,0);
				this.BaseChart.Series[this.lbSeries.SelectedIndex].Items[this.lbSeriesData.SelectedIndex].Appearance.SecondColor = Color.FromArgb(0,0,0,0);
				this.BaseChart.Designer.UpdateDesignTimeHtml();
			}
		}

		/// <summary>
		/// Needs an item above the selected one (index &gt; 0). The chart items are swapped through
		/// the collection indexer first, then the two list texts are swapped, so both collections
		/// keep the same order.
		/// </summary>
		private void btnDataSeriesItemUp_Click(object sender, System.EventArgs e)
		{
			if(this.lbSeries.SelectedIndex >= 0 && this.lbSeriesData.SelectedIndex > 0)
			{
				ChartSeriesItem	itemToMove = this.BaseChart.Series[this.lbSeries.SelectedIndex].Items[this.lbSeriesData.SelectedIndex];
				ChartSeriesItem	moveTo = this.BaseChart.Series[this.lbSeries.SelectedIndex].Items[this.lbSeriesData.SelectedIndex - 1];

				this.BaseChart.Series[this.lbSeries.SelectedIndex].Items[this.lbSeriesData.SelectedIndex - 1] = itemToMove;
				this.BaseChart.Series[this.lbSeries.SelectedIndex].Items[this.lbSeriesData.SelectedIndex] = moveTo;

				Object selectedItem = this.lbSeriesData.SelectedItem;
				Object upperItem = this.lbSeriesData.Items[this.lbSeriesData.SelectedIndex - 1];
				
				// The handler stays detached while the selection moves up, because the detail
				// boxes already show the moved item and need no reload.
				this.lbSeriesData.SelectedIndexChanged -= new System.EventHandler(this.lbSeriesData_SelectedIndexChanged);
				this.lbSeriesData.Items[this.lbSeriesData.SelectedIndex - 1] = selectedItem;
				this.lbSeriesData.Items[this.lbSeriesData.SelectedIndex] = upperItem;
				this.lbSeriesData.SelectedIndex = this.lbSeriesData.SelectedIndex - 1;
				this.lbSeriesData.SelectedIndexChanged += new System.EventHandler(this.lbSeriesData_SelectedIndexChanged);
				this.BaseChart.Designer.UpdateDesignTimeHtml();
			}
		}

		/// <summary>
		/// Needs an item below the selected one (index &lt; Count - 1). It swaps the item with the
		/// next one in both the series and lbSeriesData, then moves the selection down with the
		/// handler detached.
		/// </summary>
		private void btnDataSeriesItemDown_Click(object sender, System.EventArgs e)
		{
			if(this.lbSeries.SelectedIndex >= 0 && this.lbSeriesData.SelectedIndex >= 0 && this.lbSeriesData.SelectedIndex < this.lbSeriesData.Items.Count - 1)
			{
				ChartSeriesItem	itemToMove = this.BaseChart.Series[this.lbSeries.SelectedIndex].Items[this.lbSeriesData.SelectedIndex];
				ChartSeriesItem	moveTo = this.BaseChart.Series[this.lbSeries.SelectedIndex].Items[this.lbSeriesData.SelectedIndex + 1];

				this.BaseChart.Series[this.lbSeries.SelectedIndex].Items[this.lbSeriesData.SelectedIndex + 1] = itemToMove;
				this.BaseChart.Series[this.lbSeries.SelectedIndex].Items[this.lbSeriesData.SelectedIndex] = moveTo;

				Object selectedItem = this.lbSeriesData.SelectedItem;
				Object bottomItem = this.lbSeriesData.Items[this.lbSeriesData.SelectedIndex + 1];
				
				this.lbSeriesData.SelectedIndexChanged -= new System.EventHandler(this.lbSeriesData_SelectedIndexChanged);
				this.lbSeriesData.Items[this.lbSeriesData.SelectedIndex + 1] = selectedItem;
				this.lbSeriesData.Items[this.lbSeriesData.SelectedIndex] = bottomItem;
				this.lbSeriesData.SelectedIndex = this.lbSeriesData.SelectedIndex + 1;
				this.lbSeriesData.SelectedIndexChanged += new System.EventHandler(this.lbSeriesData_SelectedIndexChanged);
				this.BaseChart.Designer.UpdateDesignTimeHtml();
			}
		}

		/// <summary>
		/// Swaps the selected series with the one above it in BaseChart.Series and in lbSeries,
		/// then moves the selection up without raising lbSeries_SelectedIndexChanged.
		/// </summary>
		private void btnSeriesUp_Click(object sender, System.EventArgs e)
		{
			if(this.lbSeries.SelectedIndex > 0)
			{
				ChartSeries	itemToMove = this.BaseChart.Series[this.lbSeries.SelectedIndex];
				ChartSeries	moveTo = this.BaseChart.Series[this.lbSeries.SelectedIndex - 1];

				this.BaseChart.Series[this.lbSeries.SelectedIndex - 1] = itemToMove;
				this.BaseChart.Series[this.lbSeries.SelectedIndex] = moveTo;

				Object selectedItem = this.lbSeries.SelectedItem;
				Object upperItem = this.lbSeries.Items[this.lbSeries.SelectedIndex - 1];
				
				this.lbSeries.SelectedIndexChanged -= new System.EventHandler(this.lbSeries_SelectedIndexChanged);
				this.lbSeries.Items[this.lbSeries.SelectedIndex - 1] = selectedItem;
				this.lbSeries.Items[this.lbSeries.SelectedIndex] = upperItem;
				this.lbSeries.SelectedIndex = this.lbSeries.SelectedIndex - 1;
				this.lbSeries.SelectedIndexChanged += new System.EventHandler(this.lbSeries_SelectedIndexChanged);
				this.BaseChart.Designer.UpdateDesignTimeHtml();
			}
		}

		/// <summary>
		/// Mirror of btnSeriesUp_Click: swaps the selected series with the next one and moves the
		/// selection down, but only if a next series exists.
		/// </summary>
		private void btnSeriesDown_Click(object sender, System.EventArgs e)
		{
			if(this.lbSeries.SelectedIndex >= 0 && this.lbSeries.SelectedIndex < this.lbSeries.Items.Count - 1)
			{
				ChartSeries	itemToMove = this.BaseChart.Series[this.lbSeries.SelectedIndex];
				ChartSeries	moveTo = this.BaseChart.Series[this.lbSeries.SelectedIndex + 1];

				this.BaseChart.Series[this.lbSeries.SelectedIndex + 1] = itemToMove;
				this.BaseChart.Series[this.lbSeries.SelectedIndex] = moveTo;

				Object selectedItem = this.lbSeries.SelectedItem;
				Object bottomItem = this.lbSeries.Items[this.lbSeries.SelectedIndex + 1];
				
				this.lbSeries.SelectedIndexChanged -= new System.EventHandler(this.lbSeries_SelectedIndexChanged);
				this.lbSeries.Items[this.lbSeries.SelectedIndex + 1] = selectedItem;
				this.lbSeries.Items[this.lbSeries.SelectedIndex] = bottomItem;
				this.lbSeries.SelectedIndex = this.lbSeries.SelectedIndex + 1;
				this.lbSeries.SelectedIndexChanged += new System.EventHandler(this.lbSeries_SelectedIndexChanged);
				this.BaseChart.Designer.UpdateDesignTimeHtml();
			}
		}

		/// <summary>
		/// Switches to a fixed tab and sub-tab and passes the lbSeries index to
		/// cbElementsSeriesSelect. This depends on that combo listing the series in the same order,
		/// and an index of -1 clears its selection.
		/// </summary>
		private void btnSeriesGoToElements_Click(object sender, System.EventArgs e)
		{
			this.tabsSetting.SelectedIndex = 2;
			this.tabsElements.SelectedIndex = 7;
			this.cbElementsSeriesSelect.SelectedIndex = this.lbSeries.SelectedIndex;
		}

		private void DefineDataAxis()
		{
			// Checked is assigned while the CheckedChanged handlers are detached (Reset calls this
			// again), so loading the current state does not write back through SetNewValue or
			// clear the labels column, and only one copy of each handler stays attached.
			this.cbDataXAxisAuto.CheckedChanged -= new System.EventHandler(this.cbDataXAxisAuto_CheckedChanged);
			this.cbDataYAxisAuto.CheckedChanged -= new System.EventHandler(this.cbDataYAxisAuto_CheckedChanged);
			this.cbDataXAxisAuto.Checked = this.BaseChart.XAxis.AutoScale;
			if (!this.BaseChart.XAxis.AutoScale)
			{
				this.FillXAxisItems();
			}
			else
			{
				this.lbDataXAxisItems.Items.Clear();
			}
			this.cbDataYAxisAuto.Checked = this.BaseChart.YAxis.AutoScale;
			this.cbDataXAxisAuto.CheckedChanged += new System.EventHandler(this.cbDataXAxisAuto_CheckedChanged);
			this.cbDataYAxisAuto.CheckedChanged += new System.EventHandler(this.cbDataYAxisAuto_CheckedChanged);
			// The auto-range and binding groups can only be edited when X autoscale is off.
			this.gbDataXAxisAuto.Enabled = !this.BaseChart.XAxis.AutoScale;
			this.gbDataXAxisBinding.Enabled = !this.BaseChart.XAxis.AutoScale;
			// A bound X labels column disables both the manual and the auto groups, whatever the
			// autoscale setting is.
			if (this.BaseChart.XAxis.DataLabelsColumn != string.Empty)
			{
				this.gbDataXAxisManual.Enabled = false;
				this.gbDataXAxisAuto.Enabled = false;
			}
			else
			{
				this.gbDataXAxisManual.Enabled = !this.BaseChart.XAxis.AutoScale;
				this.gbDataYAxisAuto.Enabled = !this.BaseChart.YAxis.AutoScale;
			}
			// The range boxes are filled even when autoscale is on and their groups are disabled.
			this.tbDataXAxisMax.Text = this.BaseChart.XAxis.MaxValue.ToString();
			this.tbDataXAxisMin.Text = this.BaseChart.XAxis.MinValue.ToString();
			this.tbDataXAxisStep.Text = this.BaseChart.XAxis.Step.ToString();
			this.tbDataYAxisMax.Text = this.BaseChart.YAxis.MaxValue.ToString();
			this.tbDataYAxisMin.Text = this.BaseChart.YAxis.MinValue.ToString();
			this.tbDataYAxisStep.Text = this.BaseChart.YAxis.Step.ToString();
		}

		/// <summary>
		/// Rebuilds the X axis list from XAxis.Items, one "Label: ..." entry per item in the same
		/// order. The first entry is selected so that the label and color of that item load at
		/// once.
		/// </summary>
		private void FillXAxisItems()
		{
			lbDataXAxisItems.SelectedIndexChanged += new System.EventHandler(this.lbDataXAxisItems_SelectedIndexChanged);
			this.lbDataXAxisItems.Items.Clear();
			foreach (ChartAxisItem item in this.BaseChart.XAxis.Items)
			{
				this.lbDataXAxisItems.Items.Add("Label: " + item.Label);
			}
			if( this.lbDataXAxisItems.Items.Count > 0)
			{
				this.lbDataXAxisItems.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// sender is cast to ListBox, so this handler must be called by the list's own event and
		/// not with a null sender. The index is used directly on XAxis.Items, which relies on
		/// FillXAxisItems having listed them in the same order.
		/// </summary>
		private void lbDataXAxisItems_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			System.Windows.Forms.ListBox listBox = (System.Windows.Forms.ListBox)sender;
			if (listBox.SelectedIndex >= 0)
			{
				ChartAxisItem item = this.BaseChart.XAxis.Items[listBox.SelectedIndex];
				this.tbDataXAxisLabel.Text = item.Label;
				// For axis items, Color.Empty means no color, unlike series items, which use
				// FromArgb(0,0,0,0). Both cases show the same resource image on the button.
				if (item.Color.Equals(Color.Empty))
				{
					this.btnDataXAxisItemColor.BackColor = Color.Empty;
					this.btnDataXAxisItemColor.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDataSeriesItemColor.BackgroundImage")));
				}
				else
				{
					this.btnDataXAxisItemColor.BackgroundImage = null;
					this.btnDataXAxisItemColor.BackColor = item.Color;
				}
			}
		}

		/// <summary>
		/// Writes the new X autoscale flag and enables the manual groups only when it is off.
		/// Turning it off lists the axis items so they can be edited.
		/// </summary>
		private void cbDataXAxisAuto_CheckedChanged(object sender, System.EventArgs e)
		{
			this.SetNewValue(typeof(ChartXAxis),"AutoScale",this.BaseChart.XAxis, this.cbDataXAxisAuto.Checked);
			this.gbDataXAxisAuto.Enabled = !this.BaseChart.XAxis.AutoScale;
			this.gbDataXAxisBinding.Enabled = !this.BaseChart.XAxis.AutoScale;			
			this.gbDataXAxisManual.Enabled = !this.BaseChart.XAxis.AutoScale;
			if (!this.BaseChart.XAxis.AutoScale)
			{
				this.FillXAxisItems();
			}
			else
			{
				// Turning autoscale on clears the item list, the labels combo and the bound
				// DataLabelsColumn, so the axis no longer takes its labels from data, and then the
				// preview is redrawn.
				this.lbDataXAxisItems.Items.Clear();
				this.cbDataXAxisLabels.SelectedIndex = -1;
				this.SetNewValue(typeof(ChartXAxis),"DataLabelsColumn",this.BaseChart.XAxis, string.Empty);
				this.BaseChart.Designer.UpdateDesignTimeHtml();
			}
		}

		/// <summary>
		/// Writes Y autoscale and enables the Y range group only when autoscale is off.
		/// </summary>
		private void cbDataYAxisAuto_CheckedChanged(object sender, System.EventArgs e)
		{
			this.SetNewValue(typeof(ChartYAxis),"AutoScale",this.BaseChart.YAxis, this.cbDataYAxisAuto.Checked);
			this.gbDataYAxisAuto.Enabled = !this.BaseChart.YAxis.AutoScale;
		}

		/// <summary>
		/// Non-numeric text reverts the box to the axis's current MaxValue, and that same value is
		/// written back. The item list is then rebuilt from XAxis.Items after the change.
		/// </summary>
		private void tbDataXAxisMax_Leave(object sender, System.EventArgs e)
		{
			double newValue;
			try
			{
				newValue = Convert.ToDouble(this.tbDataXAxisMax.Text.Trim());
			}
			catch
			{
				newValue = this.BaseChart.XAxis.MaxValue;
				this.tbDataXAxisMax.Text = newValue.ToString();
			}
			this.SetNewValue(typeof(ChartXAxis),"MaxValue",this.BaseChart.XAxis, newValue);
			this.FillXAxisItems();
		}

		/// <summary>
		/// Return commits at once, without moving focus. Leave runs again when the box loses focus
		/// and writes the value once more.
		/// </summary>
		private void tbDataXAxisMax_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				this.tbDataXAxisMax_Leave(sender, e);
			}
		}
		
		/// <summary>
		/// Same parse-or-revert rule for MinValue: bad text falls back to the current minimum, and
		/// the axis item list is then rebuilt.
		/// </summary>
		private void tbDataXAxisMin_Leave(object sender, System.EventArgs e)
		{
			double newValue;
			try
			{
				newValue = Convert.ToDouble(this.tbDataXAxisMin.Text.Trim());
			}
			catch
			{
				newValue = this.BaseChart.XAxis.MinValue;
				this.tbDataXAxisMin.Text = newValue.ToString();
			}
			this.SetNewValue(typeof(ChartXAxis),"MinValue",this.BaseChart.XAxis, newValue);
			this.FillXAxisItems();
		}

		/// <summary>
		/// Return commits the minimum without moving focus.
		/// </summary>
		private void tbDataXAxisMin_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				this.tbDataXAxisMin_Leave(sender, e);
			}
		}

		/// <summary>
		/// Same parse-or-revert rule for Step, followed by a rebuild of the axis item list.
		/// </summary>
		private void tbDataXAxisStep_Leave(object sender, System.EventArgs e)
		{
			double newValue;
			try
			{
				newValue = Convert.ToDouble(this.tbDataXAxisStep.Text.Trim());
			}
			catch
			{
				newValue = this.BaseChart.XAxis.Step;
				this.tbDataXAxisStep.Text = newValue.ToString();
			}
			this.SetNewValue(typeof(ChartXAxis),"Step",this.BaseChart.XAxis, newValue);
			this.FillXAxisItems();
		}

		/// <summary>
		/// Return commits the step without moving focus.
		/// </summary>
		private void tbDataXAxisStep_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				this.tbDataXAxisStep_Leave(sender, e);
			}
		}
		
	}
}
