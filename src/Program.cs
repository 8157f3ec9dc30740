using System;
using System.Windows.Forms;

namespace OutFit
{
    static class Program
    {
        /// <summary>
        /// Главная точка входа для приложения.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            fMainForm form = new fMainForm();
            if (form.AlreadyRun)
                return;
            Application.Run(form);
        }
    }
}
