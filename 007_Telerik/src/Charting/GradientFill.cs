/*
 * Holds the gradient style, gamma correction and focus settings of IGradientFill as plain fields.
 */
namespace Telerik.Charting
{
	internal struct GradientFill
	{
		public GradientFillStyle GradientFillStyle;
		public bool GammaCorrection;
		public float GradientFocus;
	}
}
