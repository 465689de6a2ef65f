<%@ Page Language="C#" AutoEventWireup="false" Inherits="Telerik.ChartExamplesVB.Design.StackedAreas100.DefaultVB" %>
<%@ Register Assembly="WebCharts" Namespace="Telerik.WebControls" TagPrefix="rad" %>
<html>
<head><title>StackedAreas100</title></head>
<body>
<form id="form1" runat="server">
<h2>StackedAreas100</h2>
<rad:RadChart ID="RadChart1" runat="server" Width="500px" Height="300px" Palette="Bright" DefaultType="StackedArea100">
  <Series>
    <rad:ChartSeries Name="Series 1" Type="StackedArea100">
      <Items>
        <rad:ChartSeriesItem YValue="24" Name="Q1" />
        <rad:ChartSeriesItem YValue="31" Name="Q2" />
        <rad:ChartSeriesItem YValue="18" Name="Q3" />
        <rad:ChartSeriesItem YValue="27" Name="Q4" />
      </Items>
    </rad:ChartSeries>
    <rad:ChartSeries Name="Series 2" Type="StackedArea100">
      <Items>
        <rad:ChartSeriesItem YValue="15" Name="Q1" />
        <rad:ChartSeriesItem YValue="22" Name="Q2" />
        <rad:ChartSeriesItem YValue="29" Name="Q3" />
        <rad:ChartSeriesItem YValue="20" Name="Q4" />
      </Items>
    </rad:ChartSeries>
    <rad:ChartSeries Name="Series 3" Type="StackedArea100">
      <Items>
        <rad:ChartSeriesItem YValue="10" Name="Q1" />
        <rad:ChartSeriesItem YValue="14" Name="Q2" />
        <rad:ChartSeriesItem YValue="12" Name="Q3" />
        <rad:ChartSeriesItem YValue="19" Name="Q4" />
      </Items>
    </rad:ChartSeries>
  </Series>
</rad:RadChart>
</form>
</body>
</html>
