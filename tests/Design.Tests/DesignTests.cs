extern alias charts;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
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
    readonly List<ComponentChangedEventArgs> changes = new List<ComponentChangedEventArgs>();

    public DesignTests()
    {
        DesignSurface surface = new DesignSurface();
        surface.BeginLoad(typeof(UserControl));
        host = (IDesignerHost)surface.GetService(typeof(IDesignerHost));
        ((IComponentChangeService)host.GetService(typeof(IComponentChangeService))).ComponentChanged += (s, e) => changes.Add(e);
        chart = (RadChart)host.CreateComponent(typeof(RadChart), "RadChart1");
        designer = (ChartControlDesigner)host.GetDesigner(chart);
    }

    /// <summary>Opens the editor on the chart as the action list does and runs act once it shows.</summary>
    bool Edit(Action<RadChartComponentEditorForm> act)
    {
        EventHandler idle = null;
        idle = (s, e) =>
        {
            RadChartComponentEditorForm form = Application.OpenForms.OfType<RadChartComponentEditorForm>().FirstOrDefault();
            if (form == null || !form.Visible) return;
            Application.Idle -= idle;
            act(form);
        };
        Application.Idle += idle;
        return new RadChartComponentEditor().EditComponent(chart);
    }

    [Fact]
    public void DesignTimeHtmlShowsAnImageOfTheChart()
    {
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
        Assert.Contains(changes, e => e.Component == chart && e.Member == null);
    }

    [Fact]
    public void CancelRestoresTheChart()
    {
        bool ok = Edit(f => { f.cbElementsSeriesOrientation.SelectedItem = "Horizontal"; f.tbAlternateText.Text = "changed"; f.btnCancel.PerformClick(); });
        Assert.False(ok);
        Assert.Equal(ChartSeriesOrientation.Vertical, chart.SeriesOrientation);
        Assert.Equal("", chart.AlternateText);
    }

    [Fact]
    public void ConverterOfAPropertyRoundTripsItsValue()
    {
        PropertyDescriptor corners = TypeDescriptor.GetProperties(chart.PlotArea)["Corners"];
        string text = corners.Converter.ConvertToInvariantString(corners.GetValue(chart.PlotArea));
        object back = corners.Converter.ConvertFromInvariantString(text);
        Assert.Equal(text, corners.Converter.ConvertToInvariantString(back));
    }

    [Fact]
    public void ResetGoesBackToTheChartAsOpenedAndKeepsTheFormOpen()
    {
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
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pie, new object[] { EventArgs.Empty });
            f.btnOK.PerformClick();
        });
        Assert.Equal(ChartSeriesType.Pie, chart.DefaultType);
    }

    [Fact]
    public void NewChartGetsTwoSeriesAndTheFirstIsNamedOnFirstRender()
    {
        Assert.Equal(2, chart.Series.Count);
        Assert.Equal("__def__", chart.Series[0].Name);
        Assert.Empty(changes);
        designer.GetDesignTimeHtml();
        Assert.Equal("Series 1", chart.Series[0].Name);
        Assert.Contains(changes, e => e.Component == chart);
    }

    [Fact]
    public void DataSourceItemsAreOfferedOnlyWithADataSource()
    {
        Func<IEnumerable<string>> items = () => designer.ActionLists.Cast<DesignerActionList>()
            .SelectMany(l => l.GetSortedActionItems().Cast<DesignerActionItem>()).Select(i => i.DisplayName).ToList();
        Assert.DoesNotContain("Configure Data Source", items());
        chart.DataSourceID = "SqlDataSource1";
        Assert.Contains("Configure Data Source", items());
        Assert.Contains("Chart Wizard", items());
    }

    [Fact]
    public void DesignTimeHtmlShowsTheErrorWhenTheChartCannotBeDrawn()
    {
        chart.Width = System.Web.UI.WebControls.Unit.Pixel(0);
        Assert.DoesNotContain("<img", designer.GetDesignTimeHtml());
    }
}
