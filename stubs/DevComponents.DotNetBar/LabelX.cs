// Stand-in for the DotNetBar control library: plain WinForms controls with the members kif's forms call.
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class LabelX : Label
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
    }
}
