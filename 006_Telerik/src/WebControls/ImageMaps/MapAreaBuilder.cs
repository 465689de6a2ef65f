/*
 * Collects HTML area elements for the chart image in a StringBuilder created on first use. Each
 * Add method turns a rectangle, polygon, circle or pie slice into a coordinate string. It then
 * chooses between linking to the map's HRef, a postback to the chart, or a tooltip-only area, and
 * appends one formatted element. Nothing clears the buffer, so GetImageMap returns the areas from
 * every call made on the instance. Overloads without a legend index pass -1.
 */
using System;
using System.Drawing;
using System.Text;
using System.Web;
using System.Web.UI;

namespace Telerik.WebControls.ImageMaps
{
	// Builds the HTML map areas for the chart image
	internal class MapAreaBuilder
	{
        /// <summary>
        /// Placeholders: {0} shape, {1} coordinates, {2} encoded title, {3} href, {4} extra
        /// attribute text. The extra text is inserted exactly as given.
        /// </summary>
        private const string areaStringHref = "\n"+
            "<area shape='{0}' alt='' coords='{1}' title='{2}' href=\"{3}\" {4} />";
        /// <summary>
        /// This template has no href, so the area only shows its title as a tooltip.
        /// </summary>
        private const string areaStringToolTip = "\n" +
            "<area shape='{0}' alt='' coords='{1}' title='{2}' {3} />";
		// String builder for the hot areas
		private StringBuilder sb;
        private RadChart _radChart;

		public StringBuilder sbAreaMap
		{
			get
			{
				if (sb == null)
				{
					sb = new StringBuilder();
				}
				return sb;
			}
		}

		// Array of the MapArea available shapes
		string[] shapes = { "rect", "poly", "circle" };

		public MapAreaBuilder(RadChart radChart)
		{
            _radChart = radChart;
		}

		// Add rectangle area
		public void AddRectArea(Rectangle rect, ImageMap imageMap, int seriesIndex, int itemIndex, int LegendIndex)
		{
			System.Diagnostics.Trace.Assert(imageMap != null, "image map is null");
			// An area is skipped only when the map is empty and the chart is not clickable. An
			// empty map on a clickable chart still produces an area.
			if(imageMap.IsEmpty() && !_radChart.IsClickable())
			{
				return;
			}

			//Create the coordinates
			string shape = shapes[0];
			// Coordinates are left,top,right,bottom. Example: Rectangle(10,20,30,40) gives
			// "10,20,40,60", because Right is 10+30 and Bottom is 20+40.
			string coords = rect.Left.ToString() + "," + rect.Top.ToString() + "," + 
				rect.Right.ToString() + "," + rect.Bottom.ToString();

			string pageReference = string.Empty;

			// An explicit HRef takes precedence over a postback to the chart.
			if (imageMap.HRef.Length == 0)
			{
				if (_radChart.HasClickEvent())
				{
					// The postback argument is "series,item,legend", for example "2,5,-1". The
					// "javascript:" prefix makes the link run the postback script.
					pageReference = "javascript:" + _radChart.Page.GetPostBackEventReference(_radChart, seriesIndex.ToString() + "," + itemIndex.ToString() + "," + LegendIndex.ToString());
					sbAreaMap.Append(string.Format(areaStringHref, shape, coords, EncodeAttribute(imageMap.ToolTip), pageReference, imageMap.Attributes));
				}
				else
				{
					sbAreaMap.Append(string.Format(areaStringToolTip, shape, coords, EncodeAttribute(imageMap.ToolTip), imageMap.Attributes));
				}
			}
			else
			{
				sbAreaMap.Append(string.Format(areaStringHref, shape, coords, EncodeAttribute(imageMap.ToolTip), EncodeAttribute(imageMap.HRef), imageMap.Attributes));
			}
		}



		// Add polygon shaped area
		public void AddPolyArea(Point[] points, ImageMap imageMap, int seriesIndex, int itemIndex, int legendIndex)
		{

			if (imageMap.IsEmpty() && !_radChart.IsClickable())
			{
				return;
			}

			string shape = shapes[1];
			string coords = String.Empty;
			string pageReference = string.Empty;

			//Create the coordinates
			foreach(Point pt in points)
			{
				coords = coords + pt.X.ToString() + "," + pt.Y.ToString() + ",";
			}
			// Drops the trailing comma. Example: points (1,2) and (3,4) give "1,2,3,4". An empty
			// array gives an empty coordinate string.
			coords = coords.TrimEnd(',');

			if (imageMap.HRef.Length == 0)
			{
				if (_radChart.HasClickEvent())
				{
					pageReference = "javascript:" + _radChart.Page.GetPostBackEventReference(_radChart, seriesIndex.ToString() + "," + itemIndex.ToString() + "," + legendIndex.ToString());
					sbAreaMap.Append(string.Format(areaStringHref, shape, coords, EncodeAttribute(imageMap.ToolTip), pageReference, imageMap.Attributes));
				}
				else
				{
					sbAreaMap.Append(string.Format(areaStringToolTip, shape, coords, EncodeAttribute(imageMap.ToolTip), imageMap.Attributes));
				}
			}
			else
			{
				sbAreaMap.Append(string.Format(areaStringHref, shape, coords, EncodeAttribute(imageMap.ToolTip), EncodeAttribute(imageMap.HRef), imageMap.Attributes));
			}
		}



