<%@ Page Language="C#" AutoEventWireup="false" Inherits="Telerik.ChartExamplesCS.Gantt.DefaultCS" %>
<%@ Register Assembly="WebCharts" Namespace="Telerik.WebControls" TagPrefix="rad" %>
<html>
<head><title>Gantt</title></head>
<body>
<form id="form1" runat="server">
<h2>Gantt</h2>
<rad:RadChart ID="RadChart1" runat="server" Width="500px" Height="300px" Palette="Bright" DefaultType="Gantt">
  <Series>
    <rad:ChartSeries Name="Tasks" Type="Gantt">
      <Items>
        <rad:ChartSeriesItem YValue="1" YValue2="4" Name="Design" />
        <rad:ChartSeriesItem YValue="3" YValue2="8" Name="Build" />
        <rad:ChartSeriesItem YValue="6" YValue2="10" Name="Test" />
        <rad:ChartSeriesItem YValue="9" YValue2="11" Name="Ship" />
      </Items>
    </rad:ChartSeries>
  </Series>
</rad:RadChart>
<rad:RadChart ID="RadChart2" runat="server" Width="500px" Height="300px" Palette="Bright" DefaultType="Gantt" SeriesOrientation="Horizontal">
  <Series>
    <rad:ChartSeries Name="Tasks" Type="Gantt">
      <Items>
        <rad:ChartSeriesItem YValue="1" YValue2="4" Name="Design" />
        <rad:ChartSeriesItem YValue="3" YValue2="8" Name="Build" />
        <rad:ChartSeriesItem YValue="6" YValue2="10" Name="Test" />
        <rad:ChartSeriesItem YValue="9" YValue2="11" Name="Ship" />
      </Items>
    </rad:ChartSeries>
  </Series>
</rad:RadChart>
</form>
</body>
</html>
