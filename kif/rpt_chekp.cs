/*
 * Lists table chek_p of the local kif database in a grid that can't be edited, added to or deleted
 * from. InitializeComponent builds the panel and grid and hooks Load, so rpt_chekp_Load runs
 * before the form is first shown, fills a DataSet through the form's connection and binds the grid
 * to it.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace kif
{
    /// <summary>
    /// Report of the issued cheques, opened from chek_p: every row of chek_p in a read-only grid.
    /// </summary>
    public class rpt_chekp : Form
    {
        private GroupPanel groupPanel1;
        private DataGridViewX dataGridViewX1;
        /// <summary>
        /// Left closed: the adapter's Fill opens it for the query and closes it again.
        /// </summary>
        private SqlConnection con = new SqlConnection("Data Source=(local);Initial Catalog=kif;Integrated Security=True");
        private IContainer components = null;

        public rpt_chekp()
        {
            InitializeComponent();
        }

        private void rpt_chekp_Load(object sender, EventArgs e)
        {
            DataSet dataSet = new DataSet();
            SqlDataAdapter adapter = new SqlDataAdapter();
            adapter.SelectCommand = new SqlCommand();
            adapter.SelectCommand.Connection = this.con;
            adapter.SelectCommand.CommandText = "select * from chek_p";
            adapter.Fill(dataSet, "t1");
            this.dataGridViewX1.DataSource = dataSet;
            this.dataGridViewX1.DataMember = "t1";
            // Headers are set by position, so they depend on chek_p returning its columns in this
            // order; fewer than six columns makes the indexer throw inside Load.
            this.dataGridViewX1.Columns[0].HeaderText = "کد";
            this.dataGridViewX1.Columns[1].HeaderText = "مبلغ";
            this.dataGridViewX1.Columns[2].HeaderText = "حساب";
            this.dataGridViewX1.Columns[3].HeaderText = "در وجه";
            this.dataGridViewX1.Columns[4].HeaderText = "صدور";
            this.dataGridViewX1.Columns[5].HeaderText = "سر رسید";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle gridViewCellStyle = new DataGridViewCellStyle();
            this.groupPanel1 = new GroupPanel();
            this.dataGridViewX1 = new DataGridViewX();
            this.groupPanel1.SuspendLayout();
            this.dataGridViewX1.BeginInit();
            this.SuspendLayout();
            this.groupPanel1.CanvasColor = SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.dataGridViewX1);
            this.groupPanel1.Location = new Point(2, 3);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new Size(660, 400);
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
            this.groupPanel1.Text = "گزارش چک های پرداختی";
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.BackgroundColor = Color.FromArgb(byte.MaxValue, byte.MaxValue, 128);
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            gridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridViewCellStyle.BackColor = SystemColors.Window;
            gridViewCellStyle.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            gridViewCellStyle.ForeColor = SystemColors.ControlText;
            gridViewCellStyle.SelectionBackColor = SystemColors.Highlight;
            gridViewCellStyle.SelectionForeColor = SystemColors.ControlText;
            gridViewCellStyle.WrapMode = DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = gridViewCellStyle;
            this.dataGridViewX1.GridColor = Color.FromArgb(208, 215, 229);
            this.dataGridViewX1.Location = new Point(3, 3);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.ReadOnly = true;
            this.dataGridViewX1.RightToLeft = RightToLeft.Yes;
            this.dataGridViewX1.Size = new Size(650, 360);
            this.dataGridViewX1.TabIndex = 1;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(666, 406);
            this.Controls.Add(this.groupPanel1);
            this.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.Name = nameof(rpt_chekp);
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "گزارش چک پرداختی";
            this.Load += new EventHandler(this.rpt_chekp_Load);
            this.groupPanel1.ResumeLayout(false);
            this.dataGridViewX1.EndInit();
            this.ResumeLayout(false);
        }
    }
}
