// Stand-ins for Telerik.WinControls.RadItem, RadElement and Telerik.WinControls.UI.RadComboBoxItem:
// plain items that carry a name and a text (shown by the combo box through ToString).
using System.ComponentModel;

namespace Telerik.WinControls
{
    public class RadItem : Component
    {
        public string Name { get; set; }

        public string Text { get; set; }

        public override string ToString()
        {
            return this.Text ?? string.Empty;
        }
    }

    /// <summary>The root element of a control: only its auto-size mode is kept.</summary>
    public class RadElement
    {
        public RadAutoSizeMode AutoSizeMode { get; set; }
    }
}

namespace Telerik.WinControls.UI
{
    public class RadComboBoxItem : RadItem
    {
        public ElementVisibility TextSeparatorVisibility { get; set; }
    }
}
