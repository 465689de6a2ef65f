// Stand-ins for the Telerik.WinControls enumerations the configurator form sets.
namespace Telerik.WinControls
{
    public enum ElementVisibility
    {
        Visible,
        Hidden,
        Collapsed
    }

    public enum RadAutoSizeMode
    {
        FitToAvailableSize,
        WrapAroundChildren
    }

    public enum RadDropDownStyle
    {
        DropDown,
        DropDownList
    }
}

namespace Telerik.WinControls.Enumerations
{
    public enum SortStyle
    {
        None,
        Ascending,
        Descending
    }
}

namespace Telerik.WinControls.UI
{
    public enum SizingMode
    {
        None,
        RightBottom,
        UpDown,
        UpDownAndRightBottom
    }
}
