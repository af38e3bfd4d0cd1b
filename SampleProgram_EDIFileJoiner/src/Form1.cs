/*
 * Merges two sample 834 EDI files into CombinedAll.txt and shows the merged text in the form's
 * text box. Each combine button builds its own joiner, which differs only in join level,
 * subscribes the shared completion handler and starts JoinAsync. On success that handler reads
 * CombinedAll.txt back, so the file name there must match the output name passed to JoinAsync.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using SolnoVel;
using System.IO;
using System.Diagnostics;
using System.Reflection;

namespace SampleProgram_EDIFileJoiner
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();

            //Enter Your Serial Key Here
            PackageLicense.Key = "Enter Serial Key";
        }
        private void btnCombile_Click(object sender, EventArgs e)
        {
            EDIFileJoiner joiner = new EDIFileJoiner();
            joiner.AutoDetectDelimiters = true;
            // HEADER merges at transaction-set level; the group button uses FUNCTIONALGROUP instead.
            joiner.FileJoinLevel = FileJoinLevel.HEADER;
            joiner.OnFileOperationCompleted += new EventHandler<FileOperationCompletedEventArgs>(joiner_OnFileOperationCompleted);

            List<String> files = new List<String>();

            joiner.EachSegmentInNewLine = true;
            joiner.AutoDetectDelimiters = true;

            // Relative paths resolve against the process's current working directory, as does the
            // output file name.
            files.Add("EDIFiles/834_1.txt");
            files.Add("EDIFiles/834_2.txt");
            
            try{
                // The catch only sees exceptions thrown by the JoinAsync call itself; the outcome
                // of the join arrives later through OnFileOperationCompleted.
                joiner.JoinAsync(files, "CombinedAll.txt");
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }
        private void btnCombineGroup_Click(object sender, EventArgs e)
        {
            EDIFileJoiner joiner = new EDIFileJoiner();
            joiner.AutoDetectDelimiters = true;
            joiner.FileJoinLevel = FileJoinLevel.FUNCTIONALGROUP;
            joiner.OnFileOperationCompleted+=new EventHandler<FileOperationCompletedEventArgs>(joiner_OnFileOperationCompleted);

            List<String> files = new List<String>();

            joiner.EachSegmentInNewLine = true;
            joiner.AutoDetectDelimiters = true;

            files.Add("EDIFiles/834_1.txt");
            files.Add("EDIFiles/834_2.txt");

            try{
                joiner.JoinAsync(files, "CombinedAll.txt");
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        void joiner_OnFileOperationCompleted(object sender, FileOperationCompletedEventArgs e)
        {
            // Any status other than Success counts as failure; the merged file is then not read.
            if (e.Status != FileOperationStatus.Success)
            {
                MessageBox.Show("Error combining files", "Error");
                return;
            }

            if (e.Status == FileOperationStatus.Success)
            {
                // Invoke runs the file read and text box update on the form's UI thread, because
                // the completion event may be raised on another thread.
                this.Invoke(new Action(() =>
                {
                    txtEDIFile.Text = File.ReadAllText("CombinedAll.txt");
                }));
            }
        }

        private void btnSource_Click(object sender, EventArgs e)
        {
            var dll = Assembly.GetExecutingAssembly().Location;
            // For an assembly at C:\proj\bin\Debug\app.exe, the three Parent steps give Debug,
            // then bin, then proj.
            var startDir = new DirectoryInfo(dll).Parent.Parent.Parent;
            // Passing a folder path to Process.Start opens that folder in the shell.
            Process.Start(startDir.FullName);
        }


    }
}