		// Add circular area
		public void AddCircArea(Point center, int radius, ImageMap imageMap, int seriesIndex, int itemIndex, int legendIndex)
		{

			if (imageMap.IsEmpty() && !_radChart.IsClickable())
			{
				return;
			}

			//Create the coordinates
			string shape = shapes[2];
			string coords = String.Empty;
			string pageReference = string.Empty;

			// A circle area's coordinates are centre X, centre Y and radius.
			coords = center.X.ToString() + "," + center.Y.ToString() + "," + radius.ToString();

			if (imageMap.HRef.Length == 0)
			{
				if (_radChart.HasClickEvent())
				{
					pageReference = "javascript:" + _radChart.Page.GetPostBackEventReference(_radChart, seriesIndex.ToString() + "," + itemIndex.ToString() + "," + legendIndex.ToString()); ;
					sbAreaMap.Append(string.Format(areaStringHref, shape, coords, EncodeAttribute(imageMap.ToolTip), pageReference, imageMap.Attributes));
				}
				else
				{
					sbAreaMap.Append(string.Format(areaStringToolTip, shape, coords, EncodeAttribute(imageMap.ToolTip), imageMap.Attributes));
				}
			}
			else
			{
				sbAreaMap.Append(string.Format(areaStringHref, shape, coords, EncodeAttribute(imageMap.ToolTip), EncodeAttribute(imageMap.HRef), imageMap.Attributes));
			}
		}


        // Add pie area
        public void AddPieArea(Point center, int radius1, int radius2, double startAngle, double sweepAngle, ImageMap imageMap, int seriesIndex, int itemIndex, int legendIndex)
        {
            if (imageMap.IsEmpty() && !_radChart.IsClickable())
            {
                return;
            }

            //Create the coordinates
            string coords = center.X.ToString() + "," + center.Y.ToString();
            // The outline is sampled every 10 degrees. A sweep under 50 degrees is instead split
            // into five equal steps, so small slices still get several points.
            const double FINENESS = 10.0;
            double delta = FINENESS;
            // Example: a 30-degree sweep gives delta 6, sampling 0, 6, 12, 18 and 24 degrees, and
            // then the end point. A sweep of zero or less skips the loop, leaving the centre plus
            // the end point.
            if (sweepAngle / FINENESS < 5)
            {
                delta = sweepAngle / 5;
            }

            // calculate the coords for the points on the perimeter
            Point pt = new Point();
            for (double angle = 0; angle < sweepAngle; angle += delta)
            {
                // radius1 scales X and radius2 scales Y, which traces an ellipse. Degrees are
                // converted to radians, and because screen Y grows downward, increasing angles run
                // clockwise.
                pt.X = (int)((double)center.X + radius1 * Math.Cos((startAngle + angle) * Math.PI / 180));
                pt.Y = (int)((double)center.Y + radius2 * Math.Sin((startAngle + angle) * Math.PI / 180));
                coords += "," + pt.X.ToString() + "," + pt.Y.ToString();
            }
            
            // The loop stops before reaching sweepAngle, so the exact end point is added here to
            // close the slice back toward the centre.
            pt.X = (int)((double)center.X + radius1 * Math.Cos((startAngle + sweepAngle) * Math.PI / 180));
            pt.Y = (int)((double)center.Y + radius2 * Math.Sin((startAngle + sweepAngle) * Math.PI / 180));
            coords += "," + pt.X.ToString() + "," + pt.Y.ToString();

            // Pie slices are output as polygons, because HTML areas have no arc shape.
            string shape = shapes[1];
            string pageReference = string.Empty;

            if (imageMap.HRef.Length == 0)
            {
                if (_radChart.HasClickEvent())
                {
                    pageReference = "javascript:" + _radChart.Page.GetPostBackEventReference(_radChart, seriesIndex.ToString() + "," + itemIndex.ToString() + "," + legendIndex.ToString());
                    sbAreaMap.Append(string.Format(areaStringHref, shape, coords, EncodeAttribute(imageMap.ToolTip), pageReference, imageMap.Attributes));
                }
                else
                {
                    sbAreaMap.Append(string.Format(areaStringToolTip, shape, coords, EncodeAttribute(imageMap.ToolTip), imageMap.Attributes));
                }
            }
            else
            {
                sbAreaMap.Append(string.Format(areaStringHref, shape, coords, EncodeAttribute(imageMap.ToolTip), EncodeAttribute(imageMap.HRef), imageMap.Attributes));
            }
        }

		// Areas of series items, which belong to no legend item (legend index -1)
		public void AddRectArea(Rectangle rect, ImageMap imageMap, int seriesIndex, int itemIndex)
		{
			// A legend index of -1 marks an item that belongs to no legend item.
			AddRectArea(rect, imageMap, seriesIndex, itemIndex, -1);
		}

		public void AddPolyArea(Point[] points, ImageMap imageMap, int seriesIndex, int itemIndex)
		{
			AddPolyArea(points, imageMap, seriesIndex, itemIndex, -1);
		}

		public void AddCircArea(Point center, int radius, ImageMap imageMap, int seriesIndex, int itemIndex)
		{
			AddCircArea(center, radius, imageMap, seriesIndex, itemIndex, -1);
		}

		public void AddPieArea(Point center, int radius1, int radius2, double startAngle, double sweepAngle, ImageMap imageMap, int seriesIndex, int itemIndex)
		{
			AddPieArea(center, radius1, radius2, startAngle, sweepAngle, imageMap, seriesIndex, itemIndex, -1);
		}

		public string GetImageMap()
		{
			// Returns an empty string if no area has been added.
			return sbAreaMap.ToString();
		}

		// Encodes a value for use inside a quoted HTML attribute
		private static string EncodeAttribute(string value)
		{
			// Apostrophes become &#39; so a value cannot close the single-quoted title attribute,
			// and a null result from HtmlEncode becomes an empty string.
			string encoded = HttpUtility.HtmlEncode(value);
			return encoded == null ? String.Empty : encoded.Replace("'", "&#39;");
		}
    }
}
