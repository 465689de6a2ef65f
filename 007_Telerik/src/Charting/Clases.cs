/*
 * Collects clickable hit regions for a rendered chart image and sends a click point to them. Each
 * Add method builds a GraphicsPath for one shape and pairs it with the image map and the series,
 * item and legend indexes. The pair is appended to a private list. ImageMapClickTrigger walks that
 * list in insertion order, and ClearMapRegions empties it.
 */
namespace Telerik.Charting 

{
    using System.Web.UI;
    using System.ComponentModel;
    using System.Drawing;
    using System.Web.UI.Design;
    using System.Drawing.Drawing2D;
    using System.Drawing.Design;

    /// <summary>
    /// A placeholder control to reference one of the other controls in the assembly in assemblyinfo.
    /// Only this control can appear in the Toolbox.
    /// </summary>
    [ToolboxItem(false)]
    internal class _PlaceHolder : Control
	{
	}

    public class ChartMapAreaBuilder
    {
        private Chart _chart;
        public Chart Chart
        {
          get { return _chart; }
          set { _chart = value; }
        }

        /// <summary>
        /// Regions in the order they were added; click dispatch depends on this order.
        /// </summary>
        private System.Collections.Generic.List<MapRegion> _mapRegions = new System.Collections.Generic.List<MapRegion>();

        public ChartMapAreaBuilder(Chart chart)
        {
            this.Chart = chart;
        }

        public virtual void AddCircArea(Point center, int radius, ImageMap imageMap, int seriesIndex, int itemIndex, int legendIndex)
        {
            // An empty image map adds nothing, so a click on this shape finds no region for it.
            if (imageMap.IsEmpty())
            {
                return;
            }

            // Bounding square of the circle, e.g. center (50,40) and radius 10 give
            // Rectangle(40,30,20,20).
            Rectangle rect = new Rectangle(center.X - radius, center.Y - radius,
                   2 * radius, 2 * radius);

            GraphicsPath circPath = new GraphicsPath();
            circPath.AddEllipse(rect);

            _mapRegions.Add(new MapRegion(imageMap, circPath, new ImageMapEventArgs(seriesIndex, itemIndex, legendIndex)));
        }

        public virtual void AddPieArea(Point center, int radius1, int radius2, double startAngle, double sweepAngle,
            ImageMap imageMap, int seriesIndex, int itemIndex, int legendIndex)
        {
            if (imageMap.IsEmpty())
            {
                return;
            }

            GraphicsPath gp = new GraphicsPath();
            // radius1 is the horizontal and radius2 the vertical half-axis, so unequal radii give
            // an elliptical slice; angles are degrees narrowed to float, measured clockwise from
            // the positive x axis as GDI+ does.
            gp.AddPie(center.X - radius1, center.Y - radius2, radius1 * 2, radius2 * 2, (float)startAngle, (float)sweepAngle);
            _mapRegions.Add(new MapRegion(imageMap, gp, new ImageMapEventArgs(seriesIndex, itemIndex, legendIndex)));
        }

        public virtual void AddPolyArea(Point[] points, ImageMap imageMap, int seriesIndex, int itemIndex, int legendIndex)
        {
            if (imageMap.IsEmpty())
            {
                return;
            }

            GraphicsPath gp = new GraphicsPath();
            // Points are joined in array order and the figure is closed back to the first point.
            gp.AddPolygon(points);
            _mapRegions.Add(new MapRegion(imageMap, gp, new ImageMapEventArgs(seriesIndex, itemIndex, legendIndex)));
        }

        public virtual void AddRectArea(Rectangle rect, ImageMap imageMap, int seriesIndex, int itemIndex, int legendIndex)
        {
            if (imageMap.IsEmpty())
            {
                return;
            }

            GraphicsPath gp = new GraphicsPath();
            gp.AddRectangle(rect);
            _mapRegions.Add(new MapRegion(imageMap, gp, new ImageMapEventArgs(seriesIndex, itemIndex, legendIndex)));
        }

        public void ImageMapClickTrigger(Point point)
        {
            foreach (MapRegion mr in _mapRegions)
            {
                // Stops at the first region whose CheckPoint returns true, so where shapes overlap
                // the one added earliest wins.
                if (mr.CheckPoint(point))
                    break;
            }
        }

        internal void ClearMapRegions()
        {
            // Call before rebuilding regions; otherwise old paths stay ahead of new ones in the
            // list and can take clicks first.
            this._mapRegions.Clear();
        }
    }
}
