using System;
using System.Windows.Forms;

namespace NorviZo
{
    static class Program
    {
        /// <summary>
        /// Starts NorviZo from its own folder, where EDIFiles\ and ValidationRules\ are.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
