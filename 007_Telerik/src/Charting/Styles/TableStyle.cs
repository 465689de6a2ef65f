/*
 * Exposes a LegendDataTable's layout, border, text and visibility settings as a style object,
 * alongside a separate BoxStyle for its background. Nearly all properties read and write the
 * wrapped table directly, so with the table-taking constructor edits take effect on that table at
 * once, while Background is a copy that only reaches a table through ApplyTo. ApplyTo copies these
 * settings onto another table, and ToXML and FromXML round-trip them as attributes of one element
 * plus a child element holding the background.
 */
using System;
using System.Drawing;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml;
using System.Globalization;

namespace Telerik.Charting.Styles
{
	public class TableStyle
	{
		/// <summary>
		/// The table every pass-through property reads and writes; it is either created here or the
		/// caller's own instance, never a copy.
		/// </summary>
		private LegendDataTable _dataTable;
		/// <summary>
		/// Background style kept apart from _dataTable.Background, so changing it does not alter
		/// any table until ApplyTo runs.
		/// </summary>
		private BoxStyle _background;

		/// <summary>
		/// Every property from here on, except Background, stores nothing itself and forwards to
		/// _dataTable.
		/// </summary>
		public int TableWidth
		{
			get
			{
				return this._dataTable.TableWidth;
			}
			set
			{
				this._dataTable.TableWidth = value;
			}
		}
		
		public int TableHeight
		{
			get
			{
				return this._dataTable.TableHeight;
			}
			set
			{
				this._dataTable.TableHeight = value;
			}
		}
		
		public int CellWidth
		{
			get
			{
				return this._dataTable.CellWidth;
			}
			set
			{
				this._dataTable.CellWidth = value;
			}
		}
		
		public int CellHeight
		{
			get
			{
				return this._dataTable.CellHeight;
			}
			set
			{
				this._dataTable.CellHeight = value;
			}
		}
		
		public PositionType PositionType
		{
			get
			{
				return this._dataTable.PositionType;
			}
			set
			{
				this._dataTable.PositionType = value;
			}
		}
		
		public Point Position
		{
			get
			{
				return this._dataTable.Position;
			}
			set
			{
				this._dataTable.Position = value;
			}
		}
		
		public Font Font
		{
			get
			{
				return this._dataTable.Font;
			}
			set
			{
				this._dataTable.Font = value;
			}
		}
		
		public Color BorderColor
		{
			get
			{
				return this._dataTable.BorderColor;
			}
			set
			{
				this._dataTable.BorderColor = value;
			}
		}
		
		public Color TextColor
		{
			get
			{
				return this._dataTable.TextColor;
			}
			set
			{
				this._dataTable.TextColor = value;
			}
		}

		public int BorderWidth
		{
			get
			{
				return this._dataTable.BorderWidth;
			}
			set
			{
				this._dataTable.BorderWidth = value;
			}
		}
		
		public int VerticalPadding
		{
			get
			{
				return this._dataTable.VerticalPadding;
			}
			set
			{
				this._dataTable.VerticalPadding = value;
			}
		}
		
		public int HorisontalPadding
		{
			get
			{
				return this._dataTable.HorisontalPadding;
			}
			set
			{
				this._dataTable.HorisontalPadding = value;
			}
		}
		
		public TableRenderType RenderType
		{
			get
			{
				return this._dataTable.RenderType;
			}
			set
			{
				this._dataTable.RenderType = value;
			}
		}

		public BoxStyle Background
		{
			get
			{
				return this._background;
			}
			set
			{
				this._background = value;
			}
		}

		public bool DrawHorizontalLines
		{
			get
			{
				return this._dataTable.DrawHorizontalLines;
			}
			set
			{
				this._dataTable.DrawHorizontalLines = value;
			}
		}
		
		public bool DrawVerticalLines
		{
			get
			{
				return this._dataTable.DrawVerticalLines;
			}
			set
			{
				this._dataTable.DrawVerticalLines = value;
			}
		}
		
		public bool DrawTableBorder
		{
			get
			{
				return this._dataTable.DrawTableBorder;
			}
			set
			{
				this._dataTable.DrawTableBorder = value;
			}
		}
		
		public bool DrawLines
		{
			get { return this._dataTable.DrawLines; }
			set { this._dataTable.DrawLines = value; }
		}
		
