<%@ Page Language="C#" AutoEventWireup="false" Inherits="Telerik.ChartExamplesVB.Design.SimplePieChart.DefaultVB" %>
<%@ Register Assembly="WebCharts" Namespace="Telerik.WebControls" TagPrefix="rad" %>
<html>
<head><title>SimplePieChart</title></head>
<body>
<form id="form1" runat="server">
<h2>SimplePieChart</h2>
<rad:RadChart ID="RadChart1" runat="server" Width="500px" Height="300px" Palette="Bright" DefaultType="Pie">
  <Series>
    <rad:ChartSeries Name="Browsers" Type="Pie">
      <Items>
        <rad:ChartSeriesItem YValue="45" Name="Alpha" />
        <rad:ChartSeriesItem YValue="30" Name="Beta" />
        <rad:ChartSeriesItem YValue="15" Name="Gamma" />
        <rad:ChartSeriesItem YValue="10" Name="Delta" />
      </Items>
    </rad:ChartSeries>
  </Series>
</rad:RadChart>
</form>
</body>
</html>
