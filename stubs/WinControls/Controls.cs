// Stand-ins for Telerik.WinControls.UI RadPanel, RadLabel, RadButton, RadTextBox and RadComboBox,
// derived from the Windows Forms controls with only the members the configurator form uses.
using System.ComponentModel;
using System.Windows.Forms;
using Telerik.WinControls.Enumerations;

namespace Telerik.WinControls.UI
{
    public class RadPanel : Panel, ISupportInitialize
    {
        public void BeginInit()
        {
            this.SuspendLayout();
        }

        public void EndInit()
        {
            this.ResumeLayout();
        }
    }

    public class RadLabel : Label, ISupportInitialize
    {
        public void BeginInit()
        {
            this.SuspendLayout();
        }

        public void EndInit()
        {
            this.ResumeLayout();
        }
    }

    public class RadButton : Button, ISupportInitialize
    {
        public bool AllowShowFocusCues { get; set; }

        protected override bool ShowFocusCues
        {
            get { return this.AllowShowFocusCues && base.ShowFocusCues; }
        }

        public void BeginInit()
        {
            this.SuspendLayout();
        }

        public void EndInit()
        {
            this.ResumeLayout();
        }
    }

    public class RadTextBox : TextBox, ISupportInitialize
    {
        private readonly RadElement rootElement = new RadElement();

        public RadElement RootElement
        {
            get { return this.rootElement; }
        }

        public void BeginInit()
        {
            this.SuspendLayout();
        }

        public void EndInit()
        {
            this.ResumeLayout();
        }
    }

    public class RadComboBox : ComboBox, ISupportInitialize
    {
        private readonly RadElement rootElement = new RadElement();
        private readonly RadItemCollection items;

        public RadComboBox()
        {
            this.items = new RadItemCollection(this);
        }

        public RadElement RootElement
        {
            get { return this.rootElement; }
        }

        /// <summary>
        /// Only stored and never used here, whereas Telerik's combo box uses it to let the user
        /// resize the drop-down.
        /// </summary>
        public SizingMode DropDownSizingMode { get; set; }

        public new RadDropDownStyle DropDownStyle
        {
            get { return base.DropDownStyle == ComboBoxStyle.DropDownList ? RadDropDownStyle.DropDownList : RadDropDownStyle.DropDown; }
            set { base.DropDownStyle = value == RadDropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }

        public new SortStyle Sorted
        {
            get { return base.Sorted ? SortStyle.Ascending : SortStyle.None; }
            // Descending sorts ascending here, since the Windows Forms box only sorts one way,
            // whereas Telerik sorts it descending.
            set { base.Sorted = value != SortStyle.None; }
        }

        public new RadItemCollection Items
        {
            get { return this.items; }
        }

        public void BeginInit()
        {
            this.SuspendLayout();
        }

        public void EndInit()
        {
            this.ResumeLayout();
        }

        /// <summary>The combo box's items, added as RadItem objects.</summary>
        public class RadItemCollection
        {
            private readonly RadComboBox owner;

            internal RadItemCollection(RadComboBox owner)
            {
                this.owner = owner;
            }

            public void AddRange(RadItem[] value)
            {
                ((ComboBox)this.owner).Items.AddRange(value);
            }
        }
    }
}
