using System;
using System.Windows.Forms;

namespace kif
{
    static class Program
    {
        /// <summary>
        /// The program starts at the login form; a good sign-in opens the main form.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new login());
        }
    }
}
