/*
 * Places a caption inside a rectangle using horizontal and vertical alignment plus pixel spacing,
 * optionally turned a quarter turn either way, and stores those settings as XML attributes. Draw
 * measures the label with the base MeasureLabel, computes an anchor point one axis at a time from
 * the alignment and text direction, and passes it with an angle of -90, 0 or 90 to the base
 * DrawRotatedFromUpperLeft. SaveToXml and LoadFromXml call the base class first, then write or
 * read halign, valign, textdirection, xoffset and yoffset, so the attribute names in the two
 * methods must stay identical.
 */
using System.ComponentModel;
using System.Xml;
using System.Drawing;
using Telerik.RadChartUtils;
namespace Telerik.WebControls
{
    /// <summary>
    /// Class representing a badge on the diagram, which can be aligned and offset.
    /// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
    public class ChartAlignedLabel : ChartBaseLabel
	{
        /// <summary>
        /// These starting values match the DefaultValue attributes on HAlignment and VAlignment, so
        /// a designer treats an untouched label as having default settings.
        /// </summary>
        private ChartHAlignment m_hAlignment = ChartHAlignment.Center;
        private ChartVAlignment m_vAlignment = ChartVAlignment.Middle;
        private ChartTextDirection m_textDirection;
		/// <summary>
		/// Pixel spacing is added to the anchor for Left, Center, Top and Middle alignment, and
		/// subtracted for Right and Bottom, so a positive value pushes the label in from a right or
		/// bottom edge.
		/// </summary>
		private int m_hOffset;
        private int m_vOffset;
        /// <summary>
        /// Turns true on the first assignment through TextDirection, and this class never clears
        /// it; LoadFromXml writes m_textDirection directly and leaves this flag as it was.
        /// </summary>
        protected bool textDirectionIsSet;

		/// <summary>
		/// Constructor
		/// </summary>
		public ChartAlignedLabel()
		{
		}

		/// <summary>
		/// Gets or sets horizontal alignment.
		/// </summary>
		[NotifyParentProperty( true )]
        [DefaultValue( typeof( ChartHAlignment ), "Center" )]
        [Browsable( true )]
        public ChartHAlignment HAlignment
		{
			set
			{
				m_hAlignment = value;
			}
			get
			{
				return m_hAlignment;
			}
		}

		/// <summary>
		/// Gets or sets vertical alignment.
		/// </summary>
		[NotifyParentProperty( true )]
        [DefaultValue( typeof( ChartVAlignment ), "Middle" )]
        [Browsable( true )]        
        public ChartVAlignment VAlignment
		{
			set
			{
				m_vAlignment = value;
			}
			get
			{
				return m_vAlignment;
			}
		}

		/// <summary>
		/// Gets or sets horizontal spacing.
		/// </summary>
		[NotifyParentProperty( true )]
        [DefaultValue( 0 )]
        [Browsable( true )]        
        public int HSpacing
		{
			set
			{
				m_hOffset = value;
			}
			get
			{
				return m_hOffset;
			}
		}

		/// <summary>
		/// Gets or sets vertical spacing.
		/// </summary>
		[NotifyParentProperty( true )]
		[Browsable( true )]
		[DefaultValue( 0 )]
		public int VSpacing
		{
			set
			{
				m_vOffset = value;
			}
			get
			{
				return m_vOffset;
			}
		}

        [DefaultValue(typeof(ChartTextDirection), "Normal")]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        public ChartTextDirection TextDirection
        {
            get
            {
                return m_textDirection;
            }
            set
            {
                if (!textDirectionIsSet)
                    textDirectionIsSet = true;
                m_textDirection = value;
            }
        }

