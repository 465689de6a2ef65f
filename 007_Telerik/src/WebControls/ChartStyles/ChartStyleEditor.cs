using System;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing;
using System.Drawing.Design;
using System.ComponentModel;

namespace Telerik.WebControls.ChartStyles
{
    /// <summary>
    /// Provides a drop down listing of the available chart styles in the Chart Style Editor dialog box.
    /// </summary>
    public class ChartStyleEditor : UITypeEditor
    {
        /// <summary>
        /// Kept so the selection handler can close the drop-down opened by EditValue.
        /// </summary>
        IWindowsFormsEditorService editorService;
        public ListBox columnsListing;
        /// <summary>
        /// Called by the constructor to Create a ListBox object.
        /// </summary>
        public ChartStyleEditor()
        {
            columnsListing = new ListBox();
            // The listing is built once per editor instance from the built-in presets, and
            // GetNames adds Custom at the end.
            Telerik.WebControls.Design.Styles.ChartStylesCollection styles = new Telerik.WebControls.Design.Styles.ChartStylesCollection();
            foreach(string styleName in styles.GetNames())
                columnsListing.Items.Add(styleName);

            // Sizes the list to fit all names.
            this.columnsListing.Size = this.columnsListing.PreferredSize;
            this.columnsListing.Height = this.columnsListing.PreferredHeight;

            this.columnsListing.SelectedIndexChanged += new System.EventHandler(this.columnsListing_SelectedIndexChanged);
        }
        /// <summary>
        /// Used to override the EditStyle.
        /// </summary>
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.DropDown;
        }
        /// <summary>
        /// Used to override the EditValue.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // if provider is set
            if (provider != null)
            {
                // get the edit service from the service provider
                editorService = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            }

            // if the service has been defined
            if (editorService != null)
            {
                // show the current value as the selection without closing the drop-down
                columnsListing.SelectedIndexChanged -= new System.EventHandler(this.columnsListing_SelectedIndexChanged);
                columnsListing.SelectedIndex = value == null ? -1 : columnsListing.Items.IndexOf(value.ToString());
                columnsListing.SelectedIndexChanged += new System.EventHandler(this.columnsListing_SelectedIndexChanged);

                // call it for the ListBox and set its value
                editorService.DropDownControl(columnsListing);

                // check if value has been set
                if (columnsListing.SelectedItem != null)
                    // get that value
                    value = columnsListing.SelectedItem.ToString();
            }

            // return the value
            return value;
        }

        /// <summary>
        /// Any selection change closes the drop-down immediately, so one click picks a style.
        /// </summary>
        public void columnsListing_SelectedIndexChanged(object sender, EventArgs e)
        {
            // close the drop down with the specified value
            if (editorService != null)
                editorService.CloseDropDown();
        }
    }
}
