using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EDIValidatorTester;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using SolnoVel;
using Xunit;

namespace RulesCreator.Tests
{
    public class RulesCreatorTests : IDisposable
    {
        private readonly string file;
        private readonly frmRuleCreator form;

        public RulesCreatorTests()
        {
            file = Path.Combine(Path.GetTempPath(), "rc" + Guid.NewGuid().ToString("N") + ".Rules");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "837P.Rules"), file);
            form = new frmRuleCreator(file);
            form.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            form.Hide();
            form.Dispose();
            File.Delete(file);
        }

        private UltraTree Tree
        {
            get { return Ui.Get<UltraTree>(form, "tvSEF"); }
        }

        [Fact]
        public void OpenShowsTheStructureAndTheGrids()
        {
            Assert.Equal("EDI Rules Creator [" + Path.GetFileName(file) + "]", form.Text);
            UltraTreeNode root = Tree.Nodes[0];
            Assert.Same(frmRuleCreator.ediRuleCreator.MainLoop, root.Tag);
            Assert.StartsWith("INTERCHANGE HEADER Repeat>1", root.Nodes[0].Text);
            Assert.Equal(frmRuleCreator.ediRuleCreator.Elements.Count, Ui.Get<UltraGrid>(form, "dgElements").Rows.Count);
            Assert.Equal(frmRuleCreator.ediRuleCreator.Segments.Count, Ui.Get<UltraGrid>(form, "dgSegments").Rows.Count);
        }

        [Fact]
        public void NewElementDialogAddsADateElement()
        {
            Ui.OnDialog<frmAddNewElement>(d =>
            {
                Ui.Get<UltraNumericEditor>(d, "neElementID").Value = 9373;
                Ui.Click(d, "btnDT");
                Ui.Get<UltraNumericEditor>(d, "neMin").Value = 8;
                Ui.Get<UltraNumericEditor>(d, "neMax").Value = 8;
                Ui.Get<TextBox>(d, "txtDescription").Text = "Claim Date";
                Ui.Click(d, "btnSave");
            });
            Ui.Click(form, "tsNewElement");

            Element element = frmRuleCreator.ediRuleCreator.Elements[9373];
            Assert.Equal(ElementDataType.DATETIME, element.DataType);
            Assert.Equal(8, element.Max);
            Assert.Contains(Ui.Get<UltraGrid>(form, "dgElements").Rows, r => r.Cells[0].Value.ToString() == "9373");
        }

        [Fact]
        public void NewCodeListDialogAddsItsCodes()
        {
            Ui.OnDialog<frmNewCodeList>(d =>
            {
                Ui.Get<UltraTextEditor>(d, "txtName").Text = "PayerCodes";
                UltraGrid codes = Ui.Get<UltraGrid>(d, "dgCodes");
                Ui.Click(d, "btnNewCode");
                codes.ActiveRow.Cells[0].Value = "41";
                codes.ActiveRow.Cells[1].Value = "Submitter";
                Ui.Click(d, "btnNewCode");
                codes.ActiveRow.Cells[0].Value = "40";
                codes.ActiveRow.Cells[1].Value = "Receiver";
                Ui.Click(d, "btnSave");
            });
            Ui.Click(form, "btnNewCL");

            CodeList list = frmRuleCreator.ediRuleCreator.CodeLists["PayerCodes"];
            Assert.Equal(new[] { "41", "40" }, list.Codes.Keys.ToArray());
            Assert.Equal("Receiver", list.Codes["40"].Description);
        }

        [Fact]
        public void NewFormatAndFileDataDialogsAddTheirEntries()
        {
            Ui.OnDialog<frmNewFormat>(d =>
            {
                Ui.Get<UltraTextEditor>(d, "txtName").Text = "CCYY";
                Ui.Get<TextBox>(d, "txtValue").Text = @"^\d{4}$";
                Ui.Click(d, "btnSave");
            });
            Ui.Click(form, "tsNewElementFormat");
            Ui.OnDialog<frmNewFileData>(d =>
            {
                Ui.Get<UltraTextEditor>(d, "txtName").Text = "Sender";
                Ui.Get<TextBox>(d, "txtValue").Text = "ACME";
                Ui.Click(d, "btnSave");
            });
            Ui.Click(form, "btnNewFileData");

            Assert.Equal(@"^\d{4}$", frmRuleCreator.ediRuleCreator.ElementFormats["CCYY"]);
            Assert.Equal("ACME", frmRuleCreator.ediRuleCreator.EDIRuleFileData["Sender"]);
            Assert.Contains(Ui.Get<UltraGrid>(form, "dgFileData").Rows, r => r.Cells[0].Value.ToString() == "Sender");
        }

        [Fact]
        public void NewCompositeDialogAddsElementsAndAMask()
        {
            Ui.OnDialog<frmNewCompositeSegment>(d =>
            {
                Ui.Get<UltraTextEditor>(d, "txtSegmentName").Text = "C999";
                UltraGrid grid = Ui.Get<UltraGrid>(d, "dgSegment");
                Ui.Click(d, "btnAddElement");
                grid.ActiveRow.Cells[0].Value = "98";
                grid.ActiveRow.Cells[1].Value = 1;
                Ui.Click(d, "btnAddElement");
                grid.ActiveRow.Cells[0].Value = "66";
                grid.ActiveRow.Cells[1].Value = 4;
                Ui.Click(d, "btnAddMask");
                Ui.Click(d, "btnSave");
            });
            Ui.Click(form, "tsNewCompositeSegment");

            Segment composite = frmRuleCreator.ediRuleCreator.CompositeSegments["C999"];
            Assert.Equal(new[] { 98, 66 }, composite.ElementSchema.Select(e => e.ElementNumber).ToArray());
            Assert.Equal(new[] { Usage.REQUIRED, Usage.OPTIONAL }, composite.ElementSchema.Select(e => e.Usage).ToArray());
            Assert.Single(composite.Masks);
        }

        [Fact]
        public void NewTemplateSegmentDialogAddsTheSegment()
        {
            Ui.OnDialog<frmNewTemplateSegment>(d =>
            {
                Ui.Get<UltraTextEditor>(d, "txtSegmentName").Text = "ZZZ";
                UltraGrid grid = Ui.Get<UltraGrid>(d, "dgSegment");
                Ui.Click(d, "btnAddElement");
                grid.ActiveRow.Cells[1].Value = "98";
                grid.ActiveRow.Cells[4].Value = 1;
                Ui.Click(d, "btnAddElement");
                grid.ActiveRow.Cells[1].Value = "66";
                Ui.Click(d, "btnAddMask");
                Ui.Click(d, "btnSave");
            });
            Ui.Click(form, "tsNewBasicSegment");

            Segment segment = frmRuleCreator.ediRuleCreator.Segments["ZZZ"];
            Assert.Equal(new[] { Usage.REQUIRED, Usage.OPTIONAL }, segment.ElementSchema.Select(e => e.Usage).ToArray());
            Assert.Contains(Ui.Get<UltraGrid>(form, "dgSegments").Rows, r => r.Cells[0].Value.ToString() == "ZZZ");
        }
    }
}
