/*
 * Holds a chart legend's settings, saves and loads them as an XML "legend" element, builds legend
 * entries from chart series, and lays out and paints them. Init must run before Draw for series
 * entries to appear, and it rebuilds them on every call. Custom items persist until Clear or
 * LoadFromXml replaces them. Draw merges series entries and then custom items, optionally
 * reversed, and derives a frame from the inner or outer rectangle. It then stacks the items into
 * columns, aligns and clamps the frame, and paints the background, markers and text. It also
 * registers a hot region per item with the map builder, and finally restores _legendFrame so the
 * configured frame survives the call.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.Xml;
using System.ComponentModel;
using System.Collections;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.RadChartUtils;
namespace Telerik.WebControls
{
	/// <summary>
	/// Summary description for ChartLegend.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	[ParseChildren(true)]
	[PersistChildren(false)]
	public class ChartLegend 
	{
		/// <summary>
		/// Empty means Draw derives the frame from innerRect or outerRect using the ratios; a
		/// non-empty frame is used as given, less the border width. Draw rewrites it while painting
		/// and restores it at the end.
		/// </summary>
		private Rectangle _legendFrame = Rectangle.Empty; // used to determine the borders of the legend
		private ChartRectShape _background = new ChartRectShape();
		private Color _itemColor = System.Drawing.Color.Black;
		private Font _itemFont = new Font("Arial", 8.25f);
		/// <summary>
		/// These static pixel constants drive the layout in Draw. extraWidth is 10 + 4 = 14 pixels
		/// reserved left of each item's text for the marker and its gap.
		/// </summary>
		private static int rowSpacing = 6; // vertical spacing between items in pixels
		private static int colSpacing = 6; // horizontal spacing between items in pixels
		private static int figWidth = 10;
		private static int figSpacing = 4;
		private static int extraWidth = figWidth + figSpacing;
		/// <summary>
		/// The constructor replaces this 0.90 with 1, matching the property's DefaultValue.
		/// </summary>
		private double _widthRatio = 0.90; // the ratio of the width of the legend to the whole area
		private double _heightRatio = 0.90; // the ratio of the height of the legend to the whole area
		private bool _autoSize = true;
		private ChartHAlignment _hAlignment = ChartHAlignment.Right;
		private ChartVAlignment _vAlignment = ChartVAlignment.Top;
		private ChartLocation _location = ChartLocation.OutsidePlotArea;
		private int _hSpacing = 10;
		private int _vSpacing = 5;
		private bool _visible = true;
		private ChartLegendItemMark _itemMark = ChartLegendItemMark.Circle;
		/// <summary>
		/// Created lazily by the Items getter or replaced by LoadFromXml. While null, SaveToXml
		/// writes no "items" element and Draw adds no custom entries.
		/// </summary>
		private ChartLegendItemsCollection _customItems = null;
		/// <summary>
		/// Regenerated from the series by Init on every call and never serialized.
		/// </summary>
		private ChartLegendItemsCollection _seriesItems = null;
		private bool _reverseItemOrder = false;
		internal Chart chart;
		/// <summary>
		/// Creates an instance of the Legend with Default Values
		/// </summary>
		public ChartLegend()
		{
			// These assignments override several field initializers (11px font, #666666 text,
			// middle alignment, VSpacing 0, WidthRatio 1), so the instance matches the
			// DefaultValue attributes on the properties.
			_background.FillStyle = FillStyle.Solid;
			_background.BorderColor = Color.FromArgb(227, 227, 227);
			_background.MainColor = Color.White;
			this.ItemColor = System.Drawing.Color.FromArgb(102,102,102);
			_itemFont = new Font("Arial", 11f, System.Drawing.GraphicsUnit.Pixel);
			this.VAlignment = ChartVAlignment.Middle;
			this.VSpacing = 0;
			this.WidthRatio = 1;
		}
		/// <summary>
		/// Specifies whether the items of the Legend will be drawn in the reverse order in which they occur in the ChartSeriesCollection
		/// </summary>
		[DefaultValue(false), NotifyParentProperty(true)]
		public bool ReverseItemOrder
		{
			get { return _reverseItemOrder; }
			set { _reverseItemOrder = value; }
		}
		/// <summary>
		/// Specifies the custom items of the legend
		/// </summary>
		[PersistenceMode(PersistenceMode.InnerProperty),
		DefaultValue(typeof(ChartLegendItemsCollection), "__Items__"),
		NotifyParentProperty(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		Description("Specifies the custom items of the legend."),
		Editor(typeof(LegendItemsCollectionEditor), typeof(UITypeEditor)),
		Browsable(true)]
		public ChartLegendItemsCollection Items
		{
			get
			{
				// Lazy creation means merely reading Items makes SaveToXml emit an "items"
				// element, even an empty one.
				if(_customItems==null)
					_customItems=new ChartLegendItemsCollection();
				return _customItems;
			}
		}
		/// <summary>
		/// Specifies the frame of the Legend. The Location of the legend is determined by the LegendFrame
		/// </summary>
		[DefaultValue(typeof(System.Drawing.Rectangle), "0, 0, 0, 0"), NotifyParentProperty(true)]
		[Browsable(true)]
		public System.Drawing.Rectangle LegendFrame
		{
			get
			{
				return _legendFrame;
			}
			set
			{
				_legendFrame = value;
			}
		}
		/// <summary>
		/// Specifies the Appearance of the Legend
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[NotifyParentProperty(true)]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[DefaultValue("")]
		[Browsable(true)]
		public ChartRectShape Background
		{
			get
			{
				return _background;
			}
		}
		/// <summary>
		/// Specifies the font color of the items in the legend
		/// </summary>
		[TypeConverter(typeof(WebColorConverter)),
			DefaultValue(typeof(Color), "#666666"), NotifyParentProperty(true)]
		[Browsable(true)]
		public Color ItemColor
		{
			get
			{
				return _itemColor;
			}
			set
			{
				_itemColor = value;
			}
		}

		/// <summary>
		/// Specifies the font of the items in the legend
		/// </summary>
		[DefaultValue(typeof(Font), "Arial, 11px"), Browsable(true), NotifyParentProperty(true)]
		public Font ItemFont
		{ 
			get
			{ 
				return _itemFont;
			}
			set
			{
				_itemFont = value;
			}
		}
		/// <summary>
		/// Defines the vertical alignment of the legend
		/// </summary>
		[DefaultValue(typeof(ChartVAlignment), "Middle"), NotifyParentProperty(true),
		Browsable(true)]
		public ChartVAlignment VAlignment
		{
			get
			{
				return _vAlignment;
			}
			set
			{
				_vAlignment = value;
			}
		}
		/// <summary>
		/// Defines the horizontal alignment of the legend
		/// </summary>
		[DefaultValue(typeof(ChartHAlignment), "Right"), NotifyParentProperty(true), Browsable(true)]
		public ChartHAlignment HAlignment
		{
			get
			{
				return _hAlignment;
			}
			set
			{
				_hAlignment = value;
			}
		}
		/// <summary>
		/// Specifies the width ratio of the legend. [Whole Area] * WidthRatio = Width of the legend
		/// </summary>
		[Browsable(true), NotifyParentProperty(true), DefaultValue(typeof(double), "1")]
		public double WidthRatio
		{
			get
			{
				return _widthRatio;
			}
			set
			{
				_widthRatio = value;
			}
		}
		/// <summary>
		/// Specifies the height ratio of the legend. [Whole Area] * HeightRatio = Height of the legend
		/// </summary>
		[DefaultValue(0.9), Browsable(true), NotifyParentProperty(true)]
		public double HeightRatio
		{
			get
			{
				return _heightRatio;
			}
			set
			{
				_heightRatio = value;
			}
		}
		/// <summary>
		/// Specifies whether the size of the legend will be changed automatically or not. <b>True</b> if autosize is enabled.
		/// </summary>
		[DefaultValue(true), Browsable(true), NotifyParentProperty(true)]
		public bool AutoSize
		{
			get
			{
				return _autoSize;
			}
			set
			{
				_autoSize = value;
			}
		}
		/// <summary>
		/// Specifies the position of the legend
		/// </summary>
		[Browsable(true), NotifyParentProperty(true), DefaultValue(typeof(ChartLocation), "OutsidePlotArea")]
		public ChartLocation Location
		{
			get
			{
				return _location;
			}
			set
			{
				_location = value;
			}
		}
		/// <summary>
		/// Specifies the horizontal spacing from the horizontally aligned location
		/// </summary>
		[DefaultValue(10), Browsable(true), NotifyParentProperty(true)]
		public int HSpacing
		{
			get
			{
				return _hSpacing;
			}
			set
			{
				_hSpacing = value;
			}
		}
		/// <summary>
		/// Specifies the vertical spacing from the vertically aligned location
		/// </summary>
		[DefaultValue(0), Browsable(true), NotifyParentProperty(true)]
		public int VSpacing
		{
			get
			{
				return _vSpacing;
			}
			set
			{
				_vSpacing = value;
			}
		}
		/// <summary>
		/// Indicates whether the legend is visible or not
		/// </summary>
		[DefaultValue(true), Browsable(true), NotifyParentProperty(true)]
		public bool Visible
		{
			get
			{
				return _visible;
			}
			set
			{
				_visible = value;
			}
		}
		/// <summary>
		/// Specifies the item mark of the legend
		/// </summary>
		[DefaultValue(typeof(ChartLegendItemMark), "Circle"), Browsable(true), NotifyParentProperty(true)]
		public ChartLegendItemMark ItemMark
		{
			get
			{
				return _itemMark;
			}
			set
			{
				_itemMark = value;
			}
		}

		/// <summary>
		/// Writes one "legend" element under rootElement: scalar settings as strings, enums through
		/// Tools.SetAttribute, the background, then the custom items. Series entries are not
		/// written because Init rebuilds them from the series.
		/// </summary>
		internal void SaveToXml(XmlDocument xmlDocument, XmlElement rootElement)
		{
			XmlElement _legendElement = xmlDocument.CreateElement("legend");
			FontConverter fontConverter = new FontConverter();
			ColorConverter colorConverter = new ColorConverter();

			_legendElement.SetAttribute("itemcolor", colorConverter.ConvertToString(_itemColor));
			_legendElement.SetAttribute("itemfont", fontConverter.ConvertToString(_itemFont));
			_legendElement.SetAttribute("widthratio", _widthRatio.ToString());
			_legendElement.SetAttribute("heightratio", _heightRatio.ToString());
			_legendElement.SetAttribute("autosize", _autoSize.ToString());
			_legendElement.SetAttribute("hspacing", _hSpacing.ToString());
			_legendElement.SetAttribute("vspacing", _vSpacing.ToString());
			_legendElement.SetAttribute("visible", _visible.ToString());

			Tools.SetAttribute(_legendElement, "halignment", _hAlignment, typeof(ChartHAlignment));
			Tools.SetAttribute(_legendElement, "valignment", _vAlignment, typeof(ChartVAlignment));
			Tools.SetAttribute(_legendElement, "location", _location, typeof(ChartLocation));
			Tools.SetAttribute(_legendElement, "itemmark", _itemMark, typeof(ChartLegendItemMark));

			_background.SaveToXml(xmlDocument, _legendElement);
			XmlElement _itemsElement;
			if(_customItems!=null)
			{
				_itemsElement = xmlDocument.CreateElement("items");
				foreach(ChartLegendItem item in _customItems)
				{
					XmlElement _itemElement = xmlDocument.CreateElement("item");
					_itemElement.SetAttribute("name", item.Name);
					_itemElement.SetAttribute("mark", item.ItemMark.ToString());
					item.Appearance.SaveToXml(xmlDocument, _itemElement);
					// The item's appearance writes straight into the item element, while its image
					// map gets its own "imagemap" child; LoadFromXml reads them back the same way.
					XmlElement _mapElement = xmlDocument.CreateElement("imagemap");
					item.ImageMap.SaveToXml(xmlDocument, _mapElement);
					_itemElement.AppendChild(_mapElement);
					_itemsElement.AppendChild(_itemElement);
				}
				_legendElement.AppendChild(_itemsElement);
			}
			rootElement.AppendChild(_legendElement);
		}
		/// <summary>
		/// Without a "legend" child, nothing changes. For the enum attributes, a null parse result
		/// leaves the current value in place.
		/// </summary>
		internal void LoadFromXml(XmlNode parentNode)
		{
			XmlNode _legendNode = Tools.GetChildNode(parentNode, "legend");
			if(_legendNode!=null)
			{

				Tools.ParseAttribute(ref _itemColor, _legendNode, "itemcolor");
				Tools.ParseAttribute(ref _itemFont, _legendNode, "itemfont");
				Tools.ParseAttribute(ref _widthRatio, _legendNode, "widthratio");
				Tools.ParseAttribute(ref _heightRatio, _legendNode, "heightratio");
				Tools.ParseAttribute(ref _autoSize, _legendNode, "autosize");
				Tools.ParseAttribute(ref _hSpacing, _legendNode, "hspacing");
				Tools.ParseAttribute(ref _vSpacing, _legendNode, "vspacing");
				Tools.ParseAttribute(ref _visible, _legendNode, "visible");

				object obj;
				obj = Tools.ParseAttribute(_legendNode, "halignment", typeof(ChartHAlignment));
				if(obj!=null)
					_hAlignment = (ChartHAlignment)obj;
				obj = Tools.ParseAttribute(_legendNode, "valignment", typeof(ChartVAlignment));
				if(obj!=null)
					_vAlignment = (ChartVAlignment)obj;
				obj = Tools.ParseAttribute(_legendNode, "location", typeof(ChartLocation));
				if(obj!=null)
					_location = (ChartLocation)obj;
				obj = Tools.ParseAttribute(_legendNode, "itemmark", typeof(ChartLegendItemMark));
				if(obj!=null)
					_itemMark = (ChartLegendItemMark)obj;

				_background.LoadFromXml(_legendNode);
				XmlNode _itemsNode = Tools.GetChildNode(_legendNode, "items");
				if(_itemsNode!=null)
				{
					// A present "items" node replaces the existing custom items rather than
					// appending to them; without one, the current custom items are kept.
					_customItems = new ChartLegendItemsCollection();
					ChartLegendItem currentItem;
					string name;
					// Every child node is read as an item, whatever its element name.
					foreach(XmlNode node in _itemsNode.ChildNodes)
					{
						currentItem = new ChartLegendItem();
						// Resetting name for each node keeps one item's name from depending on the
						// previous node's value.
						name = string.Empty;
						Tools.ParseAttribute(ref name, node, "name");
						currentItem.Name = name;
						obj = Tools.ParseAttribute(node, "mark", typeof(ChartLegendItemMark));
						if(obj!=null)
							currentItem.ItemMark = (ChartLegendItemMark)obj;
						currentItem.ImageMap.LoadFromXml(Tools.GetChildNode(node, "imagemap"));
						currentItem.Appearance.LoadFromXml(node);
						_customItems.Add(currentItem);
					}
				}
			}
		}
		/// <summary>
		/// Rebuilds _seriesItems from the series. Pie series not set to Nothing yield one entry per
		/// item with its raw Name and the legend's ItemMark. Otherwise ItemLabels yields one entry
		/// per item with its formatted name, and SeriesName yields a single entry with itemIndex
		/// -1.
		/// </summary>
		internal void Init(ChartSeriesCollection series, Chart chart)
		{
			// Reuses the existing collection, emptied, so stale entries from an earlier call never
			// reach Draw.
			if(_seriesItems==null)
				_seriesItems = new ChartLegendItemsCollection();
			else    
			    _seriesItems.Clear();
			int seriesIndex = 0;
			foreach(ChartSeries s in series)
			{
				// A pie series set to Nothing falls through to the else branch and hits the
				// Nothing case there.
				if(s.Type==ChartSeriesType.Pie &&  s.LegendDisplayMode!=ChartSeriesLegendDisplayMode.Nothing) // there are different items
				{
					int count = 0; // item index
					foreach(ChartSeriesItem item in s.Items)
					{
						item.Appearance.chart = chart;
						ChartLegendItem legendItem = new ChartLegendItem();
						
						legendItem.Appearance = item.GetItemAppearance();
						legendItem.ImageMap = item.GetFormatedLegendMap();
						legendItem.Name = item.Name;
						legendItem.seriesIndex = seriesIndex;
						// item.Appearance.chart is set here for pie items, whereas the other
						// branch sets only the series appearance's chart.
						legendItem.itemIndex = count++;
						legendItem.ItemMark = ItemMark;
						_seriesItems.Add(legendItem);
					}
					
				}
				else
				{
					s.Appearance.chart = chart;
					switch(s.LegendDisplayMode)
					{
						case ChartSeriesLegendDisplayMode.ItemLabels: // there are different items
						{
							int itemIndex = 0;
							foreach(ChartSeriesItem item in s.Items)
							{
								ChartLegendItem legendItem = new ChartLegendItem();
								legendItem.Appearance = item.GetItemAppearance();
								legendItem.ImageMap = item.GetFormatedLegendMap();
								legendItem.Name = item.GetFormatedName();
								legendItem.itemIndex = itemIndex++;
								legendItem.seriesIndex = seriesIndex;
								_seriesItems.Add(legendItem);
							}
							break;
						}
						case ChartSeriesLegendDisplayMode.SeriesName:
						{
							ChartLegendItem legendItem = new ChartLegendItem();
							legendItem.Appearance = s.Appearance;
							legendItem.ImageMap = s.ImageMap;
							legendItem.Name = s.Name;
							legendItem.itemIndex = -1;
							legendItem.seriesIndex = seriesIndex;
							legendItem.ItemMark = ItemMark;
							_seriesItems.Add(legendItem);
							break;
						}
						case ChartSeriesLegendDisplayMode.Nothing:
							// continue skips the seriesIndex increment, so hidden series use no
							// index. Example: A (SeriesName), B (Nothing), C (SeriesName) gives A
							// index 0 and C index 1.
							continue;
					}
				}
					
				seriesIndex++; // this variable is for the image map building :)
			}

		}
		/// <summary>
		/// Does nothing, not even registering map areas, when the legend is hidden. chart.parent is
		/// dereferenced for every item, so chart must not be null when items exist.
		/// </summary>
		internal void Draw(Graphics graphic, Rectangle innerRect, Rectangle outerRect, Chart chart)
		{
			if(!_visible)
				return;
			// Saved so the frame adjustments below last only for this call; it is restored at the
			// end.
			Rectangle oldLegendFrame = _legendFrame;
			int seriesItemCount = 0;
			// Series entries come first and custom items after. seriesItemCount records the
			// boundary used for legendType below.
			ArrayList itemList = new ArrayList();
			if(_seriesItems!=null)
			{
				foreach(ChartLegendItem item in _seriesItems)
				{
					itemList.Add(item);
				}
				seriesItemCount = _seriesItems.Count;
			}
			if(_customItems!=null)
			{
				foreach(ChartLegendItem item in _customItems)
				{
					itemList.Add(item);
				}
			}
			// Reversal happens after merging, so when reversed the custom items are drawn before
			// the series entries.
			if(_reverseItemOrder) itemList.Reverse();
		
			// Clearing the clip lets the legend paint anywhere on the surface, including outside a
			// plot-area clip set earlier.
			graphic.ResetClip();

			if(_legendFrame.IsEmpty)
			{
				if(_location==ChartLocation.OutsidePlotArea)
					_legendFrame = outerRect;
				else
					_legendFrame = innerRect;
				// The frame is trimmed evenly on both sides. Example: outerRect 0,0,400x300 with
				// WidthRatio 1 and HeightRatio 0.9 gives outHeight 30, so Y becomes 15, Height 270
				// and Width 400.
				double outWidth = (1-_widthRatio)*_legendFrame.Width;
				double outHeight = (1-_heightRatio)*_legendFrame.Height;

				_legendFrame.X += (int)(outWidth/2);
				_legendFrame.Y += (int)(outHeight/2);
				_legendFrame.Width = (int)(_widthRatio * _legendFrame.Width);
				_legendFrame.Height = (int)(_heightRatio * _legendFrame.Height);
			}
			else
			{
				// Shrinks the configured frame to inside its border. Example: BorderWidth 2 moves
				// X and Y by 1 and reduces Width and Height by 2.
				_legendFrame.X+=_background.BorderWidth/2;
				_legendFrame.Y+=_background.BorderWidth/2;
				_legendFrame.Width-=_background.BorderWidth;
				_legendFrame.Height-=_background.BorderWidth;
			}
			// The available region before autosizing; the alignment below positions the final
			// frame within it.
			Rectangle tempLegendFrame = _legendFrame;
			ChartLegendItem sampleItem; // just to find out the height of an item with the chart
			SizeF sizeItem = new SizeF();
		
			{
				int maxRow = 1; // the maximum number of items that can be displayed along a coloumn
				int i = 0; // counter
				if(itemList.Count>0)
				{
					sampleItem = (ChartLegendItem)itemList[0];
					// An empty name is replaced by a single space before measuring, and this
					// change stays on the item.
					if(sampleItem.Name==string.Empty)
						sampleItem.Name = " ";
					// calculating the maximum number of items that can be displayed along a coloumn
					sizeItem = graphic.MeasureString(sampleItem.Name, _itemFont);
					// devide the height of legend frame by the item height with marginal spacing
					maxRow = (int)(_legendFrame.Height/(sizeItem.Height + rowSpacing));
					if(maxRow<=0)
						maxRow = 1;
					int vertTopSpacing = rowSpacing/2;
					int colStart = colSpacing;
					i = 0;
			
					double currentY = vertTopSpacing;
					double currentX = colStart;
					double itemInterval = sizeItem.Height + rowSpacing;
					// calculate maximum width along the current Coloumn
					double coloumnWidth = 0;
					double maxHeight = 0;
					
					i = 0;
					foreach(ChartLegendItem item in itemList)
					{
						// Every maxRow items a new column starts. Y resets, and X moves right by
						// the previous column's widest text plus colSpacing and the marker width.
						// With maxRow 14, items 0 to 13 fill column one and item 14 starts column
						// two.
						if(i++%maxRow==0) // if i==maxRow, the next item shall be placed on the next line
						{
							currentY = vertTopSpacing;
							if(coloumnWidth!=0)
								currentX += coloumnWidth + colSpacing + extraWidth;
							coloumnWidth = 0;
						}

						if(item.Name==string.Empty)
							item.Name = " ";
						sizeItem = graphic.MeasureString(item.Name, _itemFont);

						if(sizeItem.Width>coloumnWidth)
							coloumnWidth = sizeItem.Width;
			
						// Positions are relative to the frame's top-left. X points at the text,
						// and the marker is drawn extraWidth pixels to its left.
						item.X =(int)currentX + extraWidth;
						item.Y = (int)currentY;
						currentY += itemInterval;
						if(currentY>maxHeight)
							maxHeight = currentY;
					}
					
					// Example: three items 13 high and 50 wide in one column. currentY runs 3, 22,
					// 41, 60, so the height is 60 - 3 = 57 and the width is 6 + 50 + 14 + 6 = 76.
					// Without AutoSize the frame keeps its derived size, whatever the items need.
					if(_autoSize)
					{
						_legendFrame.Width = (int)(currentX + coloumnWidth + extraWidth + colSpacing);
						_legendFrame.Height = (int)maxHeight - rowSpacing/2;
					}
				}
				// Aligns the sized frame inside tempLegendFrame. HSpacing moves it right for Left
				// and Center and left for Right.
				switch (_hAlignment)
				{
					case ChartHAlignment.Left:
						_legendFrame.X = tempLegendFrame.Left + _hSpacing;
						break;
					case ChartHAlignment.Center:
						_legendFrame.X = tempLegendFrame.Left + (tempLegendFrame.Width-_legendFrame.Width)/2 + _hSpacing;
						break;
					case ChartHAlignment.Right:
						_legendFrame.X = tempLegendFrame.Right - _legendFrame.Width - _hSpacing;
						break;
				}
				switch(_vAlignment)
				{
					case ChartVAlignment.Top:
						_legendFrame.Y = tempLegendFrame.Top + _vSpacing;
						break;
					case ChartVAlignment.Middle:
						_legendFrame.Y = tempLegendFrame.Top + (tempLegendFrame.Height-_legendFrame.Height)/2 + _vSpacing;
						break;
					case ChartVAlignment.Bottom:
						_legendFrame.Y = tempLegendFrame.Bottom - _legendFrame.Height - _vSpacing;
						break;
				}
				// Clamps the frame to innerRect or outerRect according to Location. A frame past
				// the left or top edge is moved onto that edge; otherwise one reaching the right
				// or bottom edge is moved so it ends one pixel inside.
				if(Location==ChartLocation.InsidePlotArea)
				{
					if(_legendFrame.Left<innerRect.Left)
						_legendFrame.X = innerRect.Left;
					else
						if(_legendFrame.Right>=innerRect.Right)
							_legendFrame.X = innerRect.Right - _legendFrame.Width - 1;
					if(_legendFrame.Top<innerRect.Top)
						_legendFrame.Y = innerRect.Top;
					else
						if(_legendFrame.Bottom>=innerRect.Bottom)
							_legendFrame.Y = innerRect.Bottom - _legendFrame.Height - 1;
				}
				else
				{
					if(_legendFrame.Left<outerRect.Left)
						_legendFrame.X = outerRect.Left;
					else
						if(_legendFrame.Right>=outerRect.Right)
							_legendFrame.X = outerRect.Right - _legendFrame.Width - 1;
					if(_legendFrame.Top<outerRect.Top)
						_legendFrame.Y = outerRect.Top;
					else
						if(_legendFrame.Bottom>=outerRect.Bottom)
							_legendFrame.Y = outerRect.Bottom - _legendFrame.Height - 1;
				}
				_legendFrame.X +=1;
				_legendFrame.Width -= 1;
				
				// With no items the background is still drawn, but with zero width and height.
				if(itemList.Count==0)
				{
					_legendFrame.Width = 0;
					_legendFrame.Height = 0;
				}
				_background.chart = chart;
				_background.Draw(graphic, _legendFrame);
				
				// Draw the symbol for every item
				i = 0;
				foreach(ChartLegendItem item in itemList)
				{
					// The marker is a square whose side is the font size in points, rounded: an
					// 11px font is 8.25pt, so 8. It is lowered by a quarter of sizeItem's height,
					// and sizeItem holds the size measured last in the layout loop.
					Rectangle symbolRect = new Rectangle(_legendFrame.Left + item.X - extraWidth,
						(int)(_legendFrame.Top + item.Y + sizeItem.Height/4),
						System.Convert.ToInt32(this.ItemFont.SizeInPoints), System.Convert.ToInt32(this.ItemFont.SizeInPoints));
					SizeF textDimension= graphic.MeasureString(item.Name, this._itemFont);
					// The clickable region covers the marker gap and the item's text.
					Rectangle hotRegion = new Rectangle(_legendFrame.Left + item.X - extraWidth,
						_legendFrame.Top + item.Y,
						(int)(textDimension.Width + extraWidth), (int)(textDimension.Height));
					// Entries at positions below seriesItemCount are tagged -2. Later positions
					// are tagged with their position minus seriesItemCount. Positions are counted
					// before any reversal.
					int pos = _reverseItemOrder ? itemList.Count - 1 - i : i;
					// Example: three series entries and two custom items, not reversed, give tags
					// -2, -2, -2, 0, 1. Reversed, the first drawn item has pos 4 and gets tag 1.
					int legendType;
					if(pos<seriesItemCount)
						legendType = -2;
					else
						legendType = pos - seriesItemCount;

					// Map areas are registered only when the page has a map area builder.
					if(chart.parent.mapAreaBuilder != null)
						chart.parent.mapAreaBuilder.AddRectArea(hotRegion, item.ImageMap, item.seriesIndex, item.itemIndex, legendType);
					
					item.Appearance.chart = chart;
					// A new brush and pen are obtained per item, shaped by the marker rectangle,
					// and disposed after the marker is drawn.
					Brush b = item.Appearance.GetBrush(symbolRect);
					Pen p = item.Appearance.GetPen();
					switch(item.ItemMark)
					{
						case ChartLegendItemMark.Circle:
							// For circles the outline is drawn only when a brush exists; the other
							// marks check brush and pen separately.
							if((object)b!=null)
							{
								// translate the texture by the same translation essential to draw the symbol
								if(b is TextureBrush)
								{
									TextureBrush tb = (TextureBrush)b;
									tb.TranslateTransform(symbolRect.X, symbolRect.Y);
									graphic.FillEllipse(tb, symbolRect);
								}
								else
									graphic.FillEllipse(b, symbolRect);
								if(p!=null)
									graphic.DrawEllipse(p, symbolRect);
							}
							break;
						case ChartLegendItemMark.Rectangle:
						case ChartLegendItemMark.Square:
							if(b!=null)
								graphic.FillRectangle(b, symbolRect);
							if(p!=null)
								graphic.DrawRectangle(p, symbolRect);
							break;
						case ChartLegendItemMark.Triangle:
							// Apex at top centre, base along the bottom edge.
							System.Drawing.Point[] points = new System.Drawing.Point[3];
							points[0].X = symbolRect.Left + symbolRect.Width/2; points[0].Y = symbolRect.Top;
							points[1].X = symbolRect.Right; points[1].Y = symbolRect.Bottom;
							points[2].X = symbolRect.Left; points[2].Y = symbolRect.Bottom;
							if(b!=null)
								graphic.FillPolygon(b, points);
							if(p!=null)
								graphic.DrawPolygon(p, points);
							break;
						case ChartLegendItemMark.Star:
							// five points on the outer circle, with inner corners at 0.4 of its radius
							System.Drawing.PointF[] star = new System.Drawing.PointF[10];
							float cx = symbolRect.Left + symbolRect.Width / 2f, cy = symbolRect.Top + symbolRect.Height / 2f;
							for (int k = 0; k < 10; k++)
							{
								// Even points lie on the outer radius and odd points at 0.4 of it.
								// Starting straight up, each step is 36 degrees. With an 8-pixel
								// marker the radii are 4 and 1.6.
								double r = (k % 2 == 0 ? 1.0 : 0.4) * symbolRect.Width / 2.0;
								double angle = -Math.PI / 2 + k * Math.PI / 5;
								star[k] = new System.Drawing.PointF(cx + (float)(r * Math.Cos(angle)), cy + (float)(r * Math.Sin(angle)));
							}
							if(b!=null)
								graphic.FillPolygon(b, star);
							if(p!=null)
								graphic.DrawPolygon(p, star);
							break;
						case ChartLegendItemMark.Arrow:
							// pointing right: a shaft of the middle third and a head of the right half
							int third = symbolRect.Height / 3, middle = symbolRect.Left + symbolRect.Width / 2;
							System.Drawing.Point[] arrow = new System.Drawing.Point[] {
								new System.Drawing.Point(symbolRect.Left, symbolRect.Top + third),
								new System.Drawing.Point(middle, symbolRect.Top + third),
								new System.Drawing.Point(middle, symbolRect.Top),
								new System.Drawing.Point(symbolRect.Right, symbolRect.Top + symbolRect.Height / 2),
								new System.Drawing.Point(middle, symbolRect.Bottom),
								new System.Drawing.Point(middle, symbolRect.Bottom - third),
								new System.Drawing.Point(symbolRect.Left, symbolRect.Bottom - third) };
							if(b!=null)
								graphic.FillPolygon(b, arrow);
							if(p!=null)
								graphic.DrawPolygon(p, arrow);
							break;
						case ChartLegendItemMark.Line:
							// a bar of the middle third across the marker
							Rectangle line = new Rectangle(symbolRect.Left, symbolRect.Top + symbolRect.Height / 3, symbolRect.Width, Math.Max(1, symbolRect.Height / 3));
							if(b!=null)
								graphic.FillRectangle(b, line);
							break;
					}

					if(b!=null)
						b.Dispose();
					if(p!=null) p.Dispose();

					// Text is drawn in ItemColor at the item's position and skipped entirely when
					// ItemColor is Color.Empty. The brush is disposed in finally even if drawing
					// throws.
					SolidBrush tBrush = new SolidBrush(this._itemColor);
					try
					{
						if(!this._itemColor.IsEmpty)
							graphic.DrawString(item.Name, _itemFont, tBrush, _legendFrame.Left + item.X , _legendFrame.Top + item.Y);
					}
					finally
					{
						if(tBrush != null)
							tBrush.Dispose();
					}
					i++;
				}
				// Restoring here means an empty configured frame stays empty, so the next Draw
				// derives it again from the current rectangles.
				_legendFrame = oldLegendFrame;
			}
		}
		/// <summary>
		/// Only custom items are removed; series entries remain until the next Init.
		/// </summary>
		internal void Clear()
		{
			if(_customItems!=null)
				_customItems.Clear();
		}

		/// <summary>
		/// Returns an empty string instead of the type name.
		/// </summary>
		public override string ToString()
		{
			return string.Empty;
		}
	}
}
