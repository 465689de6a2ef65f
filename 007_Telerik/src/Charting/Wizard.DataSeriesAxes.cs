/*
 * Event handlers for the wizard's series page and data page that edit the chart's series, the
 * items of each series, and the X and Y axis settings. Each list box runs parallel to a collection
 * on BaseChart.Chart, so the same index addresses both: lbSeries to the series, lbSeriesData to
 * the items of the selected series, and lbDataXAxisItems to XAxis.Items. Every add, remove or swap
 * is applied to both in step. Selection handlers are detached while a list is edited and
 * reattached before the final SelectedIndex assignment, which then loads the edit fields for the
 * new selection. Text boxes commit on Leave, and Enter calls the same Leave handler; the name and
 * label boxes then step to the next entry. Axis values are written through SetNewValue,
 * DefineDataAxis reloads the axis controls from the chart, and most changes end with
 * _designer.Update().
 */
namespace Telerik.Charting
{
	using System;
	using System.Drawing.Design;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Windows.Forms.Design;
	using System.Drawing.Drawing2D;

	/// <summary>
	/// Provides a graphical environment for easy and fast ConceptCharts control configuration.
	/// </summary>
	internal partial class Wizard : System.Windows.Forms.UserControl
	{

		#region Designer Callbacks - Main Form

		#region Series

		/// <summary>
		/// Creates a series with no color, the chart's default type and no bound columns. Its name
		/// comes from the count before adding, so with two series present it becomes "Series 3". It
		/// is appended to both the chart and lbSeries, then selected.
		/// </summary>
		private void btnSeriesAdd_Click(object sender, System.EventArgs e)
		{
			// The handler stays detached while the chart collection and the list change. It is
			// reattached before the selection is set, so it runs once, for the finished new
			// series.
			lbSeries.SelectedIndexChanged-=new EventHandler(lbSeries_SelectedIndexChanged);
			ChartSeries sr=new ChartSeries(this.BaseChart.Chart);
			sr.MainColor=Color.Empty;
			sr.Name="Series " + (this.BaseChart.Chart.Series.Count+1);
			sr.Type=this.BaseChart.Chart.DefaultType;
			sr.DataLabelsColumn=string.Empty;
			sr.DataXColumn=string.Empty;
			sr.DataYColumn=string.Empty;

			this.BaseChart.Chart.Series.Add(sr);
			// The list entry is read back from the last chart series, which is the one just added,
			// so list and chart keep the same indexes.
			this.lbSeries.Items.Add(this.BaseChart.Chart.Series[this.BaseChart.Chart.Series.Count-1].Name);

			lbSeries.SelectedIndexChanged+=new EventHandler(lbSeries_SelectedIndexChanged);
			this.lbSeries.SelectedIndex=this.lbSeries.Items.Count-1;

			this._designer.Update();
			this.SeriesChange=true;
		}

		/// <summary>
		/// Removes the selected series from the chart and the list at the same index, then selects
		/// a neighbour.
		/// </summary>
		private void btnSeriesRemove_Click(object sender, System.EventArgs e)
		{
			if((this.lbSeries.Items.Count>0)&& (this.lbSeries.SelectedIndex>=0))
			{
				lbSeries.SelectedIndexChanged-=new EventHandler(lbSeries_SelectedIndexChanged);

				int tmp  =this.lbSeries.SelectedIndex;
				this.BaseChart.Chart.Series.RemoveSeriesAt(this.lbSeries.SelectedIndex);
				this.lbSeries.Items.RemoveAt(this.lbSeries.SelectedIndex);
				
				lbSeries.SelectedIndexChanged+=new EventHandler(lbSeries_SelectedIndexChanged);
				// Keeps the same index unless the last entry was removed. With three series and
				// index 2 removed, two remain, tmp equals Count and index 1 is selected. Removing
				// the only series gives -1, which leaves nothing selected.
				this.lbSeries.SelectedIndex=(tmp== this.lbSeries.Items.Count)?tmp-1:tmp;
				// Called directly with null arguments so the series panels are refreshed from the
				// new selection, whether or not the assignment above raised the event.
				lbSeries_SelectedIndexChanged(null,null);

				this._designer.Update();
				this.SeriesChange=true;
			}
		}

		/// <summary>
		/// Updating the chart when user change the series name.
		/// </summary>
		private void tbSerieName_Leave(object sender, System.EventArgs e)
		{
			// An empty name is ignored: the series keeps its old name while the box shows nothing.
			// Otherwise the chart series and the list entry at the selected index both get the
			// text.
			if(this.tbSerieName.Text!="")
			{
				// Detached while the list entry is replaced, so rewriting its text does not run
				// the selection refresh.
				lbSeries.SelectedIndexChanged-=new EventHandler(lbSeries_SelectedIndexChanged);

				this.BaseChart.Chart.Series[this.lbSeries.SelectedIndex].Name=this.tbSerieName.Text;
				this.lbSeries.Items[this.lbSeries.SelectedIndex]=this.tbSerieName.Text;
				
				lbSeries.SelectedIndexChanged+=new EventHandler(lbSeries_SelectedIndexChanged);
				this._designer.Update();
			}
		}

		/// <summary>
		/// Updating the chart when user pressed Enter.
		/// </summary>
		private void tbSerieName_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
			{
				// The index is saved before committing and then used to step to the next series,
				// wrapping to the first. With three series and index 2 selected, the selection
				// goes to 0.
				int selIndex=this.lbSeries.SelectedIndex;

				this.tbSerieName_Leave(sender,e);
				this.lbSeries.SelectedIndex=(selIndex<(this.lbSeries.Items.Count-1))?selIndex+1:0;
				// Selects the whole text in the box so the next typing replaces it.
				this.tbSerieName.SelectAll();
			}
		}
		
