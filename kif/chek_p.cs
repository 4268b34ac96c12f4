/*
 * A Windows Forms window that keeps a table of issued cheques in a local SQL Server database,
 * listing them in a grid and letting the user add, edit and delete rows. On load it fills the grid
 * from the chek_p table, fills the bank list and renames the first six grid columns. Clicking a
 * grid row copies its cells into the input controls and stores its id in labelX17, which the edit
 * button reads; delete takes the id from the grid's current row instead. Add, edit and delete
 * share one command and one connection, open the connection around a single statement, then reload
 * the grid and clear the inputs.
 */
using DevComponents.DotNetBar;
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Data;
using DevComponents.DotNetBar.Controls;

namespace kif
{
    public class chek_p : Form
    {
        private ButtonX buttonX4;
        private LabelX labelX17;
        private ButtonX buttonX3;
        private ButtonX buttonX2;
        private GroupPanel groupPanel3;
        private ButtonX buttonX1;
        public TextBoxX textBoxX2;
        private MaskedTextBoxAdv date1;
        private ButtonX btntoday;
        private LabelX labelX5;
        private ComboBoxEx cmbbank;
        private LabelX labelX4;
        public TextBoxX textBoxX1;
        private LabelX labelX12;
        private LabelX labelX1;
        private DataGridViewX dataGridViewX1;
        private LabelX labelX16;
        private MaskedTextBoxAdv date2;
        private ButtonX buttonX5;
        /// <summary>
        /// Shared by every handler. It is opened just before one statement and closed in a finally
        /// block, so it is closed again before the next handler opens it.
        /// </summary>
        private SqlConnection con = new SqlConnection("Data Source=(local);Initial Catalog=kif;Integrated Security=True");
        /// <summary>
        /// One command object reused by add, edit and delete. Each handler clears its parameters
        /// first, so parameters from an earlier statement are not sent again.
        /// </summary>
        private SqlCommand cmd = new SqlCommand();
        public bool Add_Edit = true;
        private IContainer components = null;

        public chek_p()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clears only the input controls. labelX17 keeps the id of the last picked row, so a later
        /// edit still targets that row.
        /// </summary>
        public void empty()
        {
            textBoxX1.Text = "";
            textBoxX2.Text = "";
            cmbbank.Text = "";
            date2.Text = "";
            date1.Text = "";
        }

        /// <summary>
        /// Builds a new DataSet on each call and binds the grid to its table "t1". The grid's
        /// column order follows the column order of chek_p, because the query selects every column.
        /// </summary>
        private void display()
        {
            System.Data.DataSet dataSet = new System.Data.DataSet();
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter();
            sqlDataAdapter.SelectCommand = new SqlCommand();
            sqlDataAdapter.SelectCommand.Connection = this.con;
            sqlDataAdapter.SelectCommand.CommandText = "select * from chek_p";
            sqlDataAdapter.Fill(dataSet, "t1");
            this.dataGridViewX1.DataSource = dataSet;
            this.dataGridViewX1.DataMember = "t1";
        }

        private void chek_p_Load(object sender, EventArgs e)
        {
            // Switches the keyboard input language to Persian for typing into the controls.
            InputLanguage.CurrentInputLanguage = InputLanguage.FromCulture(CultureInfo.CreateSpecificCulture("fa-IR"));
            // Must run before the header renaming below, because the grid has no columns until it
            // is bound. The six indexes assume the query returns at least six columns.
            this.display();
            this.cmbbank.Items.Add("بانک ملی");
            this.cmbbank.Items.Add("بانک ملت");
            this.cmbbank.Items.Add("بانک صادرات");
            this.cmbbank.Items.Add("بانک کشاورزی");
            this.cmbbank.Items.Add("بانک تجارت");
            this.cmbbank.Items.Add("بانک مسکن");
            this.cmbbank.Items.Add("بانک پاسارگاد");
            this.cmbbank.Items.Add("بانک قوامین");
            this.cmbbank.Items.Add("بانک سپه");
            this.dataGridViewX1.Columns[0].HeaderText = "کد";
            this.dataGridViewX1.Columns[1].HeaderText = "مبلغ";
            this.dataGridViewX1.Columns[2].HeaderText = "حساب";
            this.dataGridViewX1.Columns[3].HeaderText = "در وجه";
            this.dataGridViewX1.Columns[4].HeaderText = "صدور";
            this.dataGridViewX1.Columns[5].HeaderText = "سر رسید";
        }

