using System;
using System.Windows.Forms;

namespace GarveVioSampleApp
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // .NET shows the message of an exception a handler leaves (e.g. the licence-expired
            // message); Mono would end the program instead.
            Application.ThreadException += (sender, e) => MessageBox.Show(e.Exception.Message);
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
