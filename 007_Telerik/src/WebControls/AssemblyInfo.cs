using System.Runtime.CompilerServices;

// The tests check the chart's internal rules (value limits, stacked sums, label templates).
[assembly: InternalsVisibleTo("WebCharts.Tests")]
