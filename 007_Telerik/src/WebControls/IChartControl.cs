/*
 * Texture-fill settings, as an interface and a matching internal struct, plus enumerations for
 * fill style, content alignment, draw type, corner shape and table sizing.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

namespace Telerik.WebControls
{
	//Texture filling
	public enum ImageMode             
	{ 
		/// <summary>
		/// Tile, TileFlipX, TileFlipY and TileFlipXY share names with Drawing2D WrapMode members;
		/// Align and Stretch have none.
		/// </summary>
		Align,					
		Stretch,				
		Tile,					
		TileFlipX,				
		TileFlipY,				
		TileFlipXY				
	}
	public interface ITextureFill      
	{
		string ImageUrl					
		{
			get;
			set;
		}
		ImageMode ImageMode				
		{
			get;
			set;
		}
		ImageAlign ImageAlign			
		{
			get;
			set;
		}
	}
	internal struct TextureFill        
	{
		public string ImageUrl;
		public ImageMode ImageMode;
		public ImageAlign ImageAlign;
	}
	
	
	/// <summary>
	/// Solid is 0, the value an unset FillStyle field holds; None is last.
	/// </summary>
	public enum FillStyle              
	{ 
		Solid,					
		Gradient,			
		Hatch,				
		Image,				
		Linear,
		MainColor,
		None
	}	
	
	public enum ContentHorizontalAlign
	{				
		Left,			
		Center,		
		Right			
	}
	public enum ContentVerticalAlign
	{		
		Top,		
		Middle,		
		Bottom		
	}
	public enum DrawType					
	{ 
		Line,								
		Fill,								
		LineAndFill							
	}
	
	public enum CornerType					
	{ 
		Rectangle,							
		Round								
	}
	public enum TableRenderType
	{ 
		AutoSize,							
		CellFixedSize,						
		TableFixedSize,						
		PlotAreaRelative					
	}
}
