<%@ Page Language="C#" AutoEventWireup="false" Inherits="Telerik.ChartExamplesVB.ChartTypes.Area.DefaultVB" %>
<%@ Register Assembly="WebCharts" Namespace="Telerik.WebControls" TagPrefix="rad" %>
<html>
<head><title>Area</title></head>
<body>
<form id="form1" runat="server">
<h2>Area</h2>
<rad:RadChart ID="Radchart1" runat="server" Width="500px" Height="300px" Palette="Bright" DefaultType="Area">
  <Series>
    <rad:ChartSeries Name="Series 1" Type="Area">
      <Items>
        <rad:ChartSeriesItem YValue="24" Name="Q1" />
        <rad:ChartSeriesItem YValue="31" Name="Q2" />
        <rad:ChartSeriesItem YValue="18" Name="Q3" />
        <rad:ChartSeriesItem YValue="27" Name="Q4" />
      </Items>
    </rad:ChartSeries>
    <rad:ChartSeries Name="Series 2" Type="Area">
      <Items>
        <rad:ChartSeriesItem YValue="15" Name="Q1" />
        <rad:ChartSeriesItem YValue="22" Name="Q2" />
        <rad:ChartSeriesItem YValue="29" Name="Q3" />
        <rad:ChartSeriesItem YValue="20" Name="Q4" />
      </Items>
    </rad:ChartSeries>
  </Series>
</rad:RadChart>
<rad:RadChart ID="Radchart2" runat="server" Width="500px" Height="300px" Palette="Bright" DefaultType="Area">
  <Series>
    <rad:ChartSeries Name="Sales" Type="Area">
      <Items>
        <rad:ChartSeriesItem YValue="12" />
        <rad:ChartSeriesItem YValue="19" />
        <rad:ChartSeriesItem YValue="15" />
        <rad:ChartSeriesItem YValue="26" />
        <rad:ChartSeriesItem YValue="22" />
        <rad:ChartSeriesItem YValue="30" />
      </Items>
    </rad:ChartSeries>
  </Series>
</rad:RadChart>
</form>
</body>
</html>
