<%@ Page Language="C#" AutoEventWireup="false" Inherits="Telerik.ChartExamplesVB.Programming.SettingValues.DefaultVB" %>
<%@ Register Assembly="WebCharts" Namespace="Telerik.WebControls" TagPrefix="rad" %>
<html>
<head><title>SettingValues</title></head>
<body>
<form id="form1" runat="server">
<h2>SettingValues</h2>
<asp:Label ID="labelQuarter" runat="server" Text="Quarter: " />
<asp:DropDownList ID="dropDownQuarter" runat="server" AutoPostBack="True">
  <asp:ListItem>Q1</asp:ListItem>
  <asp:ListItem>Q2</asp:ListItem>
  <asp:ListItem>Q3</asp:ListItem>
  <asp:ListItem>Q4</asp:ListItem>
</asp:DropDownList>
<asp:Label ID="labelSales" runat="server" />
<asp:TextBox ID="txtBoxSales" runat="server" />
<asp:Button ID="btnSet" runat="server" Text="Set" />
<br />
<asp:Button ID="Button1" runat="server" Text="Generate random values" />
<br />
<rad:RadChart ID="RadChart1" runat="server" Width="500px" Height="300px" DefaultType="Bar" />
</form>
</body>
</html>
