<%@ Page Language="C#" AutoEventWireup="false" Inherits="Telerik.ChartExamplesVB.Design.TransparentAreaCharts.DefaultVB" %>
<%@ Register Assembly="WebCharts" Namespace="Telerik.WebControls" TagPrefix="rad" %>
<html>
<head><title>TransparentAreaCharts</title></head>
<body>
<form id="form1" runat="server">
<h2>TransparentAreaCharts</h2>
<rad:RadChart ID="RadChart1" runat="server" Width="500px" Height="300px" Palette="Bright" DefaultType="Area">
  <Series>
    <rad:ChartSeries Name="Series 1" Type="Area" Appearance-MainColor="128, 255, 0, 0">
      <Items>
        <rad:ChartSeriesItem YValue="20" Name="Q1" />
        <rad:ChartSeriesItem YValue="35" Name="Q2" />
        <rad:ChartSeriesItem YValue="25" Name="Q3" />
        <rad:ChartSeriesItem YValue="40" Name="Q4" />
      </Items>
    </rad:ChartSeries>
    <rad:ChartSeries Name="Series 2" Type="Area" Appearance-MainColor="128, 0, 0, 255">
      <Items>
        <rad:ChartSeriesItem YValue="30" Name="Q1" />
        <rad:ChartSeriesItem YValue="15" Name="Q2" />
        <rad:ChartSeriesItem YValue="35" Name="Q3" />
        <rad:ChartSeriesItem YValue="20" Name="Q4" />
      </Items>
    </rad:ChartSeries>
  </Series>
</rad:RadChart>
</form>
</body>
</html>
