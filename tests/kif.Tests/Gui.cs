using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace kif.Tests
{
    /// <summary>
    /// Drives the program's forms as a user would: shows them, fills their inputs, clicks their
    /// buttons, and answers the dialogs and message boxes that the clicks open.
    /// </summary>
    static class Gui
    {
        const BindingFlags Members = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        static int depth;

        /// <summary>
        /// Runs a test's forms on a thread of their own, so that a modal loop or the
        /// Application.Exit of the main form stays within that test.
        /// </summary>
        public static void Run(Action body)
        {
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                try { body(); }
                catch (Exception e) { error = e; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromMinutes(2)), "the forms did not finish");
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>
        /// Runs action; each modal form that it opens, a dialog or a message box, is handed to
        /// read and then closed unless read hid it, the last opened first. A timer started before the call ticks
        /// inside the modal loop.
        /// </summary>
        public static List<Form> Modal(Action action, Action<Form> read = null)
        {
            List<Form> before = Application.OpenForms.Cast<Form>().ToList();
            List<Form> seen = new List<Form>();
            int level = ++depth;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                if (level != depth)
                    return;
                foreach (Form form in Application.OpenForms.Cast<Form>().Reverse().ToList())
                    if (form.Modal && form.Visible && !before.Contains(form) && !seen.Contains(form))
                    {
                        seen.Add(form);
                        read?.Invoke(form);
                        if (form.Visible)
                            form.Close();
                    }
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); depth--; }
            return seen;
        }

        /// <summary>The texts of the modal forms that action opens; a message box's is its message.</summary>
        public static List<string> Messages(Action action)
        {
            return Modal(action).Select(form => (string)form.GetType().GetField("msgbox_text", Members)?.GetValue(form) ?? form.Name).ToList();
        }

        public static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, Members).GetValue(form);
        }

        public static void Click(object form, string button)
        {
            Field<Button>(form, button).PerformClick();
        }

        /// <summary>Clicks a grid cell: it becomes the current cell, then the grid's MouseUp handler runs.</summary>
        public static void Pick(object form, int column, int row)
        {
            DataGridView grid = Field<DataGridView>(form, "dataGridViewX1");
            grid.CurrentCell = grid[column, row];
            Release(form);
        }

        /// <summary>The mouse is let go over the grid: its MouseUp handler runs.</summary>
        public static void Release(object form)
        {
            form.GetType().GetMethod("dataGridViewX1_MouseUp", Members).Invoke(form, new object[] { Field<DataGridView>(form, "dataGridViewX1"), new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
        }

        public static List<string[]> Rows(object form)
        {
            return Field<DataGridView>(form, "dataGridViewX1").Rows.Cast<DataGridViewRow>().Where(row => !row.IsNewRow)
                .Select(row => row.Cells.Cast<DataGridViewCell>().Select(cell => Convert.ToString(cell.Value)).ToArray()).ToList();
        }

        public static string Unique(string prefix)
        {
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 8);
        }
    }
}
