// Stand-in for the DotNetBar control library: plain WinForms controls with the members kif's forms call.
// Shared by ComboBoxEx, TextBoxX and MaskedTextBoxAdv: while the control has focus and
// FocusHighlightEnabled is set, its back color is FocusHighlightColor.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    static class FocusHighlight
    {
        public static void Attach(Control control, Func<bool> enabled, Func<Color> color)
        {
            Color normalBackColor = Color.Empty;
            control.Enter += (sender, e) =>
            {
                if (enabled())
                {
                    normalBackColor = control.BackColor;
                    control.BackColor = color();
                }
            };
            control.Leave += (sender, e) =>
            {
                if (enabled())
                    control.BackColor = normalBackColor;
            };
        }
    }
}
