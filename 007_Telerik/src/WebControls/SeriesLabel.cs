using System;
using System.ComponentModel;
using System.Drawing;

namespace Telerik.WebControls
{
    /// <summary>
    /// Text shape.
    /// </summary>
    public class SeriesLabel : ChartRotatingLabel
    {
        #region Public properties

        /// <summary>
        /// Gets or sets text color.
        /// </summary>
        [DefaultValue(typeof(Color), "111, 111, 111")]
        public new Color TextColor
        {
            // Redeclared to attach a DefaultValue for designer serialization; the value itself is
            // still stored in the base label.
            get
            {
                return base.TextColor;
            }
            set
            {
                base.TextColor = value;
            }
        }

        /// <summary>
        /// Gets or sets text font.
        /// </summary>
        [DefaultValue(typeof(Font), "Arial, 8.25pt")]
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

        #endregion

        #region Constructors

        /// <summary>
        /// Default constructor.
        /// </summary>
        public SeriesLabel()
            : base()
        {
            // These go through the redeclared properties to the base label, so they set the
            // label's starting colour and font.
            this.TextColor = Color.Black;
            this.TextFont = new Font("Arial", 8.25f, FontStyle.Regular);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Gets value as String.
        /// </summary>
        public override string ToString()
        {
            // Returns no text, so the label shows as blank wherever it is rendered as a string.
            return string.Empty;
        }
        #endregion
    }
}
