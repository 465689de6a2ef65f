/*
 * These tests drive the chart's design-time support the way a page designer would. Each test gets
 * a fresh DesignSurface with a UserControl root, a RadChart sited as "RadChart1", its designer,
 * and a record of the host's ComponentChanged events. Editor tests open the modal component editor
 * through Edit. Their action runs from Application.Idle once the form is visible and closes the
 * form with one of its buttons. Grid plays the property grid or smart tag panel for type editors
 * and converters. Assertions then read the chart's properties, the recorded changes or the
 * design-time HTML.
 */
extern alias charts;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using DataSources = System.Web.UI.WebControls;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using charts::Telerik.WebControls;
using charts::Telerik.WebControls.Design.Wizard;
using Xunit;
using ChartControlDesigner = charts::System.Web.UI.Design.ControlDesigner;

// One form at a time: the editor is a modal Windows Forms dialog.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class DesignTests
{
    // A design surface does the page designer's part: it sites the chart and creates its designer.
    readonly IDesignerHost host;
    readonly RadChart chart;
    readonly ChartControlDesigner designer;
    /// <summary>
    /// Filled by the handler the constructor subscribes before creating the chart; creating the
    /// chart records nothing, as NewChartGetsTwoSeriesAndTheFirstIsNamedOnFirstRender checks.
    /// </summary>
    readonly List<ComponentChangedEventArgs> changes = new List<ComponentChangedEventArgs>();

    /// <summary>
    /// TypeDescriptor.AddAttributes applies to the whole process, so the static constructor
    /// registers these designers once, before any test calls host.CreateComponent for one of these
    /// data source types.
    /// </summary>
    static DesignTests()
    {
        // the host's part, as the design example does it: data source controls get a designer Mono can create
        foreach (Type type in new[] { typeof(DataSources.SqlDataSource), typeof(DataSources.XmlDataSource), typeof(DataSources.ObjectDataSource) })
            TypeDescriptor.AddAttributes(type, new DesignerAttribute(typeof(ComponentDesigner)));
    }

    public DesignTests()
    {
        DesignSurface surface = new DesignSurface();
        // Loading a UserControl root gives the surface a container, so components created later
        // are sited in it and can find each other through Site.Container.
        surface.BeginLoad(typeof(UserControl));
        host = (IDesignerHost)surface.GetService(typeof(IDesignerHost));
        ((IComponentChangeService)host.GetService(typeof(IComponentChangeService))).ComponentChanged += (s, e) => changes.Add(e);
        // CreateComponent sites the chart under the name "RadChart1" and creates its designer,
        // which the next line reads back as the chart library's ControlDesigner.
        chart = (RadChart)host.CreateComponent(typeof(RadChart), "RadChart1");
        designer = (ChartControlDesigner)host.GetDesigner(chart);
    }

    /// <summary>Runs act once, on the first shown form that which picks.</summary>
    static void OnceShown(Func<Form, bool> which, Action<Form> act)
    {
        // Declared as null first so the lambda can refer to itself when it unsubscribes.
        EventHandler idle = null;
        idle = (s, e) =>
        {
            // Runs on every idle tick until a visible matching form exists; forms that are open
            // but not yet visible are passed over.
            Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && which(f));
            if (form == null) return;
            // Unsubscribing before act matters: if act opens another modal dialog, that dialog's
            // message loop raises Idle again, and act would otherwise run a second time.
            Application.Idle -= idle;
            act(form);
        };
        Application.Idle += idle;
    }

    /// <summary>Opens the chart's component editor and runs act once the editor form shows.</summary>
    bool Edit(Action<RadChartComponentEditorForm> act)
    {
        // The handler must be in place before EditComponent, which shows the editor modally and
        // returns only after it closes. Its result is true after OK and false after Cancel, as the
        // OK and Cancel tests expect.
        OnceShown(f => f is RadChartComponentEditorForm, f => act((RadChartComponentEditorForm)f));
        return ((ComponentEditor)TypeDescriptor.GetEditor(chart, typeof(ComponentEditor))).EditComponent(chart);
    }

    /// <summary>What a property grid or smart tag panel hands a type editor or converter.</summary>
    class Grid : ITypeDescriptorContext, IWindowsFormsEditorService
    {
        /// <summary>
        /// The chart, or the action list when a smart tag panel is being imitated.
        /// </summary>
        public object Instance { get; set; }
        /// <summary>
        /// Runs once on each dialog passed to ShowDialog, after the dialog shows.
        /// </summary>
        public Action<Form> OnDialog;
        /// <summary>
        /// Every item of each list box a drop-down editor shows, in order.
        /// </summary>
        public readonly List<object> DropDownItems = new List<object>();

        public IContainer Container { get { return null; } }
        public PropertyDescriptor PropertyDescriptor { get { return null; } }
        public void OnComponentChanged() { }
        public bool OnComponentChanging() { return true; }
        /// <summary>
        /// The grid answers only for the editor service, and it is its own answer; every other
        /// service request gets null.
        /// </summary>
        public object GetService(Type type) { return type == typeof(IWindowsFormsEditorService) ? this : null; }
        public void CloseDropDown() { }
        /// <summary>
        /// Assumes the editor drops down a ListBox; any other control type fails the cast.
        /// </summary>
        public void DropDownControl(Control control) { DropDownItems.AddRange(((ListBox)control).Items.Cast<object>()); }

        public DialogResult ShowDialog(Form dialog)
        {
            // The same idle hook as Edit, since ShowDialog blocks until the dialog closes.
            OnceShown(f => f == dialog, OnDialog);
            return dialog.ShowDialog();
        }
    }

    static void Press(Control parent, string text)
    {
        // Mnemonic ampersands are removed before comparing, so a button whose text is "&Add"
        // matches "Add".
        Button button = Descendants(parent).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == text);
        // On failure the message lists the type and text of every descendant, to show which
        // buttons were there.
        Assert.True(button != null, text + " not among: " + string.Join(", ", Descendants(parent).Select(c => c.GetType().Name + " " + c.Text)));
        button.PerformClick();
    }

    static IEnumerable<Control> Descendants(Control parent)
    {
        // Depth first, each control before its children; the parent itself is not included.
        return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
    }

    [Fact]
    public void DesignTimeHtmlShowsAnImageOfTheChart()
    {
        // The HTML must begin with an img tag; its src is read back as a file path.
        Match m = Regex.Match(designer.GetDesignTimeHtml(), "^<img src='([^']+)'");
        Assert.True(m.Success);
        using (Image image = Image.FromFile(m.Groups[1].Value))
        {
            Assert.Equal((int)chart.Width.Value, image.Width);
            Assert.Equal((int)chart.Height.Value, image.Height);
        }
    }

    [Fact]
    public void OkKeepsTheChangedSettingAndTellsTheHost()
    {
        bool ok = Edit(f => { f.tbAlternateText.Text = "Sales by year"; f.btnOK.PerformClick(); });
        Assert.True(ok);
        Assert.Equal("Sales by year", chart.AlternateText);
        // Member is null when the change is reported for the whole chart rather than for one
        // property.
        Assert.Contains(changes, e => e.Component == chart && e.Member == null);
    }

    [Fact]
    public void CancelRestoresTheChart()
    {
        // Two changes, one to a combo box and one to a text box, so Cancel has to undo both kinds.
        bool ok = Edit(f => { f.cbElementsSeriesOrientation.SelectedItem = "Horizontal"; f.tbAlternateText.Text = "changed"; f.btnCancel.PerformClick(); });
        Assert.False(ok);
        Assert.Equal(ChartSeriesOrientation.Vertical, chart.SeriesOrientation);
        Assert.Equal("", chart.AlternateText);
    }

    [Fact]
    public void ConverterOfAPropertyRoundTripsItsValue()
    {
        PropertyDescriptor corners = TypeDescriptor.GetProperties(chart.PlotArea)["Corners"];
        // Value to invariant text, back to a value, and to text again; the two texts must agree.
        string text = corners.Converter.ConvertToInvariantString(corners.GetValue(chart.PlotArea));
        object back = corners.Converter.ConvertFromInvariantString(text);
        Assert.Equal(text, corners.Converter.ConvertToInvariantString(back));
    }

    [Fact]
    public void ResetGoesBackToTheChartAsOpenedAndKeepsTheFormOpen()
    {
        // Starts at the value Reset should undo, so a Reset that does nothing fails the check.
        ChartSeriesOrientation afterReset = ChartSeriesOrientation.Horizontal;
        object boxAfterReset = null;
        bool ok = Edit(f =>
        {
            f.cbElementsSeriesOrientation.SelectedItem = "Horizontal";
            f.btnReset.PerformClick();
            afterReset = chart.SeriesOrientation;
            boxAfterReset = f.cbElementsSeriesOrientation.SelectedItem;
            f.btnOK.PerformClick();
        });
        Assert.True(ok);
        Assert.Equal(ChartSeriesOrientation.Vertical, afterReset);
        Assert.Equal("Vertical", boxAfterReset);
    }

    [Fact]
    public void ShadowIsOffWhileTheFormIsOpenAndComesBackAfter()
    {
        chart.ShadowDistance = 4;
        // -1 stays if the editor never runs act.
        int whileOpen = -1;
        Edit(f => { whileOpen = chart.ShadowDistance; f.btnOK.PerformClick(); });
        Assert.Equal(0, whileOpen);
        Assert.Equal(4, chart.ShadowDistance);
    }

    [Fact]
    public void ChartTypePictureSetsTheChartType()
    {
        Edit(f =>
        {
            SelectablePictureBox pie = f.pChartType.Controls.OfType<SelectablePictureBox>().Single(p => p.ChartType == ChartSeriesType.Pie);
            // PictureBox has no PerformClick and OnClick is protected, so a click is raised
            // through reflection.
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pie, new object[] { EventArgs.Empty });
            f.btnOK.PerformClick();
        });
        Assert.Equal(ChartSeriesType.Pie, chart.DefaultType);
    }

    [Fact]
    public void NewChartGetsTwoSeriesAndTheFirstIsNamedOnFirstRender()
    {
        Assert.Equal(2, chart.Series.Count);
        // A new chart's first series is named "__def__" until the first GetDesignTimeHtml renames
        // it.
        Assert.Equal("__def__", chart.Series[0].Name);
        Assert.Empty(changes);
        designer.GetDesignTimeHtml();
        Assert.Equal("Series 1", chart.Series[0].Name);
        Assert.Contains(changes, e => e.Component == chart);
    }

    [Fact]
    public void DataSourceItemsAreOfferedOnlyWithADataSource()
    {
        // A function, so the action lists are read again after DataSourceID changes.
        Func<IEnumerable<string>> items = () => designer.ActionLists.Cast<DesignerActionList>()
            .SelectMany(l => l.GetSortedActionItems().Cast<DesignerActionItem>()).Select(i => i.DisplayName).ToList();
        Assert.DoesNotContain("Configure Data Source", items());
        chart.DataSourceID = "SqlDataSource1";
        Assert.Contains("Configure Data Source", items());
        Assert.Contains("Chart Wizard", items());
    }

    [Fact]
    public void PaletteAddedInThePropertyGridIsNamedAndOfferedByThePaletteDropDown()
    {
        // In the collection editor dialog, Add creates a palette and OK keeps it.
        Grid grid = new Grid { Instance = chart, OnDialog = f => { Press(f, "Add"); Press(f, "OK"); } };
        PropertyDescriptor palettes = TypeDescriptor.GetProperties(chart)["CustomPalettes"];
        ((UITypeEditor)palettes.GetEditor(typeof(UITypeEditor))).EditValue(grid, grid, palettes.GetValue(chart));
        Assert.Equal("Palette 1", chart.CustomPalettes.Cast<ChartSeriesPalette>().Single().Name);

        DesignerActionList list = designer.ActionLists[0];
        // With the action list as Instance, the palette editor must find the chart through the
        // list.
        Grid panel = new Grid { Instance = list };
        ((UITypeEditor)TypeDescriptor.GetProperties(list)["Palette"].GetEditor(typeof(UITypeEditor))).EditValue(panel, panel, "");
        Assert.Contains("Palette 1", panel.DropDownItems);
    }

    [Fact]
    public void DataSourceChoiceListsTheSurfaceDataSourcesAndSetsTheChartsDataSourceID()
    {
        ((System.Web.UI.Control)host.CreateComponent(typeof(DataSources.SqlDataSource), "Sales")).ID = "Sales";
        DesignerActionList list = designer.ActionLists[0];
        Grid panel = new Grid { Instance = list };
        PropertyDescriptor id = TypeDescriptor.GetProperties(list)["DataSourceID"];
        // "(None)" comes first, followed by the IDs of the data source controls on the surface;
        // neither the root nor the chart is a data source, so "Sales" is the only ID.
        Assert.Equal(new object[] { "(None)", "Sales" }, id.Converter.GetStandardValues(panel).Cast<object>());
        id.SetValue(list, id.Converter.ConvertFrom(panel, CultureInfo.CurrentCulture, "Sales"));
        Assert.Equal("Sales", chart.DataSourceID);
        // "(None)" converts to an empty string, which clears DataSourceID.
        id.SetValue(list, id.Converter.ConvertFrom(panel, CultureInfo.CurrentCulture, "(None)"));
        Assert.Equal("", chart.DataSourceID);
    }

    [Fact]
    public void NewDataSourceFromTheEditorFormIsMadeWithItsIDAndBound()
    {
        Edit(f =>
        {
            // Registered inside the editor's action, because the type dialog only appears once the
            // combo box's drop-down closes further down.
            OnceShown(d => d.Text == "Choose a Data Source Type", d =>
            {
                // The dialog has exactly one TextBox, the one for the new data source's ID.
                Descendants(d).OfType<TextBox>().Single().Text = "Sales";
                // the new source is not configured, so the form says it has no data to preview
                OnceShown(m => m.GetType().Name == "MessageBoxForm", m => m.Close());
                Press(d, "OK");
            });
            f.cbDataSourceID.SelectedIndex = f.cbDataSourceID.Items.Count - 1;
            // OnDropDownClosed is protected, so reflection raises it as if the user had closed the
            // list on the last entry.
            typeof(ComboBox).GetMethod("OnDropDownClosed", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f.cbDataSourceID, new object[] { EventArgs.Empty });
            f.btnOK.PerformClick();
        });
        Assert.Equal("Sales", chart.DataSourceID);
        Assert.Contains(host.Container.Components.OfType<DataSources.SqlDataSource>(), s => s.ID == "Sales");
    }

    /// <summary>
    /// Returns the exception instead of throwing it. If an action threw, it would skip the OK click
    /// and leave the modal form open; the test asserts on the result after the form closes.
    /// </summary>
    static Exception Try(Action step)
    {
        try { step(); return null; }
        catch (Exception e) { return e; }
    }

    [Fact]
    public void ChoosingAnotherSeriesShowsAndKeepsItsLabelAlignment()
    {
        // Set before the editor opens, so the form has to read series 1's own alignment when that
        // series is chosen.
        chart.Series[1].LabelAppearance.Alignment = ContentAlignment.BottomRight;
        Exception error = null;
        object shown = null;
        Edit(f =>
        {
            error = Try(() => f.cbElementsSeriesSelect.SelectedIndex = 1);
            shown = f.cbElementsSeriesLabelsAlign.SelectedItem;
            f.btnOK.PerformClick();
        });
        Assert.Null(error);
        Assert.Equal("BottomRight", shown);
        Assert.Equal(ContentAlignment.BottomRight, chart.Series[1].LabelAppearance.Alignment);
    }

    [Fact]
    public void ReturnInTheAxisLabelBoxWithNoAxisItemsKeepsTheFormWorking()
    {
        Exception error = null;
        Edit(f =>
        {
            f.cbDataXAxisAuto.Checked = false;
            f.lbDataXAxisItems.Items.Clear();
            // OnKeyDown is protected; reflection sends Return to the label box after the item list
            // has been emptied.
            error = Try(() => typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f.tbDataXAxisLabel, new object[] { new KeyEventArgs(Keys.Return) }));
            f.btnOK.PerformClick();
        });
        Assert.Null(error);
    }

    [Fact]
    public void GridlinesCopyWithAnUnreadableWidthCopiesTheCurrentWidth()
    {
        chart.Gridlines.HorizontalGridlines.Width = 3;
        Exception error = null;
        Edit(f =>
        {
            // An empty width box cannot be parsed, so the copy has to fall back to the chart's
            // width of 3.
            f.tbGridlinesHorizontalWidth.Text = "";
            error = Try(() => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f.btnGridlinesVerticalCopy, new object[] { EventArgs.Empty }));
            f.btnOK.PerformClick();
        });
        Assert.Null(error);
        Assert.Equal(3, chart.Gridlines.VerticalGridlines.Width);
    }

    [Fact]
    public void HatchStylePickedForTheLegendIsTheOneStored()
    {
        Edit(f => { f.cbLegendHatchStyle.SelectedItem = "Vertical"; f.btnOK.PerformClick(); });
        Assert.Equal(System.Drawing.Drawing2D.HatchStyle.Vertical, chart.Legend.Background.HatchStyle);
    }

    [Fact]
    public void DesignTimeHtmlShowsTheErrorWhenTheChartCannotBeDrawn()
    {
        // A zero-pixel width keeps the chart from being drawn, so the HTML must not contain an
        // image.
        chart.Width = System.Web.UI.WebControls.Unit.Pixel(0);
        Assert.DoesNotContain("<img", designer.GetDesignTimeHtml());
    }
}
