/*
 * Internal axis orientation; a zeroed value reads as Horizontal, not Undefined.
 */
namespace Telerik.Charting
{
	internal enum AxisMode
	{
		Horizontal,
		Vertical,
		Undefined
	}
}
