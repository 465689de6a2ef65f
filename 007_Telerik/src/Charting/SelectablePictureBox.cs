/*
 * Lets a user pick a chart series type from a set of picture boxes, one per type, keeping one of
 * them highlighted. A click on a box selects it and applies its type to the target series. When no
 * series is set, it applies the type as the target chart's default type and rebinds the data
 * instead. The click then sets the collection's SelectedChartType, which looks the type up and
 * sets SelectedIndex; that raises SelectedIndexChanged, whose handler registered by the collection
 * on itself clears Selected on every other box. Selected boxes show lime green, others white, and
 * a hovered box turns green.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Imaging;
using System.Drawing.Printing;

using System.Collections.Generic;

namespace Telerik.WebControls
{    
    /// <summary> SelectablePictureBoxCollection </summary>
	public class SelectablePictureBoxCollection
	{
		public   delegate void SelectedIndexChangedDelegate(SelectablePictureBox sender);  
		/// <summary>
		/// Starts at zero even with no items, so SelectedChartType returns null until a box is
		/// added.
		/// </summary>
		private int _selectedIndex = 0;
		internal RadChart ApplyToChart;

		public event SelectedIndexChangedDelegate SelectedIndexChanged = null;

		public List<SelectablePictureBox> Items = null;

		/// <summary>
		/// ApplyToSeries - applies the selectect type to a chart series. 
		/// </summary>
		public ChartSeries ApplyToSeries;

		/// <summary>
		/// Holds the index of the current selected SelectablePicturebox
		/// </summary>		
		public int SelectedIndex
		{
			get
			{
				return _selectedIndex; 
			}
			set
			{
				// Any value out of range, including every value while Items is empty, throws. The
				// event is invoked without a null check, and the constructor's self-subscription
				// keeps it non-null.
				if ((value >= 0) && (value < this.Items.Count))
				{
					_selectedIndex = value;
					this.Items[this._selectedIndex].Selected = true;
					this.SelectedIndexChanged(this.Items[this._selectedIndex]);
				}
				else
				{
					throw new ArgumentException("It not correct value for selected index.");
				}
			}
		}
        public Nullable<ChartSeriesType> SelectedChartType
        {
            get
            {
				if (this.SelectedIndex >= 0 && this.SelectedIndex < this.Items.Count)
				{
					return this.Items[this.SelectedIndex].ChartType;
				}
				return null;
            }
            set
            {
                this.SelectChartByType(value);
            }
        }

		/// <summary> SelectablePictureBoxesCollection constructor </summary>
		public SelectablePictureBoxCollection()
		{ 
			Items = new List<SelectablePictureBox>();
			this.SelectedIndexChanged+=new SelectedIndexChangedDelegate(this.OnSelectedIndexChanged);
		}

        void SelectChartByType(Nullable<ChartSeriesType> cst)
        {
            int index = 0;
            foreach (SelectablePictureBox item in Items)
            {
                // The nullable is compared against the boxed item type, so a null value matches no
                // box: every box is deselected and SelectedIndex stays as it was. If several boxes
                // share the type, the last one ends up selected.
                if (cst.Equals(item.ChartType))
                {
                    item.Selected = true;
                    this.SelectedIndex = index;
                }
                else
                    item.Selected = false;
                index++;
            }
        }

		#region methods
		/// <summary>
		/// Handles the SelectedIndexChanged event of the current pictureBox
		/// </summary>
		/// <param name="sender"></param>
		public void OnSelectedIndexChanged(SelectablePictureBox sender)
		{
			int index = 0;
			foreach (SelectablePictureBox item in Items)
			{
				if (!item.Equals(sender))
					item.Selected = false;
				else
					this._selectedIndex = index;
				index++;
			}
		}		
	
		#endregion   
		
	}

	/// <summary> SelectablePictureBox</summary>  
	public class SelectablePictureBox : PictureBox
	{
		private SelectablePictureBoxCollection _parent;
		/// <summary>
		/// _selected - Holds the current status of the box.
		/// </summary>
		bool _selected;
		/// <summary>
		/// ChartType - Holds the type that the box is relate to.
		/// </summary>
		public ChartSeriesType ChartType;	

		/// <summary>
		/// Holds the current status of the box.
		/// </summary>
		public bool Selected
		{
			get
			{
				return _selected;
			}
			set
			{
				_selected = value;
				SelectedChanged();
			}
		}

		/// <summary>SelectablePictureBox consructor </summary>
		public SelectablePictureBox(ChartSeriesType chartType)
		{
			// Goes through the property so the background is white from the start.
			Selected = false; 
			this.ChartType = chartType;
		}
		/// <summary> SelectablePictureBox consructor </summary>        
		public SelectablePictureBox(ChartSeriesType chartType, SelectablePictureBoxCollection parent) :
			this(chartType)
		{
			_parent = parent;
		}

		#region methods
		protected override void OnMouseHover(EventArgs e)
		{
			this.BackColor = Color.Green;
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			this.BackColor = (this.Selected) ? Color.LimeGreen : Color.White;
		}

		private void SelectedChanged()
		{
			this.BackColor = (this.Selected) ? Color.LimeGreen : Color.White;
		}

		protected override void OnClick(EventArgs e)
		{
			// Needs the parent collection, so a clickable box must be built with the two-argument
			// constructor. Any exception during the chart rebind is shown in a message box, and
			// SelectedChartType is still set afterwards.
			this.Selected = true;
			if (_parent.ApplyToSeries != null)			
				_parent.ApplyToSeries.Type = this.ChartType;			 
			else
			{
				try
				{
					_parent.ApplyToChart.DefaultType = this.ChartType;
					_parent.ApplyToChart.DataManager.UseAutoBind = true;
					_parent.ApplyToChart.DataManager.IsDataBindCalled = false;
					_parent.ApplyToChart.DataManager.DataBind();
					_parent.ApplyToChart.UpdateDesignTime();
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.ToString());
				}
			}
            _parent.SelectedChartType = this.ChartType;

		}
	}
	#endregion
	
}
