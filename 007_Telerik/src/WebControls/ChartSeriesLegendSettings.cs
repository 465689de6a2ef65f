using System;
using System.ComponentModel;
using System.Web.UI;

namespace Telerik.WebControls
{
    /// <summary>
    /// Specifies how a chart series is shown in the legend and the HotSpot links of its legend items.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class ChartSeriesLegendSettings
    {
        /// <summary>
        /// The initial value must match the DefaultValue attribute below, or the designer would
        /// persist an unchanged mode as if it had been set.
        /// </summary>
        private ChartSeriesLegendDisplayMode _legendDisplayMode = ChartSeriesLegendDisplayMode.SeriesName;

        /// <summary>
        /// Gets or sets the Chart Series legend DisplayMode.
        /// </summary>
        [DefaultValue(typeof(ChartSeriesLegendDisplayMode), "SeriesName")]
        public ChartSeriesLegendDisplayMode DisplayMode
        {
            get
            {
                return _legendDisplayMode;
            }
            set
            {
                _legendDisplayMode = value;
            }
        }

        private ImageMap _imageMap;

        /// <summary>
        /// Gets or sets HotSpot links.
        /// </summary>
        /// 
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
        PersistenceMode(PersistenceMode.InnerProperty)]
        public ImageMap ImageMap
        {
            get
            {
                // Created on first read, so this never returns null and hotspots can be added
                // without assigning a map.
                if (_imageMap == null)
                    _imageMap = new ImageMap();

                return _imageMap;
            }
        }


        /// <summary>
        /// Gets value as String.
        /// </summary>
        public override string ToString()
        {
            // Fixed caption the expandable converter shows as the collapsed value in a property
            // grid.
            return "- Legend settings -";
        }
    }
}
