/*
 * Design-time drop-down editor for picking a chart palette by name. GetEditStyle wires the list's
 * selection handler. EditValue fills the shared ListBox with "(None)" followed by the chart's
 * palettes, shows it through the editor service and returns the chosen name. Because the handler
 * closes the drop-down as soon as the selection changes, one click ends editing.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms.Design.Behavior;
using System.Windows.Forms.ComponentModel;
using Telerik.WebControls.ChartUtilities.Design.Designers;

namespace Telerik.WebControls
{
	internal class ChartPaletteEditor : UITypeEditor
	{
		/// <summary>
		/// Kept in a field so the selection handler can close the drop-down that EditValue opened.
		/// </summary>
		private IWindowsFormsEditorService editorService;
		public ListBox columnsListing = new ListBox();
		public string oldValue = string.Empty;
		
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			columnsListing.SelectedIndexChanged += new EventHandler(this.columnsListing_SelectedIndexChanged);
			return UITypeEditorEditStyle.DropDown;
		}

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			oldValue = value.ToString();

			if (provider != null)
			{
				editorService = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
			}

			if (editorService != null)
			{
				columnsListing.Items.Clear();
				columnsListing.Items.Add("(None)");
				ChartSeriesPaletteCollection palettes = null;
				try
				{
					// The edited instance is either a RadChart or a designer action list; when the
					// cast to RadChart throws, the chart is taken from the action list's
					// baseControl.
					palettes = new ChartSeriesPaletteCollection(((RadChart)context.Instance).Chart);
				}
				catch
				{
					palettes = new ChartSeriesPaletteCollection(((RadChartDesignersActionList)context.Instance).baseControl.Chart);
				}
				// Palette names start at list index 1, because "(None)" holds index 0.
				for (int i = 0; i < palettes.CPalettes.Count; i++)
				{
					columnsListing.Items.Add(palettes.CPalettes[i].ToString());
				}
				
				columnsListing.Size = columnsListing.PreferredSize;
				columnsListing.Height = columnsListing.PreferredHeight;

				// This call blocks until the drop-down closes, so the selection can be read right
				// after it.
				editorService.DropDownControl(this.columnsListing);
				// If the list closes without a selection, the incoming value is returned
				// unchanged; "(None)" gives an empty Palette.
				if (columnsListing.SelectedItem != null)
					value = (columnsListing.SelectedIndex == 0) ? string.Empty : columnsListing.SelectedItem;
			}

			return value;
		}

		public void columnsListing_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (editorService != null)
			{
				editorService.CloseDropDown();
			}
		}
	}
}
