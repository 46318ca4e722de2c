using System;
using System.Windows.Forms;

namespace ALTENEX
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // LoginForm is the form given to Application.Run, so the message loop ends when it
            // closes. One that refused to start (no database, a second user, a newer database)
            // is disposed already, and the program ends.
            LoginForm loginf = new LoginForm();
            loginf.BringToFront();
            loginf.Activate();
            loginf.Focus();
            if (!loginf.IsDisposed)
            {
                Application.Run(loginf);
            }
        }
    }
}
