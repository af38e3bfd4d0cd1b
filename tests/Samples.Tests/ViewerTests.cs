/*
 * Checks how EDIDocumentViewer renders three kinds of document in its TreeView: one built by
 * EDIFileLoader from a file, one built by hand to test GotoLine, and the one an EDIValidator
 * produces from an inline 837 claim and a rules file. Child expands a node and takes the single
 * child whose text matches exactly, so each lookup fails on a missing or repeated text. Every test
 * reads the tree as the viewer's first control.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SolnoVel;
using SolnoVel.UI.Winforms.Controls;
using Xunit;

namespace Samples.Tests
{
    public class ViewerTests
    {
        private static TreeNode Child(TreeNode parent, string text)
        {
            parent.Expand();
            // Single throws if no child, or more than one, has exactly this text.
            return parent.Nodes.Cast<TreeNode>().Single(n => n.Text == text);
        }

        [Fact]
        public void ViewerShowsLoaderDocumentWithLineNumbers()
        {
            PackageLicense.Key = "";
            var loader = new EDIFileLoader();
            loader.FlatStructure = false;
            // The path is relative to the working directory.
            EDILightWeightDocument document = loader.Load(File.ReadAllText("EDIFiles/834_2.txt"));
            using (var viewer = new EDIDocumentViewer())
            {
                viewer.LoadDocument(document);
                TreeNode root = ((TreeView)viewer.Controls[0]).Nodes[0];
                Assert.Equal("EDI Data", root.Text);
                TreeNode message = Child(root, "Message");
                message.Expand();
                // Documents the loader makes carry their line numbers.
                Assert.Equal(new[] { "ISA[1]", "GS[2]", "ST[3]", "BGN[4]" }, message.Nodes.Cast<TreeNode>().Take(4).Select(n => n.Text));
                TreeNode name = Child(message, "NM1[13]");
                name.Expand();
                // NM1[13] shows nine element nodes, and index 2 is NM103.
                Assert.Equal(9, name.Nodes.Count);
                Assert.Equal("[NM103]  Value[JONES]", name.Nodes[2].Text.Trim());
            }
        }

        [Fact]
        public void GotoLineCountsSegmentsInDocumentOrder()
        {
            var document = new EDILightWeightDocument();
            var main = new LightWeightLoop("Main");
            document.Loops.Add(main);
            // Document order is ST, then HL and NM1 inside loop 2000, then SE. Counted from 1, ST
            // is 1, HL is 2, NM1 is 3 and SE is 4.
            main.CreateSegment("ST");
            main.CreateLoop("2000").CreateSegment("HL");
            main.Loops[0].CreateSegment("NM1");
            // A segment loop's segments are listed inline under the parent, after the loop before it.
            main.CreateSegmentLoop("SE");
            using (var viewer = new EDIDocumentViewer())
            {
                viewer.LoadDocument(document);
                TreeView tree = (TreeView)viewer.Controls[0];
                viewer.GotoLine(2);
                Assert.Equal("HL", tree.SelectedNode.Text);
                viewer.GotoLine(4);
                Assert.Equal("SE", tree.SelectedNode.Text);
            }
        }

        [Fact]
        public void ViewerShowsValidatedDocumentLoopsAndSegments()
        {
            const string claim =
                "ISA*00*          *00*          *ZZ*SMITH          *ZZ*BCBSGA         *070118*1350*U*00401*000000011*1*P*>~" +
                "GS*HC*SMITH*BCBSGA*20070118*1350*11*X*004010X098A1~" +
                "ST*837*0001~" +
                "BHT*0019*00*00000*20070118*1350*CH~" +
                "REF*87*004010X098A1~" +
                "NM1*41*2*ABC LABORATORY*****46*SMITH~" +
                "PER*IC*JANE DOE*TE*2125550100~" +
                "NM1*40*2*A COMPANY*****46*00601~" +
                "HL*1**20*1~" +
                "NM1*85*2*ABC LABORATORY*****24*123456789~" +
                "N3*112 ROAD WAY~" +
                "N4*A City*NY*11232~" +
                "REF*AS*00228498B~" +
                "HL*2*1*22*0~" +
                "SBR*P*18*******CI~" +
                "NM1*IL*1*SMITH*JOHN****MI*505XXXX~" +
                "DMG*D8*19950101*F~" +
                "NM1*PR*2*BLUE CROSS*****PI*XX123A~" +
                "CLM*1-1178*31.96***81>>1*Y*A*Y*Y*B~" +
                "HI*BK>6268~" +
                "LX*1~" +
                "SV1*HC>87086*31.96*UN*1***1~" +
                "DTP*472*D8*20070118~" +
                "SE*22*0001~" +
                "GE*1*11~" +
                "IEA*1*000000011~";
            // Rules are read from a file, and the data comes from the string because EDISource is
            // DataString.
            var validator = new EDIValidator();
            validator.EDIRulesFile = "EDIFiles/Sample837.Rules";
            validator.EDIDataString = claim;
            validator.EDISource = EDISource.DataString;
            validator.Validate();
            // The viewer is checked only after the claim has validated with no errors.
            Assert.Empty(validator.Errors);
            using (var viewer = new EDIDocumentViewer())
            {
                viewer.LoadDocument(validator.EDILightWeightDocument);
                TreeNode root = ((TreeView)viewer.Controls[0]).Nodes[0];
                TreeNode interchange = Child(root, "INTERCHANGE HEADER");
                interchange.Expand();
                Assert.Equal(new[] { "ISA", "FUNCTIONAL GROUP", "END ISA LOOP" }, interchange.Nodes.Cast<TreeNode>().Select(n => n.Text));
                // Each Child call expands one level, from the functional group down to service
                // line loop 2400.
                TreeNode claimLoop = Child(Child(Child(Child(Child(Child(interchange, "FUNCTIONAL GROUP"), "ST HEADER"), "2000A"), "2000B"), "2300"), "2400");
                claimLoop.Expand();
                Assert.Equal(new[] { "LX", "SV1", "DTP" }, claimLoop.Nodes.Cast<TreeNode>().Select(n => n.Text));
                TreeNode service = claimLoop.Nodes[1];
                service.Expand();
                // Substring(0, 7) keeps just the "[SV101]" label.
                Assert.Equal("[SV101]", service.Nodes[0].Text.Trim().Substring(0, 7));
                service.Nodes[0].Expand();
                // SV101 is split on '>', the ISA16 separator in the claim, into sub-elements [1]
                // HC and [2] 87086.
                Assert.Equal(new[] { "[1]  Value[HC]", "[2]  Value[87086]" }, service.Nodes[0].Nodes.Cast<TreeNode>().Take(2).Select(n => n.Text.Trim()));
            }
        }
    }
}
