using System;
using System.Drawing;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Xml;
using System.Web.UI;
using System.Collections.Generic;

namespace Telerik.Charting
{
	/// <summary>
	/// Color chart palette element
	/// </summary>
	public class PaletteElement
	{
		#region fields
		Color _mainColor = Color.Empty;
		Color _secondColor = Color.Empty;
		string _name = null;
		#endregion

		#region properties
		/// <summary>
		/// Gets or sets main palette element color
		/// </summary>
		public Color MainColor
		{
			get {return _mainColor;}
			set {_mainColor = value;}
		}
		/// <summary>
		/// Gets or sets palette element color 2
		/// </summary>
		public Color SecondColor
		{		
			get {return _secondColor;}
			set {_secondColor = value;}
		}
		/// <summary>
		/// Gets or sets chart palette element name
		/// </summary>
		public string Name
		{
			get {return _name;}
			set {_name = value;}
		}

		#endregion
		
		/// <summary>
		/// Chart palette element
		/// </summary>
		public PaletteElement()
		{
		}
		/// <summary>
		/// Initializes a new instance of the PaletteElement class with 
		/// specified mainColor
		/// </summary>
		/// <param name="mainColor">Palette element main color</param>
		public PaletteElement(System.Drawing.Color mainColor) : this(mainColor, true)
		{
		}
		/// <summary>
		/// Initializes a new instance of the PaletteElement class 
		/// with specified Main and Color 2
		/// </summary>
		/// <param name="mainColor">Palette element main color</param>
		/// <param name="secondColor">Palette element color 2</param>
		public PaletteElement(System.Drawing.Color mainColor, System.Drawing.Color secondColor)
		{
			MainColor = mainColor;
			SecondColor = secondColor;
		}
		/// <summary>
		/// Initializes a new instance of the PaletteElement class with 
		/// specified numbers of colors
		/// </summary>
		/// <param name="color"></param>
		/// <param name="twoColorsUsed">Two colors used in palette element</param>
		public PaletteElement(System.Drawing.Color color, bool twoColorsUsed)
		{
			// When twoColorsUsed is false, SecondColor stays Color.Empty, so ApplyTo leaves each
			// target's second color empty.
			MainColor = color;
			if(twoColorsUsed)
			{
				SecondColor = color;
			}
		}



		/// <summary>
		/// Converter current colors and name to xml format and 
		/// add it to the given element
		/// </summary>
		/// <param name="xmlElement">Element for writing data</param>
		/// <returns>Returned element with written data</returns>
		internal XmlNode GetXML(XmlElement xmlElement)
		{
			xmlElement.SetAttribute("name", Name);
			xmlElement.SetAttribute("MainColor", Styles.ChartStyle.Color2String(MainColor));
			xmlElement.SetAttribute("SecondColor", Styles.ChartStyle.Color2String(SecondColor));
			return xmlElement;
		}

		internal PaletteElement LoadFromXml(XmlElement xmlElement)
		{
			// GetAttribute returns an empty string for a missing attribute, so the name is never
			// null after loading.
			Name = xmlElement.GetAttribute("name");
				
			MainColor = Styles.ChartStyle.String2Color(xmlElement.GetAttribute("MainColor"));
			SecondColor = Styles.ChartStyle.String2Color(xmlElement.GetAttribute("SecondColor"));
			return this;
		}
	}

	/// <summary>
	/// Chart palette
	/// </summary>
	[TypeConverter(typeof(ChartSeriesPaletteConverter))]
	public class ChartSeriesPalette
	{
		string _name;
		System.Collections.Generic.List<PaletteElement> List;

		int Count
		{
			get {return List.Count;}
		}
		
		void Add(PaletteElement c)
		{
			List.Add(c);
		}

		/// <summary>
		/// Item colors are reset so that non-pie series are colored only at series level by
		/// ApplyTo.
		/// </summary>
		void ClearItemsColor(ChartSeriesItemCollection toElem)
		{
			foreach(ChartSeriesItem si in toElem)
			{
				si.MainColor = Color.Empty;
			}
		}

		/// <summary>
		/// Initializes a new instance of the ChartPalette class
		/// </summary>
		public ChartSeriesPalette()
		{
			List = new List<PaletteElement>();
		}

		/// <summary>
		/// Initializes a new instance of the ChartPalette class.
		/// </summary>
		/// <param name="name">Chart palette name</param>
		/// <param name="mainColors">Chart palette main colors</param>
		/// <param name="secondColors">Chart palette colors 2</param>
		public ChartSeriesPalette(string name, Color[] mainColors, Color[] secondColors) : this()
		{
			// Elements are paired by index, so the two arrays must be the same length. A null
			// array throws NullReferenceException.
			if(mainColors.Length != secondColors.Length)
			{
				throw(new Exception("Colors arrays should be equal."));
			}
			Name = name;
			for(int i=0; i<mainColors.Length; i++)
			{
				this.Add(new PaletteElement(mainColors[i], secondColors[i]));
			}
		}


