/*
 * Shows the login dialog modally and runs the main window only when it returns DialogResult.OK;
 * any other result ends Main and the application.
 */
using System;
using System.Windows.Forms;

namespace miraTor
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点: 先登陆, 登陆成功后进入主窗口。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Both settings are made before the first window is created, which
            // SetCompatibleTextRenderingDefault requires.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            LoginForm login = new LoginForm();
            if (login.ShowDialog() == DialogResult.OK)
            {
                login.Dispose();
                Application.Run(new MainForm());
            }
        }
    }
}
