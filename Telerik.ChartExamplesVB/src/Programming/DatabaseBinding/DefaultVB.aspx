<%@ Page Language="C#" AutoEventWireup="false" Inherits="Telerik.ChartExamplesVB.Programming.DatabaseBinding.DefaultVB" %>
<%@ Register Assembly="WebCharts" Namespace="Telerik.WebControls" TagPrefix="rad" %>
<html>
<head><title>DatabaseBinding</title></head>
<body>
<form id="form1" runat="server">
<h2>DatabaseBinding</h2>
Year: <asp:DropDownList ID="dropDownYears" runat="server" AutoPostBack="True" />
<rad:RadChart ID="RadChart1" runat="server" Width="500px" Height="300px" Palette="Bright" DefaultType="Pie" />
Category: <asp:DropDownList ID="dropDownCategory" runat="server" AutoPostBack="True" />
<rad:RadChart ID="RadChart2" runat="server" Width="500px" Height="300px" Palette="Bright" DefaultType="Bar" />
</form>
</body>
</html>