        private void btntoday_Click(object sender, EventArgs e)
        {
            PersianCalendar persianCalendar = new PersianCalendar();
            // Builds eight digits from the Persian calendar, with month and day padded to two
            // places (month 3 becomes 03). The 0000/00/00 mask shows them with slashes, and the
            // Tab moves focus on to the next control.
            this.date1.Text = persianCalendar.GetYear(System.DateTime.Now).ToString() + persianCalendar.GetMonth(System.DateTime.Now).ToString("0#") + persianCalendar.GetDayOfMonth(System.DateTime.Now).ToString("0#");
            SendKeys.Send("{Tab}");
        }

        private void buttonX5_Click(object sender, EventArgs e)
        {
            PersianCalendar persianCalendar = new PersianCalendar();
            // Same as the issue-date button, but fills the due date.
            this.date2.Text = persianCalendar.GetYear(System.DateTime.Now).ToString() + persianCalendar.GetMonth(System.DateTime.Now).ToString("0#") + persianCalendar.GetDayOfMonth(System.DateTime.Now).ToString("0#");
            SendKeys.Send("{Tab}");
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            this.cmd.Connection = this.con;
            this.cmd.Parameters.Clear();
            // The id column is not in the list, so the new row's id is not set here. Every value
            // is sent as the control's text, and the dates include their slashes because the masks
            // keep literals.
            this.cmd.CommandText = "insert into chek_p(mablagh,hesab,vajh,sdor,sarresid)values (@w,@e,@r,@f,@g)";
            this.cmd.Parameters.AddWithValue("@w", this.textBoxX1.Text);
            this.cmd.Parameters.AddWithValue("@e", this.cmbbank.Text);
            this.cmd.Parameters.AddWithValue("@r", this.textBoxX2.Text);
            this.cmd.Parameters.AddWithValue("@f", this.date1.Text);
            this.cmd.Parameters.AddWithValue("@g", this.date2.Text);
            this.con.Open();
            // If the statement throws, the finally block still closes the connection, and the
            // exception skips the message, the reload and the clearing.
            try { this.cmd.ExecuteNonQuery(); }
            finally { this.con.Close(); }
            MessageBox.Show("اطلاعات اضافه شد");
            this.display();
            this.empty();
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            // Column 0 of the current row holds the id to delete, as in the mouse-up handler. An
            // empty list has no current row, and nothing to delete.
            if (this.dataGridViewX1.CurrentRow == null)
                return;
            int id = Convert.ToInt32(this.dataGridViewX1[0, this.dataGridViewX1.CurrentRow.Index].Value);
            this.cmd.Parameters.Clear();
            this.cmd.Connection = this.con;
            this.cmd.CommandText = "delete from chek_p where id=@s";
            this.cmd.Parameters.AddWithValue("@s", id);
            this.con.Open();
            try { this.cmd.ExecuteNonQuery(); }
            finally { this.con.Close(); }
            MessageBox.Show("اطلاعات حذف شد");
            this.display();
            this.empty();
        }

        private void buttonX3_Click(object sender, EventArgs e)
        {
            this.cmd.Parameters.Clear();
            this.cmd.Connection = this.con;
            // The row is chosen by labelX17's text, set by the grid mouse-up handler, and is sent
            // as a string.
            this.cmd.CommandText = "update chek_p set mablagh=@w,hesab=@e,vajh=@r,sdor=@f,sarresid=@g  where id=@s";
            this.cmd.Parameters.AddWithValue("@w", this.textBoxX1.Text);
            this.cmd.Parameters.AddWithValue("@e", this.cmbbank.Text);
            this.cmd.Parameters.AddWithValue("@r", this.textBoxX2.Text);
            this.cmd.Parameters.AddWithValue("@f", this.date1.Text);
            this.cmd.Parameters.AddWithValue("@g", this.date2.Text);
            this.cmd.Parameters.AddWithValue("@s", this.labelX17.Text);
            this.con.Open();
            try { this.cmd.ExecuteNonQuery(); }
            finally { this.con.Close(); }
            MessageBox.Show("اطلاعات ویرایش شد");
            this.display();
            this.empty();
        }

