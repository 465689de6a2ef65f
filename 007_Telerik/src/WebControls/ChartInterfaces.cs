/*
 * Pairs public interfaces with internal structs that hold the same members as plain fields, for
 * colors, borders, gradient fills and hatch fills, plus an interface exposing a read-only Corners
 * value.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Telerik.WebControls
{
	#region ColorsInterface
	
	public interface IColors      
	{
		
		Color MainColor		
		{
			get;
			set;
		}
		
		Color SecondColor	
		{
			get;
			set;
		}
	}
	
	/// <summary>
	/// Field-for-field counterpart of IColors; as a struct it is copied on assignment, so changing
	/// a copy leaves the original unchanged.
	/// </summary>
	internal struct Colors        
	{		
		public Color MainColor;		
		public Color SecondColor;		
	}
	
	#endregion
	#region BorderStructuresAndInterfaces
	
	public interface IBorder      
	{
		
		Color BorderColor		
		{
			get;
			set;
		}
		
		int BorderWidth			
		{
			get;
			set;
		}
	}
	
	internal struct Border        
	{
		public Color BorderColor;
		public int BorderWidth;
	}

	#endregion
	#region GradientFillStructuresAndInterfaces
	/// <summary>
	/// Horizontal is 0, the value of an unset field; the first four names match LinearGradientMode
	/// members in the same order, and the rest have no such counterpart.
	/// </summary>
	public enum GradientFillStyle 
	{
		Horizontal,			
		Vertical,			
		ForwardDiagonal,	
		BackwardDiagonal,	
		Center,				
		LeftToRightGradient,
		PinnedToClosestEdge,
		PinnedToFarEdge,
		TopToBottomGradient
	}	
	public interface IGradientFill 
	{
		
		GradientFillStyle GradientFillStyle 
		{
			get;
			set;
		}
		
		bool GammaCorrection					
		{
			get;
			set;
		}
		
		float GradientFocus						
		{
			get;
			set;
		}
	}	
	internal struct GradientFill  
	{		
		public GradientFillStyle GradientFillStyle;		
		public bool GammaCorrection;		
		public float GradientFocus;		
	}	
	#endregion
	#region HatchFillStructuresAndInterfaces
	public interface IHatchFill   
	{
		
		HatchStyle HatchStyle		
		{
			get;
			set;
		}
	}	
	internal struct HatchFill     
	{
		public HatchStyle HatchStyle;
	}
	#endregion
	#region RectangularInterface
	public interface IRectangular 
	{
		
		Corners Corners 
		{
			get;
		}
	}
	#endregion    
}