		/// <summary>
		/// Saves label to xml.
		/// </summary>
		/// <param name="xmlDocument">Parent document.</param>
		/// <param name="xmlElement">Element to save this label to.</param>
		internal void SaveToXml( XmlDocument xmlDocument, XmlElement xmlElement )
		{
            base.SaveToXml(xmlDocument, xmlElement);

            Tools.SetAttribute(xmlElement, "halign", m_hAlignment, typeof(ChartHAlignment));
            Tools.SetAttribute(xmlElement, "valign", m_vAlignment, typeof(ChartVAlignment));
            Tools.SetAttribute(xmlElement, "textdirection", m_textDirection, typeof(ChartTextDirection));
            // The spacing values are stored as xoffset and yoffset even though the properties are
            // named HSpacing and VSpacing; LoadFromXml reads the same names back.
            xmlElement.SetAttribute("xoffset", m_hOffset.ToString());
            xmlElement.SetAttribute("yoffset", m_vOffset.ToString());
		}

		/// <summary>
		/// Restores label information from Xml.
		/// </summary>
		/// <param name="labelNode">Xml representation of the label.</param>
		internal void LoadFromXml( XmlNode labelNode )
		{
			// The base class loads before the null check runs, so a null node still reaches it; in
			// this method a null node leaves every field unchanged.
			base.LoadFromXml( labelNode );

			if( labelNode != null )
			{
				object tmp;
				tmp = Tools.ParseAttribute( labelNode, "halign", typeof( ChartHAlignment ) );
				// When ParseAttribute returns null, the current value is kept rather than being
				// reset to a default.
				if( tmp != null )
					m_hAlignment = (ChartHAlignment)tmp;
				tmp = Tools.ParseAttribute( labelNode, "valign", typeof( ChartVAlignment ) );
				if( tmp != null )
					m_vAlignment = (ChartVAlignment)tmp;
                tmp = Tools.ParseAttribute(labelNode, "textdirection", typeof(ChartTextDirection));
                if (tmp != null)
                    m_textDirection = (ChartTextDirection)tmp;
				// These overloads take the fields by ref so they can update them in place.
				Tools.ParseAttribute( ref m_hOffset, labelNode, "xoffset" );
				Tools.ParseAttribute( ref m_vOffset, labelNode, "yoffset" );
			}
		}

