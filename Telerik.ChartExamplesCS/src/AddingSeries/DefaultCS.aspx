<%@ Page Language="C#" AutoEventWireup="false" Inherits="Telerik.ChartExamplesCS.AddingSeries.DefaultCS" %>
<%@ Register Assembly="WebCharts" Namespace="Telerik.WebControls" TagPrefix="rad" %>
<html>
<head><title>AddingSeries</title></head>
<body>
<form id="form1" runat="server">
<h2>AddingSeries</h2>
Quarter: <asp:DropDownList ID="dropDownQuarter" runat="server" AutoPostBack="True">
  <asp:ListItem>Q1</asp:ListItem>
  <asp:ListItem>Q2</asp:ListItem>
  <asp:ListItem>Q3</asp:ListItem>
  <asp:ListItem>Q4</asp:ListItem>
</asp:DropDownList>
<br />
Salaries for <asp:Label ID="labelFirstMonth" runat="server" />
<asp:TextBox ID="txtBoxSalary1" runat="server" />
<asp:Label ID="labelSecondMonth" runat="server" />
<asp:TextBox ID="txtBoxSalary2" runat="server" />
<asp:Label ID="labelThirdMonth" runat="server" />
<asp:TextBox ID="txtBoxSalary3" runat="server" />
<br />
<asp:Button ID="btnAddEmployee" runat="server" Text="Add employee" />
<asp:Button ID="btnRemoveEmployee" runat="server" Text="Remove employee" />
<br />
Minimum salary: <asp:TextBox ID="txtBoxMinSalary" runat="server" />
<asp:Button ID="btnApplyMinSalary" runat="server" Text="Apply" />
<br />
<rad:RadChart ID="RadChart1" runat="server" Width="500px" Height="300px" DefaultType="Bar" />
</form>
</body>
</html>
