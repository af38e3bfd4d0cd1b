/*
 * Drives NorviZo's screens end to end. Click hosts a screen in a visible form, presses a named
 * button and fails the test if any other window opened during the click. CreateDocument uses Click
 * on a screen's create button. It splits the resulting text box contents into segments at '~' and
 * checks the envelope: the ISA prefix, the ST to SE count, GE and IEA as the last two segments,
 * and a viewer tree parsed from the text. The Create tests then look for exact segment strings,
 * and Find searches the control tree depth-first for the first control of a type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NorviZo.UserControls;
using SolnoVel;
using SolnoVel.UI.Winforms.Controls;
using Xunit;

namespace NorviZo.Tests
{
    /// <summary>
    /// NorviZo's screens driven as a user does: the screen is shown in a form and its button clicked.
    /// </summary>
    public class NorviZoTests
    {
        /// <summary>
        /// Shows the screen in a form and clicks the button. A message box (the screens report every
        /// failure in one) is closed by a timer ticking in its modal loop and fails the test.
        /// </summary>
        internal static T Click<T>(string button) where T : Control, new()
        {
            var screen = new T();
            var form = new Form { Width = 1400, Height = 900 };
            form.Controls.Add(screen);
            // Showing the form creates the window handles for the screen and its children before
            // the button is pressed.
            form.Show();
            PackageLicense.Key = "";
            // Collects the text of every box the timer closes, so the failing Assert.Empty below
            // reports what the screen said.
            var shown = new List<string>();
            // At a 100 ms interval a box stays open for about one tick before it is recorded and
            // closed.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // ToList takes a snapshot because Close changes Application.OpenForms during the
                // loop; every open form other than the host counts as a box.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
                {
                    // GetField returns null when the box's type has no such non-public instance
                    // field, and the box caption is recorded instead.
                    var text = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    shown.Add(text != null ? (string)text.GetValue(box) : box.Text);
                    box.Close();
                }
            };
            timer.Start();
            ((Button)screen.Controls.Find(button, true).Single()).PerformClick();
            // Any box is opened and closed inside PerformClick, so the timer is no longer needed
            // once it returns.
            timer.Stop();
            // Lets the window messages queued by the closes run before the assertion and before
            // the caller reads the screen.
            Application.DoEvents();
            Assert.Empty(shown);
            return screen;
        }

        /// <summary>
        /// The document's segments as written, with SE01, GE01 and IEA01 checked against the counts.
        /// </summary>
        /// <summary>
        /// SE02, GE02 and IEA02 repeat the control numbers of ST02, GS06 and ISA13.
        /// </summary>
        private static void AssertTrailersRepeatTheHeaders(string[] segs)
        {
            // Single throws unless exactly one segment has the id, so this holds only for one
            // transaction in one group in one interchange; for "ST*270*1234*…", index 2 gives
            // "1234", which SE02 must equal.
            Func<string, string[]> seg = id => segs.Single(s => s.StartsWith(id + "*")).Split('*');
            Assert.Equal(new[] { seg("ST")[2], seg("GS")[6], seg("ISA")[13] }, new[] { seg("SE")[2], seg("GE")[2], seg("IEA")[2] });
        }

        private static string[] CreateDocument<T>() where T : Control, new()
        {
            T screen = Click<T>("btnCreateEDIFile");
            string text = screen.Controls.Find("txtFile", true).Single().Text;
            // RemoveEmptyEntries, Trim and the length filter drop line breaks around each '~' and
            // the empty piece after the last one, so segs[0] is ISA and the last entry is IEA.
            string[] segs = text.Split(new[] { '~' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(s => s.Trim()).Where(s => s.Length > 0).ToArray();
            Assert.StartsWith("ISA*00*          *00*          *ZZ*SenderID       *ZZ*ReceiverID     *", segs[0]);
            int st = Array.FindIndex(segs, s => s.StartsWith("ST*"));
            int se = Array.FindIndex(segs, s => s.StartsWith("SE*"));
            // SE01 counts ST through SE inclusive: with ST at index 2 and SE at index 20, SE01
            // must be "19".
            Assert.Equal((se - st + 1).ToString(), segs[se].Split('*')[1]);
            // GE01 and IEA01 of 1 mean one transaction set in the group and one group in the
            // interchange.
            Assert.StartsWith("GE*1*", segs[segs.Length - 2]);
            Assert.StartsWith("IEA*1*", segs[segs.Length - 1]);

            // The viewer shows the text parsed back: one root holding the interchange.
            TreeView tree = Find<TreeView>(Find<EDIDocumentViewer>(screen));
            Assert.Single(tree.Nodes);
            Assert.NotEmpty(tree.Nodes[0].Nodes);
            return segs;
        }

        internal static T Find<T>(Control parent) where T : Control
        {
            foreach (Control child in parent.Controls)
            {
                // Pre-order: a child is tested before its descendants, and those before its later
                // siblings; null comes back when nothing matches.
                T found = child as T ?? Find<T>(child);
                if (found != null)
                    return found;
            }
            return null;
        }

        [Fact]
        public void MainWindowHostsTheTenScreens()
        {
            using (var main = new MainForm())
            {
                main.Show();
                TabControl tabs = Find<TabControl>(main);
                Assert.Equal(10, tabs.TabPages.Count);
                Assert.All(tabs.TabPages.Cast<TabPage>(), page => Assert.IsAssignableFrom<UserControl>(page.Controls[0]));
                // Index 9 is the tenth and last tab.
                Assert.Equal("View EDI Rules", tabs.TabPages[9].Text);
            }
        }

        [Fact]
        public void Create270BuildsTheEligibilityInquiry()
        {
            string[] segs = CreateDocument<Create_5010_270_File>();
            // Index 2 follows ISA at 0 and GS at 1.
            Assert.Equal("ST*270*1234*005010X279", segs[2]);
            Assert.Contains("NM1*PR*2*ABC COMPANY*****PI*842610001", segs);
            Assert.Contains("NM1*IL*1*SMITH*ROBERT****MI*11122333301", segs);
            Assert.Contains("EQ*30", segs);
            AssertTrailersRepeatTheHeaders(segs);
        }

        [Fact]
        public void Create835BuildsTheRemittanceWithPayerContacts()
        {
            string[] segs = CreateDocument<Create_5010_835_File>();
            Assert.Equal("ST*835*0021", segs[2]);
            Assert.Contains("PER*CX*IBC Service Desk*TE*111111111", segs);
            Assert.Contains("PER*BL*John Smith*TE*111111111", segs);
        }

        [Fact]
        public void Create837PBuildsTheClaim()
        {
            string[] segs = CreateDocument<Create_5010_837P_File>();
            Assert.Contains("PRV*BI*PXC*203BF0100Y", segs);
            Assert.Contains("PER*IC*JERRY*TE*3055552222*EX*231", segs);
            Assert.Equal(2, segs.Count(s => s.StartsWith("SV1*")));
            // CLM02, the claim total, is the sum of the two lines' charges.
            Assert.Contains("CLM*26463774*80***11:B:1*Y*A*Y*I", segs);
            AssertTrailersRepeatTheHeaders(segs);
        }

        [Fact]
        public void Create837PFromHCFAFieldsBuildsTheClaim()
        {
            string[] segs = CreateDocument<Create_5010_837P_From_HCFA_Fields>();
            Assert.Contains("PRV*BI*PXC*203BF0100Y", segs);
            Assert.Contains(segs, s => s.StartsWith("PS1*"));
            // CLM01 is expected to hold the literal text "Patient Account Number" and CLM02 to be
            // 80.
            Assert.Contains(segs, s => s.StartsWith("CLM*Patient Account Number*80***11:B:1*"));
            // HL 2, with parent HL 1, level code 22 and child code 0.
            Assert.Contains("HL*2*1*22*0", segs);
        }

        [Fact]
        public void ViewEDIRulesShowsThe834Tree()
        {
            var screen = Click<View_EDI_Rules>("btnLoadRules");
            // Single on both levels requires exactly one root and exactly one child of it.
            TreeNode root = Find<TreeView>(screen).Nodes.Cast<TreeNode>().Single();
            TreeNode isa = root.Nodes.Cast<TreeNode>().Single();
            Assert.Equal("INTERCHANGE HEADER Repeat>1 [Interchange Control Header]", isa.Text);
            // Index 1 and then index 1 again lead to the transaction-set node whose children are
            // listed next.
            TreeNode st = isa.Nodes[1].Nodes[1];
            // Only the first word of each node is compared: segment names with bracketed
            // positions, loop IDs and END.
            Assert.Equal(new[] { "ST[3]", "BGN[4]", "REF[5]", "DTP[6]", "QTY[7]", "1000A", "1000B", "1000C", "2000", "END" },
                st.Nodes.Cast<TreeNode>().Select(n => n.Text.Split(' ')[0]));
            // Index 8 is the "2000" loop in the list above.
            TreeNode member = st.Nodes[8];
            Assert.Equal("INS[12] Repeat=1 Usage=REQUIRED [Member Level Detail]", member.Nodes[0].Text);
            TreeNode name = member.Nodes.Cast<TreeNode>().Single(n => n.Text.StartsWith("2100A "));
            Assert.Equal("2100A Repeat=1 [Member Name]", name.Text);
            // The first segment of loop 2100A, then its first element; that element's first child
            // holds the codes.
            TreeNode nm101 = name.Nodes[0].Nodes[0];
            Assert.Equal(new[] { "IL : Insured or Subscriber", "74 : Corrected Insured" },
                nm101.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
        }
    }
}
