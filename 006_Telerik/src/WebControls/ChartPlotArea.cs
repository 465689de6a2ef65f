/*
 * Describes the chart's plot area as a rectangle shape with its own defaults: a transparent solid
 * fill, rounded 6-unit corners and no border. It re-exposes the inherited appearance properties so
 * each can carry a DefaultValue that matches those defaults. Drawing and XML persistence go to the
 * base shape. Saving wraps the base output in a "plotarea" element, and loading reads it back from
 * that element.
 */
namespace Telerik.WebControls
{
	using System.ComponentModel;
	using System.ComponentModel.Design;
	using System.Xml;
	using System.Drawing;

	using Telerik.ChartConverters;
	using Telerik.RadChartUtils;

	[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]	
	public class ChartPlotArea : ChartRectShape
	{
		public ChartPlotArea() : base()
		{
			// These values must match the DefaultValue attributes below, or the designer and
			// serializer treat untouched values as changed.
			base.MainColor=Color.Transparent;
			base.SecondColor=Color.Empty;			
			base.FillStyle=FillStyle.Solid;
			base.GradientFillStyle=GradientFillStyle.Vertical;
			base.Corners.SetCornersType(CornerType.Round);
			base.Corners.RoundSize=6;
			base.BorderColor=Color.Empty;
			base.BorderWidth=0;
		}
		
		public ChartPlotArea(object parent) : this()
		{
			// A parent that is not a Chart throws InvalidCastException here.
			this.chart=(Chart)parent;
		}
				
		#region Public properties
		/// <summary>
		/// The property wraps the base member only so this default can be attached. Reads and
		/// writes go straight to the base.
		/// </summary>
		[DefaultValue(typeof(Color), "Transparent")]
		public Color MainColor
		{
			get
			{
				return base.MainColor;
			}
			set
			{
				base.MainColor=value;
			}
		}
		
		[DefaultValue(typeof(Color), "")]
		public Color SecondColor
		{
			get
			{
				return base.SecondColor;
			}
			set
			{
				base.SecondColor=value;
			}
		}
		
		[DefaultValue(typeof(FillStyle), "Solid")]
		public FillStyle FillStyle
		{
			get
			{
				return base.FillStyle;
			}
			set
			{
				base.FillStyle=value;
			}
		}
		
		[DefaultValue(typeof(GradientFillStyle), "Vertical")]
		public GradientFillStyle GradientFillStyle
		{
			get
			{
				return base.GradientFillStyle;
			}
			set
			{
				base.GradientFillStyle=value;
			}
		}

		[DefaultValue(typeof(Color), "Empty")]
		public Color BorderColor
		{
			get
			{
				return base.BorderColor;
			}
			set
			{
				base.BorderColor=value;
			}
		}

		[DefaultValue(0)]		
		public int BorderWidth
		{
			get
			{
				return base.BorderWidth;
			}
			set
			{
				base.BorderWidth=value;
			}
		}	
	
		/// <summary>
		/// The converter lets the corner settings be edited and shown as a nested value.
		/// </summary>
		[TypeConverter(typeof(CornersConverter))]
		public Corners Corners
		{
			get
			{
				return base.Corners;
			}
			set
			{
				base.Corners=value;
			}
		}
		#endregion
	

		protected internal void Draw(Graphics graphics, Rectangle rect)
		{	
			base.Draw(graphics, rect);		
		}

		#region Serialize/Deserialize
		internal void SaveToXml(XmlDocument xmlDocument, XmlElement parentElement)
		{
			// Save and load must use the same element name, or a saved plot area cannot be found
			// on load.
			XmlElement plotAreaElement = xmlDocument.CreateElement("plotarea");
			parentElement.AppendChild(plotAreaElement);
			
			base.SaveToXml(xmlDocument, plotAreaElement);
		}
		
		internal void LoadFromXml(System.Xml.XmlNode parentNode)
		{
			XmlNode nodePlotArea = Tools.GetChildNode(parentNode, "plotarea");
			
			base.LoadFromXml(nodePlotArea);
		}
		#endregion

		/// <summary>
		/// Returning an empty string leaves no text next to this object wherever it is turned into
		/// a string.
		/// </summary>
		public override string ToString()
		{
			return string.Empty;
		}
	}

}
