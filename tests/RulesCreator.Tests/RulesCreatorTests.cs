/*
 * Drives the rules editor frmRuleCreator against a fresh temporary copy of the 837P rules file for
 * each test. The constructor copies the file, clears the static loop list and shows the form, and
 * Dispose hides the form, disposes it and deletes the copy. Each test registers a dialog handler
 * through Ui.OnDialog and presets message-box answers with Ui.Answer before clicking the control
 * that opens the dialog. It then checks the static model frmRuleCreator.ediRuleCreator, the form's
 * grids and tree, or the saved file as read back by EDIRulesReader. Tree nodes carry model objects
 * as tags, so NodeOf and Find locate nodes by object identity.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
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
            // The "N" GUID gives a unique name without hyphens, so each test edits its own copy
            // and the file under Data stays unchanged.
            file = Path.Combine(Path.GetTempPath(), "rc" + Guid.NewGuid().ToString("N") + ".Rules");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "837P.Rules"), file);
            // The loop list is static: each test starts with it empty, as the program does.
            frmRuleCreator.LoopCollection.Clear();
            form = new frmRuleCreator(file);
            form.Show();
            // Lets the newly shown form process its pending messages before the test works with
            // it.
            Application.DoEvents();
        }

        public void Dispose()
        {
            form.Hide();
            form.Dispose();
            // Runs after the form is disposed, so the form no longer holds the copy when it is
            // deleted.
            File.Delete(file);
        }

        private UltraTree Tree
        {
            // Looked up by name on every use rather than cached.
            get { return Ui.Get<UltraTree>(form, "tvSEF"); }
        }

        private void AddFileData(string property, string data)
        {
            // Registered before the click below, because btnNewFileData is what opens this dialog.
            Ui.OnDialog<frmNewFileData>(d =>
            {
                Ui.Get<UltraTextEditor>(d, "txtName").Text = property;
                Ui.Get<TextBox>(d, "txtValue").Text = data;
                Ui.Click(d, "btnSave");
            });
            Ui.Click(form, "btnNewFileData");
        }

        [Fact]
        public void OpenShowsTheStructureAndTheGrids()
        {
            Assert.Equal("EDI Rules Creator [" + Path.GetFileName(file) + "]", form.Text);
            UltraTreeNode root = Tree.Nodes[0];
            // Assert.Same checks that the root node's Tag is the model's MainLoop object itself,
            // which is how NodeOf finds nodes.
            Assert.Same(frmRuleCreator.ediRuleCreator.MainLoop, root.Tag);
            Assert.StartsWith("INTERCHANGE HEADER Repeat>1", root.Nodes[0].Text);
            // One grid row is expected for each entry in the Elements and Segments collections.
            Assert.Equal(frmRuleCreator.ediRuleCreator.Elements.Count, Ui.Get<UltraGrid>(form, "dgElements").Rows.Count);
            Assert.Equal(frmRuleCreator.ediRuleCreator.Segments.Count, Ui.Get<UltraGrid>(form, "dgSegments").Rows.Count);
        }

        [Fact]
        public void NewElementDialogAddsADateElement()
        {
            Ui.OnDialog<frmAddNewElement>(d =>
            {
                Ui.Get<UltraNumericEditor>(d, "neElementID").Value = 9373;
                // btnDT selects the date type, checked below as ElementDataType.DATETIME.
                Ui.Click(d, "btnDT");
                Ui.Get<UltraNumericEditor>(d, "neMin").Value = 8;
                Ui.Get<UltraNumericEditor>(d, "neMax").Value = 8;
                Ui.Get<TextBox>(d, "txtDescription").Text = "Claim Date";
                Ui.Click(d, "btnSave");
            });
            Ui.Click(form, "tsNewElement");

            // Elements is indexed by element number, so 9373 reads back the element just created.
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
                // Each btnNewCode adds a row and makes it the active row, so the ActiveRow cells
                // set next belong to the new code.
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
            // Keys are expected in entry order, 41 before 40, not sorted.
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
            AddFileData("Sender", "ACME");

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
                // Composite grid: column 0 is the element number and column 1 the usage; 1 reads
                // back as REQUIRED and 4 as OPTIONAL.
                grid.ActiveRow.Cells[0].Value = "98";
                grid.ActiveRow.Cells[1].Value = 1;
                Ui.Click(d, "btnAddElement");
                grid.ActiveRow.Cells[0].Value = "66";
                grid.ActiveRow.Cells[1].Value = 4;
                // One mask is added; Assert.Single below expects exactly that one.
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
                // In this grid the element number is column 1 and the usage column 4; the second
                // row leaves usage unset and reads back OPTIONAL.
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

        /// <summary>Makes the edit, presses Save, accepts the refusal and closes.</summary>
        private static void SaveRefused<T>(T dialog, Action<T> edit) where T : Form
        {
            // Answer("OK") is queued before Save so the refusal box is accepted; btnClose is
            // clicked because a refused save leaves the dialog open.
            Ui.OnDialog<T>(d =>
            {
                edit(d);
                Ui.Answer("OK");
                Ui.Click(d, "btnSave");
                Ui.Click(d, "btnClose");
            });
            // ShowDialog blocks until btnClose ends the modal loop, and only then is the dialog
            // disposed.
            dialog.ShowDialog();
            dialog.Dispose();
        }

        /// <summary>Blanks a cell of the grid's first row, presses Save, accepts the refusal and closes.</summary>
        private static void SaveWithABlankCell<T>(T dialog, string grid, int column) where T : Form
        {
            SaveRefused(dialog, d => Ui.Get<UltraGrid>(d, grid).Rows[0].Cells[column].Value = "");
        }

        [Fact]
        public void TemplateSegmentUpdateRefusedForABlankConstraintKeepsTheSegment()
        {
            Segment segment = frmRuleCreator.ediRuleCreator.Segments["NM1"];
            // Assert.Single requires NM1 to have exactly one pair constraint; Assert.Same
            // afterwards proves the refused save neither replaced nor dropped it.
            ElementPairConstraint pair = Assert.Single(segment.ElementPairConstraints);
            frmNewTemplateSegment dialog = new frmNewTemplateSegment();
            dialog.DisplaySegment(segment);
            SaveWithABlankCell(dialog, "dgConstraints", 1);

            Assert.Same(pair, Assert.Single(segment.ElementPairConstraints));
        }

        /// <summary>Adds element 98 as a new row, whose mask cells stay empty, presses Save, accepts the refusal and closes.</summary>
        private static void SaveWithANewRow<T>(T dialog, int column) where T : Form
        {
            SaveRefused(dialog, d =>
            {
                Ui.Click(d, "btnAddElement");
                // Column 0 holds the element number in the composite grid and column 1 in the
                // template grid, as in the add tests above.
                Ui.Get<UltraGrid>(d, "dgSegment").ActiveRow.Cells[column].Value = "98";
            });
        }

        [Fact]
        public void UpdateRefusedForAnElementAddedAfterTheMasksKeepsTheSegment()
        {
            Segment composite = frmRuleCreator.ediRuleCreator.CompositeSegments["C023"];
            frmNewCompositeSegment compositeDialog = new frmNewCompositeSegment();
            compositeDialog.DisplayCompositeElement(composite);
            SaveWithANewRow(compositeDialog, 0);
            Segment segment = frmRuleCreator.ediRuleCreator.Segments["CLM"];
            frmNewTemplateSegment segmentDialog = new frmNewTemplateSegment();
            segmentDialog.DisplaySegment(segment);
            SaveWithANewRow(segmentDialog, 1);

            // The expected counts are C023's three elements and two masks, and CLM's six elements
            // and one mask, with the refused new row added to neither.
            Assert.Equal(new[] { 3, 2 }, new[] { composite.ElementSchema.Count, composite.Masks.Count });
            Assert.Equal(new[] { 6, 1 }, new[] { segment.ElementSchema.Count, segment.Masks.Count });
        }

        [Fact]
        public void SetFormatSaveRefusedForABlankFormatKeepsTheElementsFormats()
        {
            DataElement element = new DataElement();
            ElementFormat format = new ElementFormat();
            format.FormatCollection.Add(new Format("CCYYMMDD", string.Empty));
            element.FormatCollection.Add(format);
            frmSetFormat dialog = new frmSetFormat();
            dialog.ShowFormats(element);
            // Column 3 of the formats grid is blanked.
            SaveWithABlankCell(dialog, "dgFormats", 3);

            Assert.Same(format, Assert.Single(element.FormatCollection));
        }

        private UltraTreeNode NodeOf(object tag)
        {
            return Find(Tree.Nodes, tag);
        }

        private static UltraTreeNode Find(TreeNodesCollection nodes, object tag)
        {
            foreach (UltraTreeNode node in nodes)
            {
                // == compares the Tag by reference; the search is pre-order and returns null when
                // no node carries the object, which the delete tests rely on.
                UltraTreeNode found = node.Tag == tag ? node : Find(node.Nodes, tag);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        /// <summary>Right-clicks the node (selecting it), then picks the item from the tree's menu.</summary>
        private void TreeMenu(object tag, string item)
        {
            NodeOf(tag).Selected = true;
            ContextMenuStrip menu = Ui.Get<ContextMenuStrip>(form, "cmLoop");
            // The menu is shown at (10, 10) over the tree before its item is clicked, then closed
            // so the next call starts with it hidden.
            menu.Show(Tree, 10, 10);
            Ui.Click(form, item);
            menu.Close();
        }

        private static Loop StHeader(Loop main)
        {
            // Walks the loop names from the interchange down to the transaction set.
            return main.GetLoop("INTERCHANGE HEADER").GetLoop("FUNCTIONAL GROUP").GetLoop("ST HEADER");
        }

        private static string[] Names(Loop loop)
        {
            return loop.Segments.Select(x => x.Name).ToArray();
        }

        [Fact]
        public void TreeMenuInsertsCopiesMovesMarksAndDeletesSegments()
        {
            Loop st = StHeader(frmRuleCreator.ediRuleCreator.MainLoop);
            DataSegment bht = st.Segments[1];
            Ui.OnDialog<frmAddRealSegment>(d =>
            {
                UltraComboEditor templates = Ui.Get<UltraComboEditor>(d, "cbxSegments");
                // Picks the REF template by its display text rather than by a fixed index.
                templates.SelectedIndex = templates.Items.FindIndex(i => i.DisplayText == "REF");
                Ui.Click(d, "btnSave");
            });
            // Inserting REF before BHT turns ST, BHT, REF into ST, REF, BHT, REF.
            TreeMenu(bht, "tiInsertSegmentBeore");
            Assert.Equal(new[] { "ST", "REF", "BHT", "REF" }, Names(st));

            TreeMenu(bht, "tiCopySegmentAfter");
            Assert.Equal(new[] { "ST", "REF", "BHT", "BHT", "REF" }, Names(st));
            DataSegment copy = st.Segments[3];
            // The copy is checked for its own element objects, not ones shared with BHT.
            Assert.NotSame(bht.Elements[0], copy.Elements[0]);

            // The copy at index 3 moves below the REF at index 4.
            TreeMenu(copy, "tiMoveDown");
            Assert.Equal(new[] { "ST", "REF", "BHT", "REF", "BHT" }, Names(st));

            TreeMenu(copy, "tiMarkOptional");
            Assert.Equal(Usage.OPTIONAL, copy.Usage);
            Assert.Contains("Usage=OPTIONAL", NodeOf(copy).Text);

            // Queued before the click so the delete confirmation is answered Yes.
            Ui.Answer("Yes");
            TreeMenu(copy, "tiDeleteSegment");
            Assert.Equal(new[] { "ST", "REF", "BHT", "REF" }, Names(st));
            Assert.Null(NodeOf(copy));
            UltraTreeNode stNode = NodeOf(st);
            // After the delete the ST node has one child per remaining segment plus one per loop,
            // keeping tree and model in step.
            Assert.Equal(st.Segments.Count + st.Loops.Count, stNode.Nodes.Count);
        }

        [Fact]
        public void TreeMenuAddsAndDeletesALoop()
        {
            Loop st = StHeader(frmRuleCreator.ediRuleCreator.MainLoop);
            Ui.OnDialog<frmNewLoop>(d =>
            {
                Ui.Get<UltraTextEditor>(d, "txtLoopID").Text = "2000B";
                Ui.Get<UltraNumericEditor>(d, "neMax").Value = 5;
                Ui.Click(d, "btnSave");
            });
            TreeMenu(st, "tiNewLoop");

            Loop loop = st.Loops.Last();
            Assert.Equal("2000B", loop.Name);
            Assert.Same(st, loop.Parent);
            // A new loop is also expected in the static LoopCollection, which the constructor
            // clears for each test.
            Assert.Contains(loop, frmRuleCreator.LoopCollection);
            Assert.Equal("2000B Repeat=5", NodeOf(loop).Text);

            Ui.Answer("Yes");
            TreeMenu(loop, "tiDeleteLoop");
            Assert.DoesNotContain(loop, st.Loops);
            Assert.Null(NodeOf(loop));
        }

        [Fact]
        public void TreeMenuCopiesAnExistingLoopWithoutChangingIt()
        {
            Loop st = StHeader(frmRuleCreator.ediRuleCreator.MainLoop);
            Loop source = st.GetLoop("1000A");
            Loop target = st.GetLoop("2000A");
            Ui.OnDialog<frmNewLoop>(d =>
            {
                Ui.Get<CheckBox>(d, "chkUseExistingLoop").Checked = true;
                ListView loops = Ui.Get<ListView>(d, "lvLoops");
                ListViewItem item = loops.Items.Cast<ListViewItem>().First(i => i.Tag == source);
                // Both the focus and the selection are set on the item whose Tag is the source
                // loop.
                loops.FocusedItem = item;
                item.Selected = true;
                Ui.Get<TextBox>(d, "txtDescription").Text = "Copy";
                Ui.Click(d, "btnSave");
            });
            TreeMenu(target, "tiNewLoop");

            Loop copy = target.Loops.Last();
            Assert.NotSame(source, copy);
            // The segment lists match item by item while the loop object itself is new; the source
            // keeps its description and parent.
            Assert.Equal(source.Segments, copy.Segments);
            Assert.Equal("Copy", copy.Description);
            Assert.Equal("Submitter Name", source.Description);
            Assert.Same(st, source.Parent);
        }

        [Fact]
        public void RefusedSegmentIsNotSaved()
        {
            Loop st = StHeader(frmRuleCreator.ediRuleCreator.MainLoop);
            string[] names = Names(st);
            frmAddRealSegment dialog = null;
            Ui.OnDialog<frmAddRealSegment>(d =>
            {
                dialog = d;
                UltraComboEditor templates = Ui.Get<UltraComboEditor>(d, "cbxSegments");
                templates.SelectedIndex = templates.Items.FindIndex(i => i.DisplayText == "REF");
                // A code list name that is absent from the rules makes the save refuse.
                Ui.Get<UltraGrid>(d, "dg").Rows[0].Cells[3].Value = "NoSuchList";
                Ui.Answer("OK");
                Ui.Click(d, "btnSave");
                Ui.Click(d, "btnClose");
            });
            TreeMenu(st.Segments[1], "tiInsertSegmentBeore");
            // The refusal's message box is owned by the dialog; left to Mono's finalizer, the
            // dialog's Dispose lays it out on the finalizer thread and ends the test run.
            dialog.Dispose();

            // Points the save at the temporary copy, which is then parsed back.
            frmRuleCreator.ediRuleCreator.SaveFilename = file;
            Ui.Click(form, "mnSave");
            EDIRulesReader reader = new EDIRulesReader(file);
            reader.Parse();
            // The reread ST loop has the same segment names as before the refused insert.
            Assert.Equal(names, Names(StHeader(reader.Schema)));
        }

        [Fact]
        public void AddSegmentDialogSavesCellsTypedOneAfterAnother()
        {
            Loop st = StHeader(frmRuleCreator.ediRuleCreator.MainLoop);
            Exception error = null;
            Ui.OnDialog<frmAddRealSegment>(d =>
            {
                // The UltraGrid hosts a DataGridView, and edits go through it cell by cell as
                // typed input would.
                DataGridView view = Ui.Get<UltraGrid>(d, "dg").Controls.OfType<DataGridView>().First();
                try
                {
                    // Row 01's Code List, then (as after Tab) its Accepted Values.
                    foreach (int column in new[] { 3, 4 })
                    {
                        view.CurrentCell = view.Rows[0].Cells[column];
                        view.BeginEdit(false);
                        view.EditingControl.Text = column == 3 ? "EntityCodes" : "41";
                    }
                    // Called after both cells have been edited, as when the user leaves the row.
                    view.EndEdit();
                }
                catch (ArgumentOutOfRangeException e)
                {
                    error = e;
                }
                Ui.Click(d, "btnSave");
            });
            TreeMenu(st.Segments[1], "tiInsertSegmentBeore");

            Assert.Null(error);
            Assert.Equal("EntityCodes", st.Segments[1].Elements[0].CodeListName);
            Assert.Equal(new[] { "41" }, st.Segments[1].Elements[0].AcceptedValues);
        }

        [Fact]
        public void RepeatIndefiniteSegmentKeepsTheChosenUsage()
        {
            Loop st = StHeader(frmRuleCreator.ediRuleCreator.MainLoop);
            DataSegment bht = st.Segments[1];
            // With only RepeatIndefinite set on the model, saving the edit dialog unchanged must
            // leave the usage REQUIRED.
            bht.RepeatIndefinite = true;
            Ui.OnDialog<frmAddRealSegment>(d => Ui.Click(d, "btnSave"));
            TreeMenu(bht, "tiEditSegment");
            Assert.Equal(Usage.REQUIRED, bht.Usage);

            Ui.OnDialog<frmAddRealSegment>(d =>
            {
                // Checking the box on a new segment is expected to make it OPTIONAL.
                Ui.Get<UltraCheckEditor>(d, "chkRepeatIndefinite").Checked = true;
                Ui.Click(d, "btnSave");
            });
            TreeMenu(bht, "tiInsertSegmentBeore");
            Assert.Equal(Usage.OPTIONAL, st.Segments[1].Usage);
        }

        [Fact]
        public void AddSegmentDialogAddsACompositeWithItsComponentsLengths()
        {
            Loop st = StHeader(frmRuleCreator.ediRuleCreator.MainLoop);
            Ui.OnDialog<frmAddRealSegment>(d =>
            {
                UltraComboEditor templates = Ui.Get<UltraComboEditor>(d, "cbxSegments");
                templates.SelectedIndex = templates.Items.FindIndex(i => i.DisplayText == "CLM");
                Ui.Click(d, "btnSave");
            });
            TreeMenu(st.Segments[1], "tiInsertSegmentBeore");

            // C023's components 1331, 1332 and 1325 are 1-2, 1-2 and 1-1 long.
            DataElement composite = st.Segments[1].Elements[4];
            // Flattened as (min, max) pairs: 1331 gives 1 and 2, 1332 gives 1 and 2, 1325 gives 1
            // and 1.
            Assert.Equal(new[] { 1, 2, 1, 2, 1, 1 }, composite.Elements.SelectMany(e => new[] { e.MinimumLength, e.MaximumLength }).ToArray());
        }

        [Fact]
        public void SaveRefusedForALoopWithNoSegments()
        {
            Ui.OnDialog<frmNewLoop>(d =>
            {
                Ui.Get<UltraTextEditor>(d, "txtLoopID").Text = "2000B";
                // The loop is added with no segments.
                Ui.Click(d, "btnSave");
            });
            TreeMenu(StHeader(frmRuleCreator.ediRuleCreator.MainLoop), "tiNewLoop");
            string before = File.ReadAllText(file);

            frmRuleCreator.ediRuleCreator.SaveFilename = file;
            Ui.Answer("OK");
            Ui.Click(form, "mnSave");
            // Comparing the file's text before and after proves that the refused save wrote
            // nothing.
            Assert.Equal(before, File.ReadAllText(file));
        }

        [Fact]
        public void SaveWritesTheWindowsOwnRulesWhileASecondWindowIsOpen()
        {
            AddFileData("Sender", "ACME");
            frmRuleCreator.ediRuleCreator.SaveFilename = file;
            frmRuleCreator second = new frmRuleCreator();
            // The save path is set both before and after the second window is built, so the rules
            // current at each point write to a different file.
            frmRuleCreator.ediRuleCreator.SaveFilename = file + ".second";
            second.Show();
            Application.DoEvents();
            // The user clicks the first window (Xvfb has no window manager to activate it) and saves.
            typeof(Form).GetMethod("OnActivated", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { EventArgs.Empty });
            Ui.Click(form, "mnSave");
            second.Hide();
            second.Dispose();
            // The second window is disposed and its file deleted before the first file is read
            // back.
            File.Delete(file + ".second");

            EDIRulesReader reader = new EDIRulesReader(file);
            reader.Parse();
            Assert.Equal("ACME", reader.FileData["Sender"]);
        }

        [Fact]
        public void ToolbarOpenOfTheSameFileKeepsTheLoopList()
        {
            int loops = frmRuleCreator.LoopCollection.Count;
            Ui.Get<OpenFileDialog>(form, "of").FileName = file;
            // Queued before tsOpen so the file dialog returns Open with the preset file name.
            Ui.Answer("Open");
            Ui.Click(form, "tsOpen");
            Assert.Equal(loops, frmRuleCreator.LoopCollection.Count);
        }

        [Fact]
        public void SearchFiltersTheElementsGrid()
        {
            UltraGrid grid = Ui.Get<UltraGrid>(form, "dgElements");
            // "13*" is expected to match the five element numbers listed below; both lists are
            // sorted, so row order does not matter.
            Ui.Get<TextBox>(form, "txtElementNumber").Text = "13*";
            Ui.Click(form, "btnSearchElements");
            Assert.Equal(new[] { "1331", "1332", "1325", "1359", "1363" }.OrderBy(x => x), grid.Rows.Select(r => r.Cells[0].Value.ToString()).OrderBy(x => x));

            Ui.Click(form, "btnShowAllElements");
            Assert.Equal(frmRuleCreator.ediRuleCreator.Elements.Count, grid.Rows.Count);
        }

        [Fact]
        public void SavedFileReadsBackWithTheChanges()
        {
            Loop st = StHeader(frmRuleCreator.ediRuleCreator.MainLoop);
            NodeOf(st.Segments[1]).Selected = true;
            // The item is clicked with the node selected, without showing the menu first.
            Ui.Click(form, "tiMarkOptional");
            AddFileData("Sender", "ACME");

            frmRuleCreator.ediRuleCreator.SaveFilename = file;
            Ui.Click(form, "mnSave");

            EDIRulesReader reader = new EDIRulesReader(file);
            reader.Parse();
            Assert.Equal("ACME", reader.FileData["Sender"]);
            Assert.Equal(Usage.OPTIONAL, StHeader(reader.Schema).Segments[1].Usage);
            Assert.Equal(frmRuleCreator.ediRuleCreator.Elements.Count, reader.Elements.Count);
        }

        [Fact]
        public void EditingAnElementsNumberRekeysIt()
        {
            // The same Element object must be found under 9098 afterwards.
            Element element = frmRuleCreator.ediRuleCreator.Elements[98];
            UltraGrid grid = Ui.Get<UltraGrid>(form, "dgElements");
            Ui.Click(form, "btnShowAllElements");
            // The active cell picks the element that mnElementView opens for editing.
            grid.Rows.First(r => r.Cells[0].Value.ToString() == "98").Cells[0].Activate();
            Ui.OnDialog<frmAddNewElement>(d =>
            {
                Ui.Get<UltraNumericEditor>(d, "neElementID").Value = 9098;
                Ui.Click(d, "btnSave");
            });
            Ui.Click(form, "mnElementView");

            Assert.False(frmRuleCreator.ediRuleCreator.Elements.ContainsKey(98));
            Assert.Same(element, frmRuleCreator.ediRuleCreator.Elements[9098]);
        }

        [Fact]
        public void AddSegmentDialogShowsAMaskAgainstTheDefaultUsage()
        {
            // REF gets a mask: REF01 required as by default, REF02 optional.
            File.WriteAllText(file, File.ReadAllText(file).Replace("REF=[128,M][127,M]", "REF=[128,M][127,M],@."));
            // The changed copy is loaded in a second window, so the REF template carries the mask.
            frmRuleCreator reopened = new frmRuleCreator(file);
            reopened.Show();
            object[] mask = null;
            Ui.OnDialog<frmAddRealSegment>(d =>
            {
                UltraComboEditor templates = Ui.Get<UltraComboEditor>(d, "cbxSegments");
                templates.SelectedIndex = templates.Items.FindIndex(i => i.DisplayText == "REF");
                // Reads the Mask1 column of each element row in the dialog's DataTable.
                mask = Ui.Get<System.Data.DataTable>(d, "dtElements").Rows.Cast<System.Data.DataRow>().Select(r => r["Mask1"]).ToArray();
                Ui.Click(d, "btnClose");
            });
            // Find matches by identity with the ST loop of the static model, so the node belongs
            // to the rules currently held in frmRuleCreator.ediRuleCreator.
            Find(Ui.Get<UltraTree>(reopened, "tvSEF").Nodes, StHeader(frmRuleCreator.ediRuleCreator.MainLoop)).Selected = true;
            Ui.Click(reopened, "tinewSegment");
            reopened.Hide();
            reopened.Dispose();

            // The mask values are usage numbers stored as strings: USE_DEFAULT for REF01 and
            // OPTIONAL for REF02.
            Assert.Equal(new object[] { ((int)Usage.USE_DEFAULT).ToString(), ((int)Usage.OPTIONAL).ToString() }, mask);
        }
    }
}
