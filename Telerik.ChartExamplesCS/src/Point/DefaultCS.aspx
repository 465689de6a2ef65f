<%@ Page Language="C#" AutoEventWireup="false" Inherits="Telerik.ChartExamplesCS.Point.DefaultCS" %>
<%@ Register Assembly="WebCharts" Namespace="Telerik.WebControls" TagPrefix="rad" %>
<html>
<head><title>Point</title></head>
<body>
<form id="form1" runat="server">
<h2>Point</h2>
<rad:RadChart ID="RadChart1" runat="server" Width="500px" Height="300px" Palette="Bright" DefaultType="Point">
  <Series>
    <rad:ChartSeries Name="Series 1" Type="Point">
      <Items>
        <rad:ChartSeriesItem XValue="1" YValue="4" />
        <rad:ChartSeriesItem XValue="2" YValue="7" />
        <rad:ChartSeriesItem XValue="3" YValue="5" />
        <rad:ChartSeriesItem XValue="5" YValue="9" />
        <rad:ChartSeriesItem XValue="7" YValue="6" />
      </Items>
    </rad:ChartSeries>
  </Series>
</rad:RadChart>
<rad:RadChart ID="RadChart2" runat="server" Width="500px" Height="300px" Palette="Bright" DefaultType="Point">
  <Series>
    <rad:ChartSeries Name="Series 1" Type="Point">
      <Items>
        <rad:ChartSeriesItem XValue="1" YValue="2" />
        <rad:ChartSeriesItem XValue="3" YValue="8" />
        <rad:ChartSeriesItem XValue="4" YValue="3" />
        <rad:ChartSeriesItem XValue="6" YValue="7" />
      </Items>
    </rad:ChartSeries>
  </Series>
</rad:RadChart>
</form>
</body>
</html>
