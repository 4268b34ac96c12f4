// Stand-in for the DotNetBar control library: plain WinForms controls with the members kif's forms call.
// Paints Style.BackColor to Style.BackColor2 as a gradient, the Style border widths, and Text as a
// caption above the children.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class GroupPanel : Panel
    {
        private bool captionApplied;

        public GroupPanel()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public ElementStyle Style { get; } = new ElementStyle();
        public ElementStyle StyleMouseDown { get; } = new ElementStyle();
        public ElementStyle StyleMouseOver { get; } = new ElementStyle();
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public Color DisabledBackColor { get; set; }

        private int CaptionHeight
        {
            get { return Text.Length > 0 ? Font.Height + 4 : 0; }
        }

        // The caption takes a band at the top, so the children are moved below it once the form
        // has placed them.
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (!captionApplied)
            {
                captionApplied = true;
                foreach (Control child in Controls)
                    child.Top += CaptionHeight;
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            Rectangle bounds = ClientRectangle;
            if (bounds.Width <= 0 || bounds.Height <= 0 || Style.BackColor.IsEmpty)
            {
                base.OnPaintBackground(e);
                return;
            }
            Color backColor2 = Style.BackColor2.IsEmpty ? Style.BackColor : Style.BackColor2;
            using (LinearGradientBrush brush = new LinearGradientBrush(bounds, Style.BackColor, backColor2, Style.BackColorGradientAngle))
                e.Graphics.FillRectangle(brush, bounds);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle bounds = ClientRectangle;
            // Borders are painted in SystemColors.ControlDark whatever BorderColorSchemePart
            // holds, with square edges even when CornerType is Rounded; DotNetBar's GroupPanel
            // takes the border color from that scheme part and rounds the corners.
            using (SolidBrush border = new SolidBrush(SystemColors.ControlDark))
            {
                e.Graphics.FillRectangle(border, 0, 0, bounds.Width, Style.BorderTopWidth);
                e.Graphics.FillRectangle(border, 0, bounds.Height - Style.BorderBottomWidth, bounds.Width, Style.BorderBottomWidth);
                e.Graphics.FillRectangle(border, 0, 0, Style.BorderLeftWidth, bounds.Height);
                e.Graphics.FillRectangle(border, bounds.Width - Style.BorderRightWidth, 0, Style.BorderRightWidth, bounds.Height);
            }
            if (Text.Length > 0)
            {
                Rectangle caption = new Rectangle(0, 0, bounds.Width, CaptionHeight);
                TextFormatFlags flags = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter;
                if (RightToLeft == RightToLeft.Yes)
                    flags |= TextFormatFlags.RightToLeft;
                TextRenderer.DrawText(e.Graphics, Text, Font, caption, ForeColor, flags);
            }
        }
    }
}
