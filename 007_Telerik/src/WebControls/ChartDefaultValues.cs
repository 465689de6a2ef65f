/*
 * Supplies fallback gray main and second colors from two fixed four-entry palettes, chosen by an
 * index that wraps around. The same index picks matching entries in both palettes, and each second
 * color is lighter than its main color.
 */
namespace Telerik.WebControls
{
	using System.Drawing;

	/// <summary>
	/// Contains the default values used when the mainColor and the secondColor attributes of
	/// RadChart are not specified.
	/// 
	/// </summary>
	internal sealed class ChartDefaultValues
	{
		public ChartDefaultValues()
		{
		}

        public static Color GetDefaultMainColor(int index)
        {
            // The modulo wraps the index: index 5 gives 5 % 4 = 1, the (215, 215, 215) entry. A
            // negative index gives a negative remainder and fails on the array access.
            return defaultForeColors[index % defaultForeColors.Length];
        }

        public static Color GetDefaultSecondColor(int index)
        {
            return defaultSecondColors[index % defaultSecondColors.Length];
        }

        public static readonly Color[] defaultForeColors = new Color[]
        {
            Color.FromArgb(150, 150, 150),
            Color.FromArgb(215, 215, 215),
            Color.FromArgb(230, 230, 230),
            Color.FromArgb(241, 241, 241),
        };

        public static readonly Color[] defaultSecondColors = new Color[]
        {
            Color.FromArgb(194, 194, 194),
            Color.FromArgb(241, 241, 241),
            Color.FromArgb(249, 249, 249),
            Color.FromArgb(255, 255, 255),
        };
	}

}
