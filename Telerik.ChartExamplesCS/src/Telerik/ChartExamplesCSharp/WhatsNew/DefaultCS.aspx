<%@ Page Language="C#" AutoEventWireup="false" Inherits="Telerik.ChartExamplesCSharp.WhatsNew.DefaultCS" %>
<%@ Register Assembly="WebCharts" Namespace="Telerik.WebControls" TagPrefix="rad" %>
<html>
<head><title>WhatsNew</title></head>
<body>
<form id="form1" runat="server">
<h2>WhatsNew</h2>
<rad:RadChart ID="RadChart1" runat="server" Width="500px" Height="300px" Palette="Bright" DefaultType="Bar">
  <Series>
    <rad:ChartSeries Name="Series 1" Type="Bar">
      <Items>
        <rad:ChartSeriesItem YValue="24" Name="Q1" />
        <rad:ChartSeriesItem YValue="31" Name="Q2" />
        <rad:ChartSeriesItem YValue="18" Name="Q3" />
        <rad:ChartSeriesItem YValue="27" Name="Q4" />
      </Items>
    </rad:ChartSeries>
    <rad:ChartSeries Name="Series 2" Type="Bar">
      <Items>
        <rad:ChartSeriesItem YValue="15" Name="Q1" />
        <rad:ChartSeriesItem YValue="22" Name="Q2" />
        <rad:ChartSeriesItem YValue="29" Name="Q3" />
        <rad:ChartSeriesItem YValue="20" Name="Q4" />
      </Items>
    </rad:ChartSeries>
  </Series>
</rad:RadChart>
</form>
</body>
</html>
