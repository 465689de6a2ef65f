<%@ Page Language="C#" AutoEventWireup="false" Inherits="Telerik.ChartExamplesVB.Functionality.DrillDown.DefaultVB" %>
<%@ Register Assembly="WebCharts" Namespace="Telerik.WebControls" TagPrefix="rad" %>
<html>
<head><title>DrillDown</title></head>
<body>
<form id="form1" runat="server">
<h2>DrillDown</h2>
<rad:RadChart ID="RadChart1" runat="server" Width="500px" Height="300px" DefaultType="Bar">
  <Series>
    <rad:ChartSeries Name="Years" Type="Bar" />
  </Series>
</rad:RadChart>
</form>
</body>
</html>
