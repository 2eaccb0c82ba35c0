using System;
using System.Windows.Forms;

namespace DalroVik
{
    static class Program
    {
        /// <summary>
        /// Главная точка входа: открывает главное окно.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Forms.MainForm());
        }
    }
}
