/*
 * Defines two label types on top of ChartBaseLabel. ChartBasicLabel passes XML persistence to the
 * base and draws with no rotation at an upper-left point. ChartRotatingLabel adds a rotation
 * angle, an alignment, a distance and a placement rectangle, writes them as XML attributes, and
 * feeds them into the base drawing routines. Each SaveToXml and LoadFromXml calls the base first
 * and then handles its own attributes on the same element. CopyFrom copies only the members it
 * lists, so anything else on the target keeps its value.
 */
using System.ComponentModel;
using System.Drawing;
using System.Web.UI;
using System.Xml;
using Telerik.RadChartUtils;

namespace Telerik.WebControls
{
	/// <summary>
	/// Summary description for ChartBasicLabel.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class ChartBasicLabel:ChartBaseLabel
	{
		internal ChartBasicLabel():base()
		{
		}

		/// <summary>
		/// This declares no override, so it hides the base method. A call made through a
		/// ChartBasicLabel reference runs this version even when the object is a
		/// ChartRotatingLabel, and the rotation attributes are then not written.
		/// </summary>
		internal void SaveToXml(XmlDocument xmlDocument, XmlElement xmlElement)
		{
			base.SaveToXml(xmlDocument, xmlElement);
		}

		internal void LoadFromXml(XmlNode labelNode)
		{
			base.LoadFromXml(labelNode);
		}

		internal void DrawFromUpperLeft(Graphics graphic, Point pos)
		{
			// An angle of zero draws the text unrotated, with its upper-left corner at pos.
			DrawRotatedFromUpperLeft(graphic, pos, 0d);
		}

		internal void CopyFrom(ChartBasicLabel sourceLabel)
		{
			// The background is copied into this label's existing Background object rather than
			// replaced by the source's object.
			this.Background.CopyFrom(sourceLabel.Background);
			this.chart = sourceLabel.chart;
			this.Text = sourceLabel.Text;
			this.TextColor = sourceLabel.TextColor;
			this.TextFont = sourceLabel.TextFont;
			this.Visible = sourceLabel.Visible;
		}
	}

	/// <summary>
	/// Summary description for ChartRotatingLabel.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class ChartRotatingLabel: ChartBasicLabel
	{
		#region member variables
		/// <summary>
		/// Zero means no rotation. It is also the value SaveToXml leaves out of the XML.
		/// </summary>
		private double m_rotationAngle = 0;
		private int m_distance=0;
		private ContentAlignment m_alignment = ContentAlignment.TopCenter;
		/// <summary>
		/// DrawRotated(Graphics, Rectangle) lays the text out against this rectangle, so the owner
		/// must set RectShape before drawing. Until then it is an empty rectangle.
		/// </summary>
		private Rectangle m_rectShape;
		#endregion

		/// <summary>
		/// Summary description for ChartRotatingLabel.
		/// </summary>
		public ChartRotatingLabel():base()
		{
		}

		/// <summary>
		/// Gets/Sets the RotationAngle for the label.
		/// </summary>
		[NotifyParentProperty(true)]
		[Browsable(true)]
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
		/// Gets/Sets the ContentAlignment of the text.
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
		/// Gets/Sets the Distance between the label's background and the text container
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
		/// The rectangle defining the shape of the element 
		/// on which this element is placed.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Bindable(false)]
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

		internal void SaveToXml(XmlDocument xmlDocument, XmlElement xmlElement)
		{
			base.SaveToXml(xmlDocument, xmlElement);
			// A zero angle is not written. Alignment and distance are written every time, even at
			// their defaults.
			if (m_rotationAngle != 0)
			{
				xmlElement.SetAttribute("rotationangle", m_rotationAngle.ToString());
			}
			// The enum is written by name, for example "TopCenter", and read back by type at load.
			xmlElement.SetAttribute("alignment", m_alignment.ToString());
			xmlElement.SetAttribute("distance", m_distance.ToString());
		}

		internal void LoadFromXml(XmlNode labelNode)
		{
			base.LoadFromXml(labelNode);

			Tools.ParseAttribute(ref m_rotationAngle, labelNode, "rotationangle");
			Tools.ParseAttribute(ref m_distance, labelNode, "distance");
			// A null result leaves the current alignment unchanged.
			object obj = Tools.ParseAttribute(labelNode, "alignment", typeof(ContentAlignment));
			if (obj != null) m_alignment = (ContentAlignment)obj;
		}

		internal void DrawRotatedFromUpperLeft(
			Graphics graphic,
			Point pos,
			float rotationAngle)
		{
			base.DrawRotatedFromUpperLeft(graphic, pos, rotationAngle);
		}

		/// <summary>
		/// Draws the label at its position with the current angle.
		/// </summary>
		/// <param name="graphic"></param>
		internal void DrawRotatedFromUpperLeft(Graphics graphic)
		{
			// Uses the label's stored position m_pos and its own angle instead of values from the
			// caller.
			base.DrawRotatedFromUpperLeft(graphic, this.m_pos, this.m_rotationAngle);
		}

		/// <summary>
		/// Passes the stored shape, angle, distance and alignment through to the general overload.
		/// Only the bounding rectangle comes from the caller, and the base's int result is returned
		/// unchanged.
		/// </summary>
		internal int DrawRotated(
			Graphics graphic, 
			Rectangle boundingRectangle)
		{
			return DrawRotated(
				graphic, 
				this.m_rectShape, 
				this.m_rotationAngle, 
				m_distance, 
				m_alignment,
				boundingRectangle);
		}

		/// <summary>
		/// Copies padding, alignment and distance as well as the basic fields. RectShape and the
		/// drawing position are not copied.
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
		}

	}
}
