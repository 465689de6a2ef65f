/*
 * Pairs a clickable image-map entry with the graphics path that covers its area and the indices to
 * report when that area is hit.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Design;
using System.Drawing.Imaging;
using System.Drawing.Printing;

namespace Telerik.Charting
{
	/// <summary>
	/// Summary description for MapRegion.
	/// </summary>
	internal class MapRegion
	{
		#region Members
 
		private ImageMap			_mapData;
		private GraphicsPath		_region;
		private ImageMapEventArgs   _arguments;
 		#endregion
		
		#region Constructors
		public MapRegion(ImageMap map, GraphicsPath path, ImageMapEventArgs eventArgs) : base()
		{
			_mapData = map;
			_region = path;
			_arguments = eventArgs;
		}
		
		#endregion

		#region Public Properties
		public ImageMap MapData
		{
			get
			{
				return _mapData;
			}
			set
			{
				_mapData = value;
			}
		}

		public GraphicsPath Region
		{
			get
			{
				return _region;
			}
			set
			{
				_region = value;
			}
		}
		#endregion

		/// <summary>
		/// Tests the point with GraphicsPath.IsVisible. On a hit it raises the map's Click, with
		/// the map itself as sender and the stored indices as arguments, and returns whether the
		/// point hit.
		/// </summary>
		public bool CheckPoint(PointF point)
		{
			bool result = _region.IsVisible(point);
			if (result)
			{
				MapData.OnClick(_mapData, _arguments);
			}
			return result;
		}
	}
}
