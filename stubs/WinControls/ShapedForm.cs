// Stand-in for Telerik.WinControls.UI.ShapedForm: a borderless form that draws a one-pixel border
// in BorderColor; a RadTitleBar on it moves, minimises and closes it.
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class ShapedForm : Form
    {
        private Color borderColor = Color.Black;

        public ShapedForm()
        {
            this.FormBorderStyle = FormBorderStyle.None;
        }

        public Color BorderColor
        {
            get
            {
                return this.borderColor;
            }
            set
            {
                this.borderColor = value;
                this.Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var pen = new Pen(this.borderColor))
            {
                e.Graphics.DrawRectangle(pen, 0, 0, this.ClientSize.Width - 1, this.ClientSize.Height - 1);
            }
        }
    }
}
