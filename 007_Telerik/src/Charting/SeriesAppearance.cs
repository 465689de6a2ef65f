/*
 * Rectangle appearance for a series. It redeclares BorderColor only to attach a designer default
 * of gray 209, 209, 209. Reads and writes go straight to the base shape.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;


namespace Telerik.Charting
{
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class SeriesAppearance : ChartRectShape
    {
        public SeriesAppearance()
        {
        }

        [DefaultValue(typeof(Color), "209, 209, 209")]
        public new Color BorderColor
        {
            get { return base.BorderColor; }
            set { base.BorderColor = value; }
        }
    }
}
