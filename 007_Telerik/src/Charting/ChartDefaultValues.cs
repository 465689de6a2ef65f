/*
 * Holds two fixed four-entry colour palettes for default chart colouring. Both palettes are read
 * by the same wrapped index, so one index picks matching main and second colours.
 */
using System.Drawing;

namespace Telerik.Charting
{
	#region ChartDimension structures

	internal sealed class ChartDefaultValues
	{
		public ChartDefaultValues():base()
		{
            
		}
        /// <summary>
        /// Entries pair by position with defaultSecondColors. Readonly fixes only the array
        /// reference; its elements can still be assigned.
        /// </summary>
        public static readonly Color[] defaultForeColors = new Color[] {
            Color.FromArgb(150, 150, 150), 
            Color.FromArgb(215, 215, 215), 
            Color.FromArgb(230, 230, 230), 
                Color.FromArgb(241,241,241)
        };

        public static readonly Color[] defaultSecondColors = new Color[] {
            Color.FromArgb(194, 194, 194),
            Color.FromArgb(241, 241, 241),
            Color.FromArgb(249, 249, 249),
            Color.FromArgb(255, 255, 255)           
        };

        /// <summary>
        /// The index wraps around the palette. With four colours, index 5 gives entry 1.
        /// </summary>
        public static Color GetDefaultMainColor(int index)
        {
            return defaultForeColors[index % defaultForeColors.Length];
        }

        public static Color GetDefaultSecondColor(int index)
        {
            // Wraps the same way as the main palette. The index must be non-negative, because %
            // keeps the sign and -1 would give -1.
            return defaultSecondColors[index % defaultSecondColors.Length];
        }
	}
	#endregion
}
