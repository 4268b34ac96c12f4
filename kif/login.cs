/*
 * Shows a borderless login window that lists the users from Tbl_Users and checks the chosen user
 * name, password and access level against that table. On load, the user combo box is filled
 * through DataBase.MySelect. Pressing the login button, or Enter in any of the three input
 * controls, runs one path: it turns the access choice into an access string and a
 * cls_variable.level value, hashes the password with PasswordHash, and looks for a matching row
 * id. A match hides this form and shows Form1 modally; no match shows a warning box. The cancel
 * button exits the application.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Data.OleDb;
using DevComponents.DotNetBar;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using DevComponents.DotNetBar.Controls;

namespace kif
{
    public class login : System.Windows.Forms.Form
    {

        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbuser;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.ButtonX buttonX6;

        private System.Windows.Forms.TextBox textBox2;
        private kifDataSet kifDataSet;
        private kifDataSetTableAdapters.Tbl_UsersTableAdapter tbl_UsersTableAdapter;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private Label label1;
        private ComboBox cmbtype;
        private System.ComponentModel.IContainer components = null;
        private string level;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            cmbuser = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            buttonX3 = new DevComponents.DotNetBar.ButtonX();
            buttonX6 = new DevComponents.DotNetBar.ButtonX();
            textBox2 = new System.Windows.Forms.TextBox();
            labelX9 = new DevComponents.DotNetBar.LabelX();
            labelX2 = new DevComponents.DotNetBar.LabelX();
            groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            label1 = new Label();
            cmbtype = new ComboBox();
            labelX1 = new DevComponents.DotNetBar.LabelX();
            groupPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // cmbuser
            // 
            cmbuser.DisabledBackColor = Color.FromArgb(255, 255, 192);
            cmbuser.DisabledForeColor = Color.FromArgb(255, 255, 192);
            cmbuser.DrawMode = DrawMode.OwnerDrawFixed;
            cmbuser.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbuser.FocusHighlightColor = Color.FromArgb(192, 255, 255);
            cmbuser.FocusHighlightEnabled = true;
            cmbuser.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            cmbuser.FormattingEnabled = true;
            cmbuser.ItemHeight = 17;
            cmbuser.Location = new Point(31, 54);
            cmbuser.Name = "cmbuser";
            cmbuser.RightToLeft = RightToLeft.Yes;
            cmbuser.Size = new Size(202, 23);
            cmbuser.Style = eDotNetBarStyle.Office2010;
            cmbuser.TabIndex = 1;
            cmbuser.KeyDown += cmbuser_KeyDown;
            // 
            // buttonX3
            // 
            buttonX3.AccessibleRole = AccessibleRole.PushButton;
            buttonX3.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            buttonX3.Location = new Point(142, 164);
            buttonX3.Name = "buttonX3";
            buttonX3.Size = new Size(103, 30);
            buttonX3.Style = eDotNetBarStyle.Office2003;
            buttonX3.TabIndex = 4;
            buttonX3.Text = "ورود";
            buttonX3.Click += new EventHandler(buttonX3_Click);
            // 
            // buttonX6
            // 
            buttonX6.AccessibleRole = AccessibleRole.PushButton;
            buttonX6.ColorTable = eButtonColor.Flat;
            buttonX6.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            buttonX6.Location = new Point(31, 164);
            buttonX6.Name = "buttonX6";
            buttonX6.Size = new Size(105, 30);
            buttonX6.Style = eDotNetBarStyle.Office2003;
            buttonX6.TabIndex = 5;
            buttonX6.Text = "انصراف";
            buttonX6.Click += new EventHandler(buttonX6_Click);
            // 
            // textBox2
            // 
            textBox2.BackColor = SystemColors.InactiveBorder;
            textBox2.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            textBox2.Location = new Point(31, 95);
            textBox2.Name = "textBox2";
            textBox2.PasswordChar = '*';
            textBox2.RightToLeft = RightToLeft.Yes;
            textBox2.Size = new Size(202, 26);
            textBox2.TabIndex = 2;
            textBox2.KeyDown += new KeyEventHandler(textBox2_KeyDown);
            // 
            // labelX9
            // 
            labelX9.BackColor = Color.Transparent;
            // 
            // 
            // 
            labelX9.BackgroundStyle.CornerType = eCornerType.Square;
            labelX9.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            labelX9.ForeColor = SystemColors.ControlText;
            labelX9.Location = new Point(251, 54);
            labelX9.Name = "labelX9";
            labelX9.RightToLeft = RightToLeft.Yes;
            labelX9.Size = new Size(52, 23);
            labelX9.TabIndex = 143;
            labelX9.Text = "نام کاربری";
            // 
            // labelX2
            // 
            labelX2.BackColor = Color.Transparent;
            // 
            // 
            // 
            labelX2.BackgroundStyle.CornerType = eCornerType.Square;
            labelX2.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            labelX2.ForeColor = SystemColors.ControlText;
            labelX2.Location = new Point(251, 95);
            labelX2.Name = "labelX2";
            labelX2.RightToLeft = RightToLeft.Yes;
            labelX2.Size = new Size(52, 23);
            labelX2.TabIndex = 144;
            labelX2.Text = "کلمه عبور";
            labelX2.Click += new EventHandler(this.labelX2_Click);
            // 
            // groupPanel1
            // 
            groupPanel1.CanvasColor = SystemColors.Control;
            groupPanel1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            groupPanel1.Controls.Add(label1);
            groupPanel1.Controls.Add(cmbtype);
            groupPanel1.Controls.Add(labelX1);
            groupPanel1.Controls.Add(cmbuser);
            groupPanel1.Controls.Add(labelX9);
            groupPanel1.Controls.Add(textBox2);
            groupPanel1.Controls.Add(labelX2);
            groupPanel1.Controls.Add(buttonX6);
            groupPanel1.Controls.Add(buttonX3);
            groupPanel1.DisabledBackColor = Color.Empty;
            groupPanel1.Location = new Point(0, 0);
            groupPanel1.Name = "groupPanel1";
            groupPanel1.Size = new Size(333, 211);
            // 
            // 
            // 
            groupPanel1.Style.BackColor = Color.FromArgb(255, 255, 132);
            groupPanel1.Style.BackColor2 = Color.FromArgb(255, 255, 0);
            groupPanel1.Style.BackColorGradientAngle = 90;
            groupPanel1.Style.BorderBottom = eStyleBorderType.Solid;
            groupPanel1.Style.BorderBottomWidth = 1;
            groupPanel1.Style.BorderColorSchemePart = eColorSchemePart.BarDockedBorder;
            groupPanel1.Style.BorderLeft = eStyleBorderType.Solid;
            groupPanel1.Style.BorderLeftWidth = 1;
            groupPanel1.Style.BorderRight = eStyleBorderType.Solid;
            groupPanel1.Style.BorderRightWidth = 1;
            groupPanel1.Style.BorderTop = eStyleBorderType.Solid;
            groupPanel1.Style.BorderTopWidth = 1;
            groupPanel1.Style.CornerDiameter = 4;
            groupPanel1.Style.CornerType = eCornerType.Rounded;
            groupPanel1.Style.TextAlignment = eStyleTextAlignment.Center;
            groupPanel1.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            groupPanel1.Style.TextLineAlignment = eStyleTextAlignment.Near;
            // 
            // 
            // 
            groupPanel1.StyleMouseDown.CornerType = eCornerType.Square;
            // 
            // 
            // 
            groupPanel1.StyleMouseOver.CornerType = eCornerType.Square;
            groupPanel1.TabIndex = 145;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = Color.Transparent;
            label1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new Point(240, 137);
            label1.Name = "label1";
            label1.Size = new Size(84, 13);
            label1.TabIndex = 153;
            label1.Text = "سطح دسترسی";
            // 
            // cmbtype
            // 
            cmbtype.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbtype.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            cmbtype.FormattingEnabled = true;
            cmbtype.Items.AddRange(new object[] {
            "کاربر",
            "مدیر"});
            cmbtype.Location = new Point(31, 132);
            cmbtype.Name = "cmbtype";
            cmbtype.Size = new Size(202, 22);
            cmbtype.TabIndex = 3;
            cmbtype.KeyDown += new KeyEventHandler(cmbtype_KeyDown);
            // 
            // labelX1
            // 
            labelX1.BackColor = Color.Transparent;
            // 
            // 
            // 
            labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            labelX1.Font = new Font("B Titr", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            labelX1.Location = new Point(27, 0);
            labelX1.Name = "labelX1";
            labelX1.RightToLeft = RightToLeft.Yes;
            labelX1.Size = new Size(263, 47);
            labelX1.TabIndex = 145;
            labelX1.Text = "ورود به نرم افزار کیف و کفش فروشی";
            // 
            // login
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(255, 255, 128);
            ClientSize = new Size(333, 211);
            Controls.Add(groupPanel1);
            Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            FormBorderStyle = FormBorderStyle.None;
            Name = "login";
            RightToLeft = RightToLeft.Yes;
            SizeGripStyle = SizeGripStyle.Show;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "بخش ورود به نرم افزار";
            Load += new EventHandler(login_Load);
            groupPanel1.ResumeLayout(false);
            groupPanel1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
        /// <summary>
        /// Used only through the adapter in buttonX3_Click; SqlDataAdapter.Fill opens a closed
        /// connection itself and closes it again afterwards.
        /// </summary>
        SqlConnection objconnection = new SqlConnection("Data Source=(local);Initial Catalog=kif;Integrated Security=True");
        SqlCommand objcommand = new SqlCommand();
        /// <summary>
        /// Kept for the life of the form, so every login attempt fills the same table t1 inside it.
        /// </summary>
        DataSet ds = new DataSet();
        public login()
        {
            InitializeComponent();
        }

        private void login_Load(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            DataBase MyBase = new DataBase();
            // Binds every user row; with DisplayMember set to UserName, cmbuser.Text becomes the
            // selected row's user name, which the login query and the salt both use.
            dt = MyBase.MySelect("select * from Tbl_Users");
            cmbuser.DataSource = dt;
            cmbuser.DisplayMember = "UserName";
        }

        private void buttonX3_Click(object sender, EventArgs e)
        {
            string straccess;

            // Any choice other than the second item, including no selection at all, falls to the
            // else branch and gets "user" access.
            if (cmbtype.SelectedItem == "مدیر")
            {
               
                    straccess = "admin";
                    // The level is set before the query runs, so it changes even when the login
                    // attempt fails.
                    cls_variable.level = "مدیر فروشگاه";
            
            }
            
            else
            {
                cls_variable.level = "کاربر عادی";
                straccess = "user";
            }
            string Sql_str; Sql_str = "select id from Tbl_Users where aceess=@access and UserName=@username and Password=@password ";
            SqlDataAdapter mData_Ad = new SqlDataAdapter(@Sql_str, objconnection);
            mData_Ad.SelectCommand.Parameters.AddWithValue("@access", straccess);
            mData_Ad.SelectCommand.Parameters.AddWithValue("@username", cmbuser.Text);
            // Because the salt comes from the user name, the stored hash matches only when it was
            // built from the same user name text.
            mData_Ad.SelectCommand.Parameters.AddWithValue("@password", PasswordHash(cmbuser.Text, textBox2.Text));
            mData_Ad.Fill(ds, "t1");
            if (ds.Tables["t1"].Rows.Count > 0)
            {
                this.Hide();
                Form1 frm = new Form1();
                // ShowDialog blocks here until Form1 closes, and this form stays hidden.
                frm.ShowDialog();
            }
            else
                MessageBox.Show("رمز عبور یا نام کاربری اشتباه می باشد", "اخطار");

        }

        /// <summary>
        /// The form in which Tbl_Users.Password holds a password: PBKDF2 with HMAC-SHA256 and
        /// 100000 rounds, salted with the SHA-256 of the user name, in base64.
        /// </summary>
        private static string PasswordHash(string userName, string password)
        {
            // The salt is the 32-byte SHA-256 digest of the UTF-8 user name, so a given name
            // always gets the same salt.
            byte[] salt = SHA256.Create().ComputeHash(System.Text.Encoding.UTF8.GetBytes(userName));
            using (Rfc2898DeriveBytes pbkdf2 = new Rfc2898DeriveBytes(password, salt, 100000, HashAlgorithmName.SHA256))
                return Convert.ToBase64String(pbkdf2.GetBytes(32));
        }

        private void buttonX6_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void textBox2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                buttonX3_Click(sender, e);
        }

        private void cmbuser_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                buttonX3_Click(sender, e);
        }

        private void cmbtype_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                buttonX3_Click(sender, e);
        }

        private void labelX2_Click(object sender, EventArgs e)
        {

        }


    }
}