        private void dataGridViewX1_MouseUp(object sender, MouseEventArgs e)
        {
            // Column 0 holds the row id. It is kept in labelX17 so that the edit button knows
            // which row to update. The empty row for a new entry holds nothing to pick.
            if (this.dataGridViewX1.CurrentRow == null || this.dataGridViewX1.CurrentRow.IsNewRow)
                return;
            this.labelX17.Text = this.dataGridViewX1[0, this.dataGridViewX1.CurrentRow.Index].Value.ToString();
            // Columns 1 to 5 are read in the same order that the insert writes mablagh, hesab,
            // vajh, sdor and sarresid.
            this.textBoxX1.Text = this.dataGridViewX1[1, this.dataGridViewX1.CurrentRow.Index].Value.ToString();
            this.cmbbank.Text = this.dataGridViewX1[2, this.dataGridViewX1.CurrentRow.Index].Value.ToString();
            this.textBoxX2.Text = this.dataGridViewX1[3, this.dataGridViewX1.CurrentRow.Index].Value.ToString();
            this.date1.Text = this.dataGridViewX1[4, this.dataGridViewX1.CurrentRow.Index].Value.ToString();
            this.date2.Text = this.dataGridViewX1[5, this.dataGridViewX1.CurrentRow.Index].Value.ToString();
        }

