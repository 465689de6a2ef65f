namespace Telerik.WebControls
{
	#region ChartAppearance Enumerations
	/// <summary>
	/// Defines the alignment of the chart labels that reside outside of the plot area
	/// </summary>
	public enum ChartHAlignment 
	{ 
		Left,		
		Center,		
		Right		
	}
	/// <summary>
	/// Defines the vertical alignment of the chart labels that reside outside of the plot area
	/// </summary>
	public enum ChartVAlignment 
	{
		Top,		
		Middle,		
		Bottom		
	}
	/// <summary>
	/// Defines how to format the values on the Y axis
	/// </summary>
	public enum ChartValueFormat
	{
		/// <summary>
		/// None is member zero, so an unset format leaves Y values unformatted.
		/// </summary>
		None,			
		Currency,		
		Scientific,		
		General,		
		Number,			
		Percent,		
		ShortDate,		
		ShortTime,		
		LongDate,		
		LongTime,		
		Time
	}
	#endregion
	#region CardinalPoints
	public enum ChartTextDirection              
	{ 
		Normal,			
		Left,			
		Right			
	}
	#endregion
	#region Table
	/// <summary>
	/// Defines the way the table would be positioned on the image
	/// </summary>
	public enum ChartPosition                   
	{ 
		Left,			
		Right,			
		Top,			
		Bottom			
	}
	#endregion
	#region Positions
	public enum PositionType                    
	{ 
		Auto,			
		Manual			
	}
	#endregion
	#region [Enums]
	public enum ChartLocation                   
	{ 
		InsidePlotArea,		
		OutsidePlotArea		
	}
	/// <summary>
	/// Bar is member zero, so a series whose type is never set is treated as a bar series.
	/// </summary>
	public enum ChartSeriesType                 
	{
		Bar,				
		StackedBar,			
		/// <summary>
		/// The 100 variants come right after their plain stacked forms. Code that tests ranges of
		/// this enum depends on this order.
		/// </summary>
		StackedBar100,		
		Line,				
		Area,				
		StackedArea,		
		StackedArea100,		
		Pie,				
		Gantt,				
		Bezier,				
		Spline,				
		Bubble,				
		Point,				
		SplineArea
	}
	/// <summary>
	/// Nothing is member zero, so by default a series adds no legend entry.
	/// </summary>
	public enum ChartSeriesLegendDisplayMode    
	{
		Nothing,				    
		SeriesName,				    
		ItemLabels				    
	}
	public enum ChartSeriesOrientation          
	{ 
		Vertical,				    
		Horizontal				    
	}
	
	#endregion	
}
