using System.ComponentModel;

namespace Telerik.WebControls
{
    /// <summary>
    /// Rectangular-shaped element.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class SeriesAppearance : ChartRectShape
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public SeriesAppearance()
        {
        }

        /// <summary>
        /// Gets or sets border color for the Item.
        /// </summary>
        [DefaultValue(typeof(System.Drawing.Color), "209, 209, 209")]
        public new System.Drawing.Color BorderColor
        {
            // Redeclared only to attach a series-specific DefaultValue; the colour itself is still
            // stored and read by the base shape.
            get { return base.BorderColor; }
            set { base.BorderColor = value; }
        }
    }
}
