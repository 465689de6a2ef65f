using System.ComponentModel;
using Telerik.ChartConverters;
using System.Web.UI;

namespace Telerik.WebControls
{
	/// <summary>
	/// Defines the settings and appearance for a series item legend.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class ChartSeriesLegendSettings
	{
		#region Private fields
		/// <summary>
		/// The starting mode must match the DefaultValue attribute on DisplayMode. Otherwise the
		/// designer treats an untouched value as changed.
		/// </summary>
		private ChartSeriesLegendDisplayMode _legendDisplayMode = ChartSeriesLegendDisplayMode.SeriesName;
		private ImageMap _imageMap;
		#endregion	//private fields

		#region Public Fields and Properties

		/// <summary>
		/// Specifies the way of displaying the legend values.
		/// </summary>
		[DefaultValue(ChartSeriesLegendDisplayMode.SeriesName)]
		public ChartSeriesLegendDisplayMode DisplayMode
		{
			get {return _legendDisplayMode;}
			set {_legendDisplayMode = value;}
		}

		/// <summary>
		/// Specifies image map area settings in the legend.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		public ImageMap ImageMap
		{
			get
			{
				// Created on first read, so the getter never returns null. There is no setter:
				// persisted inner content is filled into this existing instance.
				if (this._imageMap == null)
				{
					this._imageMap = new ImageMap();
				}

				return this._imageMap;
			}
		}

		#endregion Public Fields and Properties


		#region Diagnostic Methods
		/// <summary>
		/// show "- Legend settings -" at the designer
		/// </summary>
		/// <returns>the string "- Legend settings -"</returns>
		public override string ToString()
		{
			// This fixed text is what the property grid shows for the collapsed settings.
			return "- Legend settings -";
		}
		#endregion Diagnostic methods
	}
}
