/*
 * Exercises each job of the program end to end through its forms. Every test builds its forms
 * inside Gui.Run, so they all live on one STA thread. Inputs are set through public fields or
 * through Gui.Field reflection, buttons are clicked, and Gui.Modal or Gui.Messages answer the
 * dialogs and message boxes that the clicks open. Grid contents are read back with Gui.Rows, where
 * column 0 holds the row's id and is skipped in most comparisons. Records carry Gui.Unique names
 * so each test finds its own rows among whatever earlier runs left in the database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace kif.Tests
{
    /// <summary>
    /// One test a job, through the forms as the program joins them, against the SQL Server
    /// stand-in on a fresh database.
    /// </summary>
    public class JobTests
    {
        [Fact]
        public void SignInChecksTheUserAndOpensTheMainForm()
        {
            // The whole body runs on Gui.Run's STA thread; a failed assertion there is rethrown on
            // the test thread with its original stack.
            Gui.Run(() =>
            {
                login form = new login();
                form.Show();
                ComboBox users = Gui.Field<ComboBox>(form, "cmbuser");
                // The user combo is bound to DataRowView rows, so names come from the UserName
                // column; the next asserts also require that no bound row's Password equals the
                // password used below.
                List<string> names = users.Items.Cast<DataRowView>().Select(row => row["UserName"].ToString()).ToList();
                Assert.Contains("admin", names);
                Assert.Contains("user", names);
                Assert.DoesNotContain(users.Items.Cast<DataRowView>(), row => row["Password"].ToString() == "1234");
                users.SelectedIndex = names.IndexOf("admin");
                Gui.Field<ComboBox>(form, "cmbtype").SelectedIndex = 1;
                Gui.Field<TextBox>(form, "textBox2").Text = "wrong";
                // With a wrong password the click must open exactly one modal form, a message box,
                // and Messages returns its text.
                Assert.Equal(new[] { "رمز عبور یا نام کاربری اشتباه می باشد" }, Gui.Messages(() => Gui.Click(form, "buttonX3")));

                Gui.Field<TextBox>(form, "textBox2").Text = "1234";
                string level = null;
                // A correct password opens the main form modally; read captures the level label
                // while the form is still open, before Modal closes it.
                List<Form> opened = Gui.Modal(() => Gui.Click(form, "buttonX3"), main => level = Gui.Field<Label>(main, "labelX2").Text);
                Assert.IsType<Form1>(Assert.Single(opened));
                Assert.Equal("مدیر فروشگاه", level);
                // The sign-in form is hidden, not closed, while the main form is up.
                Assert.False(form.Visible);
            });
        }

        [Fact]
        public void MainFormShowsTheLevelOpensTheFormsAndEndsTheProgram()
        {
            Gui.Run(() =>
            {
                // The level is written straight into cls_variable's static field, which the main
                // form's label shows, as checked below, so no sign-in is needed.
                typeof(login).Assembly.GetType("kif.cls_variable").GetField("level").SetValue(null, "کاربر عادی");
                // A hidden sign-in form is left open, as after a real sign-in, so the test can
                // check that closing the main form disposes it.
                login hidden = new login();
                hidden.Show();
                hidden.Hide();
                Form1 form = new Form1();
                form.Show();
                Assert.Equal("کاربر عادی", Gui.Field<Label>(form, "labelX2").Text);
                // The invoice hides itself to open its print form; the main form is usable again after.
                List<Form> opened = Gui.Modal(() => Gui.Click(form, "buttonX1"), invoice => Gui.Modal(() => Gui.Click(invoice, "buttonX6")));
                // Once the invoice's modal loop returns, the main form takes input again.
                Assert.True(form.Enabled);
                opened.AddRange(Gui.Modal(() => Gui.Click(form, "buttonX2")));
                // Forms in order: the invoice from buttonX1, then chek_p from buttonX2; the print
                // form opened inside the invoice is answered by the nested Modal, whose list is
                // discarded.
                Assert.Equal(new[] { typeof(factor_frosh), typeof(chek_p) }, opened.Select(f => f.GetType()));
                form.Close();
                // Per Gui.Run's note, closing the main form calls Application.Exit, which also
                // disposes the hidden sign-in form.
                Assert.True(hidden.IsDisposed);
            });
        }

        [Fact]
        public void ChequesAddPickEditDeleteAndToday()
        {
            Gui.Run(() =>
            {
                chek_p form = new chek_p();
                form.Show();
                // A unique payee lets the test find its own row among rows left by other tests.
                string payee = Gui.Unique("علی");
                form.textBoxX1.Text = "500000";
                Gui.Field<ComboBox>(form, "cmbbank").Text = "بانک ملی";
                form.textBoxX2.Text = payee;
                // Masked dates are typed as digits only; the grid shows them as yyyy/MM/dd, so
                // 14030705 appears as 1403/07/05.
                Gui.Field<MaskedTextBox>(form, "date1").Text = "14030705";
                Gui.Field<MaskedTextBox>(form, "date2").Text = "14031010";
                // A statement that the database refuses leaves the shared connection closed for the next.
                form.textBoxX2.Text = new string('ب', 51);
                // The database refuses a 51-character payee, and the add lets the SqlException
                // escape from the click instead of showing a message.
                Assert.Throws<SqlException>(() => Gui.Click(form, "buttonX1"));
                form.textBoxX2.Text = payee;
                Assert.Equal(new[] { "اطلاعات اضافه شد" }, Gui.Messages(() => Gui.Click(form, "buttonX1")));
                List<string[]> rows = Gui.Rows(form);
                // Column 3 holds the payee; Skip(1) drops the id before the amount, bank, payee
                // and both dates are compared.
                int row = rows.FindIndex(r => r[3] == payee);
                Assert.Equal(new[] { "500000", "بانک ملی", payee, "1403/07/05", "1403/10/10" }, rows[row].Skip(1));

                // Picking a row loads it into the inputs, so buttonX3 updates that record.
                Gui.Pick(form, 1, row);
                form.textBoxX2.Text = new string('ب', 51);
                // The edit path, too, lets the SqlException through for an over-long payee.
                Assert.Throws<SqlException>(() => Gui.Click(form, "buttonX3"));
                form.textBoxX2.Text = payee;
                form.textBoxX1.Text = "750000";
                Assert.Equal(new[] { "اطلاعات ویرایش شد" }, Gui.Messages(() => Gui.Click(form, "buttonX3")));
                rows = Gui.Rows(form);
                row = rows.FindIndex(r => r[3] == payee);
                // Column 1 is the amount.
                Assert.Equal("750000", rows[row][1]);

                // The amount cell is picked, not the id: the delete still takes the row's id.
                Gui.Pick(form, 1, row);
                Assert.Equal(new[] { "اطلاعات حذف شد" }, Gui.Messages(() => Gui.Click(form, "buttonX2")));
                Assert.DoesNotContain(Gui.Rows(form), r => r[3] == payee);

                PersianCalendar calendar = new PersianCalendar();
                // Today in the Persian calendar, with month and day padded to two digits: year
                // 1403, month 7, day 5 gives 1403/07/05.
                string today = calendar.GetYear(DateTime.Now) + "/" + calendar.GetMonth(DateTime.Now).ToString("00") + "/" + calendar.GetDayOfMonth(DateTime.Now).ToString("00");
                Gui.Click(form, "btntoday");
                Gui.Click(form, "buttonX5");
                // After both buttons are clicked, both date boxes hold today's date.
                Assert.Equal(today, Gui.Field<MaskedTextBox>(form, "date1").Text);
                Assert.Equal(today, Gui.Field<MaskedTextBox>(form, "date2").Text);
                form.Close();
            });
        }

        [Fact]
        public void ChequesReportListsTheCheques()
        {
            Gui.Run(() =>
            {
                chek_p form = new chek_p();
                form.Show();
                string payee = Gui.Unique("رضا");
                form.textBoxX1.Text = "120000";
                form.textBoxX2.Text = payee;
                // The add's message box is answered and its text ignored; only the stored record
                // matters here.
                Gui.Messages(() => Gui.Click(form, "buttonX1"));
                List<string[]> report = null;
                // The report form opens modally, and its grid is read while it is still open.
                List<Form> opened = Gui.Modal(() => Gui.Click(form, "buttonX4"), rpt => report = Gui.Rows(rpt));
                Assert.IsType<rpt_chekp>(Assert.Single(opened));
                // In the report, as on the form, column 1 is the amount and column 3 the payee.
                Assert.Contains(report, r => r[1] == "120000" && r[3] == payee);
                form.Close();
            });
        }

        [Fact]
        public void InvoiceTotalsAddsFindsEditsAndDeletes()
        {
            Gui.Run(() =>
            {
                factor_frosh form = new factor_frosh();
                form.Show();
                // The total box follows quantity times price whenever either one changes: 3 ×
                // 25000 = 75000.
                form.textBoxX8.Text = "3";
                form.textBoxX9.Text = "25000";
                Assert.Equal("75000", form.textBoxX10.Text);
                form.textBoxX9.Text = "1000000000";
                // 3 × 1000000000 = 3000000000 is above Int32.MaxValue (2147483647), so the total
                // must be computed in a wider type.
                Assert.Equal("3000000000", form.textBoxX10.Text);
                // Clearing both boxes must open no modal box, since nothing here would answer it.
                // Entering the price before the quantity still gives 4 × 20000 = 80000.
                form.textBoxX8.Text = "";
                form.textBoxX9.Text = "";
                form.textBoxX9.Text = "20000";
                form.textBoxX8.Text = "4";
                Assert.Equal("80000", form.textBoxX10.Text);

                string item = Gui.Unique("کیف");
                form.textBoxX2.Text = "فروش نقدی";
                Gui.Field<MaskedTextBox>(form, "date1").Text = "14030705";
                form.textBoxX4.Text = "مریم";
                form.textBoxX5.Text = "0912";
                form.textBoxX6.Text = "7";
                form.textBoxX7.Text = item;
                Assert.Equal(new[] { "اطلاعات اضافه شد" }, Gui.Messages(() => Gui.Click(form, "buttonX1")));

                // The search box filters the grid by part of the unique name, all but its last
                // three characters, and exactly one row must match.
                form.textBoxX12.Text = item.Substring(0, item.Length - 3);
                List<string[]> rows = Gui.Rows(form);
                string[] found = Assert.Single(rows);
                Assert.Equal(new[] { "فروش نقدی", "1403/07/05", "", "مریم", "0912", "7", item, "4", "20000", "80000" }, found.Skip(1));

                // Column 7 is the item-name cell; picking it loads the row's id, column 0, into
                // textBoxX1.
                Gui.Pick(form, 7, 0);
                Assert.Equal(found[0], form.textBoxX1.Text);
                form.textBoxX2.Text = new string('ب', 101);
                // With an over-long invoice type, the edit answers with one message box rather
                // than throwing.
                Assert.Equal(new[] { "سطری انتخاب نشده است" }, Gui.Messages(() => Gui.Click(form, "buttonX3")));
                form.textBoxX2.Text = "فروش نقدی";
                form.textBoxX4.Text = "سارا";
                Assert.Equal(new[] { "اطلاعات ویرایش شد" }, Gui.Messages(() => Gui.Click(form, "buttonX3")));
                rows = Gui.Rows(form);
                int row = rows.FindIndex(r => r[7] == item);
                // Column 7 holds the item name and column 4 the value from textBoxX4.
                Assert.Equal("سارا", rows[row][4]);

                // The item-name cell is picked, not the id: the delete still takes the row's id.
                Gui.Pick(form, 7, row);
                Assert.Equal(new[] { "اطلاعات حذف شد" }, Gui.Messages(() => Gui.Click(form, "buttonX2")));
                Assert.DoesNotContain(Gui.Rows(form), r => r[7] == item);
                form.Close();
            });
        }

        [Fact]
        public void WarehouseAddsAGoodAndStartsAnInvoiceWithIt()
        {
            Gui.Run(() =>
            {
                factor_frosh invoice = new factor_frosh();
                invoice.Show();
                // On the invoice, buttonX4 hides the invoice and opens the warehouse form modally.
                Assert.IsType<anbar>(Assert.Single(Gui.Modal(() => Gui.Click(invoice, "buttonX4"))));
                Assert.False(invoice.Visible);

                anbar form = new anbar();
                form.Show();
                string good = Gui.Unique("کفش");
                Gui.Field<TextBox>(form, "textBoxX1").Text = good;
                Gui.Field<TextBox>(form, "textBoxX2").Text = "350000";
                Assert.Equal(new[] { "اطلاعات اضافه شد" }, Gui.Messages(() => Gui.Click(form, "buttonX1")));
                List<string[]> rows = Gui.Rows(form);
                int row = rows.FindIndex(r => r[1] == good);
                Assert.Equal("350000", rows[row][2]);

                DataGridView grid = Gui.Field<DataGridView>(form, "dataGridViewX1");
                // The good's name cell is made current before the double-click handler runs, so
                // the handler works on this row.
                grid.CurrentCell = grid[1, row];
                string[] picked = null;
                // The double-click opens a new invoice modally; read takes its id, name, price and
                // total boxes while it is still open.
                List<Form> opened = Gui.Modal(() => form.GetType().GetMethod("dataGridViewX1_DoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { grid, EventArgs.Empty }),
                    f => picked = new[] { ((factor_frosh)f).textBoxX6.Text, ((factor_frosh)f).textBoxX7.Text, ((factor_frosh)f).textBoxX9.Text, ((factor_frosh)f).textBoxX10.Text });
                Assert.IsType<factor_frosh>(Assert.Single(opened));
                // The invoice gets the good's id, name and price, and its total equals the price
                // for the quantity it starts with.
                Assert.Equal(new[] { rows[row][0], good, "350000", "350000" }, picked);
                // By the time the double-click returns, the warehouse form has been disposed.
                Assert.True(form.IsDisposed);
            });
        }

        [Fact]
        public void PrintFillsTheInvoiceAndOpensThePreview()
        {
            Gui.Run(() =>
            {
                factor_frosh invoice = new factor_frosh();
                invoice.Show();
                invoice.textBoxX1.Text = "12";
                invoice.textBoxX2.Text = "فروش نقدی";
                Gui.Field<MaskedTextBox>(invoice, "date1").Text = "14030705";
                invoice.textBoxX7.Text = "کیف چرمی";
                invoice.textBoxX8.Text = "2";
                invoice.textBoxX9.Text = "1500";
                string[] printed = null;
                List<Form> preview = null;
                PreviewPageInfo[] pages = null;
                HashSet<Color> total = new HashSet<Color>();
                // The invoice's print button opens print_factor modally. Read copies its filled
                // boxes, where both total boxes must show 2 × 1500 = 3000.
                List<Form> opened = Gui.Modal(() => Gui.Click(invoice, "buttonX6"), f =>
                {
                    print_factor print = (print_factor)f;
                    printed = new[] { print.textBoxX54.Text, print.textBoxX56.Text, print.labelX2.Text, print.textBoxX1.Text, print.textBoxX2.Text, print.textBoxX3.Text, print.textBoxX4.Text, print.textBoxX53.Text };
                    // The user clicks چاپ on a form that has been painted.
                    print.Refresh();
                    // DoEvents runs the paint messages queued by Refresh, so the form has been
                    // drawn before buttonX1 is clicked.
                    Application.DoEvents();
                    // The nested Modal answers the preview dialog; while it runs, the outer
                    // Modal's timer skips its ticks because depth has moved past its level.
                    preview = Gui.Modal(() => Gui.Click(print, "buttonX1"), dialog =>
                    {
                        // The page as the preview draws it, and the image of the panel that it prints.
                        PrintDocument document = (dialog as PrintPreviewDialog)?.Document;
                        // Without a valid printer the document can't be rendered, so read returns
                        // early and pages stays null.
                        if (document == null || !document.PrinterSettings.IsValid)
                            return;
                        // A PreviewPrintController renders the pages in memory rather than on a
                        // printer, and GetPreviewPageInfo returns one entry per page.
                        PreviewPrintController controller = new PreviewPrintController();
                        document.PrintController = controller;
                        document.Print();
                        pages = controller.GetPreviewPageInfo();
                        Bitmap image = Gui.Field<Bitmap>(print, "image");
                        // The total box's screen rectangle is mapped into groupPanel1's client
                        // coordinates, so the loops can index the panel's bitmap at that place.
                        Rectangle box = Gui.Field<Control>(print, "groupPanel1").RectangleToClient(print.textBoxX53.RectangleToScreen(print.textBoxX53.ClientRectangle));
                        // Every pixel colour inside that box is collected; a single colour would
                        // mean that part of the image is blank.
                        for (int x = box.Left; x < box.Right; x++)
                            for (int y = box.Top; y < box.Bottom; y++)
                                total.Add(image.GetPixel(x, y));
                    });
                });
                Assert.IsType<print_factor>(Assert.Single(opened));
                Assert.Equal(new[] { "12", "فروش نقدی", "1403/07/05", "کیف چرمی", "2", "1500", "3000", "3000" }, printed);
                Assert.IsType<PrintPreviewDialog>(Assert.Single(preview));
                // The invoice must print on exactly one page.
                Assert.Single(pages);
                Assert.True(total.Count > 1, "the printed image does not hold the total");
            });
        }

        [Fact]
        public void InvoiceErrorPaths()
        {
            Gui.Run(() =>
            {
                factor_frosh form = new factor_frosh();
                form.Show();
                // The unfiltered row count, used later to check that clearing the search brings
                // every row back.
                int all = Gui.Rows(form).Count;
                // A unique search term matches nothing, so the grid becomes empty.
                form.textBoxX12.Text = Gui.Unique("هیچ");
                Assert.Empty(Gui.Rows(form));
                // A click on the blank grid, where no row is current, picks nothing.
                Gui.Release(form);
                // Delete with no row picked answers with one message box and deletes nothing.
                Assert.Equal(new[] { "سطری انتخاب نشده است" }, Gui.Messages(() => Gui.Click(form, "buttonX2")));
                form.textBoxX12.Text = "";
                Assert.Equal(all, Gui.Rows(form).Count);
                // A non-numeric quantity makes the total computation show one message box; the
                // assignment alone is the action that opens it.
                Assert.Equal(new[] { "مشکلی در محاسبات پیش آمده است" }, Gui.Messages(() => form.textBoxX8.Text = "سه"));
                form.Close();
            });
        }
    }
}
