extern alias charts;

using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using charts::Telerik.WebControls;
using charts::Telerik.WebControls.Design.Wizard;
using ChartControlDesigner = charts::System.Web.UI.Design.ControlDesigner;

/// <summary>
/// Does what the page designer does with a chart: drops a RadChart on a design surface (which
/// sites it and creates its designer), shows the designer's design-time HTML, runs the smart-tag
/// item "Chart Wizard" that opens the editor form, and shows the design-time HTML again after it.
///   DesignExample [output folder] [--auto [--delay ms]]
/// --auto walks every tab of the form, sets the series orientation to Horizontal and presses OK.
/// </summary>
static class Program
{
    static bool auto;
    static int delay;

    [STAThread]
    static int Main(string[] args)
    {
        string outDir = "out/design";
        for (int i = 0; i < args.Length; i++)
        {
            if (args[i] == "--auto") auto = true;
            else if (args[i] == "--delay") delay = int.Parse(args[++i]);
            else outDir = args[i];
        }
        Directory.CreateDirectory(outDir);

        // The page designer's part for data source controls: Mono's designers for them throw from
        // their constructors, so a new one made from the editor form gets a plain component designer.
        foreach (Type type in new[] { typeof(System.Web.UI.WebControls.SqlDataSource), typeof(System.Web.UI.WebControls.XmlDataSource), typeof(System.Web.UI.WebControls.ObjectDataSource) })
        {
            TypeDescriptor.AddAttributes(type, new DesignerAttribute(typeof(ComponentDesigner)));
        }

        DesignSurface surface = new DesignSurface();
        surface.BeginLoad(typeof(UserControl));
        IDesignerHost host = (IDesignerHost)surface.GetService(typeof(IDesignerHost));
        IComponentChangeService changes = (IComponentChangeService)host.GetService(typeof(IComponentChangeService));
        changes.ComponentChanged += (s, e) => Console.WriteLine("host: component changed: " + ((IComponent)e.Component).Site.Name);

        RadChart chart = (RadChart)host.CreateComponent(typeof(RadChart), "RadChart1");
        ChartControlDesigner designer = (ChartControlDesigner)host.GetDesigner(chart);
        Console.WriteLine("designer: " + designer.GetType().FullName);
        ShowDesignTimeHtml(designer, Path.Combine(outDir, "before"));

        DesignerActionList wizardList = null;
        DesignerActionMethodItem wizard = null;
        foreach (DesignerActionList list in designer.ActionLists)
        {
            foreach (DesignerActionItem item in list.GetSortedActionItems())
            {
                Console.WriteLine("smart tag: [" + item.Category + "] " + item.DisplayName);
                if (item is DesignerActionMethodItem && ((DesignerActionMethodItem)item).MemberName == "GetChartWizardForm")
                {
                    wizard = (DesignerActionMethodItem)item;
                    wizardList = list;
                }
            }
        }
        if (auto)
        {
            Application.Idle += DriveForm;
        }
        Console.WriteLine("opening the chart wizard");
        // What the smart tag panel does on a method item (Mono's DesignerActionMethodItem.Invoke
        // is not implemented): call the named method of its action list.
        wizardList.GetType().GetMethod(wizard.MemberName).Invoke(wizardList, null);
        Console.WriteLine("wizard closed; series orientation: " + chart.SeriesOrientation);
        ShowDesignTimeHtml(designer, Path.Combine(outDir, "after"));
        return 0;
    }

    /// <summary>Prints the designer's HTML, writes it to name.html and its image to name.png.</summary>
    static void ShowDesignTimeHtml(ChartControlDesigner designer, string name)
    {
        string html = designer.GetDesignTimeHtml();
        Console.WriteLine("design-time HTML: " + html);
        Match m = Regex.Match(html, "src='([^']*)'");
        if (m.Success)
        {
            using (Image image = Image.FromFile(m.Groups[1].Value))
            {
                image.Save(name + ".png", ImageFormat.Png);
                Console.WriteLine("image " + image.Width + "x" + image.Height + " saved as " + name + ".png");
            }
            File.WriteAllText(name + ".html", html.Replace(m.Groups[1].Value, Path.GetFileName(name) + ".png"));
        }
    }

    /// <summary>Runs once the form is up: shows each tab, changes one setting and presses OK.</summary>
    static void DriveForm(object sender, EventArgs e)
    {
        RadChartComponentEditorForm form = null;
        foreach (Form f in Application.OpenForms)
        {
            form = f as RadChartComponentEditorForm ?? form;
        }
        if (form == null || !form.Visible) return;
        Application.Idle -= DriveForm;

        foreach (TabPage page in form.tabsSetting.TabPages)
        {
            form.tabsSetting.SelectedTab = page;
            ShowTab(page.Text, page);
            foreach (Control c in page.Controls)
            {
                TabControl inner = c as TabControl;
                if (inner == null) continue;
                foreach (TabPage innerPage in inner.TabPages)
                {
                    inner.SelectedTab = innerPage;
                    ShowTab(page.Text + " / " + innerPage.Text, innerPage);
                }
            }
        }
        form.tabsSetting.SelectedTab = form.tab5Settings;
        form.cbElementsSeriesOrientation.SelectedItem = "Horizontal";
        Console.WriteLine("set series orientation to " + form.cbElementsSeriesOrientation.SelectedItem + ", pressing OK");
        form.btnOK.PerformClick();
    }

    static void ShowTab(string name, Control page)
    {
        Application.DoEvents();
        if (delay > 0)
        {
            DateTime until = DateTime.Now.AddMilliseconds(delay);
            while (DateTime.Now < until)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }
        Console.WriteLine("tab " + name + ": " + CountShown(page) + " controls shown");
    }

    static int CountShown(Control parent)
    {
        int n = 0;
        foreach (Control c in parent.Controls)
        {
            if (c.Visible) n += 1 + CountShown(c);
        }
        return n;
    }
}
