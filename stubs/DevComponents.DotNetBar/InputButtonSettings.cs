// Stand-in for the DotNetBar control library: plain WinForms controls with the members kif's forms call.
// Settings of a button shown inside an input control; only stored.
namespace DevComponents.DotNetBar
{
    public class InputButtonSettings
    {
        public bool Visible { get; set; }
    }
}