        private void buttonX4_Click(object sender, EventArgs e)
        {
            // Opens the report form as a modal dialog, so this form waits until it closes.
            new rpt_chekp().ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control and places it in groupPanel3 while layout is suspended. It also
        /// wires each button's Click handler and the grid's MouseUp handler, which loads the picked
        /// row.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle gridViewCellStyle = new DataGridViewCellStyle();
            this.buttonX4 = new ButtonX();
            this.labelX17 = new LabelX();
            this.buttonX3 = new ButtonX();
            this.buttonX2 = new ButtonX();
            this.groupPanel3 = new GroupPanel();
            this.buttonX1 = new ButtonX();
            this.textBoxX2 = new TextBoxX();
            this.date1 = new MaskedTextBoxAdv();
            this.btntoday = new ButtonX();
            this.labelX5 = new LabelX();
            this.cmbbank = new ComboBoxEx();
            this.labelX4 = new LabelX();
            this.textBoxX1 = new TextBoxX();
            this.labelX12 = new LabelX();
            this.labelX1 = new LabelX();
            this.dataGridViewX1 = new DataGridViewX();
            this.labelX16 = new LabelX();
            this.date2 = new MaskedTextBoxAdv();
            this.buttonX5 = new ButtonX();
            this.groupPanel3.SuspendLayout();
            this.dataGridViewX1.BeginInit();
            this.SuspendLayout();
            this.buttonX4.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX4.ColorTable = eButtonColor.Orange;
            this.buttonX4.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)178);
            this.buttonX4.Location = new Point(3, 10);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new Size(94, 27);
            this.buttonX4.Style = eDotNetBarStyle.VS2005;
            this.buttonX4.TabIndex = 11;
            this.buttonX4.Text = "گزارش";
            this.buttonX4.Click += new EventHandler(this.buttonX4_Click);
            this.labelX17.BackColor = Color.Transparent;
            this.labelX17.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX17.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)178);
            this.labelX17.Location = new Point(185, 455);
            this.labelX17.Name = "labelX17";
            this.labelX17.RightToLeft = RightToLeft.Yes;
            this.labelX17.Size = new Size(56, 23);
            this.labelX17.TabIndex = 250;
            this.labelX17.Text = "سر رسید";
            this.buttonX3.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX3.ColorTable = eButtonColor.Orange;
            this.buttonX3.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)178);
            this.buttonX3.Location = new Point(105, 10);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new Size(94, 27);
            this.buttonX3.Style = eDotNetBarStyle.VS2005;
            this.buttonX3.TabIndex = 10;
            this.buttonX3.Text = "ویرایش";
            this.buttonX3.Click += new EventHandler(this.buttonX3_Click);
            this.buttonX2.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX2.ColorTable = eButtonColor.Orange;
            this.buttonX2.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)178);
            this.buttonX2.Location = new Point(209, 10);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new Size(94, 27);
            this.buttonX2.Style = eDotNetBarStyle.VS2005;
            this.buttonX2.TabIndex = 9;
            this.buttonX2.Text = "حذف";
            this.buttonX2.Click += new EventHandler(this.buttonX2_Click);
            this.groupPanel3.BackColor = Color.FromArgb(byte.MaxValue, byte.MaxValue, 128);
            this.groupPanel3.CanvasColor = SystemColors.Control;
            this.groupPanel3.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.groupPanel3.Controls.Add(this.buttonX4);
            this.groupPanel3.Controls.Add(this.labelX17);
            this.groupPanel3.Controls.Add(this.buttonX3);
            this.groupPanel3.Controls.Add(this.buttonX2);
            this.groupPanel3.Controls.Add(this.buttonX1);
            this.groupPanel3.Controls.Add(this.textBoxX2);
            this.groupPanel3.Controls.Add(this.date1);
            this.groupPanel3.Controls.Add(this.btntoday);
            this.groupPanel3.Controls.Add(this.labelX5);
            this.groupPanel3.Controls.Add(this.cmbbank);
            this.groupPanel3.Controls.Add(this.labelX4);
            this.groupPanel3.Controls.Add(this.textBoxX1);
            this.groupPanel3.Controls.Add(this.labelX12);
            this.groupPanel3.Controls.Add(this.labelX1);
            this.groupPanel3.Controls.Add(this.dataGridViewX1);
            this.groupPanel3.Controls.Add(this.labelX16);
            this.groupPanel3.Controls.Add(this.date2);
            this.groupPanel3.Controls.Add(this.buttonX5);
            this.groupPanel3.Location = new Point(2, 3);
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.Size = new Size(413, 459);
            this.groupPanel3.Style.BackColor = Color.FromArgb(byte.MaxValue, byte.MaxValue, 132);
            this.groupPanel3.Style.BackColor2 = Color.FromArgb(byte.MaxValue, byte.MaxValue, 198);
            this.groupPanel3.Style.BackColorGradientAngle = 90;
            this.groupPanel3.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderBottomWidth = 1;
            this.groupPanel3.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupPanel3.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderLeftWidth = 1;
            this.groupPanel3.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderRightWidth = 1;
            this.groupPanel3.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderTopWidth = 1;
            this.groupPanel3.Style.CornerDiameter = 4;
            this.groupPanel3.Style.CornerType = eCornerType.Rounded;
            this.groupPanel3.Style.TextAlignment = eStyleTextAlignment.Center;
            this.groupPanel3.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanel3.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.groupPanel3.StyleMouseDown.CornerType = eCornerType.Square;
            this.groupPanel3.StyleMouseOver.CornerType = eCornerType.Square;
            this.groupPanel3.TabIndex = 250;
            this.groupPanel3.Text = "چک پرداختی";
            this.buttonX1.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX1.ColorTable = eButtonColor.Orange;
            this.buttonX1.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)178);
            this.buttonX1.Location = new Point(312, 10);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new Size(94, 27);
            this.buttonX1.Style = eDotNetBarStyle.VS2005;
            this.buttonX1.TabIndex = 8;
            this.buttonX1.Text = "ثبت";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            this.textBoxX2.BackColor = SystemColors.HighlightText;
            this.textBoxX2.Border.Class = "TextBoxBorder";
            this.textBoxX2.Border.CornerType = eCornerType.Square;
            this.textBoxX2.FocusHighlightColor = Color.FromArgb(192, byte.MaxValue, byte.MaxValue);
            this.textBoxX2.FocusHighlightEnabled = true;
            this.textBoxX2.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.textBoxX2.Location = new Point(202, 120);
            this.textBoxX2.Name = "textBoxX2";
            this.textBoxX2.RightToLeft = RightToLeft.Yes;
            this.textBoxX2.Size = new Size(130, 23);
            this.textBoxX2.TabIndex = 3;
            this.date1.BackColor = SystemColors.HighlightText;
            this.date1.BackgroundStyle.Class = "TextBoxBorder";
            this.date1.BackgroundStyle.CornerType = eCornerType.Square;
            this.date1.ButtonClear.Visible = true;
            this.date1.CutCopyMaskFormat = MaskFormat.IncludeLiterals;
            this.date1.FocusHighlightColor = Color.FromArgb(192, byte.MaxValue, byte.MaxValue);
            this.date1.FocusHighlightEnabled = true;
            this.date1.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            this.date1.InsertKeyMode = InsertKeyMode.Default;
            this.date1.Location = new Point(25, 53);
            this.date1.Mask = "0000/00/00";
            this.date1.Name = "date1";
            this.date1.RightToLeft = RightToLeft.Yes;
            this.date1.Size = new Size(108, 20);
            this.date1.Style = eDotNetBarStyle.Office2010;
            this.date1.TabIndex = 5;
            this.date1.Text = "";
            this.date1.TextAlign = HorizontalAlignment.Left;
            this.date1.TextMaskFormat = MaskFormat.IncludeLiterals;
            this.btntoday.AccessibleRole = AccessibleRole.PushButton;
            this.btntoday.ColorTable = eButtonColor.OrangeWithBackground;
            this.btntoday.Location = new Point(5, 53);
            this.btntoday.Name = "btntoday";
            this.btntoday.Size = new Size(20, 21);
            this.btntoday.Style = eDotNetBarStyle.VS2005;
            this.btntoday.TabIndex = 4;
            this.btntoday.Text = "...";
            this.btntoday.Click += new EventHandler(this.btntoday_Click);
            this.labelX5.BackColor = Color.Transparent;
            this.labelX5.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX5.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)178);
            this.labelX5.Location = new Point(145, 49);
            this.labelX5.Name = "labelX5";
            this.labelX5.RightToLeft = RightToLeft.Yes;
            this.labelX5.Size = new Size(39, 23);
            this.labelX5.TabIndex = 158;
            this.labelX5.Text = "صدور";
            this.cmbbank.DisabledBackColor = Color.FromArgb(byte.MaxValue, byte.MaxValue, 192);
            this.cmbbank.DisabledForeColor = Color.FromArgb(byte.MaxValue, byte.MaxValue, 192);
            this.cmbbank.DisplayMember = "hesab";
            this.cmbbank.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbbank.FocusHighlightColor = Color.FromArgb(192, byte.MaxValue, byte.MaxValue);
            this.cmbbank.FocusHighlightEnabled = true;
            this.cmbbank.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            this.cmbbank.FormattingEnabled = true;
            this.cmbbank.ItemHeight = 16;
            this.cmbbank.Location = new Point(201, 84);
            this.cmbbank.Name = "cmbbank";
            this.cmbbank.RightToLeft = RightToLeft.Yes;
            this.cmbbank.Size = new Size(131, 22);
            this.cmbbank.Style = eDotNetBarStyle.Office2010;
            this.cmbbank.TabIndex = 2;
            this.labelX4.BackColor = Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX4.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)178);
            this.labelX4.Location = new Point(347, 84);
            this.labelX4.Name = "labelX4";
            this.labelX4.RightToLeft = RightToLeft.Yes;
            this.labelX4.Size = new Size(49, 23);
            this.labelX4.TabIndex = 157;
            this.labelX4.Text = "نام بانک";
            this.textBoxX1.BackColor = SystemColors.HighlightText;
            this.textBoxX1.Border.Class = "TextBoxBorder";
            this.textBoxX1.Border.CornerType = eCornerType.Square;
            this.textBoxX1.FocusHighlightColor = Color.FromArgb(192, byte.MaxValue, byte.MaxValue);
            this.textBoxX1.FocusHighlightEnabled = true;
            this.textBoxX1.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.textBoxX1.Location = new Point(201, 49);
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.RightToLeft = RightToLeft.Yes;
            this.textBoxX1.Size = new Size(131, 23);
            this.textBoxX1.TabIndex = 1;
            this.labelX12.BackColor = Color.Transparent;
            this.labelX12.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX12.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)178);
            this.labelX12.Location = new Point(355, 49);
            this.labelX12.Name = "labelX12";
            this.labelX12.RightToLeft = RightToLeft.Yes;
            this.labelX12.Size = new Size(36, 23);
            this.labelX12.TabIndex = 156;
            this.labelX12.Text = "مبلغ";
            this.labelX1.BackColor = Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX1.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)178);
            this.labelX1.Location = new Point(352, 120);
            this.labelX1.Name = "labelX1";
            this.labelX1.RightToLeft = RightToLeft.Yes;
            this.labelX1.Size = new Size(44, 23);
            this.labelX1.TabIndex = 161;
            this.labelX1.Text = "در وجه";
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
            this.dataGridViewX1.Location = new Point(3, 158);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.RightToLeft = RightToLeft.Yes;
            this.dataGridViewX1.Size = new Size(402, 273);
            this.dataGridViewX1.TabIndex = 12;
            this.dataGridViewX1.MouseUp += new MouseEventHandler(this.dataGridViewX1_MouseUp);
            this.labelX16.BackColor = Color.Transparent;
            this.labelX16.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX16.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)178);
            this.labelX16.Location = new Point(140, 86);
            this.labelX16.Name = "labelX16";
            this.labelX16.RightToLeft = RightToLeft.Yes;
            this.labelX16.Size = new Size(56, 23);
            this.labelX16.TabIndex = 175;
            this.labelX16.Text = "سر رسید";
            this.date2.BackColor = SystemColors.HighlightText;
            this.date2.BackgroundStyle.Class = "TextBoxBorder";
            this.date2.BackgroundStyle.CornerType = eCornerType.Square;
            this.date2.ButtonClear.Visible = true;
            this.date2.CutCopyMaskFormat = MaskFormat.IncludeLiterals;
            this.date2.FocusHighlightColor = Color.FromArgb(192, byte.MaxValue, byte.MaxValue);
            this.date2.FocusHighlightEnabled = true;
            this.date2.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            this.date2.InsertKeyMode = InsertKeyMode.Default;
            this.date2.Location = new Point(25, 90);
            this.date2.Mask = "0000/00/00";
            this.date2.Name = "date2";
            this.date2.RightToLeft = RightToLeft.Yes;
            this.date2.Size = new Size(108, 20);
            this.date2.Style = eDotNetBarStyle.Office2010;
            this.date2.TabIndex = 7;
            this.date2.Text = "";
            this.date2.TextAlign = HorizontalAlignment.Left;
            this.date2.TextMaskFormat = MaskFormat.IncludeLiterals;
            this.buttonX5.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX5.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX5.Location = new Point(5, 90);
            this.buttonX5.Name = "buttonX5";
            this.buttonX5.Size = new Size(20, 21);
            this.buttonX5.Style = eDotNetBarStyle.VS2005;
            this.buttonX5.TabIndex = 6;
            this.buttonX5.Text = "...";
            this.buttonX5.Click += new EventHandler(this.buttonX5_Click);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(415, 462);
            this.Controls.Add(this.groupPanel3);
            this.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.Name = nameof(chek_p);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.chek_p_Load);
            this.groupPanel3.ResumeLayout(false);
            this.dataGridViewX1.EndInit();
            this.ResumeLayout(false);
        }
    }
}
