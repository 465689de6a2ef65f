<%@ Page Language="C#" %>
<html>
<head><title>Chart examples (VB arrangement)</title></head>
<body>
<h1>Chart examples (VB arrangement)</h1>
<ul>
  <li><a href="ChartTypes/Area/DefaultVB.aspx">Area</a></li>
  <li><a href="ChartTypes/AreaStacked/DefaultVB.aspx">AreaStacked</a></li>
  <li><a href="ChartTypes/Bubble/DefaultVB.aspx">Bubble</a></li>
  <li><a href="ChartTypes/Gantt/DefaultVB.aspx">Gantt</a></li>
  <li><a href="ChartTypes/Line/DefaultVB.aspx">Line</a></li>
  <li><a href="ChartTypes/Pie/DefaultVB.aspx">Pie</a></li>
  <li><a href="ChartTypes/Point/DefaultVB.aspx">Point</a></li>
  <li><a href="ChartTypes/Spline/DefaultVB.aspx">Spline</a></li>
  <li><a href="Design/SimplePieChart/DefaultVB.aspx">SimplePieChart</a></li>
  <li><a href="Design/StackedAreas/DefaultVB.aspx">StackedAreas</a></li>
  <li><a href="Design/StackedAreas100/DefaultVB.aspx">StackedAreas100</a></li>
  <li><a href="Design/StackedBars/DefaultVB.aspx">StackedBars</a></li>
  <li><a href="Design/StackedBars100/DefaultVB.aspx">StackedBars100</a></li>
  <li><a href="Design/TransparentAreaCharts/DefaultVB.aspx">TransparentAreaCharts</a></li>
  <li><a href="Functionality/DrillDown/DefaultVB.aspx">DrillDown</a></li>
  <li><a href="Functionality/DrillDown2/DefaultVB.aspx">DrillDown2</a></li>
  <li><a href="Functionality/ImageMaps/DefaultVB.aspx">ImageMaps</a></li>
  <li><a href="Functionality/NegativeValues/DefaultVB.aspx">NegativeValues</a></li>
  <li><a href="Functionality/NumericalAxis/DefaultVB.aspx">NumericalAxis</a></li>
  <li><a href="Functionality/PostbackEvents/DefaultVB.aspx">PostbackEvents</a></li>
  <li><a href="Functionality/PostbackEvents2/DefaultVB.aspx">PostbackEvents2</a></li>
  <li><a href="Programming/AddingSeries/DefaultVB.aspx">AddingSeries</a></li>
  <li><a href="Programming/DatabaseBinding/DefaultVB.aspx">DatabaseBinding</a></li>
  <li><a href="Programming/MultilanguageSupport/DefaultVB.aspx">MultilanguageSupport</a></li>
  <li><a href="Programming/Poll/DefaultVB.aspx">Poll</a></li>
  <li><a href="Programming/SettingValues/DefaultVB.aspx">SettingValues</a></li>
  <li><a href="WhatsNew/DefaultVB.aspx">WhatsNew</a></li>
</ul>
</body>
</html>
