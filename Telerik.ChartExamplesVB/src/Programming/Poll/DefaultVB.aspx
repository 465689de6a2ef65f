<%@ Page Language="C#" AutoEventWireup="false" Inherits="Telerik.ChartExamplesVB.Programming.Poll.DefaultVB" %>
<%@ Register Assembly="WebCharts" Namespace="Telerik.WebControls" TagPrefix="rad" %>
<html>
<head><title>Poll</title></head>
<body>
<form id="form1" runat="server">
<h2>Poll</h2>
Which car make do you like most?
<asp:RadioButtonList ID="radioBtnListCarMakes" runat="server" AutoPostBack="True">
  <asp:ListItem>Audi</asp:ListItem>
  <asp:ListItem>BMW</asp:ListItem>
  <asp:ListItem>Ford</asp:ListItem>
  <asp:ListItem>Honda</asp:ListItem>
  <asp:ListItem>Mercedes</asp:ListItem>
  <asp:ListItem>Opel</asp:ListItem>
  <asp:ListItem>Renault</asp:ListItem>
  <asp:ListItem>Toyota</asp:ListItem>
</asp:RadioButtonList>
<asp:Button ID="Button1" runat="server" Text="Vote" />
<br />
Show: <asp:RadioButtonList ID="radioButtonsDisplayKind" runat="server" AutoPostBack="True">
  <asp:ListItem>Percent</asp:ListItem>
  <asp:ListItem>Votes</asp:ListItem>
</asp:RadioButtonList>
<rad:RadChart ID="RadChart1" runat="server" Width="500px" Height="300px" DefaultType="Pie">
  <Series>
    <rad:ChartSeries Name="Votes" Type="Pie" />
  </Series>
</rad:RadChart>
</form>
</body>
</html>