		/// <summary>
		/// Draws label.
		/// </summary>
		/// <param name="graphic">Graphic context to draw label into.</param>
		/// <param name="rectangle">Rectangle to draw labels within.</param>
		internal void Draw( System.Drawing.Graphics graphic, System.Drawing.Rectangle rectangle )
		{
			// p starts at (0,0); if the enum value matches none of the cases, that coordinate
			// stays 0 before spacing is applied.
			Point p = new Point();
            // Width runs along the text and Height across it; the rotated directions swap which
            // one spans horizontally, so their X cases use size.Height and their Y cases use
            // size.Width.
            SizeF size = MeasureLabel( graphic );

			switch( m_hAlignment )
			{
				case ChartHAlignment.Left:
                    switch (m_textDirection)
                    {
                        case ChartTextDirection.Left:
                            p.X = rectangle.Left;
                            break;
                        case ChartTextDirection.Normal:
                            p.X = rectangle.Left;
                            break;
                        case ChartTextDirection.Right:
                            // Rotating by 90 degrees puts the text to the left of the anchor, so
                            // the anchor sits size.Height right of the left edge.
                            p.X = (int)(rectangle.Left + size.Height);
                            break;
                    }
					p.X += m_hOffset;
					break;
				case ChartHAlignment.Center:
                    switch (m_textDirection)
                    {
                        case ChartTextDirection.Left:
                            // With Left=10, Right=110 and Height 20, the result is (120-20)/2 =
                            // 50, so the rotated strip covers 50..70 around the centre at 60.
                            p.X = (int)((rectangle.Left + rectangle.Right - (float)size.Height) / 2);
                            break;
                        case ChartTextDirection.Normal:
                            // The float cast keeps the halving fractional before the int cast
                            // truncates: Left=10, Right=110, Width 41.5 gives 39.25, so p.X is 39.
                            p.X = (int)((rectangle.Left + rectangle.Right - (float)size.Width) / 2);
                            break;
                        case ChartTextDirection.Right:
                            // The height is added here rather than subtracted, because the text
                            // lies left of this anchor: Left=10, Right=110, Height 20 gives 70,
                            // and the text covers 50..70.
                            p.X = (int)((rectangle.Left + rectangle.Right + (float)size.Height) / 2);
                            break;
                    }
					p.X += m_hOffset;
					break;
				case ChartHAlignment.Right:
                    switch (m_textDirection)
                    {
                        case ChartTextDirection.Right:
                            // HSpacing is subtracted once, in the shared step below.
                            p.X = rectangle.Right;
                            break;
                        case ChartTextDirection.Left:
                            p.X = (int)(rectangle.Right - size.Height);
                            break;
                        case ChartTextDirection.Normal:
                            // With Right=110, Width 40 and HSpacing 5, this gives 70, and the
                            // shared step below turns it into 65.
                            p.X = (int)(rectangle.Right - size.Width);
                            break;
                    }
					// Subtracting the spacing moves the label left, away from the right edge.
					p.X -= m_hOffset;
					break;
			}

			switch( m_vAlignment )
			{
				case ChartVAlignment.Top:
                    switch (m_textDirection)
                    {
                        case ChartTextDirection.Left:
                            // For the -90 direction, the anchor sits size.Width below the top, and
                            // the Bottom case puts it exactly on the bottom edge, so this text
                            // extends upward from its anchor.
                            p.Y = (int)(rectangle.Top + size.Width);
                            break;
                        case ChartTextDirection.Normal:
                            p.Y = rectangle.Top;
                            break;
                        case ChartTextDirection.Right:
                            p.Y = rectangle.Top;
                            break;
                    }
					p.Y += m_vOffset;
					break;
				case ChartVAlignment.Middle:
                    switch (m_textDirection)
                    {
                        case ChartTextDirection.Left:
                            // With Top=0, Bottom=100 and Width 60, the result is 80, so the upward
                            // text covers 20..80.
                            p.Y = (int)((rectangle.Top + rectangle.Bottom + (float)size.Width) / 2);
                            break;
                        case ChartTextDirection.Normal:
                            p.Y = (int)((rectangle.Top + rectangle.Bottom - (float)size.Height) / 2);
                            break;
                        case ChartTextDirection.Right:
                            // For the 90 direction, the text extends downward from its anchor:
                            // with Top=0, Bottom=100 and Width 60, the anchor is at 20 and the
                            // text ends at 80.
                            p.Y = (int)((rectangle.Top + rectangle.Bottom - (float)size.Width) / 2);
                            break;
                    }
					p.Y += m_vOffset;
					break;
				case ChartVAlignment.Bottom:
                    switch (m_textDirection)
                    {
                        case ChartTextDirection.Left:
                            p.Y = rectangle.Bottom;
                            break;
                        case ChartTextDirection.Normal:
                            // With Bottom=100 and Height 20, the top of the text lands at 80.
                            p.Y = (int)(rectangle.Bottom - size.Height);
                            break;
                        case ChartTextDirection.Right:
                            p.Y = (int)(rectangle.Bottom - size.Width);
                            break;
                    }
					// Subtracting the spacing moves the label up, away from the bottom edge.
					p.Y -= m_vOffset;
					break;
			}
            // These angles must agree with the anchor cases above; changing an angle without
            // changing the matching X and Y formulas would shift the label out of its rectangle.
            switch (m_textDirection)
            {
                case ChartTextDirection.Left:
                    DrawRotatedFromUpperLeft(graphic, p, -90);
                    break;
                case ChartTextDirection.Normal:
                    DrawRotatedFromUpperLeft(graphic, p, 0);
                    break;
                case ChartTextDirection.Right:
                    DrawRotatedFromUpperLeft(graphic, p, 90);
                    break;
            }
		}
	}
}
