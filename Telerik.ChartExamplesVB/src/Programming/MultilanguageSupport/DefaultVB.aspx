<%@ Page Language="C#" AutoEventWireup="false" Inherits="Telerik.ChartExamplesVB.Programming.MultilanguageSupport.DefaultVB" %>
<%@ Register Assembly="WebCharts" Namespace="Telerik.WebControls" TagPrefix="rad" %>
<html>
<head><title>MultilanguageSupport</title></head>
<body>
<form id="form1" runat="server">
<h2>MultilanguageSupport</h2>
Language: <asp:DropDownList ID="dropDownLanguage" runat="server" AutoPostBack="True">
  <asp:ListItem>English</asp:ListItem>
  <asp:ListItem>French</asp:ListItem>
  <asp:ListItem>German</asp:ListItem>
  <asp:ListItem>Spanish</asp:ListItem>
</asp:DropDownList>
<rad:RadChart ID="RadChart1" runat="server" Width="500px" Height="300px" Palette="Bright" DefaultType="Pie" />
</form>
</body>
</html>
