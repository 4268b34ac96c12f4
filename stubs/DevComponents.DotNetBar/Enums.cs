// Stand-in for the DotNetBar control library: plain WinForms controls with the members kif's forms call.
// The enums hold only the values the forms assign.
namespace DevComponents.DotNetBar
{
    public enum eDotNetBarStyle
    {
        Office2003,
        Office2007,
        Office2010,
        VS2005,
        StyleManagerControlled
    }

    public enum eButtonColor
    {
        Flat,
        Orange,
        OrangeWithBackground
    }

    public enum eCornerType
    {
        Square,
        Rounded
    }

    public enum eStyleBorderType
    {
        Solid
    }

    public enum eColorSchemePart
    {
        BarDockedBorder,
        PanelBorder,
        PanelText
    }

    public enum eStyleTextAlignment
    {
        Near,
        Center
    }
}
