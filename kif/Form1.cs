/*
 * Main menu shown after sign-in. On load it copies the access level from the shared
 * cls_variable.level into a label. Its two buttons open the sales invoice and the issued cheques
 * as modal dialogs, so this form waits until each one closes. Closing this form exits the whole
 * application.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace kif
{
    /// <summary>
    /// Main form, opened by login after a good sign-in. It shows the access level that login
    /// stored in cls_variable.level and opens the sales invoice and the issued cheques.
    /// </summary>
    public class Form1 : Form
    {
        private GroupPanel groupPanel1;
        private LabelX labelX1;
        private LabelX labelX2;
        private ButtonX buttonX1;
        private ButtonX buttonX2;
        private IContainer components = null;

        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // The level is read once at load, so a later change to cls_variable.level does not
            // reach the label until the form is opened again.
            this.labelX2.Text = cls_variable.level;
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            new factor_frosh().ShowDialog();
            // The invoice hides itself before it opens the warehouse or the print form; Mono ends
            // a dialog that hides itself without enabling this form again.
            this.Enabled = true;
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            // Modal like the invoice; nothing is passed to the cheque form or read back from it.
            new chek_p().ShowDialog();
        }

        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            // login stays hidden behind this form, so closing it ends the program.
            Application.Exit();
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
            this.buttonX1 = new ButtonX();
            this.buttonX2 = new ButtonX();
            this.groupPanel1.SuspendLayout();
            this.SuspendLayout();
            this.groupPanel1.CanvasColor = SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Controls.Add(this.labelX2);
            this.groupPanel1.Controls.Add(this.buttonX1);
            this.groupPanel1.Controls.Add(this.buttonX2);
            this.groupPanel1.Location = new Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new Size(360, 200);
            this.groupPanel1.Style.BackColor = Color.FromArgb(byte.MaxValue, byte.MaxValue, 132);
            this.groupPanel1.Style.BackColor2 = Color.FromArgb(byte.MaxValue, byte.MaxValue, 198);
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.groupPanel1.TabIndex = 0;
            this.groupPanel1.Text = "نرم افزار کیف و کفش فروشی";
            this.labelX1.BackColor = Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX1.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)178);
            this.labelX1.Location = new Point(240, 20);
            this.labelX1.Name = "labelX1";
            this.labelX1.RightToLeft = RightToLeft.Yes;
            this.labelX1.Size = new Size(100, 23);
            this.labelX1.TabIndex = 1;
            this.labelX1.Text = "سطح دسترسی";
            this.labelX2.BackColor = Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX2.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            this.labelX2.Location = new Point(20, 20);
            this.labelX2.Name = "labelX2";
            this.labelX2.RightToLeft = RightToLeft.Yes;
            this.labelX2.Size = new Size(210, 23);
            this.labelX2.TabIndex = 2;
            this.buttonX1.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX1.ColorTable = eButtonColor.Orange;
            this.buttonX1.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)178);
            this.buttonX1.Location = new Point(190, 80);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new Size(150, 40);
            this.buttonX1.Style = eDotNetBarStyle.VS2005;
            this.buttonX1.TabIndex = 3;
            this.buttonX1.Text = "فاکتور فروش";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            this.buttonX2.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX2.ColorTable = eButtonColor.Orange;
            this.buttonX2.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)178);
            this.buttonX2.Location = new Point(20, 80);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new Size(150, 40);
            this.buttonX2.Style = eDotNetBarStyle.VS2005;
            this.buttonX2.TabIndex = 4;
            this.buttonX2.Text = "چک پرداختی";
            this.buttonX2.Click += new EventHandler(this.buttonX2_Click);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(360, 200);
            this.Controls.Add(this.groupPanel1);
            this.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.Name = nameof(Form1);
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "فرم اصلی";
            this.Load += new EventHandler(this.Form1_Load);
            this.FormClosed += new FormClosedEventHandler(this.Form1_FormClosed);
            this.groupPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
