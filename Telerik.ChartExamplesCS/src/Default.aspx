<%@ Page Language="C#" %>
<html>
<head><title>Chart examples (C#)</title></head>
<body>
<h1>Chart examples (C#)</h1>
<ul>
  <li><a href="AddingSeries/DefaultCS.aspx">AddingSeries</a></li>
  <li><a href="Area/DefaultCS.aspx">Area</a></li>
  <li><a href="AreaStacked/DefaultCS.aspx">AreaStacked</a></li>
  <li><a href="AreaStacked100/DefaultCS.aspx">AreaStacked100</a></li>
  <li><a href="Bar/DefaultCS.aspx">Bar</a></li>
  <li><a href="BarStacked/DefaultCS.aspx">BarStacked</a></li>
  <li><a href="BarStacked100/DefaultCS.aspx">BarStacked100</a></li>
  <li><a href="Bezier/DefaultCS.aspx">Bezier</a></li>
  <li><a href="Bubble/DefaultCS.aspx">Bubble</a></li>
  <li><a href="DatabaseBinding/DefaultCS.aspx">DatabaseBinding</a></li>
  <li><a href="DrillDown/DefaultCS.aspx">DrillDown</a></li>
  <li><a href="DrillDown2/DefaultCS.aspx">DrillDown2</a></li>
  <li><a href="Gantt/DefaultCS.aspx">Gantt</a></li>
  <li><a href="ImageMaps/DefaultCS.aspx">ImageMaps</a></li>
  <li><a href="Line/DefaultCS.aspx">Line</a></li>
  <li><a href="LiveDataFeed/DefaultCS.aspx">LiveDataFeed</a></li>
  <li><a href="MultilanguageSupport/DefaultCS.aspx">MultilanguageSupport</a></li>
  <li><a href="NegativeValues/DefaultCS.aspx">NegativeValues</a></li>
  <li><a href="NumericalAxis/DefaultCS.aspx">NumericalAxis</a></li>
  <li><a href="Point/DefaultCS.aspx">Point</a></li>
  <li><a href="Poll/DefaultCS.aspx">Poll</a></li>
  <li><a href="PostbackEvents/DefaultCS.aspx">PostbackEvents</a></li>
  <li><a href="PostbackEvents2/DefaultCS.aspx">PostbackEvents2</a></li>
  <li><a href="SettingValues/DefaultCS.aspx">SettingValues</a></li>
  <li><a href="Spline/DefaultCS.aspx">Spline</a></li>
  <li><a href="Telerik/ChartExamplesCSharp/WhatsNew/DefaultCS.aspx">WhatsNew</a></li>
</ul>
</body>
</html>
