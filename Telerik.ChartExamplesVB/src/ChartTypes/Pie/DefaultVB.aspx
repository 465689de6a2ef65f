<%@ Page Language="C#" AutoEventWireup="false" Inherits="Telerik.ChartExamplesVB.ChartTypes.Pie.DefaultVB" %>
<%@ Register Assembly="WebCharts" Namespace="Telerik.WebControls" TagPrefix="rad" %>
<html>
<head><title>Pie</title></head>
<body>
<form id="form1" runat="server">
<h2>Pie</h2>
<rad:RadChart ID="RadChart1" runat="server" Width="500px" Height="300px" Palette="Bright" DefaultType="Pie">
  <Series>
    <rad:ChartSeries Name="Market" Type="Pie">
      <Items>
        <rad:ChartSeriesItem YValue="35" Name="North" />
        <rad:ChartSeriesItem YValue="25" Name="South" />
        <rad:ChartSeriesItem YValue="20" Name="East" />
        <rad:ChartSeriesItem YValue="20" Name="West" />
      </Items>
    </rad:ChartSeries>
  </Series>
</rad:RadChart>
</form>
</body>
</html>
