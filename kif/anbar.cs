/*
 * Lists the rows of table anbar in a read-only grid, inserts a new good from the name and price
 * boxes, and hands a double-clicked good on to a fresh sales invoice. display is the one reader:
 * the load handler and the insert both call it, and each call rebuilds the grid binding from a new
 * DataSet. The connection and command are fields shared by these handlers.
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
    /// Warehouse, opened from the invoice's item-code button. It lists the goods of table anbar,
    /// adds a good, and a double-clicked good starts a new invoice with its code, name and price.
    /// </summary>
    public class anbar : Form
    {
        private GroupPanel groupPanel1;
        private LabelX labelX1;
        private TextBoxX textBoxX1;
        private LabelX labelX2;
        private TextBoxX textBoxX2;
        private ButtonX buttonX1;
        private DataGridViewX dataGridViewX1;
        private SqlConnection con = new SqlConnection("Data Source=(local);Initial Catalog=kif;Integrated Security=True");
        private SqlCommand cmd = new SqlCommand();
        private IContainer components = null;

        public anbar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Grid columns are addressed by position, so the table's first three columns must be code,
        /// name and price in that order; with fewer than three columns the header lines throw. Fill
        /// opens the closed connection itself and closes it again.
        /// </summary>
        private void display()
        {
            DataSet dataSet = new DataSet();
            SqlDataAdapter adapter = new SqlDataAdapter();
            adapter.SelectCommand = new SqlCommand();
            adapter.SelectCommand.Connection = this.con;
            adapter.SelectCommand.CommandText = "select * from anbar";
            adapter.Fill(dataSet, "t1");
            this.dataGridViewX1.DataSource = dataSet;
            this.dataGridViewX1.DataMember = "t1";
            this.dataGridViewX1.Columns[0].HeaderText = "کد کالا";
            this.dataGridViewX1.Columns[1].HeaderText = "نام کالا";
            this.dataGridViewX1.Columns[2].HeaderText = "قیمت";
        }

        private void anbar_Load(object sender, EventArgs e)
        {
            this.display();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            this.cmd.Connection = this.con;
            // The same command object is reused on every click, so without this the earlier @n and
            // @g would remain and the new ones would repeat their names.
            this.cmd.Parameters.Clear();
            this.cmd.CommandText = "insert into anbar(name_kala,geymat)values (@n,@g)";
            this.cmd.Parameters.AddWithValue("@n", this.textBoxX1.Text);
            this.cmd.Parameters.AddWithValue("@g", this.textBoxX2.Text);
            this.con.Open();
            this.cmd.ExecuteNonQuery();
            this.con.Close();
            MessageBox.Show("اطلاعات اضافه شد");
            // Reloads the grid so the new good shows, then clears the boxes for the next entry.
            this.display();
            this.textBoxX1.Text = "";
            this.textBoxX2.Text = "";
        }

        private void dataGridViewX1_DoubleClick(object sender, EventArgs e)
        {
            // The invoice that opened this form hid itself, so the picked good goes into a new one.
            factor_frosh factor = new factor_frosh();
            // Cells are read by the same positions that display named, and are set before
            // ShowDialog so the new invoice already holds them when it is shown.
            factor.textBoxX6.Text = this.dataGridViewX1[0, this.dataGridViewX1.CurrentRow.Index].Value.ToString();
            factor.textBoxX7.Text = this.dataGridViewX1[1, this.dataGridViewX1.CurrentRow.Index].Value.ToString();
            factor.textBoxX9.Text = this.dataGridViewX1[2, this.dataGridViewX1.CurrentRow.Index].Value.ToString();
            this.Hide();
            // ShowDialog blocks until that invoice closes, and only then does this form close.
            factor.ShowDialog();
            this.Close();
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
            this.labelX1 = new LabelX();
            this.textBoxX1 = new TextBoxX();
            this.labelX2 = new LabelX();
            this.textBoxX2 = new TextBoxX();
            this.buttonX1 = new ButtonX();
            this.dataGridViewX1 = new DataGridViewX();
            this.groupPanel1.SuspendLayout();
            this.dataGridViewX1.BeginInit();
            this.SuspendLayout();
            this.groupPanel1.CanvasColor = SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Controls.Add(this.textBoxX1);
            this.groupPanel1.Controls.Add(this.labelX2);
            this.groupPanel1.Controls.Add(this.textBoxX2);
            this.groupPanel1.Controls.Add(this.buttonX1);
            this.groupPanel1.Controls.Add(this.dataGridViewX1);
            this.groupPanel1.Location = new Point(2, 3);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new Size(413, 400);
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
            this.groupPanel1.Text = "انبار";
            this.labelX1.BackColor = Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX1.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)178);
            this.labelX1.Location = new Point(340, 10);
            this.labelX1.Name = "labelX1";
            this.labelX1.RightToLeft = RightToLeft.Yes;
            this.labelX1.Size = new Size(56, 23);
            this.labelX1.TabIndex = 5;
            this.labelX1.Text = "نام کالا";
            this.textBoxX1.BackColor = SystemColors.HighlightText;
            this.textBoxX1.Border.Class = "TextBoxBorder";
            this.textBoxX1.Border.CornerType = eCornerType.Square;
            this.textBoxX1.FocusHighlightColor = Color.FromArgb(192, byte.MaxValue, byte.MaxValue);
            this.textBoxX1.FocusHighlightEnabled = true;
            this.textBoxX1.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.textBoxX1.Location = new Point(200, 10);
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.RightToLeft = RightToLeft.Yes;
            this.textBoxX1.Size = new Size(131, 23);
            this.textBoxX1.TabIndex = 1;
            this.labelX2.BackColor = Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX2.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)178);
            this.labelX2.Location = new Point(150, 10);
            this.labelX2.Name = "labelX2";
            this.labelX2.RightToLeft = RightToLeft.Yes;
            this.labelX2.Size = new Size(40, 23);
            this.labelX2.TabIndex = 6;
            this.labelX2.Text = "قیمت";
            this.textBoxX2.BackColor = SystemColors.HighlightText;
            this.textBoxX2.Border.Class = "TextBoxBorder";
            this.textBoxX2.Border.CornerType = eCornerType.Square;
            this.textBoxX2.FocusHighlightColor = Color.FromArgb(192, byte.MaxValue, byte.MaxValue);
            this.textBoxX2.FocusHighlightEnabled = true;
            this.textBoxX2.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.textBoxX2.Location = new Point(60, 10);
            this.textBoxX2.Name = "textBoxX2";
            this.textBoxX2.RightToLeft = RightToLeft.Yes;
            this.textBoxX2.Size = new Size(85, 23);
            this.textBoxX2.TabIndex = 2;
            this.buttonX1.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX1.ColorTable = eButtonColor.Orange;
            this.buttonX1.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)178);
            this.buttonX1.Location = new Point(3, 8);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new Size(52, 27);
            this.buttonX1.Style = eDotNetBarStyle.VS2005;
            this.buttonX1.TabIndex = 3;
            this.buttonX1.Text = "ثبت";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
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
            this.dataGridViewX1.Location = new Point(3, 45);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.ReadOnly = true;
            this.dataGridViewX1.RightToLeft = RightToLeft.Yes;
            this.dataGridViewX1.Size = new Size(402, 320);
            this.dataGridViewX1.TabIndex = 4;
            this.dataGridViewX1.DoubleClick += new EventHandler(this.dataGridViewX1_DoubleClick);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(417, 406);
            this.Controls.Add(this.groupPanel1);
            this.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.Name = nameof(anbar);
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "انبار";
            this.Load += new EventHandler(this.anbar_Load);
            this.groupPanel1.ResumeLayout(false);
            this.dataGridViewX1.EndInit();
            this.ResumeLayout(false);
        }
    }
}
