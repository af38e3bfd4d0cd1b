using System;
using System.Windows.Forms;

namespace SampleProgram_ExtendingTypedDocument
{
    static class Program
    {
        /// <summary>
        /// Starts the sample's form on a single-threaded apartment UI thread.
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
