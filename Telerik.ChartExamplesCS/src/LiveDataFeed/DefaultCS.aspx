<%@ Page Language="C#" AutoEventWireup="false" Inherits="Telerik.ChartExamplesCS.LiveDataFeed.DefaultCS" %>
<%@ Register Assembly="WebCharts" Namespace="Telerik.WebControls" TagPrefix="rad" %>
<html>
<head><title>LiveDataFeed</title></head>
<body>
<form id="form1" runat="server">
<h2>LiveDataFeed</h2>
<rad:RadChart ID="RadChart1" runat="server" Width="500px" Height="300px" Palette="Bright" DefaultType="Bar">
  <Series>
    <rad:ChartSeries Name="Items" Type="Bar" />
  </Series>
</rad:RadChart>
</form>
</body>
</html>
