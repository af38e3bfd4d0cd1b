/*
 * Runs the EDI joiner and splitter sample forms through FormDriver and checks their output with
 * Envelope.Check. Join deletes any earlier output, presses one joiner button, and pumps messages
 * until the form's text box fills or a message box appears. It returns the message texts along
 * with the joined text. The splitter test clears earlier split files first, then counts the
 * transaction sets in each file it writes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SolnoVel;
using Xunit;

namespace Samples.Tests
{
    public class JoinSplitTests
    {
        private static List<string> Join(string handler, out string joined)
        {
            // Deleting first means the later comparison with CombinedAll.txt reads this run's
            // output only.
            File.Delete("CombinedAll.txt");
            using (var form = new SampleProgram_EDIFileJoiner.Form1())
            {
                PackageLicense.Key = "";
                // Reading Handle creates the form's window handle without showing the form.
                IntPtr handle = form.Handle;
                List<string> shown = FormDriver.Click(form, handler);
                TextBox box = FormDriver.Field<TextBox>(form, "txtEDIFile");
                // The wait ends when the joined text or a message box appears, or after 30
                // seconds.
                FormDriver.WaitFor(form, () => box.Text.Length > 0 || shown.Count > 0, shown);
                joined = box.Text;
                return shown;
            }
        }

        [Fact]
        public void JoinerButtonJoinsTransactionSetsIntoOneGroup()
        {
            Assert.Empty(Join("btnCombile_Click", out string joined));
            Assert.Equal(joined, File.ReadAllText("CombinedAll.txt"));
            // 834_1 holds two transaction sets and 834_2 one; ST numbers run on across inputs.
            Assert.Equal(new[] { 3 }, Envelope.Check(joined));
            Assert.Contains("ST*834*0003*", joined);
        }

        [Fact]
        public void JoinerGroupButtonKeepsEachInputsGroup()
        {
            Assert.Empty(Join("btnCombineGroup_Click", out string joined));
            Assert.Equal(new[] { 2, 1 }, Envelope.Check(joined));
            // A group trailer that counts one transaction set under group control number 102.
            Assert.Contains("GE*1*102~", joined);
        }

        [Fact]
        public void JoinerAsShippedShowsTheLicenceMessage()
        {
            File.Delete("CombinedAll.txt");
            using (var form = new SampleProgram_EDIFileJoiner.Form1())
            {
                List<string> shown = FormDriver.Click(form, "btnCombile_Click");
                Assert.StartsWith("Your license has expired", Assert.Single(shown));
                // When the message is shown, no output file is written.
                Assert.False(File.Exists("CombinedAll.txt"));
            }
            PackageLicense.Key = "";
        }

        [Fact]
        public void SplitterButtonWritesTwoTransactionSetsPerFile()
        {
            foreach (string old in Directory.GetFiles(".", "MySplitFile*.txt"))
                File.Delete(old);
            using (var form = new EDIFileSplitter.Form1())
            {
                PackageLicense.Key = "";
                List<string> shown = FormDriver.Click(form, "btnCombile_Click");
                Assert.Equal(new[] { "File Split Success", "Split Complete" }, shown);
            }
            // sample.txt holds five 837I transaction sets in one group.
            string[] files = Directory.GetFiles(".", "MySplitFile*.txt").OrderBy(f => f).ToArray();
            Assert.Equal(new[] { "MySplitFile1.txt", "MySplitFile2.txt", "MySplitFile3.txt" }, files.Select(Path.GetFileName));
            // Five sets at two per file give 2, 2 and 1; each file must be a whole interchange
            // holding a single group.
            Assert.Equal(new[] { 2, 2, 1 }, files.Select(f => Envelope.Check(File.ReadAllText(f)).Single()));
        }
    }
}
