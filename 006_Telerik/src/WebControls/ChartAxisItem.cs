/*
 * Plain value holder for one axis item: label text, optional color, visibility and a decimal
 * value. Each property is marked to notify its parent and is shown as an expandable object, so
 * designers edit it in place inside the owning collection.
 */
using System.ComponentModel;
using System.Web.UI;

namespace Telerik.WebControls
{
    /// <summary>
    /// Summary description for ChartAxisItem.
    /// </summary>
    [TypeConverterAttribute(typeof(ExpandableObjectConverter))]
    public class ChartAxisItem
    {
        string _label = string.Empty;
        /// <summary>
        /// Internal so code in the same assembly can read and write the value directly, not only
        /// through the Value property.
        /// </summary>
        internal decimal _value = 0;
        /// <summary>
        /// Color.Empty means the item has no color of its own; ChartXAxis drawing then falls back
        /// to the axis's default item color.
        /// </summary>
        System.Drawing.Color _color = System.Drawing.Color.Empty;
        bool _visible = true;

        /// <summary>
        /// Default ChartAxisItem Constructor
        /// </summary>
        public ChartAxisItem()
        {
        }

        /// <summary>
        /// ChartAxisItem Constructor
        /// </summary>
        /// <param name="label">text of the chart label</param>
        /// <param name="color">color for the chart label</param>
        public ChartAxisItem(string label, System.Drawing.Color color)
        {
            // This constructor leaves Value at 0 and Visible at true; only label and color come
            // from the caller.
            _label = label;
            _color = color;
        }

        /// <summary>
        /// Get or sets the label used for this axis item.
        /// </summary>
        [NotifyParentProperty(true)]
        [Description("Specifies the label of the axis item."),
        DefaultValue(""),
        Category("General"),
        Bindable(true)]
        public string Label
        {
            get { return _label; }
            // No validation: null is stored as given, and the axes pass it straight to
            // MeasureString and the rotating label.
            set { _label = value; }
        }

        /// <summary>
        /// Get or sets the color used for this axis item.
        /// </summary>
        [NotifyParentProperty(true)]
        [Description("Specifies the color of the axis item."),
        Category("General"),
        Bindable(true),
        DefaultValue(typeof(System.Drawing.Color), ""),
        TypeConverter(typeof(System.Web.UI.WebControls.WebColorConverter))]
        public System.Drawing.Color Color
        {
            get { return _color; }
            set { _color = value; }
        }

        /// <summary>
        /// Get or sets a boolean value that tells whether the axis item should be visible or not.
        /// </summary>
        [Category("General"),
        DefaultValue(true),
        Description("Specifies whether the item is visible or not."),
        Bindable(true),
        NotifyParentProperty(true)]
        public bool Visible
        {
            get { return _visible; }
            set { _visible = value; }
        }

        /// <summary>
        /// Get or sets the value of the axis item.
        /// </summary>
        [Bindable(true),
        Description("Specifies the numeric value of the axis item."),
        DefaultValue(typeof(decimal), "0"),
        NotifyParentProperty(true),
        Category("General")]
        public decimal Value
        {
            get { return _value; }
            set
            {
                // Stored as given; no range check, so negative values and zero are accepted.
                _value = value;
            }
        }

        /// <summary>
        /// Returns the same fixed text for every item, so collection editors and property grids
        /// list all items with an identical caption regardless of their label.
        /// </summary>
        public override string ToString()
        {
            return "axis item";
        }
    }
}
