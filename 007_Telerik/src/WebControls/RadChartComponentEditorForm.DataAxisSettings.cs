/*
 * Loads the chart's three axes (X, Y and the second Y), its image and shadow settings and part of
 * its background into the editor's controls, and writes control edits back to the chart.
 * DefineDataAxis fills the axis controls and wires the three auto-scale check boxes, and each of
 * their handlers calls it again after writing the new flag. The X axis item list box mirrors
 * BaseChart.XAxis.Items by position, so every add, remove and swap changes both collections at the
 * same index. Text boxes commit on Leave, the Enter key routes to the same Leave handler, and a
 * failed parse puts the chart's current value back in the box. Shadow distance lives only in the
 * _initialShadowDistance field and is not written to the chart here.
 */
using System; 
using System.ComponentModel; 
using System.ComponentModel.Design; 
using System.Drawing; 
using System.Windows.Forms; 
using Microsoft.Win32; 
using System.Security.Permissions; 
using System.Reflection; 
using System.Web; 
using System.Web.UI; 
using System.Web.UI.WebControls; 

using Telerik.Charting; 
using Telerik.Charting.Styles; 
using Telerik.Charting.Streaming;

namespace Telerik.WebControls
{
	public partial class RadChartComponentEditorForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Reads all three axes and sets the check boxes, group enabling and min, max and step
		/// boxes from them; it is the common refresh that the auto-scale handlers call after each
		/// change.
		/// </summary>
		private void DefineDataAxis()
		{
			// Setting XAxis Options
			cbDataXAxisAuto.Checked = BaseChart.XAxis.AutoScale;
			// The item list is only filled when X auto scaling is off; with it on, the list is
			// emptied so no stale items stay selectable.
			if(!BaseChart.XAxis.AutoScale)
			{
				FillXAxisItems();
			}
			else
			{
				lbDataXAxisItems.Items.Clear();
			}
			cbDataYAxisAuto.Checked = BaseChart.YAxis.AutoScale;
			cbDataYAxis2Auto.Checked = BaseChart.YAxis2.AutoScale;
			// The handlers are attached after the check boxes are set, so loading the values does
			// not raise a change. This method is also called from those handlers, so each handler
			// is detached before it is attached and only one copy stays.
			cbDataXAxisAuto.CheckedChanged -=new EventHandler(cbDataXAxisAuto_CheckedChanged);
			cbDataYAxisAuto.CheckedChanged -=new EventHandler(cbDataYAxisAuto_CheckedChanged);
			cbDataYAxis2Auto.CheckedChanged -=new EventHandler(cbDataYAxis2Auto_CheckedChanged);
			cbDataXAxisAuto.CheckedChanged +=new EventHandler(cbDataXAxisAuto_CheckedChanged);
			cbDataYAxisAuto.CheckedChanged +=new EventHandler(cbDataYAxisAuto_CheckedChanged);
			cbDataYAxis2Auto.CheckedChanged +=new EventHandler(cbDataYAxis2Auto_CheckedChanged);
			
			// These two groups follow only AutoScale, while the block below can still turn the
			// manual and auto groups off when a labels column is bound.
			gbDataXAxisAuto.Enabled = !BaseChart.XAxis.AutoScale;
			gbDataXAxisBinding.Enabled = !BaseChart.XAxis.AutoScale;
			//Manual mode - item labels & item labels auto bind
			if (BaseChart.XAxis.DataLabelsColumn != string.Empty)
			{
				// With a labels column set, only the X groups are changed here, and the Y and
				// second Y auto groups keep whatever enabled state they had before.
				gbDataXAxisManual.Enabled = false;
				gbDataXAxisAuto.Enabled = false;
			}
			else
			{
				gbDataXAxisManual.Enabled = !BaseChart.XAxis.AutoScale;
				gbDataYAxisAuto.Enabled = !BaseChart.YAxis.AutoScale;
				gbDataYAxis2Auto.Enabled = !BaseChart.YAxis2.AutoScale;
			}
			tbDataXAxisMax.Text = BaseChart.XAxis.MaxValue.ToString();
			tbDataXAxisMin.Text = BaseChart.XAxis.MinValue.ToString();
			tbDataXAxisStep.Text = BaseChart.XAxis.Step.ToString();
			tbDataYAxisMax.Text = BaseChart.YAxis.MaxValue.ToString();			
			tbDataYAxisMin.Text = BaseChart.YAxis.MinValue.ToString();
			tbDataYAxisStep.Text = BaseChart.YAxis.Step.ToString();
			tbDataYAxis2Max.Text = BaseChart.YAxis2.MaxValue.ToString();
			tbDataYAxis2Min.Text = BaseChart.YAxis2.MinValue.ToString();
			tbDataYAxis2Step.Text = BaseChart.YAxis2.Step.ToString();
		}
		/// <summary>
		/// Rebuilds the list box from XAxis.Items in order, one "Label: " entry per item, so list
		/// index i always names XAxis.Items[i].
		/// </summary>
		private void FillXAxisItems()
        {
			#region XAxis Events
			lbDataXAxisItems.SelectedIndexChanged +=new EventHandler(lbDataXAxisItems_SelectedIndexChanged);
			#endregion

			lbDataXAxisItems.Items.Clear();
			foreach(ChartAxisItem item in BaseChart.XAxis.Items)
			{
				lbDataXAxisItems.Items.Add("Label: " + item.Label );
			}
			if (lbDataXAxisItems.Items.Count > 0)
			{
				// Selecting the first entry raises SelectedIndexChanged, which fills the label box
				// and color button for that item; an empty axis leaves the selection at -1 and
				// those controls untouched.
				lbDataXAxisItems.SelectedIndex = 0;
			}
		}
		/// <summary>
		/// Uses the list's selected index straight as an index into XAxis.Items, which relies on
		/// the two keeping the same order.
		/// </summary>
		private void lbDataXAxisItems_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			System.Windows.Forms.ListBox lb = (System.Windows.Forms.ListBox)sender;
			if(lb.SelectedIndex >= 0 )
			{		
				ChartAxisItem item = BaseChart.XAxis.Items[lb.SelectedIndex];
				tbDataXAxisLabel.Text = item.Label;
				// An item with no color shows the resource background image instead of a colored
				// button, the same look the default-color button gives.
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
		/// Writes the flag first, then reads AutoScale back from the chart rather than from the
		/// check box, so the groups follow the value the chart actually holds.
		/// </summary>
		private void cbDataXAxisAuto_CheckedChanged(object sender, System.EventArgs e)
		{
			SetNewValue(typeof(ChartXAxis), "AutoScale", BaseChart.XAxis, cbDataXAxisAuto.Checked);
			gbDataXAxisAuto.Enabled = !BaseChart.XAxis.AutoScale;
			gbDataXAxisBinding.Enabled = !BaseChart.XAxis.AutoScale;
			gbDataXAxisManual.Enabled = !BaseChart.XAxis.AutoScale;
			if(!BaseChart.XAxis.AutoScale) 
			{
				FillXAxisItems();
			}
			else
			{
				// Turning auto scaling on also empties the list, deselects the labels combo and
				// clears DataLabelsColumn; the DefineDataAxis call below then finds no labels
				// column and sets all groups from AutoScale.
				lbDataXAxisItems.Items.Clear();
				cbDataXAxisLabels.SelectedIndex = -1;
				SetNewValue(typeof(ChartXAxis), "DataLabelsColumn", BaseChart.XAxis, string.Empty);
				BaseChart.designer.UpdateGraphics();
			}
			DefineDataAxis();
		}
		/// <summary>
		/// Any conversion failure (empty text, letters, a number too large for a double) falls back
		/// to the current MaxValue; for example "abc" with a max of 100 rewrites the box to "100"
		/// and writes 100 back.
		/// </summary>
		private void tbDataXAxisMax_Leave(object sender, System.EventArgs e)
		{
			double value;
			try 
			{
				value = Convert.ToDouble(tbDataXAxisMax.Text.Trim());
			}
			catch 
			{
				value  = BaseChart.XAxis.MaxValue;
				tbDataXAxisMax.Text = value.ToString();
			}
			SetNewValue(typeof(ChartXAxis), "MaxValue", BaseChart.XAxis, value);
			// Rebuilds the list so it shows XAxis.Items as they stand after the new maximum is
			// written.
			FillXAxisItems();
		}
		private void tbDataXAxisMax_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Enter commits the value through the Leave handler without the focus having to move;
			// the Leave handler does not use sender or e.
			if(e.KeyCode == Keys.Return) 
			{
				tbDataXAxisMax_Leave(sender, e);
			}
		}
		private void tbDataXAxisMin_Leave(object sender, System.EventArgs e)
		{
			double value;
			try 
			{
				value = Convert.ToDouble(tbDataXAxisMin.Text.Trim());
			}
			catch 
			{
				value  = BaseChart.XAxis.MinValue;
				tbDataXAxisMin.Text = value.ToString();
			}
			SetNewValue(typeof(ChartXAxis), "MinValue", BaseChart.XAxis, value);
			FillXAxisItems();
		}
		private void tbDataXAxisMin_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return) 
			{
				tbDataXAxisMin_Leave(sender, e);
			}
		}
		private void tbDataXAxisStep_Leave(object sender, System.EventArgs e)
		{
			double value;
			try 
			{
				value = Convert.ToDouble(tbDataXAxisStep.Text.Trim());
			}
			catch 
			{
				value  = BaseChart.XAxis.Step;
				tbDataXAxisStep.Text = value.ToString();
			}
			SetNewValue(typeof(ChartXAxis), "Step", BaseChart.XAxis, value);
			FillXAxisItems();
		}
		private void tbDataXAxisStep_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return) 
			{
				tbDataXAxisStep_Leave(sender, e);
			}
		}
		/// <summary>
		/// Writes the label straight onto the selected item object and replaces the list text at
		/// the same index; with no selection nothing changes.
		/// </summary>
		private void tbDataXAxisLabel_Leave(object sender, System.EventArgs e)
		{
			if (lbDataXAxisItems.SelectedIndex >= 0)
			{
				ChartAxisItem item = BaseChart.XAxis.Items[lbDataXAxisItems.SelectedIndex];
				item.Label = tbDataXAxisLabel.Text;
				lbDataXAxisItems.Items[lbDataXAxisItems.SelectedIndex] = "Label: " + item.Label;
				BaseChart.designer.UpdateGraphics();
			}
		}
		private void tbDataXAxisLabel_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return) 
			{
				// The index is saved before committing so the next item can be picked afterwards.
				int sIndex = lbDataXAxisItems.SelectedIndex;
				tbDataXAxisLabel_Leave(sender, e);
				if (lbDataXAxisItems.Items.Count > 0)
					lbDataXAxisItems.SelectedIndex = sIndex < lbDataXAxisItems.Items.Count -1 ? sIndex + 1 : 0;
				// Selecting all the text lets the next label be typed over the old one.
				tbDataXAxisLabel.SelectAll();
			}			
		}
		private void btnDataXAxisItemColor_Click(object sender, System.EventArgs e)
		{
			// The dialog is only shown when an item is selected, so a color is never picked
			// without an item to receive it.
			if (lbDataXAxisItems.SelectedIndex >= 0
				&& ColorDialog.ShowDialog() == DialogResult.OK)
			{
				btnDataXAxisItemColor.BackColor = ColorDialog.Color;
				btnDataXAxisItemColor.BackgroundImage = null;
				BaseChart.XAxis.Items[lbDataXAxisItems.SelectedIndex].Color = ColorDialog.Color;
				BaseChart.designer.UpdateGraphics();
			}
		}
		private void btnDataXAxisDefaultColor_Click(object sender, System.EventArgs e)
		{
			if (lbDataXAxisItems.SelectedIndex >= 0)
			{
				// Resets the item to Color.Empty and shows a fully transparent button with the
				// resource image, matching how the selection handler shows an item with no color.
				btnDataXAxisItemColor.BackColor = Color.FromArgb(0, 0, 0, 0);
				btnDataXAxisItemColor.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDataSeriesItemColor.BackgroundImage")));
				BaseChart.XAxis.Items[lbDataXAxisItems.SelectedIndex].Color = Color.Empty;
				BaseChart.designer.UpdateGraphics();
			}
		}
		private void btnDataXAxisItemAdd_Click(object sender, System.EventArgs e)
		{
			// A new item starts with label "0" and a fully transparent color, and is appended to
			// both the chart's items and the list so their indices stay aligned.
			ChartAxisItem item = new ChartAxisItem("0", Color.FromArgb(0, 0, 0, 0));
			this.BaseChart.XAxis.Items.Add(item);
			this.lbDataXAxisItems.Items.Add("Label: " + item.Label);
			// Selecting the new last entry raises the selection handler, which loads its label and
			// color into the editors.
			this.lbDataXAxisItems.SelectedIndex = this.lbDataXAxisItems.Items.Count - 1;
			BaseChart.designer.UpdateGraphics();
		}
		private void btnDataXAxisItemRemove_Click(object sender, System.EventArgs e)
		{
			if (lbDataXAxisItems.SelectedIndex >= 0)
			{
				// Removes the same index from the chart's items and from the list before choosing
				// the new selection.
				int removedIndex = lbDataXAxisItems.SelectedIndex;
				BaseChart.XAxis.Items.RemoveAt(removedIndex);
				lbDataXAxisItems.Items.RemoveAt(removedIndex);
				// If the last entry was removed, the previous one is selected, otherwise the same
				// index, which now holds the following item; with 3 items, removing index 2
				// selects 1, and removing the only item selects -1, clearing the selection.
				lbDataXAxisItems.SelectedIndex = (removedIndex == lbDataXAxisItems.Items.Count) ? removedIndex - 1 : removedIndex;
				BaseChart.designer.UpdateGraphics();
			}
		}
		private void btnDataXAxisItemUp_Click(object sender, System.EventArgs e)
		{
			// The guard excludes both no selection (-1) and the first item, which has nothing
			// above it.
			if (lbDataXAxisItems.SelectedIndex > 0)
			{		
				// Swaps the chart's items before the list entries, and both swaps read
				// SelectedIndex, so the selection must only move after both are done.
				ChartAxisItem selItem = BaseChart.XAxis.Items[lbDataXAxisItems.SelectedIndex];
				ChartAxisItem upItem = BaseChart.XAxis.Items[lbDataXAxisItems.SelectedIndex - 1];
				BaseChart.XAxis.Items[lbDataXAxisItems.SelectedIndex - 1] = selItem;
				BaseChart.XAxis.Items[lbDataXAxisItems.SelectedIndex] = upItem;
				object selectedItem = lbDataXAxisItems.SelectedItem;
				object itemAbove = lbDataXAxisItems.Items[lbDataXAxisItems.SelectedIndex - 1];
				lbDataXAxisItems.Items[lbDataXAxisItems.SelectedIndex - 1] = selectedItem;
				lbDataXAxisItems.Items[lbDataXAxisItems.SelectedIndex] = itemAbove;
				// Moving the selection up follows the moved item; with index 2 selected, items 1
				// and 2 swap and the selection becomes 1.
				lbDataXAxisItems.SelectedIndex = lbDataXAxisItems.SelectedIndex - 1;
				BaseChart.designer.UpdateGraphics();
			}
		}
		private void btnDataXAxisItemDown_Click(object sender, System.EventArgs e)
		{
			// With no selection the index is -1, and the last item has nothing below it, so both
			// are skipped.
			if(lbDataXAxisItems.SelectedIndex >= 0 && lbDataXAxisItems.SelectedIndex < lbDataXAxisItems.Items.Count - 1)
			{
				// Same swap order as the up button, one step down; with index 0 of 3 selected,
				// items 0 and 1 swap and the selection becomes 1.
				ChartAxisItem selItem = BaseChart.XAxis.Items[lbDataXAxisItems.SelectedIndex];
				ChartAxisItem downItem = BaseChart.XAxis.Items[lbDataXAxisItems.SelectedIndex + 1];
				BaseChart.XAxis.Items[lbDataXAxisItems.SelectedIndex + 1] = selItem;
				BaseChart.XAxis.Items[lbDataXAxisItems.SelectedIndex] = downItem;
				object selectedItem = lbDataXAxisItems.SelectedItem;
				object itemBelow = lbDataXAxisItems.Items[lbDataXAxisItems.SelectedIndex + 1];
				lbDataXAxisItems.Items[lbDataXAxisItems.SelectedIndex + 1] = selectedItem;
				lbDataXAxisItems.Items[lbDataXAxisItems.SelectedIndex] = itemBelow;
				lbDataXAxisItems.SelectedIndex = lbDataXAxisItems.SelectedIndex + 1;
				BaseChart.designer.UpdateGraphics();
			}
		}

		/// <summary>
		/// An index above 0 means a column name was picked; index 0 or no selection (-1) both take
		/// the branch that clears the labels column.
		/// </summary>
		private void cbDataXAxisLabels_DropDownClosed(object sender, System.EventArgs e)
		{
			if(cbDataXAxisLabels.SelectedIndex > 0) 
			{		
				// The column is set before binding, and the list is rebuilt only after DataBind,
				// so the list shows the items the binding produced.
				SetNewValue(typeof(ChartXAxis), "DataLabelsColumn", BaseChart.XAxis, cbDataXAxisLabels.SelectedItem.ToString());
				BaseChart.DataManager.ClearDataSource();
				BaseChart.DataManager.UseAutoBind = false;
				BaseChart.DataBind();
				FillXAxisItems();
				gbDataXAxisManual.Enabled = false;
				gbDataXAxisAuto.Enabled = false;
				BaseChart.designer.UpdateGraphics();
			}
			else 
			{
				// Clearing the column also empties the items and re-enables both groups, then
				// re-applies max, min and step from their text boxes; the Leave handlers ignore
				// their null arguments, and each one rebuilds the list.
				SetNewValue(typeof(ChartXAxis), "DataLabelsColumn", BaseChart.XAxis, string.Empty);
				BaseChart.XAxis.Items.Clear();
				gbDataXAxisManual.Enabled = true;
				gbDataXAxisAuto.Enabled = true;
				tbDataXAxisMax_Leave(null, null);
				tbDataXAxisMin_Leave(null, null);
				tbDataXAxisStep_Leave(null, null);
			}
		}

		/// <summary>
		/// Jumps the editor to fixed tab positions; the Y and second Y design buttons use the same
		/// first index with different second ones.
		/// </summary>
		private void btnDataXAxisDesign_Click(object sender, System.EventArgs e)
		{
			tabsSetting.SelectedIndex = 2;
			tabsElements.SelectedIndex = 6;
		}
		/// <summary>
		/// Writes the flag and then lets DefineDataAxis reload all three axes, which sets
		/// gbDataYAxisAuto again unless a labels column is bound.
		/// </summary>
		private void cbDataYAxisAuto_CheckedChanged(object sender, System.EventArgs e)
		{
			SetNewValue(typeof(ChartYAxis), "AutoScale", BaseChart.YAxis, cbDataYAxisAuto.Checked);  
			gbDataYAxisAuto.Enabled = !BaseChart.YAxis.AutoScale;
			DefineDataAxis();
		}
		private void btnDataYAxisDesign_Click(object sender, System.EventArgs e)
		{
			tabsSetting.SelectedIndex = 2;
			tabsElements.SelectedIndex = 7;
		}
		/// <summary>
		/// Same parse-and-fallback as the X axis handlers, but without a list rebuild, since only
		/// the X axis has an item list here.
		/// </summary>
		private void tbDataYAxisMax_Leave(object sender, System.EventArgs e)
		{
			double value;
			try 
			{
				value = Convert.ToDouble(tbDataYAxisMax.Text.Trim());
			}
			catch 
			{
				value  = BaseChart.YAxis.MaxValue;
				tbDataYAxisMax.Text = value.ToString();
			}
			SetNewValue(typeof(ChartYAxis), "MaxValue", BaseChart.YAxis, value);
		}
		private void tbDataYAxisMax_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return) 
			{
				tbDataYAxisMax_Leave(sender, e);
			}
		}
		private void tbDataYAxisMin_Leave(object sender, System.EventArgs e)
		{
			double value;
			try 
			{
				value = Convert.ToDouble(tbDataYAxisMin.Text.Trim());
			}
			catch 
			{
				value  = BaseChart.YAxis.MinValue;
				tbDataYAxisMin.Text = value.ToString();
			}
			SetNewValue(typeof(ChartYAxis), "MinValue", BaseChart.YAxis, value);
		}
		private void tbDataYAxisMin_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return) 
			{
				tbDataYAxisMin_Leave(sender, e);
			}
		}
		private void tbDataYAxisStep_Leave(object sender, System.EventArgs e)
		{
			double value;
			try 
			{
				value = Convert.ToDouble(tbDataYAxisStep.Text.Trim());
			}
			catch 
			{
				value  = BaseChart.YAxis.Step;
				tbDataYAxisStep.Text = value.ToString();
			}
			SetNewValue(typeof(ChartXAxis), "Step", BaseChart.YAxis, value);
		}
		private void tbDataYAxisStep_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return) 
			{
				tbDataYAxisStep_Leave(sender, e);
			}
		}
		
		/// <summary>
		/// Same pattern as the Y axis handler, with the flag and group of the second Y axis.
		/// </summary>
		private void cbDataYAxis2Auto_CheckedChanged(object sender, System.EventArgs e)
		{
			SetNewValue(typeof(ChartYAxis), "AutoScale", BaseChart.YAxis2, cbDataYAxis2Auto.Checked);  
			gbDataYAxis2Auto.Enabled = !BaseChart.YAxis2.AutoScale;
			DefineDataAxis();
		}
		private void btnDataYAxis2Design_Click(object sender, System.EventArgs e)
		{
			tabsSetting.SelectedIndex = 2;
			tabsElements.SelectedIndex = 8;
		}
		private void tbDataYAxis2Max_Leave(object sender, System.EventArgs e)
		{
			double value;
			try 
			{
				value = Convert.ToDouble(tbDataYAxis2Max.Text.Trim());
			}
			catch 
			{
				value  = BaseChart.YAxis2.MaxValue;
				tbDataYAxis2Max.Text = value.ToString();
			}			
			SetNewValue(typeof(ChartYAxis), "MaxValue", BaseChart.YAxis2, value);
		}
		private void tbDataYAxis2Max_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return) 
			{
				tbDataYAxis2Max_Leave(sender, e);
			}
		}
		private void tbDataYAxis2Min_Leave(object sender, System.EventArgs e)
		{
			double value;
			try 
			{
				value = Convert.ToDouble(tbDataYAxis2Min.Text.Trim());
			}
			catch 
			{
				value  = BaseChart.YAxis2.MinValue;
				tbDataYAxis2Min.Text = value.ToString();
			}
			SetNewValue(typeof(ChartYAxis), "MinValue", BaseChart.YAxis2, value);
		}
		private void tbDataYAxis2Min_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return) 
			{
				tbDataYAxis2Min_Leave(sender, e);
			}
		}
		private void tbDataYAxis2Step_Leave(object sender, System.EventArgs e)
		{
			double value;
			try 
			{
				value = Convert.ToDouble(tbDataYAxis2Step.Text.Trim());
			}
			catch 
			{
				value  = BaseChart.YAxis2.Step;
				tbDataYAxis2Step.Text = value.ToString();
			}
			SetNewValue(typeof(ChartXAxis), "Step", BaseChart.YAxis2, value);
		}
		private void tbDataYAxis2Step_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return) 
			{
				tbDataYAxis2Step_Leave(sender, e);
			}
		}
		/// <summary>
		/// Maps an image format to the enum by its position in the array, so enum value 0 matches
		/// Jpeg, 1 Png, 2 Gif, 3 Bmp and 4 Tiff; for example Gif gives 2. Array.IndexOf compares
		/// formats with ImageFormat.Equals, and a format not in the array maps to PNG.
		/// </summary>
		private static RadChartComponentEditorForm.ChartImageFormat GetChartImageFormat(System.Drawing.Imaging.ImageFormat imageFormat)
		{
			System.Drawing.Imaging.ImageFormat[] availableFormats = new System.Drawing.Imaging.ImageFormat[] { System.Drawing.Imaging.ImageFormat.Jpeg, System.Drawing.Imaging.ImageFormat.Png, System.Drawing.Imaging.ImageFormat.Gif, System.Drawing.Imaging.ImageFormat.Bmp, System.Drawing.Imaging.ImageFormat.Tiff };
			int index = Array.IndexOf(availableFormats, imageFormat);
			if (index >= 0)
			{
				return (RadChartComponentEditorForm.ChartImageFormat)index;
			}
			return RadChartComponentEditorForm.ChartImageFormat.PNG;
		}
		/// <summary>
		/// Reverse of GetChartImageFormat through the same array order; index 1 gives Png.
		/// </summary>
		private static System.Drawing.Imaging.ImageFormat GetImageFormat(int imageFormat)
		{
			System.Drawing.Imaging.ImageFormat[] availableFormats = new System.Drawing.Imaging.ImageFormat[] { System.Drawing.Imaging.ImageFormat.Jpeg, System.Drawing.Imaging.ImageFormat.Png, System.Drawing.Imaging.ImageFormat.Gif, System.Drawing.Imaging.ImageFormat.Bmp, System.Drawing.Imaging.ImageFormat.Tiff };
			return availableFormats[imageFormat];
		}
		private void cbImageFormat_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The combo's position is turned into an ImageFormat, so the combo's order must match
			// the array in GetImageFormat.
			SetNewValue(typeof(RadChart), "ChartImageFormat", BaseChart, GetImageFormat(cbImageFormat.SelectedIndex));
		}
		private void tbAlternateText_TextChanged(object sender, System.EventArgs e)
		{
			SetNewValue(typeof(RadChart), "AlternateText", BaseChart, tbAlternateText.Text);
		}
		private void cbImageQuality_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Passes the raw combo position as the ImageQuality value, so the combo has to list
			// the values in their enum order.
			SetNewValue(typeof(RadChart), "ImageQuality", BaseChart, cbImageQuality.SelectedIndex);
		}
		/// <summary>
		/// Loads the image, size, text quality and shadow controls from the chart; the shadow
		/// distance box is filled from the _initialShadowDistance field, not from the chart.
		/// </summary>
		private void DefineSettingOptions()
		{
			//Image tab- Alternate Text
			tbAlternateText.Text = BaseChart.AlternateText;

			//Image tab- Image Quality
			FillComboBox(cbImageQuality, typeof(ImageQuality), BaseChart.ImageQuality, new EventHandler(cbImageQuality_SelectedIndexChanged));
			
			//Image tab- Image Format
			FillComboBox(cbImageFormat, typeof(ChartImageFormat), GetChartImageFormat(BaseChart.ChartImageFormat), new EventHandler(cbImageFormat_SelectedIndexChanged));
	
			//Dimensions
			tbWidth.Text = BaseChart.Width.Value.ToString();
			// Only Value is shown, so the unit type of the width and height is not displayed; the
			// Leave handlers always write pixels.
			tbHeight.Text = BaseChart.Height.Value.ToString();
			
			//Anti-aliasing
			FillComboBox(cbTextQuality, typeof(TextQuality), BaseChart.TextQuality, new EventHandler(cbTextQuality_SelectedIndexChanged));

			//Shadow settings
			tbShadowBlur.Text = BaseChart.ShadowBlur.ToString();
			FillComboBox(cbShadowPosition, typeof(Shadow.ShadowPositions), BaseChart.ShadowPosition, new EventHandler(cbShadowPosition_SelectedIndexChanged));
			this.tbShadowBlur.Leave +=new EventHandler(tbShadowBlur_Leave);
			this.tbShadowBlur.KeyDown +=new KeyEventHandler(tbShadowBlur_KeyDown);

			tbShadowDistance.Text = this._initialShadowDistance.ToString();
			this.tbShadowDistance.Leave +=new EventHandler(tbShadowDistance_Leave);
			this.tbShadowDistance.KeyDown +=new KeyEventHandler(tbShadowDistance_KeyDown);

			cbShadowDrawUnderSeriesLabel.Checked = BaseChart.ShadowUnderSeriesLabels;
			cbShadowDrawUnderSeriesLabel.CheckedChanged +=new EventHandler(cbShadowDrawUnderSeriesLabel_CheckedChanged);

			btnShadowColor.BackColor = BaseChart.ShadowColor;
			btnShadowColor.Click +=new EventHandler(btnShadowColor_Click);
			tbShadowColorTransparency.Text = BaseChart.ShadowColor.A.ToString();
			tbShadowColorTransparency.Leave +=new EventHandler(tbShadowColorTransparency_Leave);
			tbShadowColorTransparency.KeyDown +=new KeyEventHandler(tbShadowColorTransparency_KeyDown);
		}

		/// <summary>
		/// Parses a whole number of pixels; text such as "30.5" or "" makes Convert.ToInt32 throw,
		/// and the current width's value is put back and written again.
		/// </summary>
		private void tbWidth_Leave(object sender, System.EventArgs e)
		{
			System.Web.UI.WebControls.Unit width;
			try 
			{
				width = System.Web.UI.WebControls.Unit.Pixel( Convert.ToInt32(tbWidth.Text.Trim()));
			}
			catch 
			{
				width = BaseChart.Width;
				tbWidth.Text = width.Value.ToString();
			}
			SetNewValue(typeof(RadChart), "Width", BaseChart, width);
		}
		private void tbHeight_Leave(object sender, System.EventArgs e)
		{
			System.Web.UI.WebControls.Unit height;
			try 
			{
				height = System.Web.UI.WebControls.Unit.Pixel(Convert.ToInt32(tbHeight.Text.Trim()));
			}
			catch 
			{
				height = BaseChart.Height;
				tbHeight.Text = height.Value.ToString();
			}
			SetNewValue(typeof(RadChart), "Height", BaseChart, height);
		}
		/// <summary>
		/// Passes nulls because the Leave handler only reads the text box.
		/// </summary>
		private void tbWidth_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return) 
			{
				tbWidth_Leave(null, null);
			}
		}
		private void tbHeight_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return) 
			{
				tbHeight_Leave(null, null);
			}
		}
		private void cbTextQuality_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNewValue(typeof(RadChart), "TextQuality", BaseChart, cbTextQuality.SelectedIndex);
		}
		/// <summary>
		/// Sets the property through its TypeDescriptor descriptor with the combo position; if
		/// SetValue throws, position 0 is written instead.
		/// </summary>
		private void cbShadowPosition_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			PropertyDescriptorCollection props = TypeDescriptor.GetProperties(typeof(RadChart));
			try 
			{
				props["ShadowPosition"].SetValue(BaseChart, cbShadowPosition.SelectedIndex);
			}
			catch 
			{
				props["ShadowPosition"].SetValue(BaseChart, 0);
			}
		}
		/// <summary>
		/// Parses an integer blur, falls back to the chart's current blur, then writes through the
		/// property descriptor, which retries with 0 if the first write throws.
		/// </summary>
		private void tbShadowBlur_Leave(object sender, System.EventArgs e) 
		{
			int shadowBlur;
			try 
			{
				shadowBlur = Convert.ToInt32(tbShadowBlur.Text.Trim());
			}
			catch 
			{
				shadowBlur = Convert.ToInt32(BaseChart.ShadowBlur);
				tbShadowBlur.Text = shadowBlur.ToString();
			}
			PropertyDescriptorCollection props = TypeDescriptor.GetProperties(typeof(RadChart));
			try 
			{
				props["ShadowBlur"].SetValue(BaseChart, shadowBlur);
			}
			catch
			{
				props["ShadowBlur"].SetValue(BaseChart, 0);
			}
		}
		private void tbShadowBlur_KeyDown(object sender, KeyEventArgs e) 
		{
			if(e.KeyCode == Keys.Return) 
			{
				tbShadowBlur_Leave(null, null);
			}
		}
		/// <summary>
		/// The parsed distance only replaces _initialShadowDistance; a bad value keeps the field's
		/// previous number and restores it in the box.
		/// </summary>
		private void tbShadowDistance_Leave(object sender, EventArgs e) 
		{
			int shadowDistance;
			try 
			{
				shadowDistance = Convert.ToInt32(tbShadowDistance.Text.Trim());
			}
			catch 
			{
				shadowDistance = this._initialShadowDistance;
				tbShadowDistance.Text = shadowDistance.ToString();
			}
			
			this._initialShadowDistance = shadowDistance;
		}
		private void tbShadowDistance_KeyDown(object sender, KeyEventArgs e) 
		{
			if(e.KeyCode == Keys.Return) 
			{
				tbShadowDistance_Leave(null, null);
			}
		}
		private void cbShadowDrawUnderSeriesLabel_CheckedChanged(object sender, EventArgs e) 
		{
			PropertyDescriptorCollection props = TypeDescriptor.GetProperties(typeof(RadChart));
			try 
			{
				props["ShadowUnderSeriesLabels"].SetValue(BaseChart, cbShadowDrawUnderSeriesLabel.Checked);
			}
			catch 
			{
				props["ShadowUnderSeriesLabels"].SetValue(BaseChart, false);
			}
		}
		private void tbShadowColorTransparency_KeyDown( object sender, KeyEventArgs e) 
		{
			if(e.KeyCode == Keys.Return) 
			{
				tbShadowColorTransparency_Leave(null, null);
			}
		}
		/// <summary>
		/// Convert.ToByte limits the alpha to 0–255, so "256" or "-1" throws and the current alpha
		/// is restored; for example "128" keeps the shadow's red, green and blue and sets alpha
		/// 128.
		/// </summary>
		private void tbShadowColorTransparency_Leave(object sender, EventArgs e) 
		{
			byte	transparency;
			try 
			{
				transparency = Convert.ToByte(tbShadowColorTransparency.Text.Trim());
			}
			catch 
			{
				transparency = Convert.ToByte(BaseChart.ShadowColor.A);
				tbShadowColorTransparency.Text = transparency.ToString();
			}
			PropertyDescriptorCollection props = TypeDescriptor.GetProperties(typeof(RadChart));
			try 
			{
				Color shadowColor = Color.FromArgb(transparency, BaseChart.ShadowColor);
				props["ShadowColor"].SetValue(BaseChart, shadowColor);
			}
			catch 
			{
				Color shadowColor = Color.FromArgb(180, BaseChart.ShadowColor);
				props["ShadowColor"].SetValue(BaseChart, shadowColor);
			}
			// The button is set from the chart after the write, so it shows whichever color the
			// descriptor accepted.
			btnShadowColor.BackColor = BaseChart.ShadowColor;
		}
		private void btnShadowColor_Click(object sender, EventArgs e) 
		{
			// The dialog color is written as picked, replacing the whole shadow color including
			// the alpha that the transparency box sets.
			if (ColorDialog.ShowDialog() == DialogResult.OK)
			{
				btnShadowColor.BackColor = ColorDialog.Color;
				PropertyDescriptorCollection props = TypeDescriptor.GetProperties(typeof(RadChart));
				props["ShadowColor"].SetValue(BaseChart, ColorDialog.Color);
			}
		}
		/// <summary>
		/// Loads the background controls; the fill-style combo is filled before
		/// BackgroundOptionsManagment gets it along with the gradient, hatch and image groups.
		/// </summary>
		private void DefineBackgroundOptions()
		{
			btnBackgroundFillMainColor.BackColor = BaseChart.Background.MainColor;				
			// An empty second color is shown on its button as white, since an empty color has
			// nothing to paint.
			btnBackgroundFillSecondColor.BackColor = !BaseChart.Background.SecondColor.IsEmpty ? BaseChart.Background.SecondColor : Color.White;				
			btnBackgroundBorderColor.BackColor = BaseChart.Background.BorderColor;				
			tbBackgroundBorderWidth.Text = BaseChart.Background.BorderWidth.ToString();
			cbxBackgroundGradientFocus.Checked = Convert.ToBoolean(BaseChart.Background.GradientFocus);
			FillComboBox(cbBackgroundFillStyle, typeof(FillStyle), BaseChart.Background.FillStyle, new EventHandler(cbBackgroundFillStyle_SelectedIndexChanged));
			BackgroundOptionsManagment(cbBackgroundFillStyle, gbBackgroundGradient, gbBackgroundHatch, gbBackgroundImage);
			FillComboBox(cbBackgroundGradientStyle, typeof(GradientFillStyle), BaseChart.Background.GradientFillStyle, new EventHandler(cbBackgroundGradientStyle_SelectedIndexChanged));
			FillComboBox(cbBackgroundHatchStyle, typeof(System.Drawing.Drawing2D.HatchStyle), BaseChart.Background.HatchStyle, new EventHandler(cbBackgroundHatchStyle_SelectedIndexChanged));
			tbBackgroundURL.Text = BaseChart.Background.BackgroundImage;
			FillComboBox(cbBackgroundImageMode, typeof(ImageMode), BaseChart.Background.ImageMode, new EventHandler(cbBackgroundImageMode_SelectedIndexChanged));
			FillComboBox(cbBackgroundImageAlign, typeof(ImageAlign), BaseChart.Background.ImageAlign, new EventHandler(cbBackgroundImageAlign_SelectedIndexChanged));
			FillComboBox(cbBackgroundBorderPenStyle, typeof(ChartLinesPenStyle), BaseChart.Background.PenStyle, new EventHandler(cbBackgroundBorderPenStyle_SelectedIndexChanged));
		}
		/// <summary>
		/// Passes the raw combo position as the pen style, so the combo's order must match the
		/// enum's.
		/// </summary>
		private void cbBackgroundBorderPenStyle_SelectedIndexChanged(object sender, EventArgs e)
		{
			SetNewValue(typeof(ChartBackground), "PenStyle", BaseChart.Background, cbBackgroundBorderPenStyle.SelectedIndex);
		}

		/// <summary>
		/// Hands the clicked button, the property name and the chart's background object to
		/// SelectAndApplyColor.
		/// </summary>
		private void btnBackgroundFillMainColor_Click(object sender, EventArgs e)
		{
			SelectAndApplyColor((System.Windows.Forms.Button)sender, typeof(ChartBackground), "MainColor", BaseChart.Background);
		}
	}
}
