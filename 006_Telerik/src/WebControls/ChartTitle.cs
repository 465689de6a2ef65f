/*
 * Describes a chart title as an aligned label with its own title-style defaults, a name, a
 * location and an optional frame rectangle. The designer attributes on the redeclared properties
 * only pass values through to the base label. LoadFromXml reads a "title" child node, and
 * SaveToXml writes one with the same attribute names, so a saved title loads back with its
 * location, text direction, frame and background. Draw picks the outer or inner rectangle from
 * Location and then draws the label inside that region.
 */
using System;
using System.Web;
using System.Drawing;
using System.Xml;
using System.Drawing.Design;
using System.Web.UI.Design;
using System.ComponentModel;
using Telerik.RadChartUtils;


namespace Telerik.WebControls
{
    /// <summary>
    /// Title of the chart.
    /// </summary>
    [ TypeConverter(typeof(ExpandableObjectConverter )) ]
    
    public class ChartTitle : ChartAlignedLabel
    {
        /// <summary>
        /// Set only by the two-argument constructor or the Name setter, so a title made with the
        /// parameterless constructor has a null name.
        /// </summary>
        private string _name;        
        /// <summary>
        /// Rectangle.Empty means no frame has been set, and SaveToXml then leaves out the
        /// "rectangle" attribute.
        /// </summary>
        private Rectangle _titleFrame = Rectangle.Empty;
        private ChartLocation _location = ChartLocation.OutsidePlotArea;
        
        /// <summary>
        /// Kept between calls to Draw; if Location matches neither case in Draw, the region from
        /// the previous call is reused.
        /// </summary>
        private Rectangle titleRegion = Rectangle.Empty;
        
        /// <summary>
        /// The text, font and color set here match the DefaultValue attributes on Text, TextFont
        /// and TextColor, so a fresh title shows those properties as unchanged in the designer.
        /// </summary>
        public ChartTitle()
        {
            m_text = "RadChart title";
            m_font = new Font( "Arial", 14 );
            m_color = Color.Gray;
            m_horPadding = 10;
            m_verPadding = 5;

            VAlignment = ChartVAlignment.Top;
            VSpacing = 14;
            HSpacing = 10;

            Background.BorderColor = Color.FromArgb( 199, 199, 199 );            
            Background.FillStyle = FillStyle.Solid;
            Background.MainColor = Color.White;
        }

