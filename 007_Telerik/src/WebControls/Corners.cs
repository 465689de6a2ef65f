using System;
using System.ComponentModel;
using System.Xml;

using Telerik.RadChartUtils;

namespace Telerik.WebControls
{
	/// <summary>
	/// Types of the four corners of a rectangle and the radius of its round corners. As text:
	/// "TopLeft, TopRight, BottomLeft, BottomRight, RoundSize", e.g.
	/// "Rectangle, Rectangle, Rectangle, Rectangle, 3" (the defaults).
	/// </summary>
	[TypeConverter(typeof(Telerik.ChartConverters.CornersConverter))]
	public class Corners
	{
		private const int defaultRoundSize = 3;

		private CornerType _topLeft = CornerType.Rectangle;
		private CornerType _topRight = CornerType.Rectangle;
		private CornerType _bottomLeft = CornerType.Rectangle;
		private CornerType _bottomRight = CornerType.Rectangle;
		private int _roundSize = defaultRoundSize;

		[NotifyParentProperty(true)]
		public CornerType TopLeft
		{
			get { return _topLeft; }
			set { _topLeft = value; }
		}

		[NotifyParentProperty(true)]
		public CornerType TopRight
		{
			get { return _topRight; }
			set { _topRight = value; }
		}

		[NotifyParentProperty(true)]
		public CornerType BottomLeft
		{
			get { return _bottomLeft; }
			set { _bottomLeft = value; }
		}

		[NotifyParentProperty(true)]
		public CornerType BottomRight
		{
			get { return _bottomRight; }
			set { _bottomRight = value; }
		}

		/// <summary>
		/// Radius of the round corners in pixels.
		/// </summary>
		[NotifyParentProperty(true)]
		public int RoundSize
		{
			get { return _roundSize; }
			set { _roundSize = value; }
		}

		/// <summary>
		/// Gives all four corners the same type.
		/// </summary>
		public void SetCornersType(CornerType cornerType)
		{
			_topLeft = _topRight = _bottomLeft = _bottomRight = cornerType;
		}

		public void CopyFrom(Corners source)
		{
			_topLeft = source._topLeft;
			_topRight = source._topRight;
			_bottomLeft = source._bottomLeft;
			_bottomRight = source._bottomRight;
			_roundSize = source._roundSize;
		}

		public void Reset()
		{
			SetCornersType(CornerType.Rectangle);
			_roundSize = defaultRoundSize;
		}

		public override string ToString()
		{
			return string.Format("{0}, {1}, {2}, {3}, {4}", _topLeft, _topRight, _bottomLeft, _bottomRight, _roundSize);
		}

		/// <summary>
		/// Corner attributes are read from the shape's own element; missing ones keep their value.
		/// </summary>
		internal void LoadFromXml(XmlNode xmlNode)
		{
			if (xmlNode == null)
			{
				return;
			}
			object o;
			if ((o = Tools.ParseAttribute(xmlNode, "cornertopleft", typeof(CornerType))) != null)
				_topLeft = (CornerType)o;
			if ((o = Tools.ParseAttribute(xmlNode, "cornertopright", typeof(CornerType))) != null)
				_topRight = (CornerType)o;
			if ((o = Tools.ParseAttribute(xmlNode, "cornerbottomleft", typeof(CornerType))) != null)
				_bottomLeft = (CornerType)o;
			if ((o = Tools.ParseAttribute(xmlNode, "cornerbottomright", typeof(CornerType))) != null)
				_bottomRight = (CornerType)o;
			Tools.ParseAttribute(ref _roundSize, xmlNode, "cornerroundsize");
		}

		internal void SaveToXml(XmlDocument xmlDocument, XmlElement xmlElement)
		{
			Tools.SetAttribute(xmlElement, "cornertopleft", _topLeft, typeof(CornerType));
			Tools.SetAttribute(xmlElement, "cornertopright", _topRight, typeof(CornerType));
			Tools.SetAttribute(xmlElement, "cornerbottomleft", _bottomLeft, typeof(CornerType));
			Tools.SetAttribute(xmlElement, "cornerbottomright", _bottomRight, typeof(CornerType));
			xmlElement.SetAttribute("cornerroundsize", _roundSize.ToString());
		}
	}
}
