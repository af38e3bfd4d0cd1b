/*
 * Splits a sample X12 file into the current working directory when the split button is clicked,
 * and reports the outcome in message boxes. The click handler builds its own splitter in code
 * instead of using the designer-created one. It sets the file type, split level, items per file
 * and output name, subscribes to the completion event, then calls Split. Any exception from Split
 * is shown as its message. A second button opens a folder three levels above the running assembly.
 */
using System;
using System.Windows.Forms;

namespace EDIFileSplitter
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
            
            //Set your license key. The constructor is a good location to do this.
            SolnoVel.PackageLicense.Key = "Enter Serial Here";
        }

        private void btnCombile_Click(object sender, EventArgs e)
        {
            #region "Non-designer mode"

            //Example using code, without using the designer.
            SolnoVel.EDIFileSplitter splitter = new SolnoVel.EDIFileSplitter();
            splitter.EDIFileType = SolnoVel.FileType.X12;
            splitter.FileSplitLevel = SolnoVel.FileSplitLevel.HEADER;
            // With HEADER level, each output file holds two ST to SE documents.
            splitter.NumberOfItemsPerFile = 2;
            
            splitter.OutputFilename = "MySplitFile";

            splitter.OnFileOperationCompleted += new EventHandler<SolnoVel.FileOperationCompletedEventArgs>(splitter_OnFileOperationCompleted);

            try
            {
                //Split source file into destination directory passed in
                string currDirectory = System.IO.Directory.GetCurrentDirectory();
                // The relative source path resolves against the current working directory.
                splitter.Split(@"EDIFiles\sample.txt", currDirectory);
                MessageBox.Show("Split Complete");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            #endregion

        }

        private void splitter_OnFileOperationCompleted(object sender, SolnoVel.FileOperationCompletedEventArgs e)
        {
            // Non-success returns early, so the check below only ever sees Success.
            if (e.Status != SolnoVel.FileOperationStatus.Success)
            {
                MessageBox.Show("Error splitting file", "Error");
                return;
            }

            if (e.Status == SolnoVel.FileOperationStatus.Success)
            {
                MessageBox.Show("File Split Success", "Success");
            }
        }

        private void btnSource_Click(object sender, EventArgs e)
        {
            string assemblyPath = System.Reflection.Assembly.GetExecutingAssembly().Location;
            // For "proj\bin\Debug\app.exe", the first Parent is Debug, then bin, then proj.
            System.IO.DirectoryInfo parent = (new System.IO.DirectoryInfo(assemblyPath)).Parent.Parent.Parent;
            System.Diagnostics.Process.Start(parent.FullName);
        }
    }
}