		/// <summary>
		/// initializes a new instance of the ChartPalette class
		/// </summary>
		/// <param name="name">String : palette name</param>
		/// <param name="mainColors">Color : main colors</param>
		/// <param name="twoColors">Bool : two colors used</param>
		public ChartSeriesPalette(string name, Color[] mainColors, bool twoColors) : this()
		{
			Name = name;
			for(int i=0; i<mainColors.Length; i++)
			{
				this.Add(new PaletteElement(mainColors[i], twoColors));
			}
		}

		/// <summary>
		/// Initializes a new instance of the ChartSeriesPalette class with two colors used
		/// </summary>
		/// <param name="name">Chart palette name</param>
		public ChartSeriesPalette(string name, Color[] mainColors) : this(name, mainColors, true)
		{
		}

		/// <summary>
		/// Gets or sets the palette name
		/// </summary>
		public string Name
		{
			get 
			{
				return _name;
			}
			set 
			{
				_name = value;
			}
		}

		/// <summary>
		/// Gets the palette colors.
		/// </summary>
		[
		DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content),
		Category("Appearance"),
		Description("Specifies the colors for palettes."),
		PersistenceMode(PersistenceMode.InnerProperty),
		Browsable(true),
		NotifyParentProperty(true),
		Editor(typeof(Telerik.Charting.PaletteElementCollectionEditor), typeof(System.Drawing.Design.UITypeEditor))
		]
		public List<PaletteElement> Elements
		{
			get { return List; }
		}


		/// <summary>
		/// Color value at a specified index
		/// </summary>
		public PaletteElement this[int i]
		{
			get 
			{ 
				return List[i];
			}
			set 
			{
				List[i] = value;    // Set this item to the passed-in value
			}
		}

		/// <summary>
		/// Palette name shown as its string value
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			return Name;
		}
		internal void ApplyTo(Chart chart)
		{
			#region ChartSeriesPaletteException
			try
			{
			#endregion
				// One index is shared across the non-pie series, so series 0, 1 and 2 take
				// elements 0, 1 and 2, then wrap. Pie series do not advance it; each pie colors
				// its own items from element 0.
				int i = 0;
				foreach (ChartSeries chartSeries in chart.Series)
				{
					if (chartSeries.Type != ChartSeriesType.Pie)
					{
					    ClearItemsColor(chartSeries.Items);
					    // Only empty colors are filled, so colors the user set explicitly win over
					    // the palette.
					    if (chartSeries.MainColor == Color.Empty)
					    {
					        chartSeries.MainColor = this[i].MainColor;
					    }
					    if(chartSeries.Appearance.SecondColor == Color.Empty)
					    {
					        chartSeries.Appearance.SecondColor = this[i].SecondColor;
					    }
					    // This wraps to 0 after the last element: with 3 elements the sequence is
					    // 0, 1, 2, 0.
					    i = i < Count - 1 ? i + 1 : 0;
					}
					else
					{
						ApplyToItems(chartSeries.Items);
					}
				}
			#region MyException
			}
			catch
			{
				// Every failure inside the loop, not only an empty palette (where this[0] throws),
				// is reported with this message, and the original exception is discarded.
				throw new Exception("The colors collection in selected palette(" + Name + ") is empty.");
			}
			#endregion
		}

		/// <summary>
		/// Utility function. Applies palette side settings to ChartSeriesItems 
		/// if setting is default (Empty)
		/// </summary>
		/// <param name="toElem"></param>
		public void ApplyToItems(ChartSeriesItemCollection toElem)
		{
			// The index restarts at 0 for each collection. An empty palette throws
			// ArgumentOutOfRangeException on the first item.
			int i = 0;
			foreach (ChartSeriesItem item in toElem)
			{
				if (item.MainColor == Color.Empty) item.MainColor = this[i].MainColor;
				if (item.Appearance.SecondColor == Color.Empty) item.Appearance.SecondColor = this[i].SecondColor;
				i = i < Count - 1 ? i + 1 : 0;
			}
		}

		

		internal XmlNode GetXML(XmlElement xmlElement, XmlDocument xmlDocument)
		{
			xmlElement.SetAttribute("name", Name);
			foreach (PaletteElement pElement in List)
			{
				// Each element is written as a "Colors" child, and LoadFromXml reads the children
				// back in document order.
				xmlElement.AppendChild(pElement.GetXML(xmlDocument.CreateElement("Colors")));
			}
			return xmlElement;
		}

		/// <summary>
		/// Elements are appended to any already present, so loading into a filled palette
		/// duplicates its colors.
		/// </summary>
		internal ChartSeriesPalette LoadFromXml(XmlElement xml)
		{
			Name = xml.GetAttribute("name");
			PaletteElement pElement;
			foreach(XmlNode colorNode in xml.ChildNodes)
			{
				pElement = new PaletteElement();
				// Every child is cast to XmlElement, so a comment or whitespace node here would
				// throw InvalidCastException.
				Add(pElement.LoadFromXml((XmlElement)colorNode));
			}
			return this;
		}
	}
}
