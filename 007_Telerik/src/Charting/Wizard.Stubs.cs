/*
 * Static members of the partial Wizard control that have no behavior. The name list is a new empty
 * list, the name is an empty string, and the remaining methods do nothing.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace Telerik.Charting
{
	internal partial class Wizard : System.Windows.Forms.UserControl
	{
		private static List<String> CreateChartSeriesTypesNames()
		{
			return new List<String>();
		}

		private static string GetMyName()
		{
			return String.Empty;
		}

		private static void InitializeComponent()
		{
		}

		#region event handlers
		private static void right_Click(object sender, EventArgs e)
		{
		}

		private static void TypesListChanged()
		{
		}

		#endregion 
	};
}
