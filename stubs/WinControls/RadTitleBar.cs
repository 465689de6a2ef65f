// Stand-in for Telerik.WinControls.UI.RadTitleBar: a bar that shows its text (or the form's),
// drags the form, and has minimise, maximise and close buttons that act on the form.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class RadTitleBar : Panel, ISupportInitialize
    {
        private readonly RadTitleBarElement titleBarElement;
        private Point dragStart;

        public RadTitleBar()
        {
            var minimize = new Button { Text = "_", Name = "minimizeButton" };
            var maximize = new Button { Text = "□", Name = "maximizeButton" };
            var close = new Button { Text = "X", Name = "closeButton" };
            // Docking lays out the last added first, so the close button ends up on the right.
            foreach (Button button in new[] { minimize, maximize, close })
            {
                button.Dock = DockStyle.Right;
                button.Width = 26;
                button.FlatStyle = FlatStyle.Flat;
                button.FlatAppearance.BorderSize = 0;
                button.TabStop = false;
                this.Controls.Add(button);
            }

            minimize.Click += (s, e) => this.FindForm().WindowState = FormWindowState.Minimized;
            maximize.Click += (s, e) =>
            {
                Form form = this.FindForm();
                form.WindowState = form.WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
            };
            close.Click += (s, e) => this.FindForm().Close();
            this.titleBarElement = new RadTitleBarElement(this, minimize, maximize, close);
        }

        public ImageList ImageList { get; set; }

        /// <summary>
        /// Only stored; no theme is applied here, whereas Telerik styles the bar from the named
        /// theme.
        /// </summary>
        public string ThemeName { get; set; }

        public RadTitleBarElement TitleBarElement
        {
            get { return this.titleBarElement; }
        }

        public void BeginInit()
        {
            this.SuspendLayout();
        }

        public void EndInit()
        {
            this.ResumeLayout();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Form form = this.FindForm();
            string text = string.IsNullOrEmpty(this.Text) && form != null ? form.Text : this.Text;
            TextRenderer.DrawText(e.Graphics, text, this.Font, new Rectangle(6, 0, this.Width - 90, this.Height), this.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            this.dragStart = e.Location;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            Form form = this.FindForm();
            if (e.Button == MouseButtons.Left && form != null && form.WindowState == FormWindowState.Normal)
            {
                form.Location = new Point(form.Left + e.X - this.dragStart.X, form.Top + e.Y - this.dragStart.Y);
            }
        }
    }

    /// <summary>The title bar's buttons.</summary>
    public class RadTitleBarElement
    {
        internal RadTitleBarElement(RadTitleBar owner, Button minimize, Button maximize, Button close)
        {
            this.MinimizeButton = new RadImageButtonElement(owner, minimize);
            this.MaximizeButton = new RadImageButtonElement(owner, maximize);
            this.CloseButton = new RadImageButtonElement(owner, close);
        }

        public RadImageButtonElement MinimizeButton { get; private set; }

        public RadImageButtonElement MaximizeButton { get; private set; }

        public RadImageButtonElement CloseButton { get; private set; }
    }

    /// <summary>One title bar button: its visibility and its image from the title bar's ImageList.</summary>
    public class RadImageButtonElement
    {
        private readonly RadTitleBar owner;
        private readonly Button button;
        private ElementVisibility visibility;

        internal RadImageButtonElement(RadTitleBar owner, Button button)
        {
            this.owner = owner;
            this.button = button;
        }

        public ElementVisibility Visibility
        {
            get
            {
                return this.visibility;
            }
            set
            {
                // Hidden keeps the button's place on the bar; Collapsed removes it.
                this.visibility = value;
                this.button.Visible = value != ElementVisibility.Collapsed;
                this.button.Enabled = value == ElementVisibility.Visible;
                this.button.ForeColor = value == ElementVisibility.Visible ? SystemColors.ControlText : this.owner.BackColor;
            }
        }

        public int ImageIndex
        {
            get
            {
                return this.button.ImageIndex;
            }
            set
            {
                ImageList images = this.owner.ImageList;
                if (images != null && value >= 0 && value < images.Images.Count)
                {
                    this.button.ImageList = images;
                    this.button.ImageIndex = value;
                    this.button.Text = string.Empty;
                }
            }
        }
    }
}
