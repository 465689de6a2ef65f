namespace Telerik.Charting
{
	/// <summary>
	/// Classes that inherit from this interface are automatically put in the gradient editor.
	/// </summary>
	public interface IGradientFill
	{
		/// <summary>
		/// Gets and sets the gradient style.
		/// </summary>
		GradientFillStyle GradientFillStyle{get;set;}
		/// <summary>
		/// Gets and sets the gamma correction for the control.
		/// </summary>
		bool GammaCorrection{get;set;}
		/// <summary>
		/// Gets and sets the gradient focus for the control.
		/// </summary>
		float GradientFocus{get;set;}
	}
}
