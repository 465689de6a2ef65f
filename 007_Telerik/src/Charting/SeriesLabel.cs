/*
 * Series label text that redeclares TextColor and TextFont to attach designer defaults, passing
 * both through to the base label. The constructor sets the starting values. ToString returns an
 * empty string, which keeps the property grid node blank.
 */
using System.Web;
using System.Web.UI;
using System.Drawing;
using System.Drawing.Design;
using System.ComponentModel;

namespace Telerik.Charting
{
    public class SeriesLabel : ChartRotatingLabel
    {
        #region properties
        [DefaultValue(typeof(Color), "111, 111, 111")]
        public new Color TextColor
        {
            get { return base.TextColor; }
            set { base.TextColor = value; }
        }

        [DefaultValue(typeof(Font), "Arial, 8.25pt")]
        public new Font TextFont
        {
            get { return base.TextFont; }
            set { base.TextFont = value; }
        }
        #endregion

        public SeriesLabel()
        {
            TextColor = Color.Black;
            // This font matches the Arial 8.25pt DefaultValue on TextFont, so an unchanged font is
            // not persisted.
            TextFont = new Font("Arial", 8.25f, FontStyle.Regular);
        }

        public override string ToString()
        {
            return string.Empty;
        }
    }
}
