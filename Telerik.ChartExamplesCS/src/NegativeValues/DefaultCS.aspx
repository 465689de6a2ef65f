<%@ Page Language="C#" AutoEventWireup="false" Inherits="Telerik.ChartExamplesCS.NegativeValues.DefaultCS" %>
<%@ Register Assembly="WebCharts" Namespace="Telerik.WebControls" TagPrefix="rad" %>
<html>
<head><title>NegativeValues</title></head>
<body>
<form id="form1" runat="server">
<h2>NegativeValues</h2>
<asp:RadioButtonList ID="RadioButtonList1" runat="server" AutoPostBack="True">
  <asp:ListItem>Horizontal</asp:ListItem>
  <asp:ListItem>Vertical</asp:ListItem>
</asp:RadioButtonList>
<rad:RadChart ID="RadChart1" runat="server" Width="500px" Height="300px" Palette="Bright" DefaultType="Bar">
  <Series>
    <rad:ChartSeries Name="Profit" Type="Bar">
      <Items>
        <rad:ChartSeriesItem YValue="25" Name="Q1" />
        <rad:ChartSeriesItem YValue="-15" Name="Q2" />
        <rad:ChartSeriesItem YValue="30" Name="Q3" />
        <rad:ChartSeriesItem YValue="-10" Name="Q4" />
      </Items>
    </rad:ChartSeries>
    <rad:ChartSeries Name="Loss" Type="Bar">
      <Items>
        <rad:ChartSeriesItem YValue="-20" Name="Q1" />
        <rad:ChartSeriesItem YValue="10" Name="Q2" />
        <rad:ChartSeriesItem YValue="-25" Name="Q3" />
        <rad:ChartSeriesItem YValue="15" Name="Q4" />
      </Items>
    </rad:ChartSeries>
  </Series>
</rad:RadChart>
<rad:RadChart ID="Radchart2" runat="server" Width="500px" Height="300px" Palette="Bright" DefaultType="StackedBar">
  <Series>
    <rad:ChartSeries Name="Balance" Type="StackedBar">
      <Items>
        <rad:ChartSeriesItem YValue="12" Name="Q1" />
        <rad:ChartSeriesItem YValue="-8" Name="Q2" />
        <rad:ChartSeriesItem YValue="20" Name="Q3" />
        <rad:ChartSeriesItem YValue="-14" Name="Q4" />
      </Items>
    </rad:ChartSeries>
    <rad:ChartSeries Name="Change" Type="StackedBar">
      <Items>
        <rad:ChartSeriesItem YValue="-6" Name="Q1" />
        <rad:ChartSeriesItem YValue="9" Name="Q2" />
        <rad:ChartSeriesItem YValue="-11" Name="Q3" />
        <rad:ChartSeriesItem YValue="7" Name="Q4" />
      </Items>
    </rad:ChartSeries>
  </Series>
</rad:RadChart>
</form>
</body>
</html>
