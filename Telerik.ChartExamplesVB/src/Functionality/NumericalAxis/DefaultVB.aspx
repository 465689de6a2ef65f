<%@ Page Language="C#" AutoEventWireup="false" Inherits="Telerik.ChartExamplesVB.Functionality.NumericalAxis.DefaultVB" %>
<%@ Register Assembly="WebCharts" Namespace="Telerik.WebControls" TagPrefix="rad" %>
<html>
<head><title>NumericalAxis</title></head>
<body>
<form id="form1" runat="server">
<h2>NumericalAxis</h2>
<rad:RadChart ID="RadChart1" runat="server" Width="500px" Height="300px" Palette="Bright" DefaultType="Line">
  <Series>
    <rad:ChartSeries Name="Price" Type="Line" ShowLabels="False" />
  </Series>
</rad:RadChart>
</form>
</body>
</html>
