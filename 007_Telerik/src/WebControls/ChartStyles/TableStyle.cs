/*
 * Exposes the settings of a LegendDataTable as a style object. Every property except Background
 * reads and writes the wrapped table directly, while Background is a separate BoxStyle. ApplyTo
 * copies all of them onto another table, and ToXML and FromXML store them as attributes of one
 * element plus a child element for the background. Unlike the label styles, reading XML has no
 * fallbacks, so every attribute must be present and well-formed.
 */
using System;
using System.Drawing;
using System.Xml;
using Telerik.RadChartUtils;

namespace Telerik.WebControls.ChartStyles
{
	/// <summary>
	/// TableStyle
	/// </summary>
	public class TableStyle
	{
		/// <summary>
		/// Set by both constructors; every accessor except Background dereferences it without a
		/// check.
		/// </summary>
		private LegendDataTable _dataTable;
		/// <summary>
		/// Kept apart from _dataTable.Background: the one-argument constructor builds it from that
		/// background, and ApplyTo and the XML methods use it rather than the table's own
		/// background.
		/// </summary>
		private BoxStyle _background;
		public int TableWidth
		{
			get {return _dataTable.TableWidth;}
			set {_dataTable.TableWidth = value;}
		}
		public int TableHeight
		{
			get {return _dataTable.TableHeight;}
			set {_dataTable.TableHeight = value;}
		}
		public int CellWidth
		{
			get {return _dataTable.CellWidth;}
			set {_dataTable.CellWidth = value;}
		}
		public int CellHeight
		{			get {return _dataTable.CellHeight;}
			set {_dataTable.CellHeight = value;}
		}
		public PositionType PositionType
		{
			get {return _dataTable.PositionType;}
			set {_dataTable.PositionType = value;}
		}
		public Point Position
		{
			get {return _dataTable.Position;}
			set {_dataTable.Position = value;}
		}
		public Font Font
		{
			get {return _dataTable.Font;}
			set {_dataTable.Font = value;}
		}
		public Color BorderColor
		{
			get {return _dataTable.BorderColor;}
			set {_dataTable.BorderColor = value;}
		}
		public Color TextColor
		{
			get {return _dataTable.TextColor;}
			set {_dataTable.TextColor = value;}
		}
		public int BorderWidth
		{
			get {return _dataTable.BorderWidth;}
			set {_dataTable.BorderWidth = value;}
		}
		public int VerticalPadding
		{
			get {return _dataTable.VerticalPadding;}
			set {_dataTable.VerticalPadding = value;}
		}
		public int HorisontalPadding
		{
			get {return _dataTable.HorisontalPadding;}
			set {_dataTable.HorisontalPadding = value;}
		}
		public TableRenderType RenderType
		{
			get {return _dataTable.RenderType;}
			set {_dataTable.RenderType = value;}
		}
		public BoxStyle Background
		{
			get {return _background;}
			set {_background = value;}
		}
		public bool DrawHorizontalLines
		{
			get {return _dataTable.DrawHorizontalLines;}
			set {_dataTable.DrawHorizontalLines = value;}
		}
		public bool DrawVerticalLines
		{
			get {return _dataTable.DrawVerticalLines;}
			set {_dataTable.DrawVerticalLines = value;}
		}
		public bool DrawTableBorder
		{
			get {return _dataTable.DrawTableBorder;}
			set {_dataTable.DrawTableBorder = value;}
		}
		public bool DrawLines
		{
			get {return _dataTable.DrawLines;}
			set {_dataTable.DrawLines = value;}
		}
		public ContentHorizontalAlign HorizontalAlign
		{
			get {return _dataTable.TextHorizontalAlign;}
			set {_dataTable.TextHorizontalAlign = value;}
		}

		public ContentVerticalAlign VerticalAlign
		{
			get {return _dataTable.TextVerticalAlign;}
			set {_dataTable.TextVerticalAlign = value;}
		}

		public bool Visible
		{
			get {return _dataTable.Visible;}
			set {_dataTable.Visible = value;}
		}
		public TableStyle()
		{
			_dataTable = new LegendDataTable();
			_background = new BoxStyle();
		}

		public TableStyle(LegendDataTable DataTable)
		{
			_dataTable = DataTable;
			this.Background = new BoxStyle(DataTable.Background);
		}

