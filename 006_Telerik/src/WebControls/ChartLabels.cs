/*
 * ChartGridlines holds chart-wide gridline settings and pushes each one to a horizontal and a
 * vertical child object, which do the drawing and keep their own copies. Setting a top-level
 * property overwrites the matching property on both children. LoadFromXml applies the shared
 * attributes first and then reads each child's own element. Between the rotated and normal
 * layouts, drawing swaps which axis each child receives. ImageMap carries the link, tooltip and
 * extra attribute text for one clickable area, and Merge fills its blank fields from another map.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Web.UI;
using System.Xml;
using Telerik.RadChartUtils;

namespace Telerik.WebControls
{
	/// <summary>
	/// Represents the gridlines for the chart plot area.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class ChartGridlines
	{
		#region Fields
		private ChartHorizontalGridlines m_hGridlines;
		private ChartVerticalGridlines m_vGridlines;
		private bool m_visible = true;
		/// <summary>
		/// RGB 230,230,230 is the same colour as the "#E6E6E6" default declared on the Color
		/// property.
		/// </summary>
		private Color m_color = Color.FromArgb(230, 230, 230);
		private int m_width = 1;
		private ChartGridlinesPenStyle m_penStyle = ChartGridlinesPenStyle.Dot;
		private ChartGridlineLayoutStyle m_layoutStyle = ChartGridlineLayoutStyle.Normal;
		#endregion

		public ChartGridlines()
		{
			m_hGridlines = new ChartHorizontalGridlines();
			m_vGridlines = new ChartVerticalGridlines();

			//In RadChart 3.1 the defualt Grindlines value are:
			//For Nomral layout - Horizontal Visible = true, Virtical Visible = false etc.
			m_vGridlines.Visible = false;
			// m_visible stays true while the vertical child starts hidden, so the top-level
			// Visible does not reflect each child's state.
			m_hGridlines.Visible = true;
		}


		/// <summary>
		/// Sets the collection of the Horizontal gridlines.
		/// </summary>
		[Browsable(true)]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[NotifyParentProperty(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ChartHorizontalGridlines HorizontalGridlines
		{
			get
			{
				// The getter recreates a child that was set to null, so the setters below that go
				// through it never see null.
				if (m_hGridlines == null)
				{
					m_hGridlines = new ChartHorizontalGridlines();
				}
				return m_hGridlines;
			}
			set
			{
				m_hGridlines = value;
			}
		}

		/// <summary>
		/// Sets the collection of the Vertical gridlines.
		/// </summary>
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Browsable(true)]
		[NotifyParentProperty(true)]
		public ChartVerticalGridlines VerticalGridlines
		{
			get
			{
				if (m_vGridlines == null)
				{
					m_vGridlines = new ChartVerticalGridlines();
				}
				return m_vGridlines;
			}
			set
			{
				m_vGridlines = value;
			}
		}


		/// <summary>
		/// Gets or Sets the gridline layout
		/// </summary>
		[DefaultValue(typeof(ChartGridlineLayoutStyle), "Normal")]
		[Browsable(true)]
		[NotifyParentProperty(true)]
		public ChartGridlineLayoutStyle LayoutStyle
		{
			get
			{
				return m_layoutStyle;
			}
			set
			{
				m_layoutStyle = value;
				// Overwrites any layout style set directly on either child.
				VerticalGridlines.LayoutStyle = m_layoutStyle;
				HorizontalGridlines.LayoutStyle = m_layoutStyle;
			}
		}

		/// <summary>
		/// Represents the pen style for the lines
		/// </summary>
		[NotifyParentProperty(true)]
		[DefaultValue(typeof(ChartGridlinesPenStyle), "Dot")]
		[Browsable(true)]
		public ChartGridlinesPenStyle PenStyle
		{
			get
			{
				return m_penStyle;
			}
			set
			{
				m_penStyle = value;
				HorizontalGridlines.PenStyle = value;
				VerticalGridlines.PenStyle = value;
			}
		}


		/// <summary>
		/// Set gridlines visibility
		/// </summary>
		[DefaultValue(true)]
		[Browsable(true)]
		[NotifyParentProperty(true)]
		public bool Visible
		{
			get
			{
				return m_visible;
			}
			set
			{
				m_visible = value;
				// Setting true here also shows the vertical gridlines that the constructor hid.
				VerticalGridlines.Visible = value;
				HorizontalGridlines.Visible = value;
			}
		}

		/// <summary>
		/// Set gridlines color
		/// </summary>
		[NotifyParentProperty(true)]
		[Browsable(true)]
		[TypeConverter(typeof(System.Web.UI.WebControls.WebColorConverter))]
		[DefaultValue(typeof(Color), "#E6E6E6")]
		public Color Color
		{
			get
			{
				return m_color;
			}
			set
			{
				m_color = value;
				VerticalGridlines.Color = value;
				HorizontalGridlines.Color = value;
			}
		}

		/// <summary>
		/// Set gridlines width (thickness)
		/// </summary>
		[DefaultValue(1)]
		[NotifyParentProperty(true)]
		[Browsable(true)]
		public int Width
		{
			get
			{
				return m_width;
			}
			set
			{
				m_width = value;
				VerticalGridlines.Width = m_width;
				HorizontalGridlines.Width = m_width;
			}
		}

		#region override shadowed methods
		public override string ToString()
		{
			// Returns an empty string so no summary text appears wherever the object is converted
			// to a string.
			return String.Empty;
		}

		#endregion


		internal void DrawRotated(Graphics graphics, Rectangle plotRect, ChartXAxis xAxis, ChartYAxis yAxis)
		{
			// The draw methods check the fields, not the lazy getters, so a null child is skipped
			// rather than created.
			if (m_hGridlines != null)
			{
				// In the rotated layout, the horizontal gridlines take the X axis and the vertical
				// ones the Y axis. DrawNormal pairs them the other way round.
				m_hGridlines.DrawRotated(graphics, plotRect, xAxis);
			}
			if (m_vGridlines != null)
			{
				m_vGridlines.DrawRotated(graphics, plotRect, yAxis);
			}
		}

		internal void DrawNormal(Graphics graphics, Rectangle plotRect, ChartXAxis xAxis, ChartYAxis yAxis)
		{
			if (m_hGridlines != null)
			{
				m_hGridlines.DrawNormal(graphics, plotRect, yAxis);
			}
			if (m_vGridlines != null)
			{
				m_vGridlines.DrawNormal(graphics, plotRect, xAxis);
			}
		}

		internal void LoadFromXml(XmlNode parentNode)
		{
			// If there is no "gridlines" child element, the load changes nothing.
			XmlNode gridlinesNode = Tools.GetChildNode(parentNode, "gridlines");
			if (gridlinesNode != null)
			{
				//If attribute is not found leave current value
				if (Tools.ParseAttribute(ref m_visible, gridlinesNode, "visible"))
				{
					// Shared values reach the children only when the attribute was actually
					// parsed, so per-child values survive when it is absent.
					HorizontalGridlines.Visible = m_visible;
					VerticalGridlines.Visible = m_visible;
				}

				if (Tools.ParseAttribute(ref m_width, gridlinesNode, "width"))
				{
					HorizontalGridlines.Width = m_width;
					VerticalGridlines.Width = m_width;
				}

				if (Tools.ParseAttribute(ref m_color, gridlinesNode, "color"))
				{
					HorizontalGridlines.Color = m_color;
					VerticalGridlines.Color = m_color;
				}

				//Parse the Layout style
				object obj = Tools.ParseAttribute(gridlinesNode, "layoutstyle", typeof(ChartGridlineLayoutStyle));
				// A null result means no usable layout style was found, and the current one is
				// kept.
				if (obj != null)
				{
					m_layoutStyle = (ChartGridlineLayoutStyle)obj;
					HorizontalGridlines.LayoutStyle = (ChartGridlineLayoutStyle)obj;
					VerticalGridlines.LayoutStyle = (ChartGridlineLayoutStyle)obj;
				}

				//Parse the Pen Style
				obj = Tools.ParseAttribute(gridlinesNode, "penstyle", typeof(ChartGridlinesPenStyle));
				if (obj != null)
				{
					HorizontalGridlines.PenStyle = (ChartGridlinesPenStyle)obj;
					VerticalGridlines.PenStyle = (ChartGridlinesPenStyle)obj;
				}

				// The child elements are read after the shared attributes, so whatever the
				// children load from them is applied last.
				HorizontalGridlines.LoadFromXml(Tools.GetChildNode(gridlinesNode, "horizontalgridlines"));
				VerticalGridlines.LoadFromXml(Tools.GetChildNode(gridlinesNode, "verticalgridlines"));
			}
		}

		internal void SaveToXml(XmlDocument xmlDocument, XmlElement rootElement)
		{
			// Only the layout style is written as a shared attribute. Visibility, width, colour
			// and pen style are not written on this element; only the children's SaveToXml output
			// follows.
			XmlElement gridlinesNode = xmlDocument.CreateElement("gridlines");

			Tools.SetAttribute(gridlinesNode, "layoutstyle", this.m_layoutStyle, typeof(ChartGridlineLayoutStyle));

			m_hGridlines.SaveToXml(xmlDocument, gridlinesNode);
			m_vGridlines.SaveToXml(xmlDocument, gridlinesNode);

			// The element is attached to the root only after both children have added their
			// content to it.
			rootElement.AppendChild(gridlinesNode);
		}
	}

	/// <summary>
	/// Represents image map
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class ImageMap
	{
		/// <summary>
		/// Empty-string defaults mean a new map reports IsEmpty as true.
		/// </summary>
		private string _href = String.Empty;
		private string _tooltip = String.Empty;
		private string _attributes = String.Empty;
		public ImageMap()
		{
		}

		/// <summary>
		/// Makes an independent copy that Merge can change without touching the source map.
		/// </summary>
		public ImageMap(ImageMap imageMap)
			: this()
		{
			_attributes = imageMap.Attributes;
			_href = imageMap.HRef;
			_tooltip = imageMap.ToolTip;
		}

		/// <summary>
		/// Set the HRef attribute for the area
		/// </summary>
		[DefaultValue("")]
		public string HRef
		{
			get
			{
				return _href;
			}
			set
			{
				_href = value;
			}
		}

		/// <summary>
		/// Set tool tip text for an area
		/// </summary>
		[DefaultValue("")]
		public string ToolTip
		{
			get
			{
				return _tooltip;
			}
			set
			{
				_tooltip = value;
			}
		}

		/// <summary>
		/// Set specific string to be inserted in the HTML tag of the area
		/// </summary>
		[DefaultValue("")]
		public string Attributes
		{
			get
			{
				return _attributes;
			}
			set
			{
				_attributes = value;
			}
		}

		#region override shadowed methods

		public override string ToString()
		{
			return String.Empty;
		}

		#endregion

		public bool IsEmpty()
		{
			// A map counts as empty only when all three strings have zero length.
			return (_href.Length == 0 && _tooltip.Length == 0 && _attributes.Length == 0);
		}

		/// <summary>
		/// Each blank field in this map takes the other map's value, and neither input is changed.
		/// Example: this has HRef "a.aspx" and an empty ToolTip, the other has ToolTip "Sales"; the
		/// result has HRef "a.aspx" and ToolTip "Sales".
		/// </summary>
		public ImageMap Merge(ImageMap imageMap)
		{
			ImageMap imageMapMerged = new ImageMap(this);
			if (_attributes.Length == 0)
			{
				imageMapMerged.Attributes = imageMap.Attributes;
			}
			if (_href.Length == 0)
			{
				imageMapMerged.HRef = imageMap.HRef;
			}
			if (_tooltip.Length == 0)
			{
				imageMapMerged.ToolTip = imageMap.ToolTip;
			}

			return imageMapMerged;
		}

		internal void SaveToXml(XmlDocument xmlDocument, XmlElement rootElement)
		{
			// Only non-empty values are written, so an empty map adds no attributes to the
			// element.
			if (_href != String.Empty)
			{
				rootElement.SetAttribute("href", _href);
			}
			if (_tooltip != String.Empty)
			{
				rootElement.SetAttribute("tooltip", _tooltip);
			}
			if (_attributes != String.Empty)
			{
				rootElement.SetAttribute("attributes", _attributes);
			}
		}

		internal void LoadFromXml(XmlNode node)
		{
			// A null node leaves all three values as they are.
			if (node != null)
			{
				Tools.ParseAttribute(ref _href, node, "href");
				Tools.ParseAttribute(ref _tooltip, node, "tooltip");
				Tools.ParseAttribute(ref _attributes, node, "attributes");
			}
		}
	}

	/// <summary>
	/// Summary description for ImageMapConverter.
	/// </summary>
	public class ImageMapConverter : ExpandableObjectConverter
	{
		/// <summary>
		/// Creates new instance of ImageMapConverter class
		/// </summary>
		public ImageMapConverter()
		{
		}
	}
}
