using System;
using System.Windows.Forms;

namespace EDIValidatorTester
{
    static class Program
    {
        /// <summary>
        /// Opens the EDI Rules Creator; a rules file named on the command line is opened at start.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(args.Length > 0 ? new frmRuleCreator(args[0]) : new frmRuleCreator());
        }
    }
}