		public void ApplyTo(LegendDataTable toElem)
		{
			// The background goes through BoxStyle.ApplyTo; the remaining assignments copy each
			// property read from the wrapped table onto toElem.
			this.Background.ApplyTo(toElem.Background);
			toElem.TableWidth = TableWidth;
			toElem.TableHeight = TableHeight;
			toElem.CellWidth = CellWidth;
			toElem.CellHeight = CellHeight;
			toElem.PositionType = this.PositionType;
			toElem.Position = Position;
			toElem.Font = Font;
			toElem.BorderColor = BorderColor;
			toElem.TextColor = TextColor;
			toElem.BorderWidth = BorderWidth;
			toElem.VerticalPadding = VerticalPadding;
			toElem.HorisontalPadding = HorisontalPadding;
			toElem.RenderType = RenderType;
			toElem.DrawHorizontalLines = DrawHorizontalLines;
			toElem.DrawVerticalLines = DrawVerticalLines;
			toElem.DrawTableBorder = DrawTableBorder;
			toElem.DrawLines = DrawLines;
			toElem.TextHorizontalAlign = HorizontalAlign;
			toElem.TextVerticalAlign = VerticalAlign;
			toElem.Visible = Visible;
		}
		public XmlElement ToXML(XmlDocument xmlDocument, XmlElement xmlElement)
		{
			// Booleans and enums are written with ToString, giving "True" or "False" and enum
			// member names, which Convert.ToBoolean and Enum.Parse accept in FromXML.
			xmlElement.SetAttribute("Visible", Visible.ToString());
			xmlElement.SetAttribute("TableWidth", TableWidth.ToString());
			xmlElement.SetAttribute("TableHeight", TableHeight.ToString());
			xmlElement.SetAttribute("CellWidth", CellWidth.ToString());
			xmlElement.SetAttribute("CellHeight", CellHeight.ToString());
			xmlElement.SetAttribute("PositionType", this.PositionType.ToString());
			PointConverter convPoint = new PointConverter();
			// PointConverter and FontConverter format with the current culture, and FromXML parses
			// with the same converters under the current culture at load time.
			xmlElement.SetAttribute("Position", convPoint.ConvertToString(Position));
			FontConverter fontConv = new FontConverter();
			xmlElement.SetAttribute("Font", fontConv.ConvertToString(this.Font));
			xmlElement.SetAttribute("BorderColor", ColorTranslator.ToHtml(this.BorderColor));
			xmlElement.SetAttribute("TextColor", ColorTranslator.ToHtml(this.TextColor));
			xmlElement.SetAttribute("BorderWidth", BorderWidth.ToString());
			xmlElement.SetAttribute("VerticalPadding", VerticalPadding.ToString());
			xmlElement.SetAttribute("HorisontalPadding", HorisontalPadding.ToString());
			xmlElement.SetAttribute("RenderType", RenderType.ToString());
			xmlElement.SetAttribute("DrawHorizontalLines", DrawHorizontalLines.ToString());
			xmlElement.SetAttribute("DrawVerticalLines", DrawVerticalLines.ToString());
			xmlElement.SetAttribute("DrawTableBorder", DrawTableBorder.ToString());
			xmlElement.SetAttribute("DrawLines", DrawLines.ToString());
			xmlElement.SetAttribute("HorizontalAlign", HorizontalAlign.ToString());
			xmlElement.SetAttribute("VerticalAlign", VerticalAlign.ToString());
			// The child element name must match the one FromXML looks up, spelling included;
			// renaming either side stops existing XML from loading its background.
			xmlElement.AppendChild(this.Background.ToXML(xmlDocument.CreateElement("DataTableBackrgound")));
			return xmlElement;
		}
		public void FromXML(XmlElement xmlElement)
		{
			// GetAttribute returns an empty string for a missing attribute, and Convert.ToBoolean,
			// Convert.ToInt32 and Enum.Parse all throw on an empty string. Any absent attribute
			// therefore aborts the load, and properties assigned before the failure keep their new
			// values.
			Visible = Convert.ToBoolean(xmlElement.GetAttribute("Visible"));
			TableWidth= Convert.ToInt32(xmlElement.GetAttribute("TableWidth"));
			TableHeight = Convert.ToInt32(xmlElement.GetAttribute("TableHeight"));
			CellWidth = Convert.ToInt32(xmlElement.GetAttribute("CellWidth"));
			CellHeight = Convert.ToInt32(xmlElement.GetAttribute("CellHeight"));
			// Enum.Parse here is case-sensitive and also accepts numeric text such as "1".
			this.PositionType = (PositionType )Enum.Parse(typeof(PositionType), xmlElement.GetAttribute("PositionType"));
			PointConverter convPoint = new PointConverter();
			Position = (Point)convPoint.ConvertFromString(xmlElement.GetAttribute("Position"));
			FontConverter fontConv = new FontConverter();
			Font = (Font)fontConv.ConvertFromString(xmlElement.GetAttribute("Font"));
			this.BorderColor = ColorTranslator.FromHtml(xmlElement.GetAttribute("BorderColor"));
			this.TextColor = ColorTranslator.FromHtml(xmlElement.GetAttribute("TextColor"));
			BorderWidth = Convert.ToInt32(xmlElement.GetAttribute("BorderWidth"));
			VerticalPadding = Convert.ToInt32(xmlElement.GetAttribute("VerticalPadding"));
			HorisontalPadding = Convert.ToInt32(xmlElement.GetAttribute("HorisontalPadding"));
			this.RenderType = (TableRenderType) Enum.Parse(typeof(TableRenderType), xmlElement.GetAttribute("RenderType"));
			DrawHorizontalLines = Convert.ToBoolean(xmlElement.GetAttribute("DrawHorizontalLines"));
			DrawVerticalLines= Convert.ToBoolean(xmlElement.GetAttribute("DrawVerticalLines"));
			DrawTableBorder=Convert.ToBoolean(xmlElement.GetAttribute("DrawTableBorder"));
			DrawLines=Convert.ToBoolean(xmlElement.GetAttribute("DrawLines"));
			this.HorizontalAlign = (ContentHorizontalAlign)Enum.Parse(typeof(ContentHorizontalAlign), xmlElement.GetAttribute("HorizontalAlign"));
			this.VerticalAlign = (ContentVerticalAlign)Enum.Parse(typeof(ContentVerticalAlign), xmlElement.GetAttribute("VerticalAlign"));
			// GetElementsByTagName searches all descendants, and the first match in document order
			// supplies the background.
			this.Background.FromXML((XmlElement)xmlElement.GetElementsByTagName("DataTableBackrgound")[0]);
		}
	}
	}
