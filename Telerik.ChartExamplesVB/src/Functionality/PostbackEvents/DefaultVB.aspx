<%@ Page Language="C#" AutoEventWireup="false" Inherits="Telerik.ChartExamplesVB.Functionality.PostbackEvents.DefaultVB" %>
<%@ Register Assembly="WebCharts" Namespace="Telerik.WebControls" TagPrefix="rad" %>
<html>
<head><title>PostbackEvents</title></head>
<body>
<form id="form1" runat="server">
<h2>PostbackEvents</h2>
Series: <asp:TextBox ID="txtBoxClickedSeries" runat="server" />
 Item: <asp:TextBox ID="txtBoxClickedItem" runat="server" />
 Legend item: <asp:TextBox ID="txtBoxClickedLegendItem" runat="server" />
<br />
<rad:RadChart ID="RadChart1" runat="server" Width="500px" Height="300px" Palette="Bright" DefaultType="Bar">
  <Series>
    <rad:ChartSeries Name="Series 1" Type="Bar" />
    <rad:ChartSeries Name="Series 2" Type="Bar" />
  </Series>
</rad:RadChart>
</form>
</body>
</html>
