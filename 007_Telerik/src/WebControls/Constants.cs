/*
 * Holds the default application-relative directory for the controls' resources.
 */
namespace Telerik.WebControls
{
    internal sealed class Constants
    {
        public const string DefaultRadControlsDir = "~/RadControls/";
    }
}
