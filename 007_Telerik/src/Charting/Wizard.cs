/*
 * Holds the wizard control's state: a chart, two chart-type picture-box collections, a designer
 * reference, and data-source callbacks kept in public instance fields and in static fields.
 */
using System.Windows.Forms;

namespace Telerik.Charting
{
	internal partial class Wizard : UserControl
	{
		private Chart tempChart ; 
		public bool withoutBind;

		private System.ComponentModel.ComponentResourceManager resources; 

		private SelectablePictureBoxCollection SeriesChartTypes ;
		private SelectablePictureBoxCollection SeriesChartTypesMain ;
		private bool SeriesChange;

		private IChartDesigner _designer ;
		public GetDataSourcesList GetDataSourcesList; 
		public GetSelectedDataSourceName GetSelectedDataSourceName; 
		public GetData GetData; 
		public DataSourceChanged DataSourceChanged; 
		public DataSourceDesignerConfigure DataSourceDesignerConfigure; 

		/// <summary>
		/// Static, so one set of these callbacks is shared by every Wizard instance, unlike the
		/// public per-instance fields above.
		/// </summary>
		private static GetDataSourcesList _cachedGetDataSourcesList;
		private static GetSelectedDataSourceName _cachedGetSelectedDataSourceName;
		private static GetData _cachedGetData;
		private static DataSourceChanged _cachedDataSourceChanged;
		private static DataSourceDesignerConfigure _cachedDataSourceDesignerConfigure;
	}
}