		/// <summary>
		/// The style's HorizontalAlign and VerticalAlign map to the table's TextHorizontalAlign and
		/// TextVerticalAlign; the XML attributes use the style's names.
		/// </summary>
		public ContentHorizontalAlign HorizontalAlign
		{
			get { return this._dataTable.TextHorizontalAlign; }
			set { this._dataTable.TextHorizontalAlign = value; }
		}
		
		public ContentVerticalAlign VerticalAlign
		{
			get { return this._dataTable.TextVerticalAlign; }
			set { this._dataTable.TextVerticalAlign = value; }
		}
		
		public bool Visible
		{
			get { return this._dataTable.Visible; }
			set { this._dataTable.Visible = value; }
		}

		public TableStyle()
		{
			// The new table and the new BoxStyle are independent: _background is not linked to the
			// table's own Background.
			this._dataTable = new LegendDataTable();
			
			this._background = new BoxStyle();
		}

		public TableStyle(LegendDataTable DataTable)
		{
			// The caller's table is kept by reference, so later property sets on this style change
			// it directly.
			this._dataTable = DataTable;

			// The background is copied instead, so it must be applied back with ApplyTo to affect
			// the table.
			this.Background = new BoxStyle(DataTable.Background);
		}

		public void ApplyTo(LegendDataTable toElem)
		{
			// The background goes first, then each table setting; Font is passed by reference, so
			// both tables end up sharing one Font instance.
			this.Background.ApplyTo(toElem.Background);
				
			toElem.TableWidth = this.TableWidth;
			toElem.TableHeight = this.TableHeight;
			toElem.CellWidth = this.CellWidth;
			toElem.CellHeight = this.CellHeight;
			toElem.PositionType = this.PositionType;
			toElem.Position = this.Position;
			toElem.Font = this.Font;
			toElem.BorderColor = this.BorderColor;
			toElem.TextColor = this.TextColor;
			toElem.BorderWidth = this.BorderWidth;
			toElem.VerticalPadding = this.VerticalPadding;
			toElem.HorisontalPadding = this.HorisontalPadding;
			toElem.RenderType = this.RenderType;
			toElem.DrawHorizontalLines = this.DrawHorizontalLines;
			toElem.DrawVerticalLines = this.DrawVerticalLines;
			toElem.DrawTableBorder = this.DrawTableBorder;
			toElem.DrawLines = this.DrawLines;
			toElem.TextHorizontalAlign = this.HorizontalAlign;
			toElem.TextVerticalAlign = this.VerticalAlign;
			toElem.Visible = this.Visible;
		}

		/// <summary>
		/// Writes one attribute per setting onto xmlElement and appends the background as a child
		/// built from xmlDocument; the same element is returned. Booleans become True or False and
		/// enums their member names, which FromXML parses back.
		/// </summary>
		public XmlElement ToXML(XmlDocument xmlDocument, XmlElement xmlElement)
		{
			xmlElement.SetAttribute("Visible", this.Visible.ToString());
			xmlElement.SetAttribute("TableWidth", this.TableWidth.ToString());
			xmlElement.SetAttribute("TableHeight", this.TableHeight.ToString());
			xmlElement.SetAttribute("CellWidth", this.CellWidth.ToString());
			xmlElement.SetAttribute("CellHeight", this.CellHeight.ToString());
			xmlElement.SetAttribute("PositionType", this.PositionType.ToString());
			System.Drawing.PointConverter PointConv = new System.Drawing.PointConverter();
			// Invariant culture keeps the separator fixed whatever the server locale, e.g.
			// Point(10, 20) becomes "10, 20", and FromXML reads it with the same culture.
			xmlElement.SetAttribute("Position", PointConv.ConvertToString(null, CultureInfo.InvariantCulture, this.Position));
			FontConverter FontConv = new FontConverter();
			xmlElement.SetAttribute("Font", FontConv.ConvertToString(this.Font));
			xmlElement.SetAttribute("BorderColor", ChartStyle.Color2String(this.BorderColor));
			xmlElement.SetAttribute("TextColor", ChartStyle.Color2String(this.TextColor));
			xmlElement.SetAttribute("BorderWidth", this.BorderWidth.ToString());
			xmlElement.SetAttribute("VerticalPadding", this.VerticalPadding.ToString()); 
			xmlElement.SetAttribute("HorisontalPadding", this.HorisontalPadding.ToString());
			xmlElement.SetAttribute("RenderType", this.RenderType.ToString());
			xmlElement.SetAttribute("DrawHorizontalLines", this.DrawHorizontalLines.ToString());
			xmlElement.SetAttribute("DrawVerticalLines", this.DrawVerticalLines.ToString());
			xmlElement.SetAttribute("DrawTableBorder", this.DrawTableBorder.ToString());
			xmlElement.SetAttribute("DrawLines", this.DrawLines.ToString());
			xmlElement.SetAttribute("HorizontalAlign", this.HorizontalAlign.ToString());
			xmlElement.SetAttribute("VerticalAlign", this.VerticalAlign.ToString());
			// The child tag name must match the one FromXML looks up, character for character.
			xmlElement.AppendChild(this.Background.ToXML(xmlDocument.CreateElement("DataTableBackrgound")));
			return xmlElement;
		}

