<%@ Page Language="C#" AutoEventWireup="false" Inherits="Telerik.ChartExamplesCS.Bubble.DefaultCS" %>
<%@ Register Assembly="WebCharts" Namespace="Telerik.WebControls" TagPrefix="rad" %>
<html>
<head><title>Bubble</title></head>
<body>
<form id="form1" runat="server">
<h2>Bubble</h2>
<rad:RadChart ID="RadChart1" runat="server" Width="500px" Height="300px" Palette="Bright" DefaultType="Bubble">
  <Series>
    <rad:ChartSeries Name="Series 1" Type="Bubble">
      <Items>
        <rad:ChartSeriesItem XValue="2" YValue="3" XValue2="1" YValue2="1" />
        <rad:ChartSeriesItem XValue="4" YValue="6" XValue2="2" YValue2="2" />
        <rad:ChartSeriesItem XValue="6" YValue="4" XValue2="1.5" YValue2="1.5" />
        <rad:ChartSeriesItem XValue="8" YValue="7" XValue2="1" YValue2="1" />
      </Items>
    </rad:ChartSeries>
  </Series>
</rad:RadChart>
<rad:RadChart ID="Radchart2" runat="server" Width="500px" Height="300px" Palette="Bright" DefaultType="Bubble">
  <Series>
    <rad:ChartSeries Name="Series 1" Type="Bubble">
      <Items>
        <rad:ChartSeriesItem XValue="1" YValue="5" XValue2="1" YValue2="2" />
        <rad:ChartSeriesItem XValue="5" YValue="2" XValue2="2" YValue2="1" />
        <rad:ChartSeriesItem XValue="9" YValue="8" XValue2="1" YValue2="1" />
      </Items>
    </rad:ChartSeries>
  </Series>
</rad:RadChart>
</form>
</body>
</html>
