<%@ Page Language="C#" AutoEventWireup="false" Inherits="Telerik.ChartExamplesCS.Spline.DefaultCS" %>
<%@ Register Assembly="WebCharts" Namespace="Telerik.WebControls" TagPrefix="rad" %>
<html>
<head><title>Spline</title></head>
<body>
<form id="form1" runat="server">
<h2>Spline</h2>
<rad:RadChart ID="RadChart1" runat="server" Width="500px" Height="300px" Palette="Bright" DefaultType="Spline">
  <Series>
    <rad:ChartSeries Name="Series 1" Type="Spline">
      <Items>
        <rad:ChartSeriesItem YValue="24" Name="Q1" />
        <rad:ChartSeriesItem YValue="31" Name="Q2" />
        <rad:ChartSeriesItem YValue="18" Name="Q3" />
        <rad:ChartSeriesItem YValue="27" Name="Q4" />
      </Items>
    </rad:ChartSeries>
    <rad:ChartSeries Name="Series 2" Type="Spline">
      <Items>
        <rad:ChartSeriesItem YValue="15" Name="Q1" />
        <rad:ChartSeriesItem YValue="22" Name="Q2" />
        <rad:ChartSeriesItem YValue="29" Name="Q3" />
        <rad:ChartSeriesItem YValue="20" Name="Q4" />
      </Items>
    </rad:ChartSeries>
  </Series>
</rad:RadChart>
<rad:RadChart ID="Radchart2" runat="server" Width="500px" Height="300px" Palette="Bright" DefaultType="Spline">
  <Series>
    <rad:ChartSeries Name="Visits" Type="Spline">
      <Items>
        <rad:ChartSeriesItem YValue="5" />
        <rad:ChartSeriesItem YValue="9" />
        <rad:ChartSeriesItem YValue="7" />
        <rad:ChartSeriesItem YValue="12" />
        <rad:ChartSeriesItem YValue="10" />
        <rad:ChartSeriesItem YValue="15" />
        <rad:ChartSeriesItem YValue="13" />
      </Items>
    </rad:ChartSeries>
  </Series>
</rad:RadChart>
</form>
</body>
</html>
