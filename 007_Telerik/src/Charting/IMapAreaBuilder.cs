using System.Drawing;
using System.Text;

namespace Telerik.WebControls
{
	/// <summary>
	/// Builds the areas of the chart's image map.
	/// </summary>
	public interface IMapAreaBuilder
	{
		/// <summary>
		/// Gets the image map string.
		/// </summary>
		/// <returns>Returns the string containing the image map HTML.</returns>
		string GetImageMap();

		/// <summary>
		/// Get-only, so each implementer chooses which StringBuilder instance is handed out. Every
		/// Add method ends with the same ImageMap, series, item and legend index arguments. Circle
		/// and pie centers are relative to the image bounds, not absolute coordinates.
		/// </summary>
		StringBuilder sbAreaMap
		{
			get;
		}

		/// <summary>
		/// Add rectangular area to the collection.
		/// </summary>
		/// <param name="rect">The rectangular shape of the area.</param>
		/// <param name="seriesIndex">The series index, to which the area belongs.</param>
		/// <param name="itemIndex">The item index, to which the area belongs.</param>
		void AddRectArea(Rectangle rect, ImageMap imageMap, int seriesIndex, int itemIndex, int LegendIndex);

		/// <summary>
		/// Add circular area to the collection.
		/// </summary>
		/// <param name="center">The center of the circle. The center is relative to the bounds of the image and is <b>not</b> the absolute coordinates.</param>
		/// <param name="radius">THe circle radius.</param>
		/// <param name="seriesIndex">The series index, to which the area belongs.</param>
		/// <param name="itemIndex">The item index, to which the area belongs.</param>
		void AddCircArea(Point center, int radius, ImageMap imageMap, int seriesIndex, int itemIndex, int legendIndex);

		/// <summary>
		/// Add pie sector area tot he collection.
		/// </summary>
		/// <param name="center">The center of the pie. The center is relative to the bounds of the image and is <b>not</b> the absolute coordinates.</param>
		/// <param name="radius1">The radius of the first arc.</param>
		/// <param name="radius2">The radius of the second arc.</param>
		/// <param name="startAngle">The start angle.</param>
		/// <param name="sweepAngle">The sweep angle.</param>
		/// <param name="seriesIndex">The series index, to which the area belongs.</param>
		/// <param name="itemIndex">The item index, to which the area belongs.</param>
		void AddPieArea(Point center, int radius1, int radius2, double startAngle, double sweepAngle, ImageMap imageMap, int seriesIndex, int itemIndex, int legendIndex);

		/// <summary>
		/// Adds generic poly shaped area to the map. This is used by the other methods to define areas.
		/// </summary>
		/// <param name="points">An array of all points defining the shape.</param>
		/// <param name="seriesIndex">The series index, to which the area belongs.</param>
		/// <param name="itemIndex">The item index, to which the area belongs.</param>
		void AddPolyArea(Point[] points, ImageMap imageMap, int seriesIndex, int itemIndex, int legendIndex);
	}
}
