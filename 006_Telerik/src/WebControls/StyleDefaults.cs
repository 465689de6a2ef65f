/*
 * Holds a shared directory constant, two default color palettes picked by series index, and the
 * event data that names a clicked series item.
 */
namespace Telerik.WebControls
{
	using System;
	using System.Drawing;

	#region RadChart constants 
	internal sealed class Constants
	{
		public const string DefaultRadControlsDir = "~/RadControls/";
	}
	#endregion

	#region Style default settings
	internal sealed class ChartDefaultValues
	{
		public ChartDefaultValues()
		{
		}

		/// <summary>
		/// The two palettes pair up by position, and each second color is lighter than the main
		/// color at the same position.
		/// </summary>
		public static readonly Color[] defaultForeColors = new Color[]{Color.FromArgb(150, 150, 150), Color.FromArgb(215, 215, 215), 
																		  Color.FromArgb(230, 230, 230), Color.FromArgb(241, 241, 241)};
		public static readonly Color[] defaultSecondColors = new Color[]{Color.FromArgb(194, 194, 194), Color.FromArgb(241, 241, 241), 
																		   Color.FromArgb(249, 249, 249), Color.FromArgb(255, 255, 255)};

		public static Color GetDefaultMainColor(int index)
		{
			// The index wraps around the four entries, so index 5 gives (215,215,215). A negative
			// index leaves a negative remainder and throws IndexOutOfRangeException.
			return defaultForeColors[index % defaultForeColors.Length];
		}

		public static Color GetDefaultSecondColor(int index)
		{
			return defaultSecondColors[index % defaultSecondColors.Length];
		}
	}
	#endregion

	public class RadChartEventArgs : EventArgs
	{
		public ChartSeriesItem ClickedSeriesItem;

		public RadChartEventArgs(ChartSeriesItem clickedItem)
		{
			ClickedSeriesItem = clickedItem;
		}
	}
}