        /// <summary>
        /// The given name becomes both the displayed text and Name, and idx pushes the title
        /// further down so several titles do not overlap.
        /// </summary>
        public ChartTitle( string name, int idx )
        {
            m_text = name;
            m_font = new Font( "Arial", 14 );
            m_color = Color.Gray;
            m_horPadding = 10;
            m_verPadding = 5;

            VAlignment = ChartVAlignment.Top;
            // Each index adds 10 to the base spacing of 14, for example idx 0 gives 14 and idx 2
            // gives 34.
            VSpacing = 14 + idx * 10;
            HSpacing = 10;

            Background.BorderColor = Color.FromArgb( 199, 199, 199 );
            Background.FillStyle = FillStyle.Solid;
            Background.MainColor = Color.White;
            this._name = name;
        }
        [ Description( "Specifies the titles name." ), Browsable( true ), Category( "Misc" ) ]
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
        /// The default "0, 0, 0, 0" equals Rectangle.Empty, the field's initial value, so an unset
        /// frame counts as the default.
        /// </summary>
        [Category("Location"), Browsable(true), NotifyParentProperty(true), DefaultValue(typeof(Rectangle), "0, 0, 0, 0")]
        public Rectangle TitleFrame 
        {
            get
            {
                return _titleFrame;
            }
            set
            {
                _titleFrame = value;
            }
        }
        /// <summary>
        /// Specifies the title location.
        /// </summary>
        [Category("Location"), DefaultValue(typeof(ChartLocation), "OutsidePlotArea"), Browsable(true), NotifyParentProperty(true)]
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
        /// Text of the ChartLabel
        /// </summary>
        [ DefaultValue(typeof(string), "RadChart title"), NotifyParentProperty(true), Browsable( true ) ]
        public new string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
            }

        }

        /// <summary>
        /// Font of the ChartLabel
        /// </summary>
        [ DefaultValue(typeof(Font), "Arial, 14pt"), Browsable( true ), NotifyParentProperty(true) ]
        public new Font TextFont
        {
            get
            {
                return base.TextFont;
            }
            set
            {
                base.TextFont = value;
            }

        }

        /// <summary>
        /// Color of the ChartLabel.
        /// </summary>
        [ DefaultValue(typeof(Color), "Gray"), NotifyParentProperty(true), Browsable( true ) ]
        public new Color TextColor
        {
            get
            {
                return base.TextColor;
            }
            set
            {
                base.TextColor = value;
            }

        }

        [ DefaultValue( typeof( ChartVAlignment ), "Top" ), Browsable( true ), NotifyParentProperty(true) ]
        public new ChartVAlignment VAlignment
        {
            get
            {
                return base.VAlignment;
            }
            set
            {
                base.VAlignment = value;
            }

        }

        [ DefaultValue( typeof( ChartHAlignment ), "Center" ), Browsable( true ), NotifyParentProperty(true) ]
        public new ChartHAlignment HAlignment
        {
            get
            {
                return base.HAlignment;
            }
            set
            {
                base.HAlignment = value;
            }

        }

        [ DefaultValue( typeof( int ), "14" ), Browsable( true ), NotifyParentProperty(true) ]
        public new int VSpacing
        {
            get
            {
                return base.VSpacing;
            }
            set
            {
                base.VSpacing = value;
            }

        }

        [ DefaultValue( typeof( int ), "5" ), Browsable( true ), NotifyParentProperty(true) ]
        public new int VerPadding
        {
            get
            {
                return base.VerPadding;
            }
            set
            {
                base.VerPadding = value;
            }

        }

        [ DefaultValue( typeof( int ), "80" ), Browsable( true ), NotifyParentProperty(true) ]
        public new int HorPadding
        {
            get
            {
                return base.HorPadding;
            }
            set
            {
                base.HorPadding = value;
            }

        }
        /// <summary>
        /// If there is no "title" child node, nothing is changed. Location and text direction are
        /// only overwritten when their attributes parse, so a missing attribute keeps the current
        /// value.
        /// </summary>
        internal void LoadFromXml( XmlNode rootNode )
        {
            XmlNode node = Tools.GetChildNode( rootNode, "title" );
            if( node != null )
            {
                base.LoadFromXml( node );       

                object res = Tools.ParseAttribute( node, "location", typeof( ChartLocation ) );
                if( res != null )
                {
                    _location = ( ChartLocation )res;
                }

                res = Tools.ParseAttribute(node, "direction", typeof(ChartTextDirection));
                if (res != null)
                {
                    TextDirection = (ChartTextDirection)res;
                }

                // Starts empty so that Split below returns a single element when no rectangle text
                // is read, and the frame then keeps its current value.
                string val = "";
                Tools.ParseAttribute( ref val, node, "rectangle");
                string[] valseparated = val.Split(',');
                // Exactly four comma-separated parts are needed, as written by SaveToXml, for
                // example "10,20,300,40". Any non-integer part makes int.Parse throw.
                if( valseparated.Length == 4 )
                {
                    _titleFrame.X = int.Parse( valseparated[0] );
                    _titleFrame.Y = int.Parse( valseparated[1] );
                    _titleFrame.Width = int.Parse( valseparated[2] );
                    _titleFrame.Height = int.Parse( valseparated[3] );
                }
                // The background is read from the same "title" node, because SaveToXml writes its
                // data into that element.
                m_background.LoadFromXml( node );
            }
        }

        /// <summary>
        /// Builds the whole "title" element first and appends it to xmlElement only at the end.
        /// </summary>
        internal void SaveToXml( XmlDocument xmlDocument, XmlElement xmlElement )
        {
            XmlElement titleElement = xmlDocument.CreateElement("title");
            base.SaveToXml(xmlDocument, titleElement);

            Tools.SetAttribute(titleElement, "location", _location, typeof(ChartLocation));
            Tools.SetAttribute(titleElement, "direction", this.TextDirection, typeof(ChartTextDirection));
            // The frame is written only when it is not empty, so LoadFromXml then finds no
            // rectangle text and keeps the existing frame.
            if( !_titleFrame.IsEmpty)
            {
                titleElement.SetAttribute( "rectangle", _titleFrame.X.ToString() + "," + _titleFrame.Y.ToString() + "," + _titleFrame.Width.ToString() + "," + _titleFrame.Height.ToString() );
            }

            m_background.SaveToXml(xmlDocument, titleElement);

            xmlElement.AppendChild(titleElement);
        }

        /// <summary>
        /// The outer rectangle is used for titles outside the plot area and the inner one for
        /// titles inside it. The chosen rectangle is stored in titleRegion before the two-argument
        /// Draw is called.
        /// </summary>
        internal void Draw( Graphics graphic, Rectangle outerRectangle, Rectangle innerRectangle )
        {
            switch(Location)
            {
                case ChartLocation.OutsidePlotArea:
                    titleRegion = outerRectangle;
                    break;

                case ChartLocation.InsidePlotArea:
                    titleRegion = innerRectangle;
                    break;
            }

            Draw(graphic, titleRegion);
        }

        /// <summary>
        /// Returns an empty string, so converting a title to a string gives no text.
        /// </summary>
        public override string ToString()
        {
            return string.Empty;
        }
    }
}
