<%@ Page Language="C#" AutoEventWireup="false" Inherits="Telerik.ChartExamplesCS.PostbackEvents2.DefaultCS" %>
<%@ Register Assembly="WebCharts" Namespace="Telerik.WebControls" TagPrefix="rad" %>
<html>
<head><title>PostbackEvents2</title></head>
<body>
<form id="form1" runat="server">
<h2>PostbackEvents2</h2>
<rad:RadChart ID="RadChart1" runat="server" Width="500px" Height="300px" Palette="Bright" DefaultType="Pie">
  <Series>
    <rad:ChartSeries Name="Products" Type="Pie">
      <Items>
        <rad:ChartSeriesItem YValue="40" Name="Cars" Appearance-MainColor="Red" Appearance-SecondColor="Red" />
        <rad:ChartSeriesItem YValue="35" Name="Trucks" Appearance-MainColor="Orange" Appearance-SecondColor="Orange" />
        <rad:ChartSeriesItem YValue="25" Name="Buses" Appearance-MainColor="Gold" Appearance-SecondColor="Gold" />
      </Items>
    </rad:ChartSeries>
  </Series>
</rad:RadChart>
<rad:RadChart ID="RadChart2" runat="server" Width="500px" Height="300px" Palette="Bright" DefaultType="Bar">
  <Series>
    <rad:ChartSeries Name="Regions" Type="Bar">
      <Items>
        <rad:ChartSeriesItem YValue="30" Name="America" />
        <rad:ChartSeriesItem YValue="50" Name="Europe" />
        <rad:ChartSeriesItem YValue="20" Name="Asia" />
      </Items>
    </rad:ChartSeries>
  </Series>
</rad:RadChart>
</form>
</body>
</html>
