// Stand-in for the DotNetBar control library: plain WinForms controls with the members kif's forms call.
// WatermarkText is drawn in gray while the box is empty and unfocused.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class TextBoxX : TextBox
    {
        private const int WM_PAINT = 0x000F;

        public TextBoxX()
        {
            FocusHighlight.Attach(this, () => FocusHighlightEnabled, () => FocusHighlightColor);
        }

        /// <summary>
        /// Border and DisabledBackColor are only stored here; DotNetBar's TextBoxX draws its border
        /// from that style and paints a disabled box in that back color.
        /// </summary>
        public ElementStyle Border { get; } = new ElementStyle();
        public Color DisabledBackColor { get; set; }
        public Color FocusHighlightColor { get; set; }
        public bool FocusHighlightEnabled { get; set; }
        public string WatermarkText { get; set; }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == WM_PAINT && !string.IsNullOrEmpty(WatermarkText) && Text.Length == 0 && !Focused)
            {
                TextFormatFlags flags = TextFormatFlags.Left;
                if (RightToLeft == RightToLeft.Yes)
                    flags = TextFormatFlags.Right | TextFormatFlags.RightToLeft;
                using (Graphics graphics = CreateGraphics())
                    TextRenderer.DrawText(graphics, WatermarkText, Font, ClientRectangle, SystemColors.GrayText, flags);
            }
        }

        protected override void OnEnter(EventArgs e)
        {
            Invalidate();
            base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            Invalidate();
            base.OnLeave(e);
        }
    }
}
