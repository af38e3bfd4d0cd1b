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
            // .NET shows the message of an exception a handler leaves (e.g. the licence-expired
            // message); Mono would end the program instead.
            Application.ThreadException += (sender, e) => MessageBox.Show(e.Exception.Message);
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
