<%@ Page Language="C#" AutoEventWireup="false" Inherits="Telerik.ChartExamplesCS.DrillDown2.DefaultCS" %>
<%@ Register Assembly="WebCharts" Namespace="Telerik.WebControls" TagPrefix="rad" %>
<html>
<head><title>DrillDown2</title></head>
<body>
<form id="form1" runat="server">
<h2>DrillDown2</h2>
<rad:RadChart ID="RadChart1" runat="server" Width="500px" Height="300px" Palette="Bright" DefaultType="Bar">
  <Series>
    <rad:ChartSeries Name="Days" Type="Bar" />
  </Series>
  <XAxis AutoScale="False" />
</rad:RadChart>
<rad:RadChart ID="RadChart2" runat="server" Width="500px" Height="300px" Palette="Bright" DefaultType="Line">
  <Series>
    <rad:ChartSeries Name="Days" Type="Line" />
  </Series>
</rad:RadChart>
</form>
</body>
</html>