		/// <summary>
		/// Reads every attribute ToXML writes, in the same order, with no defaults: a missing or
		/// malformed value throws (Convert.ToInt32 and Convert.ToBoolean reject an empty string,
		/// Enum.Parse rejects an unknown name), and settings assigned before that point stay
		/// changed.
		/// </summary>
		public void FromXML(XmlElement xmlElement)
		{
			this.Visible = Convert.ToBoolean(xmlElement.GetAttribute("Visible"));
			this.TableWidth = Convert.ToInt32(xmlElement.GetAttribute("TableWidth"));
			this.TableHeight = Convert.ToInt32(xmlElement.GetAttribute("TableHeight"));
			this.CellWidth = Convert.ToInt32(xmlElement.GetAttribute("CellWidth"));
			this.CellHeight = Convert.ToInt32(xmlElement.GetAttribute("CellHeight")); 
			// Enum.Parse here is case-sensitive, so names must be spelled as ToString wrote them.
			this.PositionType = (PositionType)Enum.Parse(typeof(PositionType), xmlElement.GetAttribute("PositionType"));
			System.Drawing.PointConverter PointConv = new System.Drawing.PointConverter();
			this.Position = (Point)PointConv.ConvertFromString(null, CultureInfo.InvariantCulture, xmlElement.GetAttribute("Position")); 
			System.Drawing.FontConverter FontConv = new FontConverter();
			// Unlike LegendStyle.FromXML, a bad font string is not caught here.
			this.Font = (Font)FontConv.ConvertFromString(xmlElement.GetAttribute("Font"));
			this.BorderColor = ChartStyle.String2Color(xmlElement.GetAttribute("BorderColor"));
			this.TextColor = ChartStyle.String2Color(xmlElement.GetAttribute("TextColor")); 
			this.BorderWidth = Convert.ToInt32(xmlElement.GetAttribute("BorderWidth"));
			this.VerticalPadding = Convert.ToInt32(xmlElement.GetAttribute("VerticalPadding"));
			this.HorisontalPadding = Convert.ToInt32(xmlElement.GetAttribute("HorisontalPadding"));
			this.RenderType = (TableRenderType)Enum.Parse(typeof(TableRenderType),xmlElement.GetAttribute("RenderType"));
			this.DrawHorizontalLines = Convert.ToBoolean(xmlElement.GetAttribute("DrawHorizontalLines"));
			this.DrawVerticalLines = Convert.ToBoolean(xmlElement.GetAttribute("DrawVerticalLines"));
			this.DrawTableBorder = Convert.ToBoolean(xmlElement.GetAttribute("DrawTableBorder"));
			this.DrawLines = Convert.ToBoolean(xmlElement.GetAttribute("DrawLines"));
			this.HorizontalAlign = (ContentHorizontalAlign)Enum.Parse(typeof(ContentHorizontalAlign),xmlElement.GetAttribute("HorizontalAlign"));
			this.VerticalAlign = (ContentVerticalAlign)Enum.Parse(typeof(ContentVerticalAlign),xmlElement.GetAttribute("VerticalAlign"));
			// GetElementsByTagName searches all descendants and the first match is taken as the
			// background.
			this.Background.FromXML((XmlElement)xmlElement.GetElementsByTagName("DataTableBackrgound")[0]);
		}
	}
}
