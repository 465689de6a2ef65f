/*
 * Internal label flip choice; None is the zero default, so unset values mean no flip.
 */
namespace Telerik.Charting
{
	internal enum LabelFlipMode
	{
		None,
		Vertical,
		Horizontal
	}
}
