/*
 * Places one text label inside a given rectangle using horizontal and vertical alignment, spacing
 * and one of three text directions, and stores those settings as XML attributes. Draw measures the
 * label, then works out the anchor point's X from HAlignment and its Y from VAlignment, and hands
 * the point and a rotation angle to the inherited drawing routine. Each alignment branch depends
 * on whether the text runs normally or is turned 90 degrees. Saving and loading call the base
 * class first, so the inherited label attributes and these share one element.
 */
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Drawing;
using System.Web.UI;

namespace Telerik.Charting
{
	/// <summary>
	/// Rotationg label component
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class ChartAlignedLabel : ChartBaseLabel
	{
		/// <summary>
		/// Normal, Left or Right. Draw treats Right as a 90-degree turn and Left as -90, so for
		/// those two the measured width and height swap roles.
		/// </summary>
		private ChartTextDirection m_textDirection;
		private ChartHAlignment m_hAlignment = ChartHAlignment.Center ;
		private ChartVAlignment m_vAlignment = ChartVAlignment.Middle ;
		/// <summary>
		/// Backing fields for HSpacing and VSpacing, written as the xoffset and yoffset attributes.
		/// </summary>
		private int m_hOffset;
		private int m_vOffset;
		//if TextDirection property is set - through properties window or programmaticaly 
		protected bool textDirectionIsSet = false ;

		#region Properties
		/// <summary>
		/// Horisontal alignment
		/// </summary>
		[
		Browsable(true),
		NotifyParentProperty(true),
		DefaultValue(typeof(ChartHAlignment), "Center")
		]
		public ChartHAlignment HAlignment
		{
			get { return m_hAlignment; }
			set { m_hAlignment = value; }
		}

		/// <summary>
		/// Vertical alignment
		/// </summary>
		[
		Browsable(true),
		NotifyParentProperty(true),
		DefaultValue(typeof(ChartVAlignment), "Middle")
		]
		public ChartVAlignment VAlignment
		{
			get { return m_vAlignment; }
			set { m_vAlignment = value; }
		}

		// Horizontal direction spacing
		[
		Browsable(true),
		NotifyParentProperty(true),
		DefaultValue(0)
		]

		public int HSpacing
		{
			get { return m_hOffset; }
			set { m_hOffset = value; }
		}

		// Vertical direction spacing
		[
		Browsable(true),
		NotifyParentProperty(true),
		DefaultValue(0)
		]
		public int VSpacing
		{
			get { return m_vOffset; }
			set { m_vOffset = value; }
		}

		/// <summary>
		/// Text direction
		/// </summary>
		[
		Browsable(true),
		NotifyParentProperty(true),
		DefaultValue(typeof(ChartTextDirection), "Normal")
		]
		public ChartTextDirection TextDirection
		{
			get
			{
				return m_textDirection;
			}

			set
			{
				// The flag only ever goes from false to true. Any assignment, even of the current
				// value, marks the direction as explicitly set.
				if (!textDirectionIsSet)
				    textDirectionIsSet = true ;
			    
                m_textDirection = value;
			}
		}

		#endregion Properties

		#region  Constructor
		/// <summary>
		/// Constructor
		/// </summary>
		public ChartAlignedLabel() {}
		#endregion Constructor

		#region Internal Members
		internal void SaveToXml(XmlDocument xmlDocument, XmlElement xmlElement)
		{
			base.SaveToXml(xmlDocument, xmlElement);
			Tools.SetAttribute(xmlElement, "halign", m_hAlignment, typeof(ChartHAlignment));
			Tools.SetAttribute(xmlElement, "valign", m_vAlignment, typeof(ChartVAlignment));
			Tools.SetAttribute(xmlElement, "textdirection", m_textDirection, typeof(ChartTextDirection));
			xmlElement.SetAttribute("xoffset", m_hOffset.ToString());
			xmlElement.SetAttribute("yoffset", m_vOffset.ToString());
		}

		internal void LoadFromXml(XmlNode labelNode)
		{
			base.LoadFromXml(labelNode);
			// Each parsed value is applied only when it is non-null, so attributes missing from
			// the node leave the current values in place.
			if (labelNode != null)
			{
				object o = Tools.ParseAttribute(labelNode, "halign", typeof(ChartHAlignment));
				if (o != null)
					m_hAlignment = (ChartHAlignment)o;
				o = Tools.ParseAttribute(labelNode, "valign", typeof(ChartVAlignment));
				if (o != null)
					m_vAlignment = (ChartVAlignment)o;
				// The field is written directly rather than through the property, so loading does
				// not change textDirectionIsSet.
				o = Tools.ParseAttribute(labelNode, "textdirection", typeof(ChartTextDirection));
				if (o != null)
					m_textDirection = (ChartTextDirection)o;
				Tools.ParseAttribute(ref m_hOffset, labelNode, "xoffset");
				Tools.ParseAttribute(ref m_vOffset, labelNode, "yoffset");
			}
		}
		#endregion Internal Members

		#region Internal

		/// <summary>
		/// Draws label and its border
		/// </summary>
		/// <param name="graphic"></param>
		/// <param name="rectangle"></param>
		internal void Draw(Graphics graphic, Rectangle rectangle)
		{
			var topLeftPoint = new Point();
			// The text is measured unrotated. For turned text the branches below use Height as the
			// horizontal extent and Width as the vertical one.
			var size = MeasureLabel(graphic);

			switch(m_hAlignment)
			{
				case ChartHAlignment.Left:
					switch(m_textDirection)
					{
						case ChartTextDirection.Right:
							// Text turned 90 degrees extends to the left of its anchor, so the
							// anchor moves right by the text height. HSpacing is added below.
							topLeftPoint.X = (int)(rectangle.Left + size.Height);
							break;
						case ChartTextDirection.Left:
							topLeftPoint.X = rectangle.Left;
							break;
						case ChartTextDirection.Normal:
							topLeftPoint.X = rectangle.Left;
							break;
					}    
					topLeftPoint.X += m_hOffset;
					break;
				case ChartHAlignment.Center:
					switch(m_textDirection)
					{
						case ChartTextDirection.Right:
							topLeftPoint.X = (int)((rectangle.Left + rectangle.Right + size.Height) / 2);
							break;
						case ChartTextDirection.Left:
							topLeftPoint.X = (int)((rectangle.Left + rectangle.Right - size.Height) / 2);
							break;
						case ChartTextDirection.Normal:
							// Example: Left 10, Right 110 and a text width of 40 give (10 + 110 -
							// 40) / 2 = 40, so the text spans 40 to 80 before spacing is added.
							topLeftPoint.X = (int)((rectangle.Left + rectangle.Right - size.Width) / 2);
							break;
					}    
					topLeftPoint.X += m_hOffset;
					break;
				case ChartHAlignment.Right:
					switch(m_textDirection)
					{
						case ChartTextDirection.Right:
							// The offset is subtracted once, after the switch.
							topLeftPoint.X = rectangle.Right;
							break;
						case ChartTextDirection.Left:
							topLeftPoint.X = (int)(rectangle.Right - size.Height);
							break;
						case ChartTextDirection.Normal:
							topLeftPoint.X = (int)(rectangle.Right - size.Width);
							break;
					}    
					// Right alignment subtracts the spacing, so a positive HSpacing always moves
					// the label inward from the aligned edge. Bottom does the same with VSpacing.
					topLeftPoint.X -= m_hOffset;
					break;
			}

			switch(m_vAlignment)
			{
				case ChartVAlignment.Top:
					switch(m_textDirection)
					{
						case ChartTextDirection.Right:
							topLeftPoint.Y = rectangle.Top;
							break;
						case ChartTextDirection.Left:
							// Text turned -90 degrees rises from its anchor, so the anchor sits
							// one text width below the top edge.
							topLeftPoint.Y = (int)(rectangle.Top + size.Width);
							break;
						case ChartTextDirection.Normal:
							topLeftPoint.Y = rectangle.Top;
							break;
					}
					topLeftPoint.Y += m_vOffset;
					break;
				case ChartVAlignment.Middle:
					switch(m_textDirection)
					{
						case ChartTextDirection.Right:
							// Turned text is Width tall, so centering it vertically uses Width
							// rather than Height.
							topLeftPoint.Y = (int)((rectangle.Top + rectangle.Bottom - size.Width) / 2);
							break;
						case ChartTextDirection.Left:
							topLeftPoint.Y = (int)((rectangle.Top + rectangle.Bottom + size.Width) / 2);
							break;
						case ChartTextDirection.Normal:
							topLeftPoint.Y = (int)((rectangle.Top + rectangle.Bottom - size.Height) / 2);
							break;
					}    
					topLeftPoint.Y += m_vOffset;
					break;
				case ChartVAlignment.Bottom:
					switch(m_textDirection)
					{
						case ChartTextDirection.Right:
							topLeftPoint.Y = (int)(rectangle.Bottom - size.Width);
							break;
						case ChartTextDirection.Left:
							topLeftPoint.Y = rectangle.Bottom;
							break;
						case ChartTextDirection.Normal:
							topLeftPoint.Y = (int)(rectangle.Bottom - size.Height);
							break;
					}    
					topLeftPoint.Y -= m_vOffset;
					break;
			}

			 // Each direction goes through the same drawing call with 0, 90 or -90 degrees. A
			 // value outside these three draws nothing, just as it leaves the anchor at 0 in the
			 // switches above.
			 switch (m_textDirection)
			{
				case ChartTextDirection.Right:
					DrawRotatedFromUpperLeft(graphic, topLeftPoint, 90);
					break;
				case ChartTextDirection.Left:
					DrawRotatedFromUpperLeft(graphic, topLeftPoint, -90);
					break;
				case ChartTextDirection.Normal:
					DrawRotatedFromUpperLeft(graphic, topLeftPoint, 0);
					break;
			}
		}
		#endregion
	}
}
