namespace Telerik.WebControls
{
	using System;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.ComponentModel;
	using System.Xml;

	using Telerik.RadChartUtils;
	
	/// <summary>
	/// Represents chart's margins and gives access to their values.
	/// </summary>
	[TypeConverterAttribute(typeof(ExpandableObjectConverter))]
	public class ChartMargins
	{
		#region Properties
		
		internal Unit _left  = Unit.Percentage(10);
		/// <summary>
		/// Gets or sets the left margin for the chart. The type of the value should be parsable to a Unit type.
		/// </summary>
		[
		 NotifyParentProperty(true),
		 DefaultValue(typeof(Unit),"10%"),
		 PersistenceMode(PersistenceMode.Attribute),
		 Browsable(true),
		 Description("Left margin.")
		]
		public Unit Left
		{
			get
			{
				return this._left;
			}
			set
			{
				this._left = value;
			}
		}
		internal Unit _right = Unit.Percentage(22);
		/// <summary>
		/// Gets or sets the right margin for the chart. The type of the value should be parsable to a Unit type.
		/// </summary>
		[
		 NotifyParentProperty(true),
		 DefaultValue(typeof(Unit),"22%"),
		 Browsable(true),
		 PersistenceMode(PersistenceMode.Attribute),
		 Description("Right margin.")
		]
		public Unit Right
		{
			get
			{
				return this._right;
			}
			set
			{
				this._right = value;
			}
		}
		
		internal Unit _top  = Unit.Percentage(24);
		/// <summary>
		/// Gets or sets the top margin for the chart. The type of the value should be parsable to a Unit type.
		/// </summary>
		[
		 NotifyParentProperty(true),
		 DefaultValue(typeof(Unit),"24%"),
		 Browsable(true),
		 PersistenceMode(PersistenceMode.Attribute),
		 Description("Top margin.")
		]
		public Unit Top
		{
			get
			{
				return this._top;
			}
			set
			{
				this._top = value;
			}
		}
	
		internal Unit _bottom = Unit.Percentage(12);
		/// <summary>
		/// Gets or sets the bottom margin for the chart.  The type of the value should be parsable to a Unit type.
		/// </summary>
		[
		 NotifyParentProperty(true),
		 DefaultValue(typeof(Unit), "12%"),
		 Browsable(true),
		 PersistenceMode(PersistenceMode.Attribute),
		 Description("Bottom margin.")
		]
		public Unit Bottom
		{
			get
			{
				return this._bottom;
			}
			set
			{
				this._bottom = value;
			}
		}
		#endregion Properties

		#region Methods

        /// <summary>
        /// Returns string representation of the Margin object
        /// </summary>
		public override string  ToString()
		{
			// Empty so the property grid shows no summary text beside the expandable node.
			return string.Empty; 
		}

		/// <summary>
		/// A missing margins node, or a missing or empty attribute, leaves that side unchanged;
		/// malformed text makes Unit.Parse throw.
		/// </summary>
		internal void LoadFromXml(XmlNode parentNode)
		{
			XmlNode marginsNode = Tools.GetChildNode(parentNode, "margins");
			if(marginsNode != null)
			{				
				Tools.ParseAttribute(ref this._left, marginsNode, "left");
				Tools.ParseAttribute(ref this._right, marginsNode, "right");
				Tools.ParseAttribute(ref this._top, marginsNode, "top");
				Tools.ParseAttribute(ref this._bottom, marginsNode, "bottom");
			}
		}
		internal void SaveToXml(XmlDocument xmlDocument, XmlElement rootElement)
		{
			// Unit.ToString gives text such as "10%" or "50px", the form LoadFromXml reads back
			// through Unit.Parse.
			XmlElement marginsElement = xmlDocument.CreateElement("margins");
			rootElement.AppendChild(marginsElement);

			marginsElement.SetAttribute("left", this._left.ToString());
			marginsElement.SetAttribute("right", this._right.ToString());
			marginsElement.SetAttribute("top", this._top.ToString());
			marginsElement.SetAttribute("bottom", this._bottom.ToString());


		
		}

		/// <summary>
		/// Only percentages change; pixel and other unit types stay as they are. Left and right
		/// scale by width, top and bottom by height, truncated to whole pixels: width 500 gives
		/// Left 10% = 50px and Right 22% = 110px; height 300 gives Top 24% = 72px.
		/// </summary>
		internal void ConvertToPixels(int width, int height)
		{
			if(this._left.Type == UnitType.Percentage)
			{
				this._left = Unit.Pixel( (int)(this._left.Value * width / 100));
			}
			if(this._right.Type == UnitType.Percentage)
			{
				this._right = Unit.Pixel( (int)(this._right.Value * width / 100));
			}
			if(this._top.Type == UnitType.Percentage)
			{
				this._top = Unit.Pixel( (int)(this._top.Value * height / 100));
			}
			if(this._bottom.Type == UnitType.Percentage)
			{
				this._bottom = Unit.Pixel( (int)(this._bottom.Value * height / 100));
			}
		
		}
		/// <summary>
		/// Inverse of ConvertToPixels, but truncated to whole percent, so a round trip can shrink a
		/// side: 7px of height 300 is 2.33, stored as 2%. width and height must be non-zero.
		/// </summary>
		internal void ConvertToPercent(double width, double height)
		{
			if(this._left.Type == UnitType.Pixel)
			{
				this._left = Unit.Percentage( (int)(this._left.Value / width * 100));
			}
			if(this._right.Type == UnitType.Pixel)
			{
				this._right = Unit.Percentage( (int)(this._right.Value / width * 100));
			}
			if(this._top.Type == UnitType.Pixel)
			{
				this._top = Unit.Percentage( (int)(this._top.Value / height * 100));
			}
			if(this._bottom.Type == UnitType.Pixel)
			{
				this._bottom = Unit.Percentage( (int)(this._bottom.Value / height * 100));
			}
		}

		public ChartMargins Clone()
		{
			// Unit is a value type, so the copy shares no state with this instance.
			ChartMargins chartMargins = new ChartMargins();
			chartMargins.Left = this.Left;
			chartMargins.Right = this.Right;
			chartMargins.Top = this.Top;
			chartMargins.Bottom = this.Bottom;
            return chartMargins;
		}
		#endregion Methods
	}
}
