/*
 * Shows an invoice in read-only boxes inside one panel and prints that panel as a picture.
 * factor_frosh writes the public boxes and labelX2 before showing it. The print button copies the
 * panel's on-screen pixels into the bitmap field, then opens a print preview whose page handler
 * draws that bitmap. The capture must run before the preview, since the page handler only reads
 * the stored bitmap.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace kif
{
    /// <summary>
    /// Invoice print form. factor_frosh fills the public fields from the invoice; the print
    /// button prints the image of the invoice panel through a print preview.
    /// </summary>
    public class print_factor : Form
    {
        private GroupPanel groupPanel1;
        private LabelX labelX1;
        public LabelX labelX2;
        private LabelX labelX3;
        private LabelX labelX4;
        private LabelX labelX5;
        private LabelX labelX6;
        private LabelX labelX7;
        private LabelX labelX8;
        private LabelX labelX9;
        public TextBoxX textBoxX54;
        public TextBoxX textBoxX56;
        public TextBoxX textBoxX1;
        public TextBoxX textBoxX2;
        public TextBoxX textBoxX3;
        public TextBoxX textBoxX4;
        public TextBoxX textBoxX53;
        private ButtonX buttonX1;
        private PrintDocument printDocument1;
        private PrintPreviewDialog printPreviewDialog1;
        private Bitmap image;
        private IContainer components = null;

        public print_factor()
        {
            InitializeComponent();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // CopyFromScreen takes whatever is on screen over the panel, so the panel must be
            // visible and uncovered when the button is pressed; the bitmap has the panel's size.
            this.image = new Bitmap(this.groupPanel1.Width, this.groupPanel1.Height);
            using (Graphics graphics = Graphics.FromImage(this.image))
                graphics.CopyFromScreen(this.groupPanel1.PointToScreen(Point.Empty), Point.Empty, this.groupPanel1.Size);
            this.printPreviewDialog1.Document = this.printDocument1;
            this.printPreviewDialog1.ShowDialog();
        }

        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Draws the image unscaled at the top-left of the margin area, on a single page, since
            // HasMorePages is never set.
            e.Graphics.DrawImage(this.image, e.MarginBounds.Left, e.MarginBounds.Top);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupPanel1 = new GroupPanel();
            this.labelX1 = new LabelX();
            this.labelX2 = new LabelX();
            this.labelX3 = new LabelX();
            this.labelX4 = new LabelX();
            this.labelX5 = new LabelX();
            this.labelX6 = new LabelX();
            this.labelX7 = new LabelX();
            this.labelX8 = new LabelX();
            this.labelX9 = new LabelX();
            this.textBoxX54 = new TextBoxX();
            this.textBoxX56 = new TextBoxX();
            this.textBoxX1 = new TextBoxX();
            this.textBoxX2 = new TextBoxX();
            this.textBoxX3 = new TextBoxX();
            this.textBoxX4 = new TextBoxX();
            this.textBoxX53 = new TextBoxX();
            this.buttonX1 = new ButtonX();
            this.printDocument1 = new PrintDocument();
            this.printPreviewDialog1 = new PrintPreviewDialog();
            this.groupPanel1.SuspendLayout();
            this.SuspendLayout();
            this.groupPanel1.BackColor = Color.White;
            this.groupPanel1.CanvasColor = SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Controls.Add(this.labelX2);
            this.groupPanel1.Controls.Add(this.labelX3);
            this.groupPanel1.Controls.Add(this.labelX4);
            this.groupPanel1.Controls.Add(this.labelX5);
            this.groupPanel1.Controls.Add(this.labelX6);
            this.groupPanel1.Controls.Add(this.labelX7);
            this.groupPanel1.Controls.Add(this.labelX8);
            this.groupPanel1.Controls.Add(this.labelX9);
            this.groupPanel1.Controls.Add(this.textBoxX54);
            this.groupPanel1.Controls.Add(this.textBoxX56);
            this.groupPanel1.Controls.Add(this.textBoxX1);
            this.groupPanel1.Controls.Add(this.textBoxX2);
            this.groupPanel1.Controls.Add(this.textBoxX3);
            this.groupPanel1.Controls.Add(this.textBoxX4);
            this.groupPanel1.Controls.Add(this.textBoxX53);
            this.groupPanel1.Location = new Point(2, 3);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new Size(510, 215);
            this.groupPanel1.Style.BackColor = Color.White;
            this.groupPanel1.Style.BackColor2 = Color.White;
            this.groupPanel1.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerType = eCornerType.Square;
            this.groupPanel1.Style.TextAlignment = eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.groupPanel1.TabIndex = 0;
            this.groupPanel1.Text = "فاکتور فروش کیف و کفش";
            this.labelX1.BackColor = Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX1.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)178);
            this.labelX1.Location = new Point(420, 10);
            this.labelX1.Name = "labelX1";
            this.labelX1.RightToLeft = RightToLeft.Yes;
            this.labelX1.Size = new Size(80, 23);
            this.labelX1.TabIndex = 1;
            this.labelX1.Text = "شماره فاکتور";
            this.labelX2.BackColor = Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX2.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)178);
            this.labelX2.Location = new Point(110, 10);
            this.labelX2.Name = "labelX2";
            this.labelX2.RightToLeft = RightToLeft.Yes;
            this.labelX2.Size = new Size(110, 23);
            this.labelX2.TabIndex = 2;
            this.labelX3.BackColor = Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX3.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)178);
            this.labelX3.Location = new Point(230, 10);
            this.labelX3.Name = "labelX3";
            this.labelX3.RightToLeft = RightToLeft.Yes;
            this.labelX3.Size = new Size(60, 23);
            this.labelX3.TabIndex = 3;
            this.labelX3.Text = "تاریخ";
            this.labelX4.BackColor = Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX4.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)178);
            this.labelX4.Location = new Point(420, 45);
            this.labelX4.Name = "labelX4";
            this.labelX4.RightToLeft = RightToLeft.Yes;
            this.labelX4.Size = new Size(80, 23);
            this.labelX4.TabIndex = 4;
            this.labelX4.Text = "توضیحات";
            this.labelX5.BackColor = Color.Transparent;
            this.labelX5.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX5.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)178);
            this.labelX5.Location = new Point(330, 85);
            this.labelX5.Name = "labelX5";
            this.labelX5.RightToLeft = RightToLeft.Yes;
            this.labelX5.Size = new Size(170, 23);
            this.labelX5.TabIndex = 5;
            this.labelX5.Text = "نام کالا";
            this.labelX6.BackColor = Color.Transparent;
            this.labelX6.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX6.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)178);
            this.labelX6.Location = new Point(250, 85);
            this.labelX6.Name = "labelX6";
            this.labelX6.RightToLeft = RightToLeft.Yes;
            this.labelX6.Size = new Size(70, 23);
            this.labelX6.TabIndex = 6;
            this.labelX6.Text = "تعداد";
            this.labelX7.BackColor = Color.Transparent;
            this.labelX7.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX7.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)178);
            this.labelX7.Location = new Point(130, 85);
            this.labelX7.Name = "labelX7";
            this.labelX7.RightToLeft = RightToLeft.Yes;
            this.labelX7.Size = new Size(110, 23);
            this.labelX7.TabIndex = 7;
            this.labelX7.Text = "قیمت";
            this.labelX8.BackColor = Color.Transparent;
            this.labelX8.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX8.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)178);
            this.labelX8.Location = new Point(10, 85);
            this.labelX8.Name = "labelX8";
            this.labelX8.RightToLeft = RightToLeft.Yes;
            this.labelX8.Size = new Size(110, 23);
            this.labelX8.TabIndex = 8;
            this.labelX8.Text = "قیمت کل";
            this.labelX9.BackColor = Color.Transparent;
            this.labelX9.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX9.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)178);
            this.labelX9.Location = new Point(130, 155);
            this.labelX9.Name = "labelX9";
            this.labelX9.RightToLeft = RightToLeft.Yes;
            this.labelX9.Size = new Size(110, 23);
            this.labelX9.TabIndex = 9;
            this.labelX9.Text = "جمع کل";
            this.textBoxX54.BackColor = SystemColors.HighlightText;
            this.textBoxX54.Border.Class = "TextBoxBorder";
            this.textBoxX54.Border.CornerType = eCornerType.Square;
            this.textBoxX54.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.textBoxX54.Location = new Point(320, 10);
            this.textBoxX54.Name = "textBoxX54";
            this.textBoxX54.ReadOnly = true;
            this.textBoxX54.RightToLeft = RightToLeft.Yes;
            this.textBoxX54.Size = new Size(90, 23);
            this.textBoxX54.TabIndex = 10;
            this.textBoxX56.BackColor = SystemColors.HighlightText;
            this.textBoxX56.Border.Class = "TextBoxBorder";
            this.textBoxX56.Border.CornerType = eCornerType.Square;
            this.textBoxX56.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.textBoxX56.Location = new Point(10, 45);
            this.textBoxX56.Name = "textBoxX56";
            this.textBoxX56.ReadOnly = true;
            this.textBoxX56.RightToLeft = RightToLeft.Yes;
            this.textBoxX56.Size = new Size(400, 23);
            this.textBoxX56.TabIndex = 11;
            this.textBoxX1.BackColor = SystemColors.HighlightText;
            this.textBoxX1.Border.Class = "TextBoxBorder";
            this.textBoxX1.Border.CornerType = eCornerType.Square;
            this.textBoxX1.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.textBoxX1.Location = new Point(330, 110);
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.ReadOnly = true;
            this.textBoxX1.RightToLeft = RightToLeft.Yes;
            this.textBoxX1.Size = new Size(170, 23);
            this.textBoxX1.TabIndex = 12;
            this.textBoxX2.BackColor = SystemColors.HighlightText;
            this.textBoxX2.Border.Class = "TextBoxBorder";
            this.textBoxX2.Border.CornerType = eCornerType.Square;
            this.textBoxX2.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.textBoxX2.Location = new Point(250, 110);
            this.textBoxX2.Name = "textBoxX2";
            this.textBoxX2.ReadOnly = true;
            this.textBoxX2.RightToLeft = RightToLeft.Yes;
            this.textBoxX2.Size = new Size(70, 23);
            this.textBoxX2.TabIndex = 13;
            this.textBoxX3.BackColor = SystemColors.HighlightText;
            this.textBoxX3.Border.Class = "TextBoxBorder";
            this.textBoxX3.Border.CornerType = eCornerType.Square;
            this.textBoxX3.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.textBoxX3.Location = new Point(130, 110);
            this.textBoxX3.Name = "textBoxX3";
            this.textBoxX3.ReadOnly = true;
            this.textBoxX3.RightToLeft = RightToLeft.Yes;
            this.textBoxX3.Size = new Size(110, 23);
            this.textBoxX3.TabIndex = 14;
            this.textBoxX4.BackColor = SystemColors.HighlightText;
            this.textBoxX4.Border.Class = "TextBoxBorder";
            this.textBoxX4.Border.CornerType = eCornerType.Square;
            this.textBoxX4.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.textBoxX4.Location = new Point(10, 110);
            this.textBoxX4.Name = "textBoxX4";
            this.textBoxX4.ReadOnly = true;
            this.textBoxX4.RightToLeft = RightToLeft.Yes;
            this.textBoxX4.Size = new Size(110, 23);
            this.textBoxX4.TabIndex = 15;
            this.textBoxX53.BackColor = SystemColors.HighlightText;
            this.textBoxX53.Border.Class = "TextBoxBorder";
            this.textBoxX53.Border.CornerType = eCornerType.Square;
            this.textBoxX53.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.textBoxX53.Location = new Point(10, 155);
            this.textBoxX53.Name = "textBoxX53";
            this.textBoxX53.ReadOnly = true;
            this.textBoxX53.RightToLeft = RightToLeft.Yes;
            this.textBoxX53.Size = new Size(110, 23);
            this.textBoxX53.TabIndex = 16;
            this.buttonX1.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX1.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX1.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)178);
            this.buttonX1.Location = new Point(10, 225);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new Size(108, 30);
            this.buttonX1.Style = eDotNetBarStyle.VS2005;
            this.buttonX1.TabIndex = 17;
            this.buttonX1.Text = "چاپ";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            this.printDocument1.PrintPage += new PrintPageEventHandler(this.printDocument1_PrintPage);
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(byte.MaxValue, byte.MaxValue, 192);
            this.ClientSize = new Size(516, 262);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.buttonX1);
            this.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.Name = nameof(print_factor);
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "چاپ فاکتور";
            this.groupPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
