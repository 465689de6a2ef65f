/*
 * Enumerations only, with no logic: option sets for chart axes, gridlines, legend and point marks,
 * label flipping, and text and image rendering quality.
 */
using System.Drawing;

namespace Telerik.WebControls
{
	#region [Enumerations]
	
	/// <summary>
	/// Values are implicit, from Normal as 0 through Rotate90 as 9, so inserting or reordering
	/// members shifts every later number that has been stored or cast.
	/// </summary>
	public enum ChartAxisLayoutStyle
	{
		Normal,			
		Inside,			
		Between,			
		NormalReverse,
		BottomLabelsAuto,
		HourTicks,
		Stagger,
		Zigzag,
		TickBetween,
		Rotate90
	}
	
	public enum ChartAxisVisibleValues
	{
		All,			
		Positive,		
		Negative		
	}
	
	public enum ChartGridlineLayoutStyle
	{		
		Normal,			
		Expanded		
	}
	
	public enum ChartGridlinesPenStyle
	{		
		Dash,			
		DashDot,		
		DashDotDot,		
		Dot,			
		Solid			
	}
	
	public enum ChartLegendItemMark
	{		
		Rectangle,		
		Circle,			
		Triangle,		
		Square,
		Star,
		Line,
		Arrow
	}
		
	public enum ChartPointMark
	{		
		None,			
		Rectangle,		
		Circle,			
		Triangle,		
		Diamond,		
		Cross,			
		Star3,			
		Star4,			
		Star5,			
		Star6,			
		Star7			
	}
	
	public enum ChartYAxisStyle
	{		
		Normal,			
		Extended,		
		FieldStyleSimpleRows,
		HorizontalIncrease
	}
	
	/// <summary>
	/// Undefined is 2, not 0, so an unassigned field of this type reads as Horizontal rather than
	/// Undefined.
	/// </summary>
	internal enum AxisMode
	{		
		Horizontal,		
		Vertical,		
		Undefined		
	}
	
	internal enum LabelFlipMode
	{
		None,
		Vertical,
		Horizontal
	}
	
	public enum LegendItemsPositionType
	{		
		Auto,		
		Column,		
		Row			
	}

	public enum TextQuality
	{		
        SystemDefault,		    
        SingleBitPerPixel,		
        SingleBitPerPixelGridFit, 
        AntiAlias,				
        AntiAliasGridFit,		
        ClearTypeGridFit		
	}
	
	public enum ImageQuality
	{		
        Default,	
        AntiAlias,	
        HighQuality,
        HighSpeed,	
        None		
	}
	#endregion
}
