// Stand-in for the DotNetBar control library: plain WinForms controls with the members kif's forms call.
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class ButtonX : Button
    {
        public eButtonColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }
    }
}
