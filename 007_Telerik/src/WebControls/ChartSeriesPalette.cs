using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Collections.Generic;
using System.Drawing;
using System.Xml;
using System.Web.UI;

namespace Telerik.WebControls
{
    /// <summary>
    /// Specifies the element in the palette.
    /// </summary>
    public class PaletteElement
    {
        /// <summary>
        /// Empty means "unset". ApplyTo copies these colours only into series and items whose own
        /// colours are still Empty.
        /// </summary>
        Color _mainColor = Color.Empty;
        Color _secondColor = Color.Empty;
        string _name;

        /// <summary>
        /// Gets or sets the main color of the item.
        /// </summary>
        public Color MainColor
        {
            get
            {
                return _mainColor;
            }
            set
            {
                _mainColor = value;
            }
        }

        /// <summary>
        /// Gets or sets the second color of the item.
        /// </summary>
        public Color SecondColor
        {
            get
            {
                return _secondColor;
            }
            set
            {
                _secondColor = value;
            }
        }

        /// <summary>
        /// Gets or sets the name of the item.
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
        /// Default constructor
        /// </summary>
        public PaletteElement()
        {

        }

        /// <summary>
        /// Constructor with main color
        /// </summary>
        public PaletteElement(Color mainColor)
            : this(mainColor, true)
        {
        }

        /// <summary>
        /// Constructor which takes the main and second colors
        /// </summary>
        public PaletteElement(Color mainColor, Color secondColor)
        {
            this.MainColor = mainColor;
            this.SecondColor = secondColor;
        }

        /// <summary>
        /// Constructor for corresponding color
        /// </summary>
        public PaletteElement(Color color, bool twoColorsUsed)
        {
            this.MainColor = color;
            if (twoColorsUsed)
            {
                // When false, SecondColor stays Empty, so applying this entry leaves a target's
                // second colour Empty.
                this.SecondColor = color;
            }
        }

        internal XmlNode GetXML(XmlElement xmlElement)
        {
            xmlElement.SetAttribute("name", this.Name);
            // ToHtml writes named colours by name and others as #RRGGBB, so alpha is not kept.
            // Color.Empty becomes an empty string.
            xmlElement.SetAttribute("MainColor", System.Drawing.ColorTranslator.ToHtml(this.MainColor));
            xmlElement.SetAttribute("SecondColor", System.Drawing.ColorTranslator.ToHtml(this.SecondColor));
            return xmlElement;
        }

        internal PaletteElement LoadFromXml(XmlElement xmlElement)
        {
            this.Name = xmlElement.GetAttribute("name");
            // A missing attribute reads as an empty string, which FromHtml turns back into
            // Color.Empty.
            this.MainColor = System.Drawing.ColorTranslator.FromHtml(xmlElement.GetAttribute("MainColor"));
            this.SecondColor = System.Drawing.ColorTranslator.FromHtml(xmlElement.GetAttribute("SecondColor"));
            return this;
        }
    }

    /// <summary>
    /// The palette for Chart series.
    /// </summary>
    public class ChartSeriesPalette
    {
        string _name;
        /// <summary>
        /// Order matters. Entries are handed out by index and wrap back to the first.
        /// </summary>
        System.Collections.Generic.List<PaletteElement> List;

        /// <summary>
        /// Gets the count of elements in the ChartSeriesPalette.
        /// </summary> 	
        int Count
        {
            get
            {
                return List.Count;
            }
        }

        /// <summary>
        /// Adds new element to the end of the palette.
        /// </summary>
        private void Add(PaletteElement c)
        {
            List.Add(c);
        }
        /// <summary>
        /// Resets the colors of the Series items with their default values.
        /// </summary>
        private void ClearItemsColor(ChartSeriesItemCollection toElem)
        {
            foreach (ChartSeriesItem item in toElem)
            {
                // Only the main colour is cleared. Item second colours set earlier are kept.
                item.MainColor = Color.Empty;
            }
        }

        /// <summary>
        /// Default constructor.
        /// </summary>
        public ChartSeriesPalette()
        {
            List = new System.Collections.Generic.List<PaletteElement>();
        }

        /// <summary>
        /// Constructor which takes the name of the palette and arrays of the main and second colors.
        /// </summary>
        public ChartSeriesPalette(string name, Color[] mainColors, Color[] secondColors)
            : this()
        {
            // The arrays are paired by index, so unequal lengths are rejected before any entry is
            // added. A null array fails on Length.
            if (mainColors.Length != secondColors.Length)
            {
                throw new Exception("Colors arrays should be equal.");
            }

            Name = name;
            for (int i = 0; i < mainColors.Length; i++)
            {
                Add(new PaletteElement(mainColors[i], secondColors[i]));
            }
        }

