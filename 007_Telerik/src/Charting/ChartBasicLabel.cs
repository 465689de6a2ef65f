/*
 * Label that adds no state of its own. XML save and load pass straight to the base label, and
 * drawing from the upper-left corner is the inherited rotated draw with an angle of zero. CopyFrom
 * takes the background, chart, text, color, font, visibility and shadow settings from another
 * label.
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
	/// Summary description for ChartBasicLabel.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class ChartBasicLabel : ChartBaseLabel
	{
		#region Constructors

		internal ChartBasicLabel()
		{
		} 

		#endregion //Constructors

		#region Serialization 

		internal void SaveToXml( XmlDocument xmlDocument, XmlElement xmlElement )
		{
			base.SaveToXml(xmlDocument, xmlElement);
		}

		internal void LoadFromXml( XmlNode labelNode )
		{
			base.LoadFromXml(labelNode);
		}


		#endregion //Serialization

		#region Drawing

		internal void DrawFromUpperLeft( Graphics graphic, Point pos )
		{
			DrawRotatedFromUpperLeft(graphic, pos, 0d);
		}

		internal void CopyFrom(ChartBasicLabel sourceLabel)
		{
			// The background is copied through its own CopyFrom into this label's existing
			// background, not by assigning the reference. Padding is not copied here.
			this.Background.CopyFrom(sourceLabel.Background);
			this.chart = sourceLabel.chart;
			this.Text = sourceLabel.Text;
			this.TextColor = sourceLabel.TextColor;
			this.TextFont = sourceLabel.TextFont;
			this.Visible = sourceLabel.Visible; 
            this.ShadowDistance = sourceLabel.ShadowDistance;
            this.ShadowPosition = sourceLabel.ShadowPosition;
            this.ShadowColor = sourceLabel.ShadowColor;
            this.ShadowBlur = sourceLabel.ShadowBlur;
		}
		 
		#endregion //Drawing
		
	}
}
