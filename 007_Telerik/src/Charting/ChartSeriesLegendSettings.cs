/*
 * Per-series legend options, shown in the property grid as an expandable object. It holds a
 * display mode that starts as SeriesName and an image map that is created on first read.
 */
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Web.UI;
using Telerik.Charting.Styles;

namespace Telerik.Charting
{
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class ChartSeriesLegendSettings
    {
        /// <summary>
        /// This initial value matches the DefaultValue attribute on DisplayMode, so the designer
        /// does not persist the untouched setting.
        /// </summary>
        ChartSeriesLegendDisplayMode _legendDisplayMode = ChartSeriesLegendDisplayMode.SeriesName;
        private ImageMap _imageMap;

        [DefaultValue(typeof(ChartSeriesLegendDisplayMode), "SeriesName")]
        public ChartSeriesLegendDisplayMode DisplayMode
        {
            get { return _legendDisplayMode; }
            set { _legendDisplayMode = value; }
        }

        /// <summary>
        /// Gets the image map of the series legend.
        /// </summary> 
        [
        DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content),
        PersistenceMode(PersistenceMode.InnerProperty)
        ]
        public ImageMap ImageMap
        {
            get
            {
                // The image map is created lazily, so the getter never returns null. With no
                // setter, content serialization fills in this existing instance.
                if (_imageMap == null)
                {
                    _imageMap = new ImageMap();
                }
                return _imageMap;
            }
        }


        /// <summary>
        /// Text shown for the collapsed node in the property grid.
        /// </summary>
        public override string ToString()
        {
            return "- Legend settings -";
        }
    }
}
