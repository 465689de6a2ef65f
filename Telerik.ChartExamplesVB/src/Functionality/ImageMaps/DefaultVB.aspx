<%@ Page Language="C#" AutoEventWireup="false" Inherits="Telerik.ChartExamplesVB.Functionality.ImageMaps.DefaultVB" %>
<%@ Register Assembly="WebCharts" Namespace="Telerik.WebControls" TagPrefix="rad" %>
<html>
<head><title>ImageMaps</title></head>
<body>
<form id="form1" runat="server">
<h2>ImageMaps</h2>
<rad:RadChart ID="RadChart1" runat="server" Width="500px" Height="300px" DefaultType="Bubble" />
</form>
</body>
</html>