        /// <summary>
        /// Constructor which takes the name of the palette and array of colors .
        /// </summary>
        public ChartSeriesPalette(string name, Color[] mainColors, bool twoColors)
            : this()
        {
            Name = name;
            for (int i = 0; i < mainColors.Length; i++)
            {
                Add(new PaletteElement(mainColors[i], twoColors));
            }
        }

        /// <summary>
        /// Constructor which takes the name of palette and the array of the main colors.
        /// </summary>
        public ChartSeriesPalette(string name, Color[] mainColors)
            : this(name, mainColors, true)
        {
        }

        /// <summary>
        /// Gets or sets palette name.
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
        /// Gets the collection of palette colors.
        /// </summary>
        [Browsable(true),
        Description("Specifies the colors for palettes."),
        PersistenceMode(PersistenceMode.InnerProperty),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		NotifyParentProperty(true),
        Editor(typeof(PaletteElementCollectionEditor), typeof(UITypeEditor)),
        Category("Appearance")]
        public System.Collections.Generic.List<PaletteElement> Elements
        {
            // The live list is returned, so changes made through it alter the palette directly.
            get
            {
                return List;
            }
        }

        /// <summary>
        /// Gets or sets the specific element in the collection by its index.
        /// </summary>
        public PaletteElement this[int i]
        {
            get
            {
                return List[i];
            }
            set
            {
                List[i] = value;
            }
        }

        /// <summary>
        /// Gets value as String.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }

        /// <summary>
        /// Specifies the element values into chart via the information in the palette.
        /// </summary>
        public void ApplyTo(RadChart chart)
        {
            try
            {
                int i = 0;

                // Each non-pie series takes one entry in turn. A pie series colours its own items
                // instead and does not advance the index. With series Bar, Pie and Line, Bar takes
                // entry 0 and Line takes entry 1.
                foreach (ChartSeries series in chart.Series)
                {
                    if (series.Type != ChartSeriesType.Pie)
                    {
                        ClearItemsColor(series.Items);

                        // Only Empty colours are filled, so colours set explicitly on a series are
                        // kept.
                        if (series.MainColor == Color.Empty)
                        {
                            series.MainColor = this[i].MainColor;
                        }
                        if (series.Appearance.SecondColor == Color.Empty)
                        {
                            series.Appearance.SecondColor = this[i].SecondColor;
                        }
                        // Wraps after the last entry. With Count 3 the indices run 0, 1, 2, 0.
                        i = (i < Count - 1) ? i + 1 : 0;
                    }
                    else
                    {
                        ApplyToItems(series.Items);
                    }
                }
            }
            catch (ArgumentOutOfRangeException)
            {
                // With an empty palette, this[0] throws as soon as a colour is needed. That error
                // is reported here with the palette name. If no colour is Empty, nothing is read
                // and no error occurs.
                throw new Exception("The colors collection in selected palette(" + Name + ") is empty.");
            }
        }

        /// <summary>
        /// Specifies the element colors.
        /// </summary>
        public void ApplyToItems(ChartSeriesItemCollection toElem)
        {
            // Restarts at the first entry on every call, so each pie series begins with the same
            // colour.
            int i = 0;
            foreach (ChartSeriesItem item in toElem)
            {
                if (item.MainColor == Color.Empty)
                {
                    item.MainColor = this[i].MainColor;
                }
                if (item.Appearance.SecondColor == Color.Empty)
                {
                    item.Appearance.SecondColor = this[i].SecondColor;
                }
                i = (i < Count - 1) ? i + 1 : 0;
            }
        }


        internal XmlNode GetXML(XmlElement xmlElement, XmlDocument xmlDocument)
        {
            xmlElement.SetAttribute("name", this.Name);

            foreach (PaletteElement element in List)
            {
                // Writes one "Colors" child per entry in list order, which LoadFromXml reads back
                // in the same order.
                xmlElement.AppendChild(element.GetXML(xmlDocument.CreateElement("Colors")));
            }

            return xmlElement;
        }

        internal ChartSeriesPalette LoadFromXml(XmlElement xml)
        {
            this.Name = xml.GetAttribute("name");
            PaletteElement element;
            // Every child node is cast to XmlElement, so a comment or other non-element child
            // throws InvalidCastException. Entries are appended to any already in the list.
            foreach (XmlNode childNode in xml.ChildNodes)
            {
                element = new PaletteElement();
                this.Add(element.LoadFromXml((XmlElement)childNode));
            }
            return this;
        }
    }
}
