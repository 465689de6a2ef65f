<%@ Page Language="C#" AutoEventWireup="false" Inherits="Telerik.ChartExamplesCS.Bezier.DefaultCS" %>
<%@ Register Assembly="WebCharts" Namespace="Telerik.WebControls" TagPrefix="rad" %>
<html>
<head><title>Bezier</title></head>
<body>
<form id="form1" runat="server">
<h2>Bezier</h2>
<rad:RadChart ID="RadChart1" runat="server" Width="500px" Height="300px" Palette="Bright" DefaultType="Bezier">
  <Series>
    <rad:ChartSeries Name="Series 1" Type="Bezier">
      <Items>
        <rad:ChartSeriesItem YValue="10" />
        <rad:ChartSeriesItem YValue="25" />
        <rad:ChartSeriesItem YValue="5" />
        <rad:ChartSeriesItem YValue="20" />
        <rad:ChartSeriesItem YValue="30" />
        <rad:ChartSeriesItem YValue="12" />
        <rad:ChartSeriesItem YValue="18" />
      </Items>
    </rad:ChartSeries>
  </Series>
</rad:RadChart>
<rad:RadChart ID="Radchart2" runat="server" Width="500px" Height="300px" Palette="Bright" DefaultType="Bezier">
  <Series>
    <rad:ChartSeries Name="Series 1" Type="Bezier">
      <Items>
        <rad:ChartSeriesItem YValue="5" />
        <rad:ChartSeriesItem YValue="18" />
        <rad:ChartSeriesItem YValue="22" />
        <rad:ChartSeriesItem YValue="8" />
      </Items>
    </rad:ChartSeries>
  </Series>
</rad:RadChart>
</form>
</body>
</html>
