// Stand-in for the DotNetBar control library: plain WinForms controls with the members kif's forms call.
// Mask, Text and TextMaskFormat are MaskedTextBox's own.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class MaskedTextBoxAdv : MaskedTextBox
    {
        public MaskedTextBoxAdv()
        {
            FocusHighlight.Attach(this, () => FocusHighlightEnabled, () => FocusHighlightColor);
        }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public InputButtonSettings ButtonClear { get; } = new InputButtonSettings();
        public Color FocusHighlightColor { get; set; }
        public bool FocusHighlightEnabled { get; set; }
        public eDotNetBarStyle Style { get; set; }
    }
}
