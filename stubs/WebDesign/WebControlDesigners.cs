// Stands in for the ASP.NET control designers of System.Design (ControlDesigner,
// BaseDataBoundControlDesigner, DataBoundControlDesigner) and for its DataSourceIDConverter: Mono's
// builds of the designers throw NotImplementedException from their constructors, so no designer
// derived from them can be created, and its converter throws from GetStandardValues. Only the
// members the chart's designer, action list and editor form use. It is compiled
// into the chart library, where these source types take precedence over System.Design's.
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;

namespace System.Web.UI.Design
{
    public class ControlDesigner : ComponentDesigner
    {
        public virtual bool AllowResize
        {
            get { return false; }
        }

        /// <summary>Set by a designer whose control changed outside the property grid.</summary>
        public bool IsDirty { get; set; }

        public virtual string GetDesignTimeHtml()
        {
            return GetEmptyDesignTimeHtml();
        }

        protected virtual string GetEmptyDesignTimeHtml()
        {
            return CreatePlaceHolderDesignTimeHtml(null);
        }

        protected virtual string GetErrorDesignTimeHtml(Exception e)
        {
            return CreatePlaceHolderDesignTimeHtml(e.Message);
        }

        /// <summary>A grey box naming the control type and its site name, with an optional note.</summary>
        protected string CreatePlaceHolderDesignTimeHtml(string instruction)
        {
            string name = Component.Site != null ? Component.Site.Name : string.Empty;
            return "<table style=\"border:1px solid #888;background:#eee\"><tr><td><b>" + Component.GetType().Name
                + "</b> - " + HttpUtility.HtmlEncode(name) + (instruction != null ? "<br />" + instruction : "")
                + "</td></tr></table>";
        }

        /// <summary>
        /// Asks the page designer's view to redraw the control. Outside the page designer there is no
        /// view: a host shows the control by calling GetDesignTimeHtml when it needs it.
        /// </summary>
        public virtual void UpdateDesignTimeHtml()
        {
        }
    }
}

namespace System.Web.UI.Design.WebControls
{
    using System.Web.UI.WebControls;
    using WinForms = System.Windows.Forms;

    public class BaseDataBoundControlDesigner : ControlDesigner
    {
        /// <summary>The control's DataSourceID, set through its descriptor so the host sees the change.</summary>
        public string DataSourceID
        {
            get { return ((BaseDataBoundControl)Component).DataSourceID; }
            set { TypeDescriptor.GetProperties(Component)["DataSourceID"].SetValue(Component, value); }
        }

        /// <summary>
        /// Asks for the kind and ID of a new data source control and adds it to the designer host;
        /// with configure set, opens its configuration when its designer offers one.
        /// </summary>
        public static DialogResult ShowCreateDataSourceDialog(ControlDesigner controlDesigner, Type dataSourceType, bool configure, out string dataSourceID)
        {
            dataSourceID = null;
            IDesignerHost host = (IDesignerHost)controlDesigner.Component.Site.GetService(typeof(IDesignerHost));
            using (WinForms.Form form = new WinForms.Form())
            {
                WinForms.ComboBox kinds = new WinForms.ComboBox { DropDownStyle = WinForms.ComboBoxStyle.DropDownList, Left = 10, Top = 10, Width = 260 };
                // No AccessDataSource: Mono's OleDb is not implemented, and the connection an
                // Access source makes throws again when finalised, which ends the program.
                foreach (Type t in new Type[] { typeof(SqlDataSource), typeof(XmlDataSource), typeof(ObjectDataSource) })
                {
                    if (dataSourceType.IsAssignableFrom(t)) kinds.Items.Add(t);
                }
                kinds.SelectedIndex = 0;
                WinForms.TextBox id = new WinForms.TextBox { Left = 10, Top = 40, Width = 260, Text = "DataSource1" };
                WinForms.Button ok = new WinForms.Button { Text = "OK", DialogResult = DialogResult.OK, Left = 114, Top = 70 };
                WinForms.Button cancel = new WinForms.Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Left = 195, Top = 70 };
                form.Text = "Choose a Data Source Type";
                form.ClientSize = new System.Drawing.Size(280, 100);
                form.Controls.AddRange(new WinForms.Control[] { kinds, id, ok, cancel });
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                DialogResult result = form.ShowDialog();
                if (result == DialogResult.OK)
                {
                    IComponent dataSource = host.CreateComponent((Type)kinds.SelectedItem, id.Text);
                    ((Control)dataSource).ID = id.Text;
                    dataSourceID = id.Text;
                    IDataSourceDesigner designer = host.GetDesigner(dataSource) as IDataSourceDesigner;
                    if (configure && designer != null && designer.CanConfigure)
                    {
                        designer.Configure();
                    }
                }
                return result;
            }
        }
    }

    /// <summary>
    /// The choices of a DataSourceID drop-down: "(None)", which stands for no data source, and the
    /// IDs of the data source controls in the container of the edited control (or of the control
    /// whose smart-tag action list is edited).
    /// </summary>
    public class DataSourceIDConverter : StringConverter
    {
        private const string None = "(None)";

        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            System.Collections.ArrayList ids = new System.Collections.ArrayList { None };
            DesignerActionList list = context.Instance as DesignerActionList;
            IComponent component = list != null ? list.Component : context.Instance as IComponent;
            if (component != null && component.Site != null)
            {
                foreach (IComponent c in component.Site.Container.Components)
                {
                    Control control = c as Control;
                    if (control is IDataSource && !string.IsNullOrEmpty(control.ID)) ids.Add(control.ID);
                }
            }
            return new StandardValuesCollection(ids);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            return None.Equals(value) ? string.Empty : base.ConvertFrom(context, culture, value);
        }
    }

    public class DataBoundControlDesigner : BaseDataBoundControlDesigner
    {
        /// <summary>The designer of the data source control named by DataSourceID, or null.</summary>
        public IDataSourceDesigner DataSourceDesigner
        {
            get
            {
                if (Component.Site == null || string.IsNullOrEmpty(DataSourceID)) return null;
                IDesignerHost host = (IDesignerHost)Component.Site.GetService(typeof(IDesignerHost));
                foreach (IComponent c in Component.Site.Container.Components)
                {
                    Control control = c as Control;
                    if (control != null && control.ID == DataSourceID)
                    {
                        return host.GetDesigner(c) as IDataSourceDesigner;
                    }
                }
                return null;
            }
        }
    }
}
