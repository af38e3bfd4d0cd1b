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
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
