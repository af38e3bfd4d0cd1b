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
            return parent.Nodes.Cast<TreeNode>().Single(n => n.Text == text);
        }

        [Fact]
        public void ViewerShowsLoaderDocumentWithLineNumbers()
        {
            PackageLicense.Key = "";
            var loader = new EDIFileLoader();
            loader.FlatStructure = false;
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
                Assert.Equal(9, name.Nodes.Count);
                Assert.Equal("[NM103]  Value[JONES]", name.Nodes[2].Text.Trim());
            }
        }
    }
}
