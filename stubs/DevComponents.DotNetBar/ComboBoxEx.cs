// Stand-in for the DotNetBar control library: plain WinForms controls with the members kif's forms call.
// The forms set DrawMode.OwnerDrawFixed, so the items are drawn here.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class ComboBoxEx : ComboBox
    {
        public ComboBoxEx()
        {
            FocusHighlight.Attach(this, () => FocusHighlightEnabled, () => FocusHighlightColor);
        }

        public Color DisabledBackColor { get; set; }
        public Color DisabledForeColor { get; set; }
        public Color FocusHighlightColor { get; set; }
        public bool FocusHighlightEnabled { get; set; }
        public eDotNetBarStyle Style { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
            {
                TextFormatFlags flags = TextFormatFlags.VerticalCenter;
                if (RightToLeft == RightToLeft.Yes)
                    flags |= TextFormatFlags.Right | TextFormatFlags.RightToLeft;
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds, e.ForeColor, flags);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }
}
