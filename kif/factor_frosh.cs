/*
 * Manages sales invoices stored in the SQL Server table factor_froosh. A grid lists the rows, and
 * clicking a row copies its values into the edit fields. From those fields the form inserts,
 * updates, deletes, searches by item-name prefix, computes the line total and passes values to a
 * print form. All writes share one connection and one command: each clears the parameters, opens
 * the connection, executes, closes, then calls display() to reload the grid and empty() to clear
 * the fields. Load must call display() before it renames the column headers, because the columns
 * only exist once data is bound.
 */
namespace kif
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;

    /// <summary>
    /// Every database call and every field copy in this class runs on the UI thread inside an event
    /// handler.
    /// </summary>
    public class factor_frosh : Form
    {
        /// <summary>
        /// Quantity box, saved as tedad. Its TextChanged event recomputes textBoxX10.
        /// </summary>
        public TextBoxX textBoxX8;
        private ButtonX buttonX4;
        private GroupPanel groupPanel2;
        private LabelX labelX2;
        private LabelX labelX4;
        /// <summary>
        /// Total box, saved as geymat_kol. It is computed from quantity and price, but the user can
        /// still edit it.
        /// </summary>
        public TextBoxX textBoxX10;
        private LabelX labelX5;
        private LabelX labelX6;
        /// <summary>
        /// Price box, saved as geymat. It shares the quantity box's TextChanged handler.
        /// </summary>
        public TextBoxX textBoxX9;
        private LabelX labelX3;
        public TextBoxX textBoxX6;
        public TextBoxX textBoxX7;
        private LabelX labelX11;
        private DataGridViewX dataGridViewX1;
        private GroupPanel groupPanel4;
        private MaskedTextBoxAdv date1;
        /// <summary>
        /// Description box, saved as tozih.
        /// </summary>
        public TextBoxX textBoxX2;
        private LabelX labelX10;
        private LabelX labelX1;
        private LabelX labelX12;
        /// <summary>
        /// Invoice code box. It is read-only and filled only by a grid click, and the update
        /// handler uses it as the row key.
        /// </summary>
        public TextBoxX textBoxX1;
        private ButtonX btntoday;
        private GroupPanel groupPanel1;
        private LabelX labelX8;
        public TextBoxX textBoxX4;
        public TextBoxX textBoxX5;
        private ButtonX buttonX6;
        private LabelX labelX7;
        private ButtonX buttonX3;
        private ButtonX buttonX1;
        private ButtonX buttonX2;
        private Label label1;
        /// <summary>
        /// Customer code box. It is read-only, is filled only from a grid row, and is not cleared
        /// by empty().
        /// </summary>
        public TextBoxX textBoxX3;
        /// <summary>
        /// Search box. Each change runs a prefix query on name_kala.
        /// </summary>
        public TextBoxX textBoxX12;
        /// <summary>
        /// A single connection is shared by all handlers. It is opened and closed around each
        /// command, and the data adapters use it too.
        /// </summary>
        private SqlConnection con = new SqlConnection("Data Source=(local);Initial Catalog=kif;Integrated Security=True");
        /// <summary>
        /// Command object reused by insert, delete and update. Each handler resets its text,
        /// connection and parameters before running it.
        /// </summary>
        private SqlCommand cmd = new SqlCommand();
        private IContainer components = null;

        /// <summary>
        /// Builds the controls and wires their events. The grid gets no data until Load runs.
        /// </summary>
        public factor_frosh()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Reloads every invoice row, replacing any search filter currently in the grid.
        /// </summary>
        private void display()
        {
            // A new DataSet each call means the previous table is dropped instead of merged.
            DataSet dataSet = new DataSet();
            SqlDataAdapter adapter = new SqlDataAdapter();
            adapter.SelectCommand = new SqlCommand();
            adapter.SelectCommand.Connection = this.con;
            adapter.SelectCommand.CommandText = "select * from factor_froosh";
            // Fill opens the connection itself when it is closed and closes it afterwards. If the
            // connection was left open, it stays open.
            adapter.Fill(dataSet, "t1");
            // The DataMember "t1" must match the table name given to Fill. The search handler uses
            // the same name.
            this.dataGridViewX1.DataSource = dataSet;
            this.dataGridViewX1.DataMember = "t1";
        }

        /// <summary>
        /// Clearing textBoxX8 fires the total handler, which skips empty input.
        /// </summary>
        public void empty()
        {
            this.textBoxX1.Text = "";
            this.textBoxX2.Text = "";
            // When this box held text, clearing it fires the search handler. That handler reloads
            // every row through "%", so after a write the grid is loaded a second time.
            this.textBoxX12.Text = "";
            this.textBoxX5.Text = "";
            this.textBoxX4.Text = "";
            this.textBoxX6.Text = "";
            this.textBoxX7.Text = "";
            this.textBoxX8.Text = "";
            this.textBoxX9.Text = "";
            // The total stays empty until quantity and price are both filled in again.
            this.textBoxX10.Text = "";
            // Clearing date1 leaves only its mask literals on screen.
            this.date1.Text = "";
        }

        private void factor_frosh_Load(object sender, EventArgs e)
        {
            this.display();
            // Switches the keyboard to Persian for typing names.
            InputLanguage.CurrentInputLanguage = InputLanguage.FromCulture(CultureInfo.CreateSpecificCulture("fa-IR"));
            // Header indices assume "select * from factor_froosh" returns these eleven columns in
            // this order. display() must run first so the columns exist.
            this.dataGridViewX1.Columns[0].HeaderText = "کد فاکتور";
            this.dataGridViewX1.Columns[1].HeaderText = "توضیحات";
            this.dataGridViewX1.Columns[2].HeaderText = "تاریخ";
            this.dataGridViewX1.Columns[3].HeaderText = "کد مشتری";
            this.dataGridViewX1.Columns[4].HeaderText = "نام مشتری";
            this.dataGridViewX1.Columns[5].HeaderText = "تلفن";
            this.dataGridViewX1.Columns[6].HeaderText = "کد کالا";
            this.dataGridViewX1.Columns[7].HeaderText = "نام کالا";
            this.dataGridViewX1.Columns[8].HeaderText = "تعداد";
            this.dataGridViewX1.Columns[9].HeaderText = "قیمت";
            this.dataGridViewX1.Columns[10].HeaderText = "قیمت کل";
        }

        private void btntoday_Click(object sender, EventArgs e)
        {
            // PersianCalendar converts today's Gregorian date into Persian year, month and day
            // parts.
            PersianCalendar pc = new PersianCalendar();
            // Builds the Persian date as year plus two-digit month and day, with no separators;
            // the "0000/00/00" mask adds the slashes. Example: year 1403, month 7, day 5 gives
            // "14030705", shown as 1403/07/05. The mask expects exactly four year digits.
            this.date1.Text = pc.GetYear(DateTime.Now).ToString() + pc.GetMonth(DateTime.Now).ToString("0#") + pc.GetDayOfMonth(DateTime.Now).ToString("0#");
            // Moves focus to the next control after the date is filled in.
            SendKeys.Send("{Tab}");
        }

        private void buttonX4_Click(object sender, EventArgs e)
        {
            // This form is hidden before the dialog opens; nothing in this class shows it again.
            this.Hide();
            Form form = new anbar();
            form.ShowDialog();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            try
            {
                this.cmd.Connection = this.con;
                // cmd is shared by all handlers. Clearing is needed because adding the same
                // parameter names twice makes the command fail.
                this.cmd.Parameters.Clear();
                // The parameters pair with the columns by position in the VALUES list, not by
                // name. id_factor is not in the list, so the code in textBoxX1 is never sent.
                this.cmd.CommandText = "insert into factor_froosh(tozih,tarikh,id_moshtari,name_moshtari,tell,id_kala,name_kala,tedad,geymat,geymat_kol)values (@w,@e,@g,@a,@s,@h,@v,@j,@m,@l)";
                // Every value goes in as a string parameter. A conversion failure on the server
                // throws too, and ends in the duplicate-code message below.
                this.cmd.Parameters.AddWithValue("@w", this.textBoxX2.Text);
                this.cmd.Parameters.AddWithValue("@e", this.date1.Text);
                this.cmd.Parameters.AddWithValue("@g", this.textBoxX3.Text);
                this.cmd.Parameters.AddWithValue("@a", this.textBoxX4.Text);
                this.cmd.Parameters.AddWithValue("@s", this.textBoxX5.Text);
                this.cmd.Parameters.AddWithValue("@h", this.textBoxX6.Text);
                this.cmd.Parameters.AddWithValue("@v", this.textBoxX7.Text);
                this.cmd.Parameters.AddWithValue("@j", this.textBoxX8.Text);
                this.cmd.Parameters.AddWithValue("@m", this.textBoxX9.Text);
                this.cmd.Parameters.AddWithValue("@l", this.textBoxX10.Text);
                this.con.Open();
                this.cmd.ExecuteNonQuery();
                this.con.Close();
                // The order is confirm, reload, then clear. Clearing last keeps the reload from
                // showing a filtered search.
                MessageBox.Show("اطلاعات اضافه شد");
                this.display();
                this.empty();
            }
            catch (Exception)
            {
                // Every failure here is reported as a duplicate code, whatever its real cause.
                MessageBox.Show(" کد تکراری وارد شده است لطفا کد دیگری را وارد کنید");
            }
            // Closes the connection again in case ExecuteNonQuery threw while it was open;
            // otherwise the next Open on this shared connection would throw.
            this.con.Close();
            // Focus returns to the invoice code box whether the insert worked or failed.
            this.textBoxX1.Focus();
        }

        /// <summary>
        /// Unlike the update, the delete takes its key from the grid's current row, not from
        /// textBoxX1. So it works even when no row was clicked into the fields.
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            try
            {
                // Column 0 of the current row holds the id. With no current row this throws, and
                // the catch reports that no row is selected.
                int id = Convert.ToInt32(this.dataGridViewX1[0, this.dataGridViewX1.CurrentRow.Index].Value);
                this.cmd.Parameters.Clear();
                this.cmd.Connection = this.con;
                // The id is bound as an int parameter, matching id_factor.
                this.cmd.CommandText = "delete from factor_froosh where id_factor=@s";
                this.cmd.Parameters.AddWithValue("@s", id);
                this.con.Open();
                this.cmd.ExecuteNonQuery();
                this.con.Close();
                MessageBox.Show("اطلاعات حذف شد");
                this.display();
                this.empty();
            }
            catch (Exception)
            {
                MessageBox.Show("سطری انتخاب نشده است");
            }
            // As in the insert, closes the connection in case ExecuteNonQuery threw while it was open.
            this.con.Close();
        }

        /// <summary>
        /// Writes the ten edit fields back over the row whose id_factor equals textBoxX1.
        /// </summary>
        private void buttonX3_Click(object sender, EventArgs e)
        {
            try
            {
                this.cmd.Parameters.Clear();
                this.cmd.Connection = this.con;
                this.cmd.CommandText = "update factor_froosh set tozih=@w,tarikh=@e,id_moshtari=@g,name_moshtari=@a,tell=@s,id_kala=@h,name_kala=@v,tedad=@j,geymat=@m,geymat_kol=@l  where id_factor=@id";
                // The parameter list matches the insert, plus @id. A single shared set keeps the
                // two statements in step.
                this.cmd.Parameters.AddWithValue("@w", this.textBoxX2.Text);
                this.cmd.Parameters.AddWithValue("@e", this.date1.Text);
                this.cmd.Parameters.AddWithValue("@g", this.textBoxX3.Text);
                this.cmd.Parameters.AddWithValue("@a", this.textBoxX4.Text);
                this.cmd.Parameters.AddWithValue("@s", this.textBoxX5.Text);
                this.cmd.Parameters.AddWithValue("@h", this.textBoxX6.Text);
                this.cmd.Parameters.AddWithValue("@v", this.textBoxX7.Text);
                this.cmd.Parameters.AddWithValue("@j", this.textBoxX8.Text);
                this.cmd.Parameters.AddWithValue("@m", this.textBoxX9.Text);
                this.cmd.Parameters.AddWithValue("@l", this.textBoxX10.Text);
                // textBoxX1 is read-only and is filled only from a grid row, so the update targets
                // the row last clicked.
                this.cmd.Parameters.AddWithValue("@id", this.textBoxX1.Text);
                this.con.Open();
                this.cmd.ExecuteNonQuery();
                this.con.Close();
                MessageBox.Show("اطلاعات ویرایش شد");
                this.display();
                this.empty();
            }
            catch (Exception)
            {
                // Any failure here, including a server error, shows the "no row selected" message.
                MessageBox.Show("سطری انتخاب نشده است");
            }
            // Closes the connection again in case ExecuteNonQuery threw while it was open. A Fill
            // on an open connection would otherwise leave it open.
            this.con.Close();
        }

        private void dataGridViewX1_MouseUp(object sender, MouseEventArgs e)
        {
            // Copies grid columns 0–10 into the fields in the same order as the headers set in
            // Load. If this order changes, both places must change together. The empty row for a
            // new entry holds nothing to pick.
            if (this.dataGridViewX1.CurrentRow == null || this.dataGridViewX1.CurrentRow.IsNewRow)
                return;
            // A database NULL comes back as DBNull, whose ToString gives an empty string, so null
            // columns show as blank fields.
            this.textBoxX1.Text = this.dataGridViewX1[0, this.dataGridViewX1.CurrentRow.Index].Value.ToString();
            this.textBoxX2.Text = this.dataGridViewX1[1, this.dataGridViewX1.CurrentRow.Index].Value.ToString();
            this.date1.Text = this.dataGridViewX1[2, this.dataGridViewX1.CurrentRow.Index].Value.ToString();
            this.textBoxX3.Text = this.dataGridViewX1[3, this.dataGridViewX1.CurrentRow.Index].Value.ToString();
            this.textBoxX4.Text = this.dataGridViewX1[4, this.dataGridViewX1.CurrentRow.Index].Value.ToString();
            this.textBoxX5.Text = this.dataGridViewX1[5, this.dataGridViewX1.CurrentRow.Index].Value.ToString();
            this.textBoxX6.Text = this.dataGridViewX1[6, this.dataGridViewX1.CurrentRow.Index].Value.ToString();
            this.textBoxX7.Text = this.dataGridViewX1[7, this.dataGridViewX1.CurrentRow.Index].Value.ToString();
            // Setting quantity here, and price on the next line, fires the total handler with a
            // mix of new and old values. For example, a row with quantity 2, price 500 and stored
            // total 1000 against an old price of 0 shows "0" after this line and "1000" after the
            // next.
            this.textBoxX8.Text = this.dataGridViewX1[8, this.dataGridViewX1.CurrentRow.Index].Value.ToString();
            this.textBoxX9.Text = this.dataGridViewX1[9, this.dataGridViewX1.CurrentRow.Index].Value.ToString();
            // The total is assigned last, so the stored value replaces whatever the handler
            // computed from the two lines above.
            this.textBoxX10.Text = this.dataGridViewX1[10, this.dataGridViewX1.CurrentRow.Index].Value.ToString();
        }

        private void textBoxX8_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Both boxes must be non-empty so that clearing them, as empty() does, does not
                // raise a format error. When either is empty, the old total stays.
                if ((this.textBoxX8.Text != "") && (this.textBoxX9.Text != ""))
                {
                    // Convert.ToInt32 accepts only whole numbers. Input such as "2.5" or text with
                    // separators throws and shows the calculation error.
                    int quantity = Convert.ToInt32(this.textBoxX8.Text);
                    int price = Convert.ToInt32(this.textBoxX9.Text);
                    // Total is quantity times price, for example 3 × 25000 = 75000. This handler
                    // is wired to both the quantity and the price box. Non-numeric input or values
                    // outside the int range throw and show the calculation error message. The
                    // product is taken as a long, as it can pass the int range.
                    this.textBoxX10.Text = ((long)quantity * price).ToString();
                }
            }
            catch (Exception)
            {
                MessageBox.Show("مشکلی در محاسبات پیش آمده است");
            }
        }

        /// <summary>
        /// Opens the print form modally. This form stays hidden after the dialog closes, because
        /// nothing here calls Show.
        /// </summary>
        private void buttonX6_Click(object sender, EventArgs e)
        {
            this.Hide();
            // Copies the invoice fields into the print form. The total from textBoxX10 goes into
            // two of its fields.
            print_factor factor = new print_factor();
            // Only the invoice code, description, date, item name, quantity, price and total are
            // passed on. Customer name, phone and the codes are not.
            factor.textBoxX54.Text = this.textBoxX1.Text;
            factor.textBoxX56.Text = this.textBoxX2.Text;
            factor.labelX2.Text = this.date1.Text;
            factor.textBoxX1.Text = this.textBoxX7.Text;
            factor.textBoxX2.Text = this.textBoxX8.Text;
            factor.textBoxX3.Text = this.textBoxX9.Text;
            factor.textBoxX4.Text = this.textBoxX10.Text;
            factor.textBoxX53.Text = this.textBoxX10.Text;
            factor.ShowDialog();
        }

        /// <summary>
        /// Filters the grid as the user types. Each keystroke runs a new query.
        /// </summary>
        private void textBoxX12_TextChanged_1(object sender, EventArgs e)
        {
            try
            {
                DataSet dataSet = new DataSet();
                SqlDataAdapter adapter = new SqlDataAdapter();
                adapter.SelectCommand = new SqlCommand();
                adapter.SelectCommand.Connection = this.con;
                adapter.SelectCommand.CommandText = "select * from factor_froosh where name_kala like @N";
                // Prefix match on the item name. An empty search box gives "%", which matches
                // every row. Errors are ignored, and the grid keeps its previous contents.
                adapter.SelectCommand.Parameters.AddWithValue("@N", this.textBoxX12.Text + "%");
                adapter.Fill(dataSet, "t1");
                // Rebinding replaces the full list. The grid then shows only matches until the
                // next display() or search change.
                this.dataGridViewX1.DataSource = dataSet;
                this.dataGridViewX1.DataMember = "t1";
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Standard dispose pattern. Designer components go first, then the base form releases its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out every control and wires the handlers: quantity and price to the
        /// total, the search box to the query, grid MouseUp to the field copy, and the buttons and
        /// Load. The initial texts "1", "0" and "0" are set before their handlers are attached, so
        /// no total is computed at startup. date1 uses the mask "0000/00/00", and textBoxX1 and
        /// textBoxX3 are read-only.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(factor_frosh));
            this.textBoxX8 = new TextBoxX();
            this.buttonX4 = new ButtonX();
            this.groupPanel2 = new GroupPanel();
            this.labelX2 = new LabelX();
            this.labelX4 = new LabelX();
            this.textBoxX10 = new TextBoxX();
            this.labelX5 = new LabelX();
            this.labelX6 = new LabelX();
            this.textBoxX9 = new TextBoxX();
            this.labelX3 = new LabelX();
            this.textBoxX6 = new TextBoxX();
            this.textBoxX7 = new TextBoxX();
            this.labelX11 = new LabelX();
            this.dataGridViewX1 = new DataGridViewX();
            this.groupPanel4 = new GroupPanel();
            this.date1 = new MaskedTextBoxAdv();
            this.textBoxX2 = new TextBoxX();
            this.labelX10 = new LabelX();
            this.labelX1 = new LabelX();
            this.labelX12 = new LabelX();
            this.textBoxX1 = new TextBoxX();
            this.btntoday = new ButtonX();
            this.groupPanel1 = new GroupPanel();
            this.textBoxX3 = new TextBoxX();
            this.label1 = new Label();
            this.labelX8 = new LabelX();
            this.textBoxX4 = new TextBoxX();
            this.textBoxX5 = new TextBoxX();
            this.buttonX6 = new ButtonX();
            this.labelX7 = new LabelX();
            this.buttonX3 = new ButtonX();
            this.buttonX1 = new ButtonX();
            this.buttonX2 = new ButtonX();
            this.textBoxX12 = new TextBoxX();
            this.groupPanel2.SuspendLayout();
            ((ISupportInitialize)this.dataGridViewX1).BeginInit();
            this.groupPanel4.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            base.SuspendLayout();
            this.textBoxX8.BackColor = SystemColors.HighlightText;
            this.textBoxX8.Border.Class = "TextBoxBorder";
            this.textBoxX8.Border.CornerType = eCornerType.Square;
            this.textBoxX8.DisabledBackColor = Color.White;
            this.textBoxX8.FocusHighlightColor = Color.FromArgb(0xc0, 0xff, 0xff);
            this.textBoxX8.FocusHighlightEnabled = true;
            this.textBoxX8.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.textBoxX8.ForeColor = Color.Black;
            this.textBoxX8.Location = new Point(0x260, 0x31);
            this.textBoxX8.Multiline = true;
            this.textBoxX8.Name = "textBoxX8";
            this.textBoxX8.RightToLeft = RightToLeft.Yes;
            this.textBoxX8.Size = new Size(80, 0x18);
            this.textBoxX8.TabIndex = 5;
            this.textBoxX8.Text = "1";
            this.textBoxX8.TextChanged += new EventHandler(this.textBoxX8_TextChanged);
            this.buttonX4.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX4.ColorTable = eButtonColor.Flat;
            this.buttonX4.Location = new Point(0x24a, 11);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new Size(20, 0x15);
            this.buttonX4.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX4.TabIndex = 1;
            this.buttonX4.Text = "...";
            this.buttonX4.Click += new EventHandler(this.buttonX4_Click);
            this.groupPanel2.BackColor = Color.White;
            this.groupPanel2.CanvasColor = SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.textBoxX8);
            this.groupPanel2.Controls.Add(this.buttonX4);
            this.groupPanel2.Controls.Add(this.labelX2);
            this.groupPanel2.Controls.Add(this.labelX4);
            this.groupPanel2.Controls.Add(this.textBoxX10);
            this.groupPanel2.Controls.Add(this.labelX5);
            this.groupPanel2.Controls.Add(this.labelX6);
            this.groupPanel2.Controls.Add(this.textBoxX9);
            this.groupPanel2.Controls.Add(this.labelX3);
            this.groupPanel2.Controls.Add(this.textBoxX6);
            this.groupPanel2.Controls.Add(this.textBoxX7);
            this.groupPanel2.DisabledBackColor = Color.Empty;
            this.groupPanel2.Location = new Point(0, 1);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new Size(0x2fd, 0x59);
            this.groupPanel2.Style.BackColor = Color.FromArgb(0xff, 0xff, 0xc6);
            this.groupPanel2.Style.BackColor2 = Color.FromArgb(0xff, 0xff, 0x84);
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = eCornerType.Rounded;
            this.groupPanel2.Style.TextAlignment = eStyleTextAlignment.Center;
            this.groupPanel2.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.groupPanel2.StyleMouseDown.CornerType = eCornerType.Square;
            this.groupPanel2.StyleMouseOver.CornerType = eCornerType.Square;
            this.groupPanel2.TabIndex = 0x9b;
            this.labelX2.BackColor = Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX2.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.labelX2.Location = new Point(0x84, 10);
            this.labelX2.Name = "labelX2";
            this.labelX2.RightToLeft = RightToLeft.Yes;
            this.labelX2.Size = new Size(0x2c, 0x17);
            this.labelX2.TabIndex = 0x81;
            this.labelX2.Text = "قیمت";
            this.labelX4.BackColor = Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX4.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.labelX4.Location = new Point(0x1c5, 10);
            this.labelX4.Name = "labelX4";
            this.labelX4.RightToLeft = RightToLeft.Yes;
            this.labelX4.Size = new Size(0x2b, 0x17);
            this.labelX4.TabIndex = 130;
            this.labelX4.Text = "نام کالا";
            this.textBoxX10.BackColor = SystemColors.HighlightText;
            this.textBoxX10.Border.Class = "TextBoxBorder";
            this.textBoxX10.Border.CornerType = eCornerType.Square;
            this.textBoxX10.DisabledBackColor = Color.White;
            this.textBoxX10.FocusHighlightColor = Color.FromArgb(0xc0, 0xff, 0xff);
            this.textBoxX10.FocusHighlightEnabled = true;
            this.textBoxX10.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.textBoxX10.ForeColor = Color.Black;
            this.textBoxX10.Location = new Point(0x14c, 0x31);
            this.textBoxX10.Multiline = true;
            this.textBoxX10.Name = "textBoxX10";
            this.textBoxX10.RightToLeft = RightToLeft.Yes;
            this.textBoxX10.Size = new Size(0x73, 0x18);
            this.textBoxX10.TabIndex = 6;
            this.textBoxX10.Text = "0";
            this.labelX5.BackColor = Color.Transparent;
            this.labelX5.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX5.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.labelX5.Location = new Point(0x2b5, 0x30);
            this.labelX5.Name = "labelX5";
            this.labelX5.RightToLeft = RightToLeft.Yes;
            this.labelX5.Size = new Size(0x36, 0x17);
            this.labelX5.TabIndex = 0x83;
            this.labelX5.Text = "تعداد";
            this.labelX6.BackColor = Color.Transparent;
            this.labelX6.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX6.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.labelX6.Location = new Point(0x2b5, 10);
            this.labelX6.Name = "labelX6";
            this.labelX6.RightToLeft = RightToLeft.Yes;
            this.labelX6.Size = new Size(0x40, 0x17);
            this.labelX6.TabIndex = 0x84;
            this.labelX6.Text = "کد کالا";
            this.textBoxX9.BackColor = SystemColors.HighlightText;
            this.textBoxX9.Border.Class = "TextBoxBorder";
            this.textBoxX9.Border.CornerType = eCornerType.Square;
            this.textBoxX9.DisabledBackColor = Color.White;
            this.textBoxX9.FocusHighlightColor = Color.FromArgb(0xc0, 0xff, 0xff);
            this.textBoxX9.FocusHighlightEnabled = true;
            this.textBoxX9.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.textBoxX9.ForeColor = Color.Black;
            this.textBoxX9.Location = new Point(5, 10);
            this.textBoxX9.Name = "textBoxX9";
            this.textBoxX9.RightToLeft = RightToLeft.Yes;
            this.textBoxX9.Size = new Size(0x79, 0x17);
            this.textBoxX9.TabIndex = 4;
            this.textBoxX9.Text = "0";
            this.textBoxX9.TextChanged += new EventHandler(this.textBoxX8_TextChanged);
            this.labelX3.BackColor = Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX3.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.labelX3.Location = new Point(460, 0x31);
            this.labelX3.Name = "labelX3";
            this.labelX3.RightToLeft = RightToLeft.Yes;
            this.labelX3.Size = new Size(0x36, 0x17);
            this.labelX3.TabIndex = 0x88;
            this.labelX3.Text = "قیمت کل";
            this.textBoxX6.BackColor = SystemColors.HighlightText;
            this.textBoxX6.Border.Class = "TextBoxBorder";
            this.textBoxX6.Border.CornerType = eCornerType.Square;
            this.textBoxX6.DisabledBackColor = Color.White;
            this.textBoxX6.FocusHighlightColor = Color.FromArgb(0xc0, 0xff, 0xff);
            this.textBoxX6.FocusHighlightEnabled = true;
            this.textBoxX6.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.textBoxX6.ForeColor = Color.Black;
            this.textBoxX6.Location = new Point(0x260, 10);
            this.textBoxX6.Multiline = true;
            this.textBoxX6.Name = "textBoxX6";
            this.textBoxX6.RightToLeft = RightToLeft.Yes;
            this.textBoxX6.Size = new Size(80, 0x18);
            this.textBoxX6.TabIndex = 2;
            this.textBoxX7.BackColor = SystemColors.HighlightText;
            this.textBoxX7.Border.Class = "TextBoxBorder";
            this.textBoxX7.Border.CornerType = eCornerType.Square;
            this.textBoxX7.DisabledBackColor = Color.White;
            this.textBoxX7.FocusHighlightColor = Color.FromArgb(0xc0, 0xff, 0xff);
            this.textBoxX7.FocusHighlightEnabled = true;
            this.textBoxX7.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.textBoxX7.ForeColor = Color.Black;
            this.textBoxX7.Location = new Point(0x100, 10);
            this.textBoxX7.Name = "textBoxX7";
            this.textBoxX7.RightToLeft = RightToLeft.Yes;
            this.textBoxX7.Size = new Size(0xbf, 0x17);
            this.textBoxX7.TabIndex = 3;
            this.labelX11.BackColor = Color.Transparent;
            this.labelX11.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX11.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.labelX11.Location = new Point(170, 14);
            this.labelX11.Name = "labelX11";
            this.labelX11.RightToLeft = RightToLeft.Yes;
            this.labelX11.Size = new Size(0x26, 0x17);
            this.labelX11.TabIndex = 0x98;
            this.labelX11.Text = "تلفن";
            this.dataGridViewX1.BackgroundColor = Color.FromArgb(0xff, 0xff, 0x80);
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style.BackColor = SystemColors.Window;
            style.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            style.ForeColor = SystemColors.ControlText;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.ControlText;
            style.WrapMode = DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = style;
            this.dataGridViewX1.GridColor = Color.FromArgb(170, 170, 170);
            this.dataGridViewX1.Location = new Point(3, 0x103);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.RightToLeft = RightToLeft.Yes;
            this.dataGridViewX1.Size = new Size(0x2fd, 0xd1);
            this.dataGridViewX1.TabIndex = 0x15;
            this.dataGridViewX1.MouseUp += new MouseEventHandler(this.dataGridViewX1_MouseUp);
            this.groupPanel4.BackColor = Color.White;
            this.groupPanel4.CanvasColor = SystemColors.Control;
            this.groupPanel4.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.groupPanel4.Controls.Add(this.date1);
            this.groupPanel4.Controls.Add(this.textBoxX2);
            this.groupPanel4.Controls.Add(this.labelX10);
            this.groupPanel4.Controls.Add(this.labelX1);
            this.groupPanel4.Controls.Add(this.labelX12);
            this.groupPanel4.Controls.Add(this.textBoxX1);
            this.groupPanel4.Controls.Add(this.btntoday);
            this.groupPanel4.DisabledBackColor = Color.Empty;
            this.groupPanel4.Location = new Point(0, 0x5b);
            this.groupPanel4.Name = "groupPanel4";
            this.groupPanel4.Size = new Size(0x2fd, 0x36);
            this.groupPanel4.Style.BackColor = Color.FromArgb(0xff, 0xff, 0xc6);
            this.groupPanel4.Style.BackColor2 = Color.FromArgb(0xff, 0xff, 0x84);
            this.groupPanel4.Style.BackColorGradientAngle = 90;
            this.groupPanel4.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderBottomWidth = 1;
            this.groupPanel4.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupPanel4.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderLeftWidth = 1;
            this.groupPanel4.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderRightWidth = 1;
            this.groupPanel4.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderTopWidth = 1;
            this.groupPanel4.Style.CornerDiameter = 4;
            this.groupPanel4.Style.CornerType = eCornerType.Rounded;
            this.groupPanel4.Style.TextAlignment = eStyleTextAlignment.Center;
            this.groupPanel4.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanel4.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.groupPanel4.StyleMouseDown.CornerType = eCornerType.Square;
            this.groupPanel4.StyleMouseOver.CornerType = eCornerType.Square;
            this.groupPanel4.TabIndex = 7;
            this.date1.BackColor = SystemColors.HighlightText;
            this.date1.BackgroundStyle.Class = "TextBoxBorder";
            this.date1.BackgroundStyle.CornerType = eCornerType.Square;
            this.date1.ButtonClear.Visible = true;
            this.date1.CutCopyMaskFormat = MaskFormat.IncludeLiterals;
            this.date1.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.date1.InsertKeyMode = InsertKeyMode.Default;
            this.date1.Location = new Point(0x16, 0x0f);
            this.date1.Mask = "0000/00/00";
            this.date1.Name = "date1";
            this.date1.RightToLeft = RightToLeft.Yes;
            this.date1.Size = new Size(0x8b, 20);
            this.date1.Style = eDotNetBarStyle.VS2005;
            this.date1.TabIndex = 11;
            this.date1.Text = "";
            this.date1.TextAlign = HorizontalAlignment.Left;
            this.date1.TextMaskFormat = MaskFormat.IncludeLiterals;
            this.textBoxX2.BackColor = SystemColors.HighlightText;
            this.textBoxX2.Border.Class = "TextBoxBorder";
            this.textBoxX2.Border.CornerType = eCornerType.Square;
            this.textBoxX2.DisabledBackColor = Color.White;
            this.textBoxX2.FocusHighlightColor = Color.FromArgb(0xc0, 0xff, 0xff);
            this.textBoxX2.FocusHighlightEnabled = true;
            this.textBoxX2.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.textBoxX2.ForeColor = Color.Black;
            this.textBoxX2.Location = new Point(0x100, 9);
            this.textBoxX2.Name = "textBoxX2";
            this.textBoxX2.RightToLeft = RightToLeft.Yes;
            this.textBoxX2.Size = new Size(0xbf, 0x17);
            this.textBoxX2.TabIndex = 9;
            this.labelX10.BackColor = Color.Transparent;
            this.labelX10.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX10.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.labelX10.Location = new Point(0xa7, 12);
            this.labelX10.Name = "labelX10";
            this.labelX10.RightToLeft = RightToLeft.Yes;
            this.labelX10.Size = new Size(0x45, 0x17);
            this.labelX10.TabIndex = 0x7f;
            this.labelX10.Text = "تاریخ فروش";
            this.labelX1.BackColor = Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX1.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.labelX1.Location = new Point(0x1e9, 9);
            this.labelX1.Name = "labelX1";
            this.labelX1.RightToLeft = RightToLeft.Yes;
            this.labelX1.Size = new Size(0x31, 0x17);
            this.labelX1.TabIndex = 0x7e;
            this.labelX1.Text = "توضیحات";
            this.labelX12.BackColor = Color.Transparent;
            this.labelX12.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX12.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.labelX12.Location = new Point(0x2bb, 9);
            this.labelX12.Name = "labelX12";
            this.labelX12.RightToLeft = RightToLeft.Yes;
            this.labelX12.Size = new Size(0x38, 0x17);
            this.labelX12.TabIndex = 0x80;
            this.labelX12.Text = "کد فاکتور";
            this.textBoxX1.BackColor = SystemColors.Control;
            this.textBoxX1.Border.Class = "TextBoxBorder";
            this.textBoxX1.Border.CornerType = eCornerType.Square;
            this.textBoxX1.DisabledBackColor = Color.White;
            this.textBoxX1.FocusHighlightColor = Color.FromArgb(0xc0, 0xff, 0xff);
            this.textBoxX1.FocusHighlightEnabled = true;
            this.textBoxX1.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.textBoxX1.ForeColor = Color.Black;
            this.textBoxX1.Location = new Point(0x260, 9);
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.ReadOnly = true;
            this.textBoxX1.RightToLeft = RightToLeft.Yes;
            this.textBoxX1.Size = new Size(80, 0x17);
            this.textBoxX1.TabIndex = 8;
            this.btntoday.AccessibleRole = AccessibleRole.PushButton;
            this.btntoday.ColorTable = eButtonColor.Flat;
            this.btntoday.Location = new Point(2, 14);
            this.btntoday.Name = "btntoday";
            this.btntoday.Size = new Size(20, 0x15);
            this.btntoday.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btntoday.TabIndex = 10;
            this.btntoday.Text = "...";
            this.btntoday.Click += new EventHandler(this.btntoday_Click);
            this.groupPanel1.BackColor = Color.White;
            this.groupPanel1.CanvasColor = SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.textBoxX3);
            this.groupPanel1.Controls.Add(this.label1);
            this.groupPanel1.Controls.Add(this.labelX11);
            this.groupPanel1.Controls.Add(this.labelX8);
            this.groupPanel1.Controls.Add(this.textBoxX4);
            this.groupPanel1.Controls.Add(this.textBoxX5);
            this.groupPanel1.DisabledBackColor = Color.Empty;
            this.groupPanel1.Location = new Point(0, 0x92);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new Size(0x2fd, 0x36);
            this.groupPanel1.Style.BackColor = Color.FromArgb(0xff, 0xff, 0xc6);
            this.groupPanel1.Style.BackColor2 = Color.FromArgb(0xff, 0xff, 0x84);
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
            this.groupPanel1.StyleMouseDown.CornerType = eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = eCornerType.Square;
            this.groupPanel1.TabIndex = 12;
            this.textBoxX3.BackColor = SystemColors.Control;
            this.textBoxX3.Border.Class = "TextBoxBorder";
            this.textBoxX3.Border.CornerType = eCornerType.Square;
            this.textBoxX3.DisabledBackColor = Color.White;
            this.textBoxX3.FocusHighlightColor = Color.FromArgb(0xc0, 0xff, 0xff);
            this.textBoxX3.FocusHighlightEnabled = true;
            this.textBoxX3.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.textBoxX3.ForeColor = Color.Black;
            this.textBoxX3.Location = new Point(0x20d, 11);
            this.textBoxX3.Name = "textBoxX3";
            this.textBoxX3.ReadOnly = true;
            this.textBoxX3.RightToLeft = RightToLeft.Yes;
            this.textBoxX3.Size = new Size(0xa3, 0x17);
            this.textBoxX3.TabIndex = 0x9b;
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.label1.ForeColor = Color.Navy;
            this.label1.Location = new Point(0x2b3, 14);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x43, 0x10);
            this.label1.TabIndex = 0x9a;
            this.label1.Text = "کد مشتری";
            this.labelX8.BackColor = Color.Transparent;
            this.labelX8.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX8.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.labelX8.Location = new Point(0x1b1, 11);
            this.labelX8.Name = "labelX8";
            this.labelX8.RightToLeft = RightToLeft.Yes;
            this.labelX8.Size = new Size(0x45, 0x17);
            this.labelX8.TabIndex = 0x94;
            this.labelX8.Text = "نام مشتری";
            this.textBoxX4.BackColor = SystemColors.HighlightText;
            this.textBoxX4.Border.Class = "TextBoxBorder";
            this.textBoxX4.Border.CornerType = eCornerType.Square;
            this.textBoxX4.DisabledBackColor = Color.White;
            this.textBoxX4.FocusHighlightColor = Color.FromArgb(0xc0, 0xff, 0xff);
            this.textBoxX4.FocusHighlightEnabled = true;
            this.textBoxX4.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.textBoxX4.ForeColor = Color.Black;
            this.textBoxX4.Location = new Point(0xeb, 12);
            this.textBoxX4.Name = "textBoxX4";
            this.textBoxX4.RightToLeft = RightToLeft.Yes;
            this.textBoxX4.Size = new Size(0xbf, 0x17);
            this.textBoxX4.TabIndex = 13;
            this.textBoxX5.BackColor = SystemColors.HighlightText;
            this.textBoxX5.Border.Class = "TextBoxBorder";
            this.textBoxX5.Border.CornerType = eCornerType.Square;
            this.textBoxX5.DisabledBackColor = Color.White;
            this.textBoxX5.FocusHighlightColor = Color.FromArgb(0xc0, 0xff, 0xff);
            this.textBoxX5.FocusHighlightEnabled = true;
            this.textBoxX5.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.textBoxX5.ForeColor = Color.Black;
            this.textBoxX5.Location = new Point(2, 13);
            this.textBoxX5.Name = "textBoxX5";
            this.textBoxX5.RightToLeft = RightToLeft.Yes;
            this.textBoxX5.Size = new Size(0xa1, 0x17);
            this.textBoxX5.TabIndex = 14;
            this.buttonX6.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX6.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX6.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.buttonX6.Image = (Image) resources.GetObject("buttonX6.Image");
            this.buttonX6.Location = new Point(0x131, 0xce);
            this.buttonX6.Name = "buttonX6";
            this.buttonX6.Size = new Size(0x6c, 0x2b);
            this.buttonX6.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX6.TabIndex = 0x13;
            this.buttonX6.Text = "چاپ";
            this.buttonX6.Click += new EventHandler(this.buttonX6_Click);
            this.labelX7.BackColor = Color.Transparent;
            this.labelX7.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX7.Image = (Image) resources.GetObject("labelX7.Image");
            this.labelX7.Location = new Point(0x22d, 0xd3);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new Size(0x29, 0x22);
            this.labelX7.TabIndex = 0x99;
            this.buttonX3.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX3.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX3.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.buttonX3.Image = (Image) resources.GetObject("buttonX3.Image");
            this.buttonX3.Location = new Point(0xcd, 0xce);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new Size(0x61, 0x2b);
            this.buttonX3.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX3.TabIndex = 0x12;
            this.buttonX3.Text = "ویرایش";
            this.buttonX3.Click += new EventHandler(this.buttonX3_Click);
            this.buttonX1.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX1.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX1.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.buttonX1.Image = (Image) resources.GetObject("buttonX1.Image");
            this.buttonX1.Location = new Point(5, 0xce);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new Size(0x61, 0x2b);
            this.buttonX1.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 0x10;
            this.buttonX1.Text = "ثبت";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            this.buttonX2.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX2.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX2.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.buttonX2.Image = (Image) resources.GetObject("buttonX2.Image");
            this.buttonX2.Location = new Point(0x69, 0xce);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new Size(0x61, 0x2b);
            this.buttonX2.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 0x11;
            this.buttonX2.Text = "حذف";
            this.buttonX2.Click += new EventHandler(this.buttonX2_Click);
            this.textBoxX12.BackColor = SystemColors.HighlightText;
            this.textBoxX12.Border.Class = "TextBoxBorder";
            this.textBoxX12.Border.CornerType = eCornerType.Square;
            this.textBoxX12.DisabledBackColor = Color.White;
            this.textBoxX12.FocusHighlightColor = Color.FromArgb(0xc0, 0xff, 0xff);
            this.textBoxX12.FocusHighlightEnabled = true;
            this.textBoxX12.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.textBoxX12.ForeColor = Color.Black;
            this.textBoxX12.Location = new Point(0x263, 218);
            this.textBoxX12.Name = "textBoxX12";
            this.textBoxX12.RightToLeft = RightToLeft.Yes;
            this.textBoxX12.Size = new Size(0x8b, 0x17);
            this.textBoxX12.TabIndex = 0x9c;
            this.textBoxX12.WatermarkText = "نام کالا را وارد کنید";
            this.textBoxX12.TextChanged += new EventHandler(this.textBoxX12_TextChanged_1);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(0xff, 0xff, 0xc0);
            base.ClientSize = new Size(0x301, 0x1d7);
            base.Controls.Add(this.textBoxX12);
            base.Controls.Add(this.groupPanel2);
            base.Controls.Add(this.dataGridViewX1);
            base.Controls.Add(this.groupPanel4);
            base.Controls.Add(this.groupPanel1);
            base.Controls.Add(this.buttonX6);
            base.Controls.Add(this.labelX7);
            base.Controls.Add(this.buttonX3);
            base.Controls.Add(this.buttonX1);
            base.Controls.Add(this.buttonX2);
            this.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.Name = "factor_frosh";
            this.RightToLeft = RightToLeft.Yes;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "فاکتور فروش";
            base.Load += new EventHandler(this.factor_frosh_Load);
            this.groupPanel2.ResumeLayout(false);
            ((ISupportInitialize)this.dataGridViewX1).EndInit();
            this.groupPanel4.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