		#endregion

		#region Manual series data bind

		/// <summary>
		/// Updating the form Fields to provide quick info to the user.
		/// </summary>
		private void lbSeriesData_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// SeriesFormOptions runs on every call. DataBoundSeriesOption gets the selected
			// series' type only when a series is selected.
			this.SeriesFormOptions();
			if(this.lbSeries.SelectedIndex>=0)
				this.DataBoundSeriesOption(this.BaseChart.Chart.Series[this.lbSeries.SelectedIndex].Type);

			if((this.lbSeriesData.SelectedIndex>=0)&&(this.lbSeries.SelectedIndex>=0))
			{
				// If DataBoundSeriesOption throws, the handler returns and the item fields keep
				// their previous contents.
				try
				{
					this.DataBoundSeriesOption(this.BaseChart.Chart.Series[this.lbSeries.SelectedIndex].Type);
				}
				catch
				{
					return;
				}

				// The item is addressed by both list indexes. This relies on lbSeries matching the
				// chart series and lbSeriesData matching that series' items.
				ChartSeriesItem item=this.BaseChart.Chart.Series[this.lbSeries.SelectedIndex].Items[this.lbSeriesData.SelectedIndex];
				this.tbDataSeriesItemName.Text=item.Name;
				// NaN marks an unset value and is shown as an empty box. An item with only a Y
				// value therefore shows blank X, X2 and Y2 fields.
				this.tbDataSeriesItemY.Text=(Double.IsNaN(item.YValue))?string.Empty:item.YValue.ToString();
				this.tbDataSeriesItemY2.Text=(Double.IsNaN(item.YValue2))?string.Empty:item.YValue2.ToString();
				this.tbDataSeriesItemX.Text=(Double.IsNaN(item.XValue))?string.Empty:item.XValue.ToString();
				this.tbDataSeriesItemX2.Text=(Double.IsNaN(item.XValue2))?string.Empty:item.XValue2.ToString();
				this.tbDataSeriesItemLabel.Text=item.Label;

				// An item color with all four ARGB parts zero means the item has no color of its
				// own, and the button then shows the resource image instead of a fill.
				// Color.Equals also compares how a color was made, so Color.Empty or the named
				// Transparent color do not match and take the first branch.
				if(Color.FromArgb(0,0,0,0).Equals(item.MainColor)==false)
				{
					this.btnDataSeriesItemColor.BackColor=item.MainColor;
					this.btnDataSeriesItemColor.BackgroundImage=null;
				}
				else
				{
					this.btnDataSeriesItemColor.BackColor=Color.FromArgb(0,0,0,0);
					this.btnDataSeriesItemColor.BackgroundImage=(System.Drawing.Image)resources.GetObject("btnDataSeriesItemColor.BackgroundImage");
				}
			}
		}

		/// <summary>
		/// Appends an item with an empty name and Y value 0 to the selected series and selects it.
		/// A series must be selected, because its index is used without a check.
		/// </summary>
		private void btnDataSeriesItemAdd_Click(object sender, System.EventArgs e)
		{
			lbSeriesData.SelectedIndexChanged-=new EventHandler(lbSeriesData_SelectedIndexChanged);

			ChartSeriesItem item=new ChartSeriesItem();
			item.Name="";
			item.YValue=0;
			this.BaseChart.Chart.Series[this.lbSeries.SelectedIndex].Items.Add(item);
			// The list text is built from the Y value, so the new entry reads "Item (value: 0)".
			this.lbSeriesData.Items.Add("Item (value: " + item.YValue +")");

			// Reattached before the selection below so that assignment loads the new item into the
			// fields.
			lbSeriesData.SelectedIndexChanged+=new EventHandler(lbSeriesData_SelectedIndexChanged);
			this.lbSeriesData.SelectedIndex=this.lbSeriesData.Items.Count-1;
			
			this._designer.Update();

		}

		/// <summary>
		/// Removes the selected item from the series and from the list at the same index.
		/// </summary>
		private void btnDataSeriesItemRemove_Click(object sender, System.EventArgs e)
		{
			if((this.lbSeriesData.Items.Count>0)&& (this.lbSeriesData.SelectedIndex>=0))
			{
				lbSeriesData.SelectedIndexChanged-=new EventHandler(lbSeriesData_SelectedIndexChanged);

				int tmp=this.lbSeriesData.SelectedIndex;
				this.BaseChart.Chart.Series[this.lbSeries.SelectedIndex].RemoveItem(tmp);
				this.lbSeriesData.Items.RemoveAt(this.lbSeriesData.SelectedIndex);
				

				lbSeriesData.SelectedIndexChanged+=new EventHandler(lbSeriesData_SelectedIndexChanged);
				// The same index is kept unless it was the last. With four items and index 3
				// removed, index 2 is selected. When no items are left, no selection is made and
				// the handler is not called.
				if(this.lbSeriesData.Items.Count>0)
				{
					this.lbSeriesData.SelectedIndex=(tmp==this.lbSeriesData.Items.Count)?tmp-1:tmp;
				}

				this._designer.Update();
			}
		}

		/// <summary>
		/// Updating the item name, but not the item label yet.
		/// </summary>
		private void tbDataSeriesItemName_Leave(object sender, System.EventArgs e)
		{
			if(this.lbSeriesData.SelectedIndex>=0)
			{
				// Detached so that replacing the list entry does not reload the fields from the
				// item.
				lbSeriesData.SelectedIndexChanged-=new EventHandler(lbSeriesData_SelectedIndexChanged);
				// The name is trimmed before it is stored. The list entry is then rebuilt by
				// GenerateItemName from the updated item rather than copied from the box.
				this.BaseChart.Chart.Series[this.lbSeries.SelectedIndex].Items[this.lbSeriesData.SelectedIndex].Name = this.tbDataSeriesItemName.Text.Trim();
				this.lbSeriesData.Items[this.lbSeriesData.SelectedIndex]=this.GenerateItemName(this.BaseChart.Chart.Series[this.lbSeries.SelectedIndex].Items[this.lbSeriesData.SelectedIndex]);
				lbSeriesData.SelectedIndexChanged+=new EventHandler(lbSeriesData_SelectedIndexChanged);
			}

		}

		private void tbDataSeriesItemName_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
			{
				// Saves the index, commits the name, then moves to the next item, wrapping to the
				// first after the last.
				int i = lbSeriesData.SelectedIndex;
				this.tbDataSeriesItemName_Leave(sender,e);
				
				this.lbSeriesData.SelectedIndex = (i<lbSeriesData.Items.Count-1)?i+1:0;
				this.tbDataSeriesItemName.SelectAll();
			}
		}

		/// <summary>
		/// Updating label of the selected item
		/// </summary>
		private void tbDataSeriesItemLabel_Leave(object sender, System.EventArgs e)
		{
			if(this.lbSeriesData.SelectedIndex>=0)
			{
				// An empty box stores null as the label rather than an empty string.
				if(!string.IsNullOrEmpty(this.tbDataSeriesItemLabel.Text))
				{
					this.BaseChart.Chart.Series[this.lbSeries.SelectedIndex].Items[this.lbSeriesData.SelectedIndex].Label=this.tbDataSeriesItemLabel.Text;
				}
				else
				{
					this.BaseChart.Chart.Series[this.lbSeries.SelectedIndex].Items[this.lbSeriesData.SelectedIndex].Label=null;
				}
				this._designer.Update();
			}
		}
		/// <summary>
		/// Enter commits the label, then moves the selection to the next item, wrapping to the
		/// first.
		/// </summary>
		private void tbDataSeriesItemLabel_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
			{
				int i= lbSeriesData.SelectedIndex;
				this.tbDataSeriesItemLabel_Leave(sender,e);

				this.lbSeriesData.SelectedIndex = (i<lbSeriesData.Items.Count-1)?i+1:0;
				this.tbDataSeriesItemLabel.SelectAll();
			}
		}

		private void btnDataSeriesItemColor_Click(object sender, System.EventArgs e)
		{
			// The color dialog opens only when an item is selected, because && stops before
			// ShowDialog otherwise.
			if(this.lbSeriesData.SelectedIndex>=0 && this.ColorDialog.ShowDialog()==DialogResult.OK)
			{
				//Unset the Background Image of the color button.
				this.btnDataSeriesItemColor.BackColor=this.ColorDialog.Color;
				this.btnDataSeriesItemColor.BackgroundImage=null;
				// The chosen color goes to the item's MainColor and to both of its Appearance
				// colors.
				this.BaseChart.Chart.Series[this.lbSeries.SelectedIndex].Items[this.lbSeriesData.SelectedIndex].MainColor=this.ColorDialog.Color;
				this.BaseChart.Chart.Series[this.lbSeries.SelectedIndex].Items[this.lbSeriesData.SelectedIndex].Appearance.MainColor=this.ColorDialog.Color;
				this.BaseChart.Chart.Series[this.lbSeries.SelectedIndex].Items[this.lbSeriesData.SelectedIndex].Appearance.SecondColor=this.ColorDialog.Color;
				this._designer.Update();
			}
		}

		private void btnDataSeriesItemRemoveColor_Click(object sender, System.EventArgs e)
		{
			// Sets the item color back to all-zero ARGB, the value the selection handler treats as
			// no color, and restores the button image.
			if(this.lbSeriesData.SelectedIndex>=0)
			{
				//Set the color button Background Image
				this.btnDataSeriesItemColor.BackColor=Color.FromArgb(0,0,0,0);
				this.btnDataSeriesItemColor.BackgroundImage=(System.Drawing.Image)resources.GetObject("btnDataSeriesItemColor.BackgroundImage");
				this.BaseChart.Chart.Series[this.lbSeries.SelectedIndex].Items[this.lbSeriesData.SelectedIndex].MainColor=Color.FromArgb(0,0,0,0);
				this.BaseChart.Chart.Series[this.lbSeries.SelectedIndex].Items[this.lbSeriesData.SelectedIndex].Appearance.MainColor=Color.FromArgb(0,0,0,0);
				this.BaseChart.Chart.Series[this.lbSeries.SelectedIndex].Items[this.lbSeriesData.SelectedIndex].Appearance.SecondColor=Color.FromArgb(0,0,0,0);
				
				this._designer.Update();
			}
		}

		/// <summary>
		/// Moving the selected item up.
		/// </summary>
		private void btnDataSeriesItemUp_Click(object sender, System.EventArgs e)
		{
			// Swaps the selected item with the one above it, in both the series and the list.
			// Index 0 is excluded because nothing is above it.
			if(this.lbSeries.SelectedIndex>=0 && this.lbSeriesData.SelectedIndex>0)
			{
				ChartSeriesItem selItem=this.BaseChart.Chart.Series[this.lbSeries.SelectedIndex].Items[this.lbSeriesData.SelectedIndex];
				ChartSeriesItem preselItem=this.BaseChart.Chart.Series[this.lbSeries.SelectedIndex].Items[this.lbSeriesData.SelectedIndex-1];
				// The two references read first are written back crosswise, so the swap goes
				// through the collection indexer without removing or inserting.
				this.BaseChart.Chart.Series[this.lbSeries.SelectedIndex].Items[this.lbSeriesData.SelectedIndex-1]=selItem;
				this.BaseChart.Chart.Series[this.lbSeries.SelectedIndex].Items[this.lbSeriesData.SelectedIndex]=preselItem;

				object tmp=this.lbSeriesData.SelectedItem;
				object tmp1=this.lbSeriesData.Items[this.lbSeriesData.SelectedIndex-1];
				// The handler stays detached through the list swap and the selection move. The
				// fields already show the moved item, so they are not reloaded.
				lbSeriesData.SelectedIndexChanged-=new EventHandler(lbSeriesData_SelectedIndexChanged);
				this.lbSeriesData.Items[this.lbSeriesData.SelectedIndex-1]=tmp;
				this.lbSeriesData.Items[this.lbSeriesData.SelectedIndex]=tmp1;
                // SelectedIndex still holds the old position here, so the selection follows the
                // item. Moving index 3 up swaps entries 2 and 3 and selects 2.
                lbSeriesData.SelectedIndex = this.lbSeriesData.SelectedIndex - 1; 
				lbSeriesData.SelectedIndexChanged+=new EventHandler(lbSeriesData_SelectedIndexChanged);
				this._designer.Update();
			}
		}

		/// <summary>
		/// Moving the selected item down
		/// </summary>
		private void btnDataSeriesItemDown_Click(object sender, System.EventArgs e)
		{
			// Same swap, downward. The last index is excluded because nothing is below it, and a
			// selected series is required.
			if(this.lbSeries.SelectedIndex>=0 && this.lbSeriesData.SelectedIndex>=0 && this.lbSeriesData.SelectedIndex<this.lbSeriesData.Items.Count-1)
			{
				ChartSeriesItem selItem=this.BaseChart.Chart.Series[this.lbSeries.SelectedIndex].Items[this.lbSeriesData.SelectedIndex];
				ChartSeriesItem nextSelItem=this.BaseChart.Chart.Series[this.lbSeries.SelectedIndex].Items[this.lbSeriesData.SelectedIndex+1];
				this.BaseChart.Chart.Series[this.lbSeries.SelectedIndex].Items[this.lbSeriesData.SelectedIndex+1]=selItem;
				this.BaseChart.Chart.Series[this.lbSeries.SelectedIndex].Items[this.lbSeriesData.SelectedIndex]=nextSelItem;

				object tmp=this.lbSeriesData.SelectedItem;
				object tmp1=this.lbSeriesData.Items[this.lbSeriesData.SelectedIndex+1];
				lbSeriesData.SelectedIndexChanged-=new EventHandler(lbSeriesData_SelectedIndexChanged);
				this.lbSeriesData.Items[this.lbSeriesData.SelectedIndex+1]=tmp;
				this.lbSeriesData.Items[this.lbSeriesData.SelectedIndex]=tmp1;
                // Moves the selection with the item, for example from 1 to 2.
                lbSeriesData.SelectedIndex = this.lbSeriesData.SelectedIndex + 1; 
				lbSeriesData.SelectedIndexChanged+=new EventHandler(lbSeriesData_SelectedIndexChanged);
				this._designer.Update();
			}
		}
		#endregion

		#region Series order
		/// <summary>
		/// Moving the selected item up.
		/// </summary>
		private void btnSeriesUp_Click(object sender, System.EventArgs e)
		{
			// Swaps the selected series with the previous one, in the chart collection and in
			// lbSeries. The first series cannot move up.
			if(this.lbSeries.SelectedIndex>0)
			{
				ChartSeries selSeries=this.BaseChart.Chart.Series[this.lbSeries.SelectedIndex];
				ChartSeries preselSeries=this.BaseChart.Chart.Series[this.lbSeries.SelectedIndex-1];

				this.BaseChart.Chart.Series[this.lbSeries.SelectedIndex-1]=selSeries;
				this.BaseChart.Chart.Series[this.lbSeries.SelectedIndex]=preselSeries;

				object tmp1=this.lbSeries.SelectedItem;
				object tmp2=this.lbSeries.Items[this.lbSeries.SelectedIndex-1];
				// With the handler detached, the series panels are not reloaded; the selection
				// still points at the same series after it moves.
				lbSeries.SelectedIndexChanged-=new EventHandler(lbSeries_SelectedIndexChanged);
				this.lbSeries.Items[this.lbSeries.SelectedIndex-1]=tmp1;
				this.lbSeries.Items[this.lbSeries.SelectedIndex]=tmp2;
				
				// The old index is read before the decrement, so index 2 becomes 1 and the moved
				// series stays selected.
				lbSeries.SelectedIndex = this.lbSeries.SelectedIndex - 1; 
				lbSeries.SelectedIndexChanged+=new EventHandler(lbSeries_SelectedIndexChanged);

				this._designer.Update();
			}
		}

		/// <summary>
		/// Moving the selected item down
		/// </summary>
		private void btnSeriesDown_Click(object sender, System.EventArgs e)
		{
			// Moves the selected series one place down, with the same crosswise swap. The last
			// series cannot move.
			if(this.lbSeries.SelectedIndex>=0 && this.lbSeries.SelectedIndex<this.lbSeries.Items.Count-1)
			{
				ChartSeries selSeries=this.BaseChart.Chart.Series[this.lbSeries.SelectedIndex];
				ChartSeries nextSelSeries=this.BaseChart.Chart.Series[this.lbSeries.SelectedIndex+1];
				this.BaseChart.Chart.Series[this.lbSeries.SelectedIndex+1]=selSeries;
				this.BaseChart.Chart.Series[this.lbSeries.SelectedIndex]=nextSelSeries;

				object tmp1=this.lbSeries.SelectedItem;
				object tmp2=this.lbSeries.Items[this.lbSeries.SelectedIndex+1];
				lbSeries.SelectedIndexChanged-=new EventHandler(lbSeries_SelectedIndexChanged);
				this.lbSeries.Items[this.lbSeries.SelectedIndex+1]=tmp1;
				this.lbSeries.Items[this.lbSeries.SelectedIndex]=tmp2;
                lbSeries.SelectedIndex = this.lbSeries.SelectedIndex + 1; 
				lbSeries.SelectedIndexChanged+=new EventHandler(lbSeries_SelectedIndexChanged);

				this._designer.Update();
			}
		}
		#endregion
		#region NAVIGATION Positions on elements forms
		/// <summary>
		/// Switches to page 2 of tabsSetting and page 0 of tabsElements and selects the same series
		/// there. This relies on cbElementsSeriesSelect listing the series in lbSeries order.
		/// </summary>
		private void btnSeriesGoToElements_Click(object sender, System.EventArgs e)
		{
			this.tabsSetting.SelectedIndex = 2;
			this.tabsElements.SelectedIndex = 0;
			this.cbElementsSeriesSelect.SelectedIndex=this.lbSeries.SelectedIndex;
		}
		#endregion

		#endregion Designer Callbacks - Main Form
		#region Designer Callbacks - Data Page
		#region Axis

		/// <summary>
		/// Define the Visible Data Axis options
		/// </summary>
		private void DefineDataAxis()
		{
			// Loads the X, Y and Y2 axis settings from the chart into the data page controls. The
			// three AutoScale CheckedChanged handlers call it after each change.
			this.cbDataXAxisAuto.Checked=this.BaseChart.Chart.XAxis.AutoScale;
			if(this.BaseChart.Chart.XAxis.AutoScale==false)
			{
				// The X item list is filled only for manual scaling; with autoscale on it is
				// emptied.
				this.FillXAxisItems();
			}
			else
			{
				this.lbDataXAxisItems.Items.Clear();
			}

			this.cbDataYAxisAuto.Checked=this.BaseChart.Chart.YAxis.AutoScale;
			this.cbDataYAxis2Auto.Checked=this.BaseChart.Chart.YAxis2.AutoScale;

			// These handlers are attached only after the checkboxes are set, so loading the values
			// does not write them back. Each call first removes any earlier subscription, because
			// DefineDataAxis is called from the CheckedChanged handlers themselves.
			this.cbDataXAxisAuto.CheckedChanged-=new EventHandler(cbDataXAxisAuto_CheckedChanged);
			this.cbDataYAxisAuto.CheckedChanged-=new EventHandler(cbDataYAxisAuto_CheckedChanged);
			this.cbDataYAxis2Auto.CheckedChanged-=new EventHandler(cbDataYAxis2Auto_CheckedChanged);
			this.cbDataXAxisAuto.CheckedChanged+=new EventHandler(cbDataXAxisAuto_CheckedChanged);
			this.cbDataYAxisAuto.CheckedChanged+=new EventHandler(cbDataYAxisAuto_CheckedChanged);
			this.cbDataYAxis2Auto.CheckedChanged+=new EventHandler(cbDataYAxis2Auto_CheckedChanged);

			// The manual range and binding groups can be used only while autoscale is off.
			this.gbDataXAxisAuto.Enabled=!this.BaseChart.Chart.XAxis.AutoScale;
			this.gbDataXAxisBinding.Enabled=!this.BaseChart.Chart.XAxis.AutoScale;

			// A non-empty labels column means the X labels come from bound data, so the manual and
			// range groups are disabled whatever the autoscale setting.
			if(this.BaseChart.Chart.XAxis.DataLabelsColumn!=string.Empty)
			{
				this.gbDataXAxisManual.Enabled=false;
				this.gbDataXAxisAuto.Enabled=false;
			}
			else
			{
				this.gbDataXAxisManual.Enabled=!this.BaseChart.Chart.XAxis.AutoScale;
				this.gbDataYAxisAuto.Enabled=!this.BaseChart.Chart.YAxis.AutoScale;
				this.gbDataYAxis2Auto.Enabled=!this.BaseChart.Chart.YAxis2.AutoScale;
			}

			// The range boxes are filled even when autoscale is on, so they show the chart's
			// current values.
			this.tbDataXAxisMax.Text=this.BaseChart.Chart.XAxis.MaxValue.ToString();
			this.tbDataXAxisMin.Text=this.BaseChart.Chart.XAxis.MinValue.ToString();
			this.tbDataXAxisStep.Text=this.BaseChart.Chart.XAxis.Step.ToString();

			this.tbDataYAxisMax.Text=this.BaseChart.Chart.YAxis.MaxValue.ToString();
			this.tbDataYAxisMin.Text=this.BaseChart.Chart.YAxis.MinValue.ToString();
			this.tbDataYAxisStep.Text=this.BaseChart.Chart.YAxis.Step.ToString();

			this.tbDataYAxis2Max.Text=this.BaseChart.Chart.YAxis2.MaxValue.ToString();
			this.tbDataYAxis2Min.Text=this.BaseChart.Chart.YAxis2.MinValue.ToString();
			this.tbDataYAxis2Step.Text=this.BaseChart.Chart.YAxis2.Step.ToString();
		}

		/// <summary>
		/// Rebuilds lbDataXAxisItems from XAxis.Items with a "Label: " prefix, the same format the
		/// add and label-edit handlers use, then selects the first entry.
		/// </summary>
		private void FillXAxisItems()
		{
			lbDataXAxisItems.SelectedIndexChanged+=new EventHandler(lbDataXAxisItems_SelectedIndexChanged);

			lbDataXAxisItems.Items.Clear();
			foreach(ChartAxisItem i in this.BaseChart.Chart.XAxis.Items)
			{
				lbDataXAxisItems.Items.Add("Label: " + i.Label);
			}

            if (lbDataXAxisItems.Items.Count > 0)
            {
                // Selecting the first entry raises the selection handler, which loads that item's
                // label and color. An empty list leaves the fields as they were.
                lbDataXAxisItems.SelectedIndex = 0;
            }
		}

		/// <summary>
		/// Loads the selected axis item's label and color into the editors. The sender must be the
		/// ListBox, because it is cast without a check.
		/// </summary>
		private void lbDataXAxisItems_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ListBox lb=(ListBox)sender;
			if(lb.SelectedIndex>=0)
			{
				ChartAxisItem item=this.BaseChart.Chart.XAxis.Items[lb.SelectedIndex];
				this.tbDataXAxisLabel.Text=item.Label;

				// For axis items, Color.Empty means the default color. The button then shows the
				// same resource image used for data items.
				if(item.Color.Equals(Color.Empty))
				{
					this.btnDataXAxisItemColor.BackColor=Color.Empty;					
					this.btnDataXAxisItemColor.BackgroundImage=(System.Drawing.Image)resources.GetObject("btnDataSeriesItemColor.BackgroundImage");
				}
				else
				{
					this.btnDataXAxisItemColor.BackgroundImage=null;
					this.btnDataXAxisItemColor.BackColor=item.Color;
				}
			}
		}

		/// <summary>
		/// Writes the checkbox state to XAxis.AutoScale through SetNewValue, then reads it back
		/// from the axis to enable the groups.
		/// </summary>
		private void cbDataXAxisAuto_CheckedChanged(object sender, System.EventArgs e)
		{
			this.SetNewValue(typeof(ChartXAxis),"AutoScale",this.BaseChart.Chart.XAxis,cbDataXAxisAuto.Checked);
			this.gbDataXAxisAuto.Enabled=!this.BaseChart.Chart.XAxis.AutoScale;
			this.gbDataXAxisBinding.Enabled=!this.BaseChart.Chart.XAxis.AutoScale;
			
			if(this.BaseChart.Chart.XAxis.AutoScale==true)
			{
				this.gbDataXAxisManual.Enabled=false;
				// Turning autoscale on drops the manual items from the list, clears the labels
				// column choice and writes an empty DataLabelsColumn.
				this.lbDataXAxisItems.Items.Clear();
				this.cbDataXAxisLabels.SelectedIndex=-1;
				this.SetNewValue(typeof(ChartXAxis),"DataLabelsColumn",this.BaseChart.Chart.XAxis,string.Empty);
				this._designer.Update();
			}
			else
			{
				this.gbDataXAxisManual.Enabled=true;
				this.FillXAxisItems();
			}

			// DefineDataAxis then reloads every axis control from the chart, so the page shows the
			// values the chart actually holds.
			this.DefineDataAxis();
		}

		private void tbDataXAxisMax_Leave(object sender, System.EventArgs e)
		{
			double val;
			try
			{
				val=Convert.ToDouble(this.tbDataXAxisMax.Text.Trim());
			}
			catch
			{
				val=this.BaseChart.Chart.XAxis.MaxValue;
				this.tbDataXAxisMax.Text=val.ToString();
			}
			
			// The value is written even when unchanged, and then the item list is rebuilt from the
			// axis.
			this.SetNewValue(typeof(ChartXAxis),"MaxValue",this.BaseChart.Chart.XAxis,val);
            this.FillXAxisItems();
		}

		/// <summary>
		/// Enter does the same as leaving the box; the focus stays where it is.
		/// </summary>
		private void tbDataXAxisMax_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
			{
				this.tbDataXAxisMax_Leave(sender,e);
			}
		}

		/// <summary>
		/// Same parse, fallback and write as the maximum, applied to the X minimum.
		/// </summary>
		private void tbDataXAxisMin_Leave(object sender, System.EventArgs e)
		{
			double val;
			try
			{
				val=Convert.ToDouble(this.tbDataXAxisMin.Text.Trim());
			}
			catch
			{
				val=this.BaseChart.Chart.XAxis.MinValue;
				this.tbDataXAxisMin.Text=val.ToString();
			}
			
			this.SetNewValue(typeof(ChartXAxis),"MinValue",this.BaseChart.Chart.XAxis,val);
            this.FillXAxisItems();
		}

		private void tbDataXAxisMin_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
			{
				this.tbDataXAxisMin_Leave(sender,e);
			}
		}

		/// <summary>
		/// Same pattern for the X step; the fallback is the axis's current Step.
		/// </summary>
		private void tbDataXAxisStep_Leave(object sender, System.EventArgs e)
		{
			double val;
			try
			{
				val=Convert.ToDouble(this.tbDataXAxisStep.Text.Trim());
			}
			catch
			{
				val=this.BaseChart.Chart.XAxis.Step;
				this.tbDataXAxisStep.Text=val.ToString();
			}

			this.SetNewValue(typeof(ChartXAxis),"Step",this.BaseChart.Chart.XAxis,val);
            this.FillXAxisItems();
		}

		private void tbDataXAxisStep_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
			{
				this.tbDataXAxisStep_Leave(sender,e);
			}
		}

        /// <summary>
        /// Stores the text as the selected axis item's label and rewrites its list entry in the
        /// same "Label: " format.
        /// </summary>
        private void tbDataXAxisLabel_Leave(object sender, System.EventArgs e)
		{
			if(this.lbDataXAxisItems.SelectedIndex>=0)
			{
				ChartAxisItem item=this.BaseChart.Chart.XAxis.Items[this.lbDataXAxisItems.SelectedIndex];
				item.Label=this.tbDataXAxisLabel.Text;	
				this.lbDataXAxisItems.Items[this.lbDataXAxisItems.SelectedIndex]="Label: " + item.Label;
				this._designer.Update();
			}
		}

		private void tbDataXAxisLabel_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
			{
				// Commits the label, then moves to the next axis item, wrapping to the first. The
				// move is skipped when the list is empty.
				int i = lbDataXAxisItems.SelectedIndex;
				this.tbDataXAxisLabel_Leave(sender,e);
				
				if(this.lbDataXAxisItems.Items.Count>0)
					this.lbDataXAxisItems.SelectedIndex = (i<this.lbDataXAxisItems.Items.Count-1)?i+1:0;
				this.tbDataXAxisLabel.SelectAll();
			}
		}

		private void btnDataXAxisItemColor_Click(object sender, System.EventArgs e)
		{
			// Opens the dialog only when an axis item is selected, then applies the chosen color
			// to the button and the item.
			if(this.lbDataXAxisItems.SelectedIndex>=0 && this.ColorDialog.ShowDialog()==DialogResult.OK)
			{
				this.btnDataXAxisItemColor.BackColor=this.ColorDialog.Color;
				this.btnDataXAxisItemColor.BackgroundImage=null;
				this.BaseChart.Chart.XAxis.Items[this.lbDataXAxisItems.SelectedIndex].Color=this.ColorDialog.Color;
				this._designer.Update();
			}
		}

		/// <summary>
		/// Resets the item to Color.Empty, which the selection handler shows as the default image.
		/// </summary>
		private void btnDataXAxisDefaultColor_Click(object sender, System.EventArgs e)
		{
			if(this.lbDataXAxisItems.SelectedIndex>=0)
			{
				this.btnDataXAxisItemColor.BackColor=Color.FromArgb(0,0,0,0);
				this.btnDataXAxisItemColor.BackgroundImage=(System.Drawing.Image)resources.GetObject("btnDataSeriesItemColor.BackgroundImage");
				this.BaseChart.Chart.XAxis.Items[this.lbDataXAxisItems.SelectedIndex].Color=Color.Empty;
				this._designer.Update();
			}
		}

		private void btnDataXAxisItemAdd_Click(object sender, System.EventArgs e)
		{
			// A new axis item starts with label "0" and an all-zero ARGB color. It is appended to
			// the axis and the list together and then selected.
			ChartAxisItem item=new ChartAxisItem("0",Color.FromArgb(0,0,0,0));
			this.BaseChart.Chart.XAxis.Items.Add(item);
			this.lbDataXAxisItems.Items.Add("Label: " + item.Label);

			this.lbDataXAxisItems.SelectedIndex=this.lbDataXAxisItems.Items.Count-1;
			
			this._designer.Update();
		}

		private void btnDataXAxisItemRemove_Click(object sender, System.EventArgs e)
		{
			if(this.lbDataXAxisItems.SelectedIndex>=0)
			{
				int tmp=this.lbDataXAxisItems.SelectedIndex;
				this.BaseChart.Chart.XAxis.Items.RemoveAt(tmp);
				this.lbDataXAxisItems.Items.RemoveAt(tmp);
				// Keeps the index unless the last entry was removed. Removing index 2 of three
				// selects index 1, and removing the only item sets -1.
				this.lbDataXAxisItems.SelectedIndex=(tmp==this.lbDataXAxisItems.Items.Count)?tmp-1:tmp;
				this._designer.Update();
			}
		}

		private void btnDataXAxisItemUp_Click(object sender, System.EventArgs e)
		{
			// Swaps the selected axis item with the previous one in XAxis.Items and in the list,
			// then moves the selection up with it.
			if(this.lbDataXAxisItems.SelectedIndex>0)
			{
				ChartAxisItem itemOn=this.BaseChart.Chart.XAxis.Items[this.lbDataXAxisItems.SelectedIndex];
				ChartAxisItem itemDown=this.BaseChart.Chart.XAxis.Items[this.lbDataXAxisItems.SelectedIndex-1];

				this.BaseChart.Chart.XAxis.Items[this.lbDataXAxisItems.SelectedIndex-1]=itemOn;
				this.BaseChart.Chart.XAxis.Items[this.lbDataXAxisItems.SelectedIndex]=itemDown;

				object tmp1=this.lbDataXAxisItems.SelectedItem;
				object tmp2=this.lbDataXAxisItems.Items[this.lbDataXAxisItems.SelectedIndex-1];
				this.lbDataXAxisItems.Items[this.lbDataXAxisItems.SelectedIndex-1]=tmp1;
				this.lbDataXAxisItems.Items[this.lbDataXAxisItems.SelectedIndex]=tmp2;
				this.lbDataXAxisItems.SelectedIndex=this.lbDataXAxisItems.SelectedIndex-1;


				this._designer.Update();
			}
		}

		private void btnDataXAxisItemDown_Click(object sender, System.EventArgs e)
		{
			// Swaps downward. The last entry is excluded because it has nothing below it.
			if(this.lbDataXAxisItems.SelectedIndex>=0 && this.lbDataXAxisItems.SelectedIndex<this.lbDataXAxisItems.Items.Count-1)
			{
				ChartAxisItem itemOn=this.BaseChart.Chart.XAxis.Items[this.lbDataXAxisItems.SelectedIndex];
				ChartAxisItem itemUp=this.BaseChart.Chart.XAxis.Items[this.lbDataXAxisItems.SelectedIndex+1];

				this.BaseChart.Chart.XAxis.Items[this.lbDataXAxisItems.SelectedIndex+1]=itemOn;
				this.BaseChart.Chart.XAxis.Items[this.lbDataXAxisItems.SelectedIndex]=itemUp;

				object tmp1=this.lbDataXAxisItems.SelectedItem;
				object tmp2=this.lbDataXAxisItems.Items[this.lbDataXAxisItems.SelectedIndex+1];
				this.lbDataXAxisItems.Items[this.lbDataXAxisItems.SelectedIndex+1]=tmp1;
				this.lbDataXAxisItems.Items[this.lbDataXAxisItems.SelectedIndex]=tmp2;
				// Increments the selection so it follows the item down.
				this.lbDataXAxisItems.SelectedIndex++;

				this._designer.Update();
			}
		}

		private void cbDataXAxisLabels_DropDownClosed(object sender, System.EventArgs e)
		{
			// Index 0 is treated like no choice; only a later entry is taken as a column name.
			if(this.cbDataXAxisLabels.SelectedIndex>0)
			{
				this.SetNewValue(typeof(ChartXAxis),"DataLabelsColumn",this.BaseChart.Chart.XAxis,this.cbDataXAxisLabels.SelectedItem.ToString());
				// Both DataManager flags are cleared before DataBind is called. The list is then
				// refilled from XAxis.Items after the bind.
				this.BaseChart.Chart.DataManager.IsDataBindCalled = false;
				this.BaseChart.Chart.DataManager.UseAutoBind = false;
				this.BaseChart.Chart.DataManager.DataBind();
				this.FillXAxisItems();

				this.gbDataXAxisManual.Enabled=false;
				this.gbDataXAxisAuto.Enabled=false;
				this._designer.Update();
			}
			else
			{
				// Choosing no column clears the axis items, re-enables the manual groups and
				// re-commits the three range boxes. Those Leave handlers ignore their arguments,
				// so null is passed.
				this.BaseChart.Chart.XAxis.Items.Clear();
                
				this.gbDataXAxisManual.Enabled=true;
				this.gbDataXAxisAuto.Enabled=true;
				this.tbDataXAxisMax_Leave(null,null);
				this.tbDataXAxisMin_Leave(null,null);
				this.tbDataXAxisStep_Leave(null,null);

            }
		}
		#endregion

		#region NAVIGATION DataXAxisDesign
		/// <summary>
		/// Switches to page 2 of tabsSetting and page 6 of tabsElements.
		/// </summary>
		private void btnDataXAxisDesign_Click(object sender, System.EventArgs e)
		{
			this.tabsSetting.SelectedIndex = 2;
			this.tabsElements.SelectedIndex = 6;
		}
		#endregion

        #endregion Designer Callbacks - Data Page
        #region Designer Callbacks - Y Axis

        #region NAVIGATION series design
        /// <summary>
        /// Switches to page 2 of tabsSetting and page 7 of tabsElements.
        /// </summary>
        private void btnDataYAxisDesign_Click(object sender, System.EventArgs e)
		{
			this.tabsSetting.SelectedIndex = 2;
			this.tabsElements.SelectedIndex = 7;
		}
		#endregion

		/// <summary>
		/// Writes YAxis.AutoScale from the checkbox and enables the manual group only when it is
		/// off, then reloads the whole axis page.
		/// </summary>
		private void cbDataYAxisAuto_CheckedChanged(object sender, System.EventArgs e)
		{
			this.SetNewValue(typeof(ChartYAxis),"AutoScale",this.BaseChart.Chart.YAxis,cbDataYAxisAuto.Checked);
			this.gbDataYAxisAuto.Enabled=!this.BaseChart.Chart.YAxis.AutoScale;

			this.DefineDataAxis();
		}

		/// <summary>
		/// Commits the Y maximum with the same parse and fallback as the X boxes, but rebuilds no
		/// list afterwards.
		/// </summary>
		private void tbDataYAxisMax_Leave(object sender, System.EventArgs e)
		{
			double val;
			try
			{
				val=Convert.ToDouble(this.tbDataYAxisMax.Text.Trim());
			}
			catch
			{
				val=this.BaseChart.Chart.YAxis.MaxValue;
				this.tbDataYAxisMax.Text=val.ToString();
			}
			
			this.SetNewValue(typeof(ChartYAxis),"MaxValue",this.BaseChart.Chart.YAxis,val);
		}

		private void tbDataYAxisMax_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
			{
				this.tbDataYAxisMax_Leave(sender,e);
			}
		}

		/// <summary>
		/// Commits the Y minimum; an unreadable value falls back to YAxis.MinValue.
		/// </summary>
		private void tbDataYAxisMin_Leave(object sender, System.EventArgs e)
		{
			double val;
			try
			{
				val=Convert.ToDouble(this.tbDataYAxisMin.Text.Trim());
			}
			catch
			{
				val=this.BaseChart.Chart.YAxis.MinValue;
				this.tbDataYAxisMin.Text=val.ToString();
			}

			this.SetNewValue(typeof(ChartYAxis),"MinValue",this.BaseChart.Chart.YAxis,val);
		}

		private void tbDataYAxisMin_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
			{
				this.tbDataYAxisMin_Leave(sender,e);
			}
		}

		/// <summary>
		/// Commits the Y step; an unreadable value falls back to YAxis.Step and is shown again in
		/// the box.
		/// </summary>
		private void tbDataYAxisStep_Leave(object sender, System.EventArgs e)
		{
			double val;
			try
			{
				val=Convert.ToDouble(this.tbDataYAxisStep.Text.Trim());
			}
			catch
			{
				val=this.BaseChart.Chart.YAxis.Step;
				this.tbDataYAxisStep.Text=val.ToString();
			}
			
			this.SetNewValue(typeof(ChartXAxis),"Step",this.BaseChart.Chart.YAxis,val);
		}

		private void tbDataYAxisStep_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
			{
				this.tbDataYAxisStep_Leave(sender,e);
			}
		}

		#endregion
	}
}
