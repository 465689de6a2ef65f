/*
 * Label that adds a rotation angle, a content alignment (top center by default), a distance and a
 * shape rectangle to the basic label. These values are written to and read from XML after the base
 * label's own attributes. The parameterless draw overloads feed the stored values into the
 * inherited rotated drawing. CopyFrom copies them together with the basic fields and the padding.
 */
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Xml;
using System.ComponentModel;

namespace Telerik.Charting
{
	/// <summary>
	/// Summary description for ChartRotatingLabel.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class ChartRotatingLabel : ChartBasicLabel
	{
		#region Members
		 

		double					m_rotationAngle;
		ContentAlignment	m_alignment = ContentAlignment.TopCenter;
		 
		int						m_distance;


		/// <summary>
		/// Shape rectangle passed to the inherited DrawRotated. It is set from outside and is
		/// neither serialized nor copied by CopyFrom.
		/// </summary>
		Rectangle				m_rectShape;
		 
		#endregion //Members


		#region Constructors

		public ChartRotatingLabel() : base()
		{
		
		}

		#endregion //Constructors

		#region Properties 

		/// <summary>
		/// Gets or sets the value by which the chart's label will be rotated.
		/// </summary>
		[Browsable(true)]
		[NotifyParentProperty(true)]
		[DefaultValue(0d)]
		public double RotationAngle
		{ 
			get
			{
				return m_rotationAngle;
			}
			set
			{
				m_rotationAngle = value;
			}
		}

		/// <summary>
		/// Gets or sets the value by which the chart's label will be aligned.
		/// </summary>
		[DefaultValue(typeof(ContentAlignment), "TopCenter")]
		public ContentAlignment Alignment
		{
			get
			{
				return m_alignment;
			}
			set
			{
				m_alignment = value;
			}
		}

		/// <summary>
		/// Gets or sets the distance the in wich the chart's label will be drawn from the
		/// most bottom/ outside point of the chart.
		/// </summary>
		[DefaultValue(0)]
		public int Distance
		{
			get
			{
				return m_distance;
			}
			set
			{
				m_distance = value;
			}
		}

		/// <summary>
		/// Gets the rectangle shape of the Chart label 
		/// </summary>
		[Bindable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Rectangle RectShape
		{
			get
			{
				return m_rectShape;
			}
			set
			{
				m_rectShape = value;
			}
		}

		#endregion //Properties


		#region Serialization

		internal void SaveToXml( XmlDocument xmlDocument, XmlElement xmlElement )
		{
			base.SaveToXml(xmlDocument, xmlElement);
			// A zero angle is left out of the XML, while alignment and distance are always
			// written.
			if( m_rotationAngle != 0)
			{
				xmlElement.SetAttribute( "rotationangle", m_rotationAngle.ToString() );
			}
			xmlElement.SetAttribute( "alignment", m_alignment.ToString() );
			xmlElement.SetAttribute( "distance", m_distance.ToString() );

		}

		internal void LoadFromXml( XmlNode labelNode )
		{
			base.LoadFromXml(labelNode);
			Tools.ParseAttribute(ref m_rotationAngle, labelNode, "rotationangle");
			Tools.ParseAttribute(ref m_distance, labelNode, "distance");

			// The alignment is parsed as an enum and assigned only when the parse result is
			// non-null.
			object value = Tools.ParseAttribute(labelNode, "alignment", typeof(ContentAlignment));
			if(value != null)
				this.m_alignment = (ContentAlignment)value;
		}


		#endregion //Serialization
		#region Drawing

		internal void DrawRotatedFromUpperLeft( Graphics graphic, Point pos, float rotationAngle)
		{
			base.DrawRotatedFromUpperLeft(graphic, pos, rotationAngle);
		}

		internal void DrawRotatedFromUpperLeft( Graphics graphic)
		{
			// Draws at the inherited position m_pos with the stored angle, where the
			// three-argument overload takes both from the caller.
			base.DrawRotatedFromUpperLeft( graphic, m_pos, m_rotationAngle );
		}

		internal int DrawRotated( Graphics graphic, Rectangle boundingRectangle )
		{
			// Passes the stored shape, angle, distance and alignment, plus the bounding rectangle,
			// to the base overload and returns that overload's integer result.
			return DrawRotated(graphic, m_rectShape, m_rotationAngle, m_distance, m_alignment, boundingRectangle);
		}

		/// <summary>
		/// Beyond what the basic label's CopyFrom copies, this also takes angle, padding, alignment
		/// and distance. RectShape is left unchanged.
		/// </summary>
		internal void CopyFrom(ChartRotatingLabel sourceLabel)
		{
			this.Background.CopyFrom(sourceLabel.Background);
			this.chart = sourceLabel.chart;
			this.RotationAngle = sourceLabel.RotationAngle;
			this.Text = sourceLabel.Text;
			this.TextColor = sourceLabel.TextColor;
			this.TextFont = sourceLabel.TextFont;
			this.Visible = sourceLabel.Visible;
			this.HorPadding = sourceLabel.HorPadding;
			this.VerPadding = sourceLabel.VerPadding;
			this.Alignment = sourceLabel.Alignment;
			this.Distance = sourceLabel.Distance;
            this.ShadowDistance = sourceLabel.ShadowDistance;
            this.ShadowPosition = sourceLabel.ShadowPosition;
            this.ShadowColor = sourceLabel.ShadowColor;
            this.ShadowBlur = sourceLabel.ShadowBlur;
		}
		#endregion //Drawing
	}
}
