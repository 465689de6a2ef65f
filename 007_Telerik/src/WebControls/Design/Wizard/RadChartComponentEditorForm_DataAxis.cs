/*
 * Edits the chart's X-axis item list and the Y-axis range from the data tab. A list box mirrors
 * BaseChart.XAxis.Items, showing each item as "Label: " plus its label. The add, remove and
 * reorder handlers change both collections at the same index, so list-box index i keeps naming
 * axis item i. After changing axis items, the handlers ask the designer to update its design-time
 * HTML. The Y-axis maximum, minimum and step boxes parse doubles and fall back to the current axis
 * value.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Telerik.WebControls.Design.Wizard;

namespace Telerik.WebControls.Design.Wizard
{
    public partial class RadChartComponentEditorForm : Form
    {
        /// <summary>
        /// Does nothing when no item is selected. Otherwise it renames the selected axis item and
        /// rewrites its list text to match.
        /// </summary>
        private void tbDataXAxisLabel_Leave(Object sender, EventArgs e)
        {
            if (lbDataXAxisItems.SelectedIndex >= 0)
            {
                ChartAxisItem item = this.BaseChart.XAxis.Items[lbDataXAxisItems.SelectedIndex];
                item.Label = tbDataXAxisLabel.Text;
                lbDataXAxisItems.Items[lbDataXAxisItems.SelectedIndex] = "Label: " + item.Label;

                this.BaseChart.Designer.UpdateDesignTimeHtml();
            }
        }

        /// <summary>
        /// Enter commits the label and then moves the selection to the next item, wrapping to the
        /// first. With 3 items, index 2 goes to 0 and index 0 goes to 1. With nothing selected
        /// (-1), the first item is chosen. SelectAll lets the next typing replace the box's text.
        /// </summary>
        private void tbDataXAxisLabel_KeyDown(Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                int i = lbDataXAxisItems.SelectedIndex;
                tbDataXAxisLabel_Leave(sender, e);
                if (lbDataXAxisItems.Items.Count > 0)
                {
                    lbDataXAxisItems.SelectedIndex = i < (lbDataXAxisItems.Items.Count - 1) ? i + 1 : 0;
                }
                tbDataXAxisLabel.SelectAll();
            }
        }

        /// <summary>
        /// The &amp;&amp; short-circuits, so the color dialog opens only when an item is selected.
        /// The picked color is shown on the button and the button's image is cleared.
        /// </summary>
        private void btnDataXAxisItemColor_Click(Object sender, EventArgs e)
        {
            if (lbDataXAxisItems.SelectedIndex >= 0
                && ColorDialog.ShowDialog() == DialogResult.OK)
            {
                btnDataXAxisItemColor.BackColor = ColorDialog.Color;
                btnDataXAxisItemColor.BackgroundImage = null;
                this.BaseChart.XAxis.Items[lbDataXAxisItems.SelectedIndex].Color = ColorDialog.Color;

                this.BaseChart.Designer.UpdateDesignTimeHtml();
            }
        }

        /// <summary>
        /// Resets the selected item to Color.Empty. The button shows a fully transparent back color
        /// and a resource image instead of a color swatch.
        /// </summary>
        private void btnDataXAxisDefaultColor_Click(Object sender, EventArgs e)
        {
            if (lbDataXAxisItems.SelectedIndex >= 0)
            {
                btnDataXAxisItemColor.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
                btnDataXAxisItemColor.BackgroundImage = (System.Drawing.Image)
                    this.resources.GetObject("btnDataSeriesItemColor.BackgroundImage");
                this.BaseChart.XAxis.Items[lbDataXAxisItems.SelectedIndex].Color = System.Drawing.Color.Empty;

                this.BaseChart.Designer.UpdateDesignTimeHtml();
            }
        }

        /// <summary>
        /// New items start with the label "0" and a fully transparent color (alpha 0). Each is
        /// appended to both collections and selected at once.
        /// </summary>
        private void btnDataXAxisItemAdd_Click(Object sender, EventArgs e)
        {
            ChartAxisItem axisitem = new ChartAxisItem("0", System.Drawing.Color.FromArgb(0, 0, 0, 0));
            this.BaseChart.XAxis.Items.Add(axisitem);
            lbDataXAxisItems.Items.Add("Label: " + axisitem.Label);
            lbDataXAxisItems.SelectedIndex = lbDataXAxisItems.Items.Count - 1;

            this.BaseChart.Designer.UpdateDesignTimeHtml();
        }

        /// <summary>
        /// After removing index i, the same index stays selected unless it was the last. With 3
        /// items, removing index 2 leaves 2 and selects 1. Removing the only item selects -1, which
        /// clears the selection.
        /// </summary>
        private void btnDataXAxisItemRemove_Click(Object sender, EventArgs e)
        {
            if (lbDataXAxisItems.SelectedIndex >= 0)
            {
                int i = lbDataXAxisItems.SelectedIndex;
                this.BaseChart.XAxis.Items.RemoveAt(i);
                lbDataXAxisItems.Items.RemoveAt(i);
                lbDataXAxisItems.SelectedIndex = i == lbDataXAxisItems.Items.Count ? i - 1 : i;

                this.BaseChart.Designer.UpdateDesignTimeHtml();
            }
        }

        /// <summary>
        /// Needs an item above (index &gt; 0). The axis items and the list entries are swapped in
        /// the same way, then the selection follows the moved item up.
        /// </summary>
        private void btnDataXAxisItemUp_Click(Object sender, EventArgs e)
        {
            if (lbDataXAxisItems.SelectedIndex > 0)
            {
                ChartAxisItem axisitem = this.BaseChart.XAxis.Items[lbDataXAxisItems.SelectedIndex];
                ChartAxisItem axisitemPrev = this.BaseChart.XAxis.Items[lbDataXAxisItems.SelectedIndex - 1];
                this.BaseChart.XAxis.Items[lbDataXAxisItems.SelectedIndex - 1] = axisitem;
                this.BaseChart.XAxis.Items[lbDataXAxisItems.SelectedIndex] = axisitemPrev;

                object selectedItem = lbDataXAxisItems.SelectedItem;
                object itemAbove = lbDataXAxisItems.Items[lbDataXAxisItems.SelectedIndex - 1];
                lbDataXAxisItems.Items[lbDataXAxisItems.SelectedIndex - 1] = selectedItem;
                lbDataXAxisItems.Items[lbDataXAxisItems.SelectedIndex] = itemAbove;
                lbDataXAxisItems.SelectedIndex = lbDataXAxisItems.SelectedIndex - 1;

                this.BaseChart.Designer.UpdateDesignTimeHtml();
            }
        }

        /// <summary>
        /// Needs an item below. This mirrors the up handler using index + 1, and the selection
        /// follows the item down.
        /// </summary>
        private void btnDataXAxisItemDown_Click(Object sender, EventArgs e)
        {
            if (lbDataXAxisItems.SelectedIndex >= 0
                && lbDataXAxisItems.SelectedIndex < (lbDataXAxisItems.Items.Count - 1))
            {
                ChartAxisItem axisitem = this.BaseChart.XAxis.Items[lbDataXAxisItems.SelectedIndex];
                ChartAxisItem axisitemNext = this.BaseChart.XAxis.Items[lbDataXAxisItems.SelectedIndex + 1];
                this.BaseChart.XAxis.Items[lbDataXAxisItems.SelectedIndex + 1] = axisitem;
                this.BaseChart.XAxis.Items[lbDataXAxisItems.SelectedIndex] = axisitemNext;

                object selectedItem = lbDataXAxisItems.SelectedItem;
                object itemBelow = lbDataXAxisItems.Items[lbDataXAxisItems.SelectedIndex + 1];
                lbDataXAxisItems.Items[lbDataXAxisItems.SelectedIndex + 1] = selectedItem;
                lbDataXAxisItems.Items[lbDataXAxisItems.SelectedIndex] = itemBelow;
                lbDataXAxisItems.SelectedIndex = lbDataXAxisItems.SelectedIndex + 1;

                this.BaseChart.Designer.UpdateDesignTimeHtml();
            }
        }

        /// <summary>
        /// Choosing a data column (any entry after the first) binds the X-axis labels to that
        /// column. The axis is filled from data and both manual range groups are disabled. The
        /// first entry clears the column and the items and reapplies the typed min, max and step.
        /// </summary>
        private void cbDataXAxisLabels_DropDownClosed(Object sender, EventArgs e)
        {
            if (cbDataXAxisLabels.SelectedIndex > 0)
            {
                SetNewValue(typeof(ChartXAxis), "DataLabelsColumn", this.BaseChart.XAxis, cbDataXAxisLabels.SelectedItem.ToString());

                // The data source is cleared and UseAutoBind turned off before DataBind runs with
                // the column just stored.
                this.BaseChart.DataManager.ClearDataSource();
                this.BaseChart.DataManager.UseAutoBind = false;
                this.BaseChart.DataBind();

                FillXAxisItems();
                gbDataXAxisManual.Enabled = false;
                gbDataXAxisAuto.Enabled = false;

                this.BaseChart.Designer.UpdateDesignTimeHtml();
            }
            else
            {
                SetNewValue(typeof(ChartXAxis), "DataLabelsColumn", this.BaseChart.XAxis, string.Empty);
                this.BaseChart.XAxis.Items.Clear();                
                gbDataXAxisManual.Enabled = true;
                gbDataXAxisAuto.Enabled = true;

                tbDataXAxisMax_Leave(null, null);
                tbDataXAxisMin_Leave(null, null);
                tbDataXAxisStep_Leave(null, null);
            }
        }

        /// <summary>
        /// Selects the third settings tab and then, by position, the sixth element tab here or the
        /// seventh in the Y-axis handler. These indices depend on the tab order in the form's
        /// layout.
        /// </summary>
        private void btnDataXAxisDesign_Click(Object sender, EventArgs e)
        {
            tabsSetting.SelectedIndex = 2;
            tabsElements.SelectedIndex = 5;
        }

        private void btnDataYAxisDesign_Click(Object sender, EventArgs e)
        {
            tabsSetting.SelectedIndex = 2;
            tabsElements.SelectedIndex = 6;
        }

        private void tbDataYAxisMax_Leave(Object sender, EventArgs e)
        {
            double dNew;
            try
            {
                dNew = System.Convert.ToDouble(tbDataYAxisMax.Text.Trim());
            }
            catch
            {
                dNew = this.BaseChart.YAxis.MaxValue;
                tbDataYAxisMax.Text = dNew.ToString();
            }
            SetNewValue(typeof(ChartYAxis), "MaxValue", this.BaseChart.YAxis, dNew);
        }

        /// <summary>
        /// Enter commits through the Leave handler without leaving the box.
        /// </summary>
        private void tbDataYAxisMax_KeyDown(Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                tbDataYAxisMax_Leave(sender, e);
            }
        }

        private void tbDataYAxisMin_Leave(Object sender, EventArgs e)
        {
            double dNew;
            try
            {
                dNew = System.Convert.ToDouble(tbDataYAxisMin.Text.Trim());
            }
            catch
            {
                dNew = this.BaseChart.YAxis.MinValue;
                tbDataYAxisMin.Text = dNew.ToString();
            }
            SetNewValue(typeof(ChartYAxis), "MinValue", this.BaseChart.YAxis, dNew);
        }

        private void tbDataYAxisMin_KeyDown(Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                tbDataYAxisMin_Leave(sender, e);
            }
        }

        private void tbDataYAxisStep_Leave(Object sender, EventArgs e)
        {
            double dNew;
            try
            {
                dNew = System.Convert.ToDouble(tbDataYAxisStep.Text.Trim());
            }
            catch
            {
                dNew = this.BaseChart.YAxis.Step;
                tbDataYAxisStep.Text = dNew.ToString();
            }
            SetNewValue(typeof(ChartXAxis), "Step", this.BaseChart.YAxis, dNew);
        }

        private void tbDataYAxisStep_KeyDown(Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                tbDataYAxisStep_Leave(sender, e);
            }
        }
    }
}
