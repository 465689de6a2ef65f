using System.Drawing;
using System.Xml;
using System.ComponentModel;
using System.Web.UI;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using Telerik;
using Telerik.RadChartUtils;



namespace Telerik.WebControls
{
	/// <summary>
	/// Class that handles a label that is placed in an specific location alingned to a background rectangle
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class ChartAlignedLabel : ChartBaseLabel
	{

		#region Private Members

		/// <summary>
		/// Horizontal offset of the label
		/// </summary>
		private int m_hOffset;

		/// <summary>
		/// Vertical offset of the label
		/// </summary>
		private int m_vOffset;

		/// <summary>
		/// Horizontal anchor of the label
		/// </summary>
		private ChartHAlignment m_hAlignment=ChartHAlignment.Center;

		/// <summary>
		/// Vertical anchor of the label
		/// </summary>
		private ChartVAlignment m_vAlignment=ChartVAlignment.Middle;

		/// <summary>
		/// Direction of the label
		/// </summary>
		private ChartTextDirection m_textDirection=ChartTextDirection.Normal;

		/// <summary>
		/// Set true the first time TextDirection is assigned and never cleared here, so it records
		/// that the direction was chosen explicitly rather than left at Normal. LoadFromXml writes
		/// the field directly and does not set it.
		/// </summary>
		protected bool textDirectionIsSet = false;
		#endregion

		#region Public Constructors

		/// <summary>
		/// Initializes a new instance of the ChartAlignedLabel class.
		/// </summary>
		public ChartAlignedLabel()
		{
		}

		#endregion

		#region Public Properties


		/// <summary>
		/// Gets or sets horizontal alignment of the label.
		/// </summary>
		[DefaultValue(typeof(ChartHAlignment), "Center")]
		[NotifyParentProperty(true)]
		[Browsable(true)]
		public ChartHAlignment HAlignment
		{
			get
			{
				return m_hAlignment;
			}
			set
			{
				m_hAlignment=value;
			}
		}

		/// <summary>
		/// Gets or sets vertical alignment of the label.
		/// </summary>
		[Browsable(true)]
		[NotifyParentProperty(true)]
		[DefaultValue(typeof(ChartVAlignment), "Middle")]
		public ChartVAlignment VAlignment
		{
			get
			{
				return m_vAlignment;
			}
			set
			{
				m_vAlignment=value;
			}
		}

		/// <summary>
		/// Gets or sets horizontal spacing of the label.
		/// </summary>
		[Browsable(true)]
		[DefaultValue(0)]
		[NotifyParentProperty(true)]
		public int HSpacing
		{
			get
			{
				return m_hOffset;
			}
			set
			{
				m_hOffset=value;
			}
		}

		/// <summary>
		/// Gets or sets vertical spacing of the label.
		/// </summary>
		[Browsable(true)]
		[NotifyParentProperty(true)]
		[DefaultValue(0)]
		public int VSpacing
		{
			get
			{
				return m_vOffset;
			}
			set
			{
				m_vOffset=value;
			}
		}


		/// <summary>
		/// Gets or sets the direction of the label.
		/// </summary>
		[DefaultValue(typeof(ChartTextDirection), "Normal")]
		[NotifyParentProperty(true)]
		[Browsable(true)]
		public ChartTextDirection TextDirection
		{
			get
			{
				return m_textDirection;
			}
			set
			{
				if(!textDirectionIsSet)
				{
					textDirectionIsSet=true;
				}
				m_textDirection=value;
			}
		}

		#endregion

		#region Public Methods

		#region Serialization

		/// <summary>
		/// Save attributes for a label in XML format.
		/// </summary>
		/// <param name="xmlDocument">The XML Document.</param>
		/// <param name="xmlElement">The XML Element.</param>
		internal void SaveToXml(XmlDocument xmlDocument,XmlElement xmlElement)
		{
			// The base attributes are written first, then this class adds its own attributes to
			// the same element.
			base.SaveToXml(xmlDocument,xmlElement);
			Tools.SetAttribute(xmlElement, "halign", m_hAlignment, typeof(ChartHAlignment));
			Tools.SetAttribute(xmlElement, "valign", m_vAlignment, typeof(ChartVAlignment));
			Tools.SetAttribute(xmlElement, "textdirection", m_textDirection, typeof(ChartTextDirection));
			// Offsets are stored as xoffset and yoffset, not under the HSpacing and VSpacing
			// property names, and LoadFromXml reads them back by these same names.
			xmlElement.SetAttribute("xoffset",m_hOffset.ToString());				
			xmlElement.SetAttribute("yoffset",m_vOffset.ToString());				
		}

		/// <summary>
		/// Loads chart Label values from XML file
		/// </summary>
		/// <param name="labelNode">XML document node with values for this chart label.</param>
		internal void LoadFromXml(XmlNode labelNode)
		{
			// The base call runs before the null check, so a null node reaches the base method
			// too.
			base.LoadFromXml(labelNode);
			if(labelNode!=null)
			{
				object dataValue;
				// A null result leaves the current value, so a missing attribute keeps the earlier
				// setting or default.
				if((dataValue=Tools.ParseAttribute(labelNode, "halign",typeof(ChartHAlignment)))!=null)
				{
					m_hAlignment=(ChartHAlignment)dataValue;
				}
				if((dataValue=Tools.ParseAttribute(labelNode, "valign",typeof(ChartVAlignment)))!=null)
				{
					m_vAlignment=(ChartVAlignment)dataValue;
				}
				if((dataValue=Tools.ParseAttribute(labelNode, "textdirection",typeof(ChartTextDirection)))!=null)
				{
					m_textDirection=(ChartTextDirection)dataValue;
				}
				// The ref overload writes straight into the field, so the offsets are updated
				// without a separate null test.
				Tools.ParseAttribute(ref m_hOffset, labelNode, "xoffset");
				Tools.ParseAttribute(ref m_vOffset,labelNode, "yoffset");
			}
		}
		#endregion


		/// <summary>
		/// Draws a label to the Graphics object inside the given rectangle using the related properties and values.
		/// </summary>
		/// <param name="graphic">Graphics object where the shape will be drawn.</param>
		/// <param name="rectangle">Rectangle where the shape will be drawn inside.</param>
		internal void Draw(Graphics graphic, Rectangle rectangle)
		{
			// Any alignment or direction not handled below leaves that coordinate at 0.
			Point destinationLocation=new Point();
			
			// For Left and Right directions the text is turned a quarter turn, so its measured
			// Height becomes the horizontal extent and its Width the vertical extent.
			SizeF size=MeasureLabel(graphic);
			
			switch(m_hAlignment)
			{
				case ChartHAlignment.Left:
					switch(m_textDirection)
					{
						// This case shows the label in a position normally normal but after 
						// rotation is in a position to fit "reverted" but with all the rules
						// as normal above.
						case ChartTextDirection.Left:
						{
							destinationLocation.X=rectangle.Left;
						}
							break;
							
						case ChartTextDirection.Normal:
						{
							destinationLocation.X=rectangle.Left;
						}
							break;
						case ChartTextDirection.Right:
						{
							// The offset is added once, after the switch. For example, with
							// Left=10, offset 5 and height 12, X is 10+12+5=27.
							destinationLocation.X=(int)(rectangle.Left+size.Height);
						}
							break;
					}
					// For Left alignment a positive offset moves the label right, into the
					// rectangle.
					destinationLocation.X+=m_hOffset;
					break;

				case ChartHAlignment.Center:
					switch(m_textDirection)
					{
						// This case shows the label in a position normally normal but after 
						// rotation is in a position to fit "reverted" but with all the rules
						// as normal above.
						case ChartTextDirection.Left:
						{
							// This centres the rotated text's height in the rectangle. For
							// example, with Left=0, Right=100 and height 20, X is (0+100-20)/2=40.
							destinationLocation.X=(int)((rectangle.Left+rectangle.Right-size.Height)/2.0f);
						}
							break;

						case ChartTextDirection.Normal:
						{
							destinationLocation.X=(int)((rectangle.Left+rectangle.Right-size.Width)/2.0f);
						}
							break;
						case ChartTextDirection.Right:
						{
							// Right-rotated text extends to the left of its anchor after rotation,
							// so its height is added instead of subtracted. With the same numbers
							// X is 60.
							destinationLocation.X=(int)((rectangle.Left+rectangle.Right+size.Height)/2.0f);
						}
							break;
					}
					destinationLocation.X+=m_hOffset;
					break;

				case ChartHAlignment.Right:
					switch(m_textDirection)
					{
						// This case shows the label in a position normally normal but after 
						// rotation is in a position to fit "reverted" but with all the rules
						// as normal above.
						case ChartTextDirection.Right:
						{
							// The offset is subtracted once, after the switch. The same happens
							// in the Left and Normal cases.
							destinationLocation.X=rectangle.Right;
						}
							break;

						case ChartTextDirection.Left:
						{
							destinationLocation.X=(int)(rectangle.Right-size.Height);
						}
							break;

						case ChartTextDirection.Normal:
						{
							destinationLocation.X=(int)(rectangle.Right-size.Width);
						}
							break;
					}
					// For Right alignment a positive offset moves the label left, into the
					// rectangle.
					destinationLocation.X-=m_hOffset;
					break;
			}
			
			switch(m_vAlignment)
			{
				case ChartVAlignment.Top:
					switch(m_textDirection)
					{
						// This case shows the label in a position normally normal but after 
						// rotation is in a position to fit "reverted" but with all the rules
						// as normal above.
						
						case ChartTextDirection.Left:
						{
							// Left-rotated text extends upward from its anchor, so the anchor sits
							// one text width below Top.
							destinationLocation.Y=(int)(rectangle.Top+size.Width);
						}
							break;
						
						case ChartTextDirection.Normal:
						{
							destinationLocation.Y=rectangle.Top;
						}
							break;
						case ChartTextDirection.Right:
						{
							destinationLocation.Y=rectangle.Top;
						}
							break;
					}
					// For Top and Middle alignment a positive offset moves the label down.
					destinationLocation.Y+=m_vOffset;
					break;

				case ChartVAlignment.Middle:
					switch(m_textDirection)
					{
						// This case shows the label in a position normally normal but after 
						// rotation is in a position to fit "reverted" but with all the rules
						// as normal above.
						case ChartTextDirection.Left:
						{
							// For example, with Top=0, Bottom=100 and width 40, Y is 70, so the
							// rotated text spans 30 to 70.
							destinationLocation.Y=(int)((rectangle.Top+rectangle.Bottom+size.Width)/2.0f);
						}
							break;
						
						case ChartTextDirection.Normal:
						{
							destinationLocation.Y=(int)((rectangle.Top+rectangle.Bottom-size.Height)/2.0f);
						}
							break;

						case ChartTextDirection.Right:
						{
							destinationLocation.Y=(int)((rectangle.Top+rectangle.Bottom-size.Width)/2.0f);
						}
							break;
					}
					destinationLocation.Y+=m_vOffset;
					break;

				case ChartVAlignment.Bottom:
					switch(m_textDirection)
					{
						// This case shows the label in a position normally normal but after 
						// rotation is in a position to fit "reverted" but with all the rules
						// as normal above.
						case ChartTextDirection.Left:
						{
							destinationLocation.Y=rectangle.Bottom;
						}
							break;
						
						case ChartTextDirection.Normal:
						{
							destinationLocation.Y=(int)(rectangle.Bottom-size.Height);
						}
							break;

						case ChartTextDirection.Right:
						{
							destinationLocation.Y=(int)(rectangle.Bottom-size.Width);
						}
							break;
					}
					// For Bottom alignment a positive offset moves the label up, into the
					// rectangle.
					destinationLocation.Y-=m_vOffset;
					break;
			}
			
			// The angle must match the direction used above, because each anchor was worked out
			// for text rotated by exactly this amount about its upper-left corner.
			switch(m_textDirection)
			{
				
				case ChartTextDirection.Left:
					DrawRotatedFromUpperLeft(graphic,destinationLocation,-90.0);
					break;
				
				case ChartTextDirection.Normal:
					DrawRotatedFromUpperLeft(graphic,destinationLocation,0);
					break;
				
				case ChartTextDirection.Right:
					DrawRotatedFromUpperLeft(graphic,destinationLocation,90);
					break;

			}
		}
		#endregion



	}
}
