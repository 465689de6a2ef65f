/*
 * Holds the four chart margins as Web Unit values, each defaulting to a percentage of the chart
 * size. LoadFromXml and SaveToXml round-trip them through attributes of a margins child element,
 * and the read side uses Tools.GetChildNode and Tools.ParseAttribute. ConvertToPixels and
 * ConvertToPercent rewrite the stored units in place against a given width and height. Left and
 * right scale with width, and top and bottom with height.
 */
using System;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.RadChartUtils;
using System.Xml;

namespace Telerik.WebControls
{
	/// <summary>
	/// ExpandableObjectConverter lets a property grid expand the four margins, and ToString returns
	/// empty so the collapsed row shows no text.
	/// </summary>
	[TypeConverterAttribute(typeof(ExpandableObjectConverter))]
	public class ChartMargins
	{
		#region Fields

		/// <summary>
		/// These are fields rather than properties because LoadFromXml passes them by ref, which C#
		/// does not allow for properties. Their defaults match the DefaultValue attributes.
		/// </summary>
		internal Unit _left = Unit.Percentage(10);
        internal Unit _right = Unit.Percentage(22);
        internal Unit _top = Unit.Percentage(24);
        internal Unit _bottom = Unit.Percentage(12);

		#endregion

		#region Properties

		[DescriptionAttribute("Left margin."), DefaultValue(typeof(Unit), "10%")]
		[BrowsableAttribute(true), NotifyParentPropertyAttribute(true), PersistenceModeAttribute(PersistenceMode.Attribute)]
        public Unit Left
        {
            get { return _left; }
            set { _left = value; }
        }
        
        [BrowsableAttribute(true), DescriptionAttribute("Right margin."), DefaultValue(typeof(Unit), "22%") ]
        [NotifyParentPropertyAttribute(true), PersistenceModeAttribute(PersistenceMode.Attribute)]
        public Unit Right
        {
            get { return _right; }
            set { _right = value; }
        }

        [DescriptionAttribute("Top margin."), DefaultValue(typeof(Unit), "24%")]
        [BrowsableAttribute(true), NotifyParentPropertyAttribute(true), PersistenceModeAttribute(PersistenceMode.Attribute)]
        public Unit Top
        {
            get { return _top; }
            set { _top = value; }
        }

        [BrowsableAttribute(true), DefaultValue(typeof(Unit), "12%"), DescriptionAttribute("Bottom margin.") ]
        [NotifyParentPropertyAttribute(true), PersistenceModeAttribute(PersistenceMode.Attribute)]
        public Unit Bottom
        {
            get { return _bottom; }
            set { _bottom = value; }
        }

		public override string ToString()
		{
			return string.Empty;
		}

		#endregion

		#region Internal methods

		internal void LoadFromXml(XmlNode parentNode)
		{
			// Missing or empty attributes keep their current values, while malformed text makes
			// Unit.Parse throw.
			XmlNode parentNodeMargins = Tools.GetChildNode(parentNode, "margins");
			if (parentNodeMargins != null)
			{
				Tools.ParseAttribute(ref this._left, parentNodeMargins, "left");
				Tools.ParseAttribute(ref this._right, parentNodeMargins, "right");
				Tools.ParseAttribute(ref this._top, parentNodeMargins, "top");
				Tools.ParseAttribute(ref this._bottom, parentNodeMargins, "bottom");
			}
		}
        

        internal void SaveToXml(XmlDocument xmlDocument, XmlElement rootElement)
        {
            // Unit.ToString writes forms such as 10% or 40px, which LoadFromXml parses back.
            XmlElement xmlMargins = xmlDocument.CreateElement("margins");
            rootElement.AppendChild(xmlMargins);

			xmlMargins.SetAttribute("left", this._left.ToString());
			xmlMargins.SetAttribute("right", this._right.ToString());
			xmlMargins.SetAttribute("top", this._top.ToString());
			xmlMargins.SetAttribute("bottom", this._bottom.ToString());
        }

		/// <summary>
		/// Only percentage units change; pixel and other units stay as they are. Value times size
		/// over 100 is truncated: left 10% of width 455 is 45.5, stored as 45px.
		/// </summary>
		internal void ConvertToPixels(int width, int height)
		{
			if (this._left.Type == UnitType.Percentage)
			{
				this._left = Unit.Pixel((int)(this._left.Value * width/100));
			}
			if (this._right.Type == UnitType.Percentage)
			{
				this._right = Unit.Pixel((int)(this._right.Value * width/100));
			}
			if (this._top.Type == UnitType.Percentage)
			{
				this._top = Unit.Pixel((int)(this._top.Value * height/100));
			}
			if (this._bottom.Type == UnitType.Percentage)
			{
				this._bottom = Unit.Pixel((int)(this._bottom.Value * height/100));
			}
		}

		/// <summary>
		/// Reverses ConvertToPixels for pixel units and truncates the percentage. For example, 45px
		/// of width 455 is about 9.89%, stored as 9%, so a round trip can drift. width and height
		/// must be non-zero.
		/// </summary>
		internal void ConvertToPercent(double width, double height)
		{
			if (this._left.Type == UnitType.Pixel)
			{
				this._left = Unit.Percentage((int)(this._left.Value/width * 100));
			}
			if (this._right.Type == UnitType.Pixel)
			{
				this._right = Unit.Percentage((int)(this._right.Value/width * 100));
			}
			if (this._top.Type == UnitType.Pixel)
			{
				this._top = Unit.Percentage((int)(this._top.Value/height * 100));
			}
			if (this._bottom.Type == UnitType.Pixel)
			{
				this._bottom = Unit.Percentage((int)(this._bottom.Value/height * 100));
			}
		}

        /// <summary>
        /// Creates an independent copy of the current object.
        /// </summary>
        /// <returns>An independent copy of the current object.</returns>
        public ChartMargins Clone()
        {
            // Unit is a value type, so the copy shares no state with the original.
            ChartMargins newObject = new ChartMargins();
            newObject.Left = Left;
            newObject.Right = Right;
            newObject.Top = Top;
            newObject.Bottom = Bottom;
            return newObject;
        }

		#endregion
	}
}
