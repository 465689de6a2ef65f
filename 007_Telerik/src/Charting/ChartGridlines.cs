using System;
using System.Xml;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Web.UI;

namespace Telerik.Charting
{
	/// <summary>
	/// Summary description for Gridlines.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class ChartGridlines
	{
		#region Members

		private ChartGridlineLayoutStyle		m_layoutStyle;
		private ChartHorizontalGridlines m_hGridlines;
		private ChartVerticalGridlines	 m_vGridlines;

		private bool		m_visible = true;
		private Color		m_color = Color.FromArgb(230, 230, 230);
		private int			m_width = 1;
		private ChartLinesPenStyle			 m_penStyle=ChartLinesPenStyle.Dot;

		#endregion //Members

		#region Constructors
		/// <summary>
		/// By default only horizontal lines are shown.
		/// </summary>
		public ChartGridlines()
		{
			m_hGridlines=new ChartHorizontalGridlines();
			m_vGridlines=new ChartVerticalGridlines();
            m_vGridlines.Visible = false;
            m_hGridlines.Visible = true;
		}

		#endregion //Constructors

		#region Properties

		 
		/// <summary>
		/// Gets the horizontal Gridlines of the chart
		/// </summary>
		[PersistenceModeAttribute(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Browsable(true)]
		[NotifyParentProperty(true)]
		public ChartHorizontalGridlines HorizontalGridlines
		{
			// A null assigned through the setter is replaced by a fresh instance on the next read.
			get
			{
				if(m_hGridlines==null)
				{
					m_hGridlines=new ChartHorizontalGridlines();
				}
				return m_hGridlines;
			}
			set
			{
				m_hGridlines=value;
			}
		}

		 

		/// <summary>
		///Gets the vertical Gridlines of the chart
		/// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[PersistenceModeAttribute(PersistenceMode.InnerProperty)]
		[Browsable(true)]
		[NotifyParentProperty(true)]
		public ChartVerticalGridlines VerticalGridlines
		{
			get
			{
				if(m_vGridlines==null)
				{
					m_vGridlines=new ChartVerticalGridlines();
				}
				return m_vGridlines;
			}
			set
			{
				m_vGridlines=value;
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="ChartGridlineLayoutStyle"></see> used when drawing the gridlines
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
			// Every shared setting is pushed down to both child gridlines so they stay consistent.
			set
			{
				m_layoutStyle = value;
				this.VerticalGridlines.LayoutStyle  = this.m_layoutStyle;
				this.HorizontalGridlines.LayoutStyle = this.m_layoutStyle;
			}
		}

		/// <summary>
		/// Gets the pen style of the Gridlines
		/// </summary>
		[Browsable(true)]
		[NotifyParentProperty(true)]
		[DefaultValue(typeof(ChartLinesPenStyle), "Dot")]
		public ChartLinesPenStyle PenStyle
		{
			get
			{
				return m_penStyle;
			}
			set
			{
				m_penStyle = value;
				this.HorizontalGridlines.PenStyle = value;
				this.VerticalGridlines.PenStyle = value;
			}
		}

		/// <summary>
		/// Gets and sets the visible status of the Gridlines.
		/// If this is set to false, no lines will be drawn
		/// at any time.
		/// </summary>
		[DefaultValue(true)]
		[NotifyParentProperty(true)]
		[Browsable(true)]
		public bool Visible
		{
			get
			{
				return m_visible;
			}
			set
			{
				this.m_visible = value;
				this.VerticalGridlines.Visible = value;
				this.HorizontalGridlines.Visible = value;
			}
		}

		/// <summary>
		/// Gets and sets the color of the Gridlines
		/// </summary>
		[TypeConverter(typeof(ColorConverter))]
		[Browsable(true)]
		[NotifyParentProperty(true)]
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
				this.VerticalGridlines.Color = value;
				this.HorizontalGridlines.Color = value;
			}
		}

		/// <summary>
		/// Gets and sets the width of the Gridlines
		/// </summary>
		[DefaultValue(1)]
		[Browsable(true)]
		[NotifyParentProperty(true)]
		public int Width
		{
			get
			{
				return m_width;
			}
			set
			{
				m_width = value;
				this.VerticalGridlines.Width = m_width;
				this.HorizontalGridlines.Width = m_width;
			}
		}

		#endregion //Properties

		#region Methods
		/// <summary>
		/// An empty string keeps the property grid from showing a type name.
		/// </summary>
		public override string ToString()
		{
			return String.Empty;
		}

		#region Drawing

		/// <summary>
		/// Draws the Gridlines in a rotated sense (or non rotated)
		/// </summary>
		/// <param name="graphics">The graphics to draw on</param>
		/// <param name="plotRect">the plotRect of the chart</param>
		/// <param name="xAxis">The XAxis of the chart</param>
		/// <param name="yAxis">The YAxis of the chart</param>
		internal void DrawRotated(Graphics graphics, Rectangle plotRect, ChartXAxis xAxis, ChartYAxis yAxis)
		{
			//	Graphics to draw with
			//	Rect to use for clipping
			//	The xAxis to use
			//	The yAxis to use
			if(this.m_hGridlines != null)
			{
				this.m_hGridlines.DrawRotated(graphics, plotRect, xAxis);
			}
			if(this.m_vGridlines != null)
			{
				this.m_vGridlines.DrawRotated(graphics, plotRect, yAxis);
			}

		}

		/// <summary>
		/// Draws the Gridlines in a normal sense (or non rotated)
		/// </summary>
		/// <param name="graphics">The graphics to draw on</param>
		/// <param name="plotRect">the plotRect of the chart</param>
		/// <param name="xAxis">The XAxis of the chart</param>
		/// <param name="yAxis">The YAxis of the chart</param>
		internal void DrawNormal(Graphics graphics, Rectangle plotRect, ChartXAxis xAxis, ChartYAxis yAxis)
		{
			//	Graphics to draw with
			//	Rect to use for clipping
			//	The xAxis to use
			//	The yAxis to use
			if(this.m_hGridlines != null)
			{
				this.m_hGridlines.DrawNormal(graphics, plotRect, yAxis);
			}
			if(this.m_vGridlines != null)
			{
				this.m_vGridlines.DrawNormal(graphics, plotRect, xAxis);
			}
		}

		#endregion //Drawing

		#region Serialization

		internal void LoadFromXml(XmlNode parentNode)
		{
			// Shared attributes are applied to both children first. Then each child's own node may
			// override them.
			XmlNode node = Tools.GetChildNode(parentNode, "gridlines");
			if(node!=null)
			{
				// Children are updated only when the attribute was present and parsed.
				if(Tools.ParseAttribute(ref this.m_visible, node, "visible")){
					this.HorizontalGridlines.Visible = this.m_visible;
					this.VerticalGridlines.Visible = this.m_visible;
				}
				if(Tools.ParseAttribute(ref this.m_width, node, "width")){
					this.HorizontalGridlines.Width = this.m_width;
					this.VerticalGridlines.Width = this.m_width;
				}
				if(Tools.ParseAttribute(ref this.m_color, node, "color")){
					this.HorizontalGridlines.Color = this.m_color;
					this.VerticalGridlines.Color = this.m_color;
				}
				object value = null;
				value = Tools.ParseAttribute(node, "layoutstyle", typeof(ChartGridlineLayoutStyle));
				if(value != null)
				{
					this.m_layoutStyle = (ChartGridlineLayoutStyle)value;
					this.HorizontalGridlines.LayoutStyle = (ChartGridlineLayoutStyle)value;
					this.VerticalGridlines.LayoutStyle =  (ChartGridlineLayoutStyle)value;
				}

				value = Tools.ParseAttribute(node, "penstyle", typeof(ChartLinesPenStyle));
				if(value != null)
				{
					this.HorizontalGridlines.PenStyle = (ChartLinesPenStyle)value;
					this.VerticalGridlines.PenStyle = (ChartLinesPenStyle)value;
				}


				this.HorizontalGridlines.LoadFromXml(Tools.GetChildNode(node, "horizontalgridlines"));
				this.VerticalGridlines.LoadFromXml(Tools.GetChildNode(node, "verticalgridlines"));
			}
		}

		internal void SaveToXml(XmlDocument xmlDocument, XmlElement rootElement)
		{
			XmlElement elem = xmlDocument.CreateElement("gridlines");
			// Only layoutstyle is written at this level. Visible, width, color and penstyle are
			// saved through each child, and this setter reads m_hGridlines and m_vGridlines
			// directly, so a null child assigned through the setters fails here.
			Tools.SetAttribute(elem, "layoutstyle", this.m_layoutStyle, typeof(ChartGridlineLayoutStyle));
			this.m_hGridlines.SaveToXml(xmlDocument, elem);
			this.m_vGridlines.SaveToXml(xmlDocument, elem);
			rootElement.AppendChild(elem);
		}
		#endregion //Serialization
		#endregion //Methods
	}
}
