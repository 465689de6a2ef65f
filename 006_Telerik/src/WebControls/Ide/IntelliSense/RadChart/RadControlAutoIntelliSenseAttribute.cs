/*
 * Declares an attribute that can be put once on a class. It stores a namespace string given at
 * construction and exposes it read-only.
 */
namespace Telerik.WebControls.Ide.IntelliSense.RadChart
{
	using System;

	#region RadControlAutoIntelliSense

	[AttributeUsage(AttributeTargets.Class,AllowMultiple = false)]
	internal class RadControlAutoIntelliSenseAttribute : Attribute
	{
		/// <summary>
		/// The constructor always overwrites this value, and a null argument is stored as null.
		/// </summary>
		private string _ControlSpecifficNamespace = string.Empty;

		public RadControlAutoIntelliSenseAttribute(string intellisenseNamespace)
		{
			_ControlSpecifficNamespace = intellisenseNamespace;
		}
   
		public string ControlSpecifficNamespace
		{
			get
			{
				return _ControlSpecifficNamespace;
			}
		}
	}
	#endregion
}
