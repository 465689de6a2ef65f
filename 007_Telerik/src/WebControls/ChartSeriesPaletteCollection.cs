using System.Collections.Generic;
using System.Drawing;

namespace Telerik.WebControls
{
	/// <summary>
	/// The palettes a chart can use by name: the chart's custom palettes first, then the
	/// built-in ones ("Default" is the grey scale the chart uses for uncoloured items).
	/// </summary>
	public class ChartSeriesPaletteCollection
	{
		private List<ChartSeriesPalette> _palettes = new List<ChartSeriesPalette>();

		/// <summary>
		/// The built-in palettes only.
		/// </summary>
		public ChartSeriesPaletteCollection()
		{
			_palettes.Add(new ChartSeriesPalette("Default", ChartDefaultValues.defaultForeColors, ChartDefaultValues.defaultSecondColors));
			_palettes.Add(new ChartSeriesPalette("Bright", new Color[] {
				Color.Red, Color.Orange, Color.Gold, Color.LimeGreen, Color.RoyalBlue, Color.MediumOrchid }));
			_palettes.Add(new ChartSeriesPalette("Pastel", new Color[] {
				Color.LightPink, Color.PeachPuff, Color.LemonChiffon, Color.PaleGreen, Color.LightSkyBlue, Color.Thistle }));
		}

		/// <summary>
		/// The custom palettes of the chart's control and the built-in palettes.
		/// </summary>
		internal ChartSeriesPaletteCollection(Chart chart)
			: this(chart == null ? null : chart.parent)
		{
		}

		public ChartSeriesPaletteCollection(RadChart radChart)
			: this()
		{
			if (radChart != null && radChart.CustomPalettes != null)
			{
				int i = 0;
				foreach (ChartSeriesPalette palette in radChart.CustomPalettes)
				{
					_palettes.Insert(i++, palette);
				}
			}
		}

		/// <summary>
		/// All palettes, custom ones first.
		/// </summary>
		public List<ChartSeriesPalette> CPalettes
		{
			get { return _palettes; }
		}

		/// <summary>
		/// The first palette of that name, or null.
		/// </summary>
		public ChartSeriesPalette Get(string name)
		{
			foreach (ChartSeriesPalette palette in _palettes)
			{
				if (palette.Name == name)
				{
					return palette;
				}
			}
			return null;
		}
	}
}
