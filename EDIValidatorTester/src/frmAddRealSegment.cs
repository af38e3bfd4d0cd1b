/*
 * Lets the user choose, or edit, one segment of a loop in the EDI rule tree. The segment's element
 * schema is shown in a two-band grid: sub-elements of composites go in a child band, and each mask
 * gets its own read-only column. In create mode, picking a segment in cbxSegments rebuilds the
 * grid from the rule creator's segment definitions. Save then builds a new DataSegment, places it
 * in ParentLoop through AddSegment and adds a matching tree node under parentNode. In edit mode
 * the caller first calls DisplaySegment, which loads an existing DataSegment, locks the segment
 * choice and makes Save update it in place.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;

namespace EDIValidatorTester
{
    public partial class frmAddRealSegment : System.Windows.Forms.Form
    {
        #region Fields

        private UltraTree tree;
        /// <summary>
        /// Tree node that CreateNodeForSegment adds the new segment's node under and that
        /// btnDeleteSegment_Click removes selectedNode from; callers set it through ParentNode.
        /// </summary>
        private UltraTreeNode parentNode;
        /// <summary>
        /// Node of the segment being edited; the update branch of Save rewrites its label and
        /// Delete removes it from parentNode.
        /// </summary>
        private UltraTreeNode selectedNode;
        /// <summary>
        /// Set only by DisplaySegment. It switches btnSave_Click from building a new DataSegment to
        /// updating the existing one, and keeps the delete button enabled on load.
        /// </summary>
        private bool editMode;
        /// <summary>
        /// Segment definition matched by name from frmRuleCreator.ediRuleCreator.Segments; its
        /// ElementSchema and Masks drive both the grid rows and what Save writes.
        /// </summary>
        private SolnoVel.Segment seg;
        /// <summary>
        /// -1 means append. Any other value is the index where AddSegment put the segment in
        /// ParentLoop.Segments, and the tree node is inserted at that same index.
        /// </summary>
        private int insertPosition;
        /// <summary>
        /// Existing segment handed to DisplaySegment. It stays null in create mode, which is how
        /// dg_ClickCellButton knows there is nothing yet to set a format on.
        /// </summary>
        private SolnoVel.DataSegment segment;
        /// <summary>
        /// Cell editors built once in Init and attached per row in dg_InitializeRow: mask cells,
        /// code-list cells and the Default Usage cell respectively.
        /// </summary>
        private Infragistics.Win.EmbeddableEditorBase maskEditor;
        private Infragistics.Win.EmbeddableEditorBase codelistEditor;
        private Infragistics.Win.EmbeddableEditorBase usageEditor;
        /// <summary>
        /// Counts the masks DisplaySegment loaded.
        /// </summary>
        private int numOfMask;

        #endregion

        #region Constructors

        /// <summary>
        /// Create-mode constructor with no preselected segment; the grid stays empty until the user
        /// picks one in cbxSegments.
        /// </summary>
        public frmAddRealSegment()
        {
            InitializeComponent();
            Init();
        }

        public frmAddRealSegment(bool newSeg)
        {
            InitializeComponent();
            Init();
            // SelectionChanged and ValueChanged of cbxSegments both go to
            // cbxSegments_ValueChanged, so selecting the first entry here loads that segment's
            // elements and masks into the grid at once.
            cbxSegments.SelectedIndex = 0;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Sets up the editors, the two combo boxes and the bound DataSet; both constructors call
        /// it right after InitializeComponent so the controls already exist.
        /// </summary>
        private void Init()
        {
            //Suppress drawn-in focus
            dg.DrawFilter = new NoFocusRectDrawFilter();

            usageEditor = GridEditors.GetUsageType(this);
            codelistEditor = GridEditors.GetCodeListEditor(this, frmRuleCreator.ediRuleCreator.CodeLists);
            maskEditor = GridEditors.GetMaskUsageType(this);

            // Item 0 means no mask, and AddMask appends items for masks 1, 2, ... in order. So the
            // selected index equals the mask number, and Save stores it directly as MaskNumber and
            // reads Masks[index - 1].
            cbxMaskNumber.Items.Add(0, "Don't Use Any Mask");
            cbxMaskNumber.SelectedIndex = 0;
            
            // Index 1 is OPTIONAL (data value 4) in the designer's list of REQUIRED, OPTIONAL,
            // DEPENDENT.
            cbxUsage.SelectedIndex = 1;

            //sort segments
            SortedDictionary<string, SolnoVel.Segment>.Enumerator enumerator = frmRuleCreator.ediRuleCreator.Segments.GetEnumerator();
            // Segments is a SortedDictionary, so names appear in key order. Items carry no data
            // value, so the handlers later find the definition again by comparing display text
            // with Segment.Name.
            while (enumerator.MoveNext())
            {
                SolnoVel.Segment s = enumerator.Current.Value;
                cbxSegments.Items.Add(null, s.Name);
            }

            // Parent band columns by position: 0 Number, 1 Element, 2 Default Usage, 3 Code List,
            // 4 Accepted Values, 5 Format. dg_InitializeRow, AddMask and btnSave_Click index by
            // these positions, and AddMask appends Mask columns after them.
            DataColumn el = dtElements.Columns.Add("Number", typeof(int));
            dtElements.Columns.Add("Element");
            dtElements.Columns.Add("Default Usage", typeof(int));
            dtElements.Columns.Add("Code List");
            dtElements.Columns.Add("Accepted Values");
            dtElements.Columns.Add("Format");

            dsElements.Tables.Add(dtElements);

            // Child band columns: 0 Number (links to the parent row), 2 ElementNumber, 3 CodeList,
            // 4 Accepted Values, 5 Format and 6 CompIndex, the 1-based position inside the
            // composite that dg_ClickCellButton reads.
            DataColumn el1 = dtCompositeElements.Columns.Add("Number", typeof(int));
            dtCompositeElements.Columns.Add("CompElementNumber");
            dtCompositeElements.Columns.Add("ElementNumber");
            dtCompositeElements.Columns.Add("CodeList");
            dtCompositeElements.Columns.Add("Accepted Values");
            dtCompositeElements.Columns.Add("Format");
            dtCompositeElements.Columns.Add("CompIndex");

            dsElements.Tables.Add(dtCompositeElements);

            // Relation between the two Number columns. It becomes the grid's second band and is
            // Relations[0] in btnSave_Click, where GetChildRows returns a composite's sub-element
            // rows.
            dsElements.Relations.Add(el, el1);

            dg.DataSource = dsElements;
        }
        #endregion

        #region Properties
        public UltraTree Tree
        {
            set
            {
                tree = value;
            }
        }

        public UltraTreeNode SelectedNode
        {
            get
            {
                return selectedNode;
            }
            set
            {
                selectedNode = value;
            }
        }

        /// <summary>
        /// Wraps the public field sia; AddSegment reads it to choose append, insert-before or
        /// insert-after relative to PivotSegment.
        /// </summary>
        public InsertAction InsertAction
        {
            get
            {
                return sia;
            }
            set
            {
                sia = value;
            }
        }

        public UltraTreeNode ParentNode
        {
            get
            {
                return parentNode;
            }
            set
            {
                parentNode = value;
            }
        }
        #endregion

        /// <summary>
        /// Edit-mode entry point; it must be called before the form loads so frmAddRealSegment_Load
        /// sees editMode set. It fills the property controls from the given DataSegment and finds
        /// its definition by name. It then builds grid rows from that definition plus the segment's
        /// stored code lists and accepted values, adds one column per mask and selects the saved
        /// mask.
        /// </summary>
        public void DisplaySegment(SolnoVel.DataSegment segment)
        {

            // The segment type cannot change while editing, which also keeps
            // cbxSegments_ValueChanged from clearing the loaded rows.
            cbxSegments.Enabled = false;
            // Held open while the mask items are added; SelectedIndex is only set after EndUpdate.
            cbxMaskNumber.BeginUpdate();

            editMode = true;
            this.segment = segment;

            txtDesc.Text = segment.Description;

            neRepeat.Value = segment.MaximumOccurrences;
            chkOnlySegmentInLoop.Checked = segment.OnlySegmentInLoop;
            // Checking the box fires chkRepeatIndefinite_CheckedChanged, which disables neRepeat;
            // for other segments the box keeps its default.
            if (segment.RepeatIndefinite)
            {
                chkRepeatIndefinite.Checked = true;
            }
            // The index order must match cbxUsage's items: 0 REQUIRED, 1 OPTIONAL, 2
            // DEPENDENT.
            switch (segment.Usage)
            {
                case SolnoVel.Usage.REQUIRED:
                    cbxUsage.SelectedIndex = 0;
                    break;
                case SolnoVel.Usage.OPTIONAL:
                    cbxUsage.SelectedIndex = 1;
                    break;
                case SolnoVel.Usage.DEPENDENT:
                    cbxUsage.SelectedIndex = 2;
                    break;
            }

            this.Text = segment.Name;
            string name = segment.Name;
            // Walks every definition, so if several share the name the last one wins; if none
            // matches, seg keeps its previous value.
            SortedDictionary<string, SolnoVel.Segment>.Enumerator enumerator = frmRuleCreator.ediRuleCreator.Segments.GetEnumerator();
            while (enumerator.MoveNext())
            {
                SolnoVel.Segment s = enumerator.Current.Value;
                if (s.Name == name)
                {
                    seg = s;
                }
            }

            if (seg != null)
            {
                int u = 0;
                // Assumes segment.Elements lines up index for index with the definition's
                // ElementSchema, since element i's code list and accepted values fill row i.
                for (int i = 0; i < seg.ElementSchema.Count; i++)
                {
                    DataRow r = dtElements.NewRow();
                    SolnoVel.ElementSchema es = seg.ElementSchema[i];
                    if (es.Composite)
                    {

                        // Number starts at 1 and rises by one per top-level element, so Number - 1
                        // is the element's index in segment.Elements, which dg_ClickCellButton
                        // relies on. Example: the third element gets Number 3 and maps to
                        // Elements[2].
                        r[0] = rowNumber;
                        r[1] = es.CompositeElement.Name;
                        r[2] = (int)es.Usage;
                        r[3] = segment.Elements[i].CodeListName;
                        r[4] = segment.Elements[i].GetAcceptedValues();

                        dtElements.Rows.Add(r);

                        // x walks the composite's sub-elements in schema order and doubles as the
                        // index into segment.Elements[i].Elements.
                        int x = 0;
                        foreach (SolnoVel.ElementSchema elSchema in es.CompositeElement.ElementSchema)
                        {
                            DataRow r1 = dtCompositeElements.NewRow();
                            r1[0] = rowNumber;
                            r1[1] = es.CompositeElement.Name;
                            r1[2] = elSchema.ElementNumber.ToString();
                            r1[3] = segment.Elements[i].Elements[x].CodeListName;
                            r1[4] = segment.Elements[i].Elements[x].GetAcceptedValues();
                            // Stored 1-based, so the first sub-element gets "1";
                            // dg_ClickCellButton subtracts one again.
                            r1[6] = (x + 1).ToString();
                            dtCompositeElements.Rows.Add(r1);
                            x++;
                        }
                        rowNumber++;
                    }
                    else
                    {
                        r[0] = rowNumber;
                        r[1] = es.ElementNumber.ToString();
                        r[2] = (int)es.Usage;
                        r[3] = segment.Elements[i].CodeListName;
                        r[4] = segment.Elements[i].GetAcceptedValues();
                        

                        dtElements.Rows.Add(r);

                        rowNumber++;
                    }
                    u++;
                }

                // Mask columns are named Mask1, Mask2, ... in the order of seg.Masks.
                int maskNum = 1;
                foreach (SolnoVel.Mask mask in seg.Masks)
                {
                    AddMask(mask, maskNum);
                    maskNum++;
                    numOfMask++;
                }
            }

            cbxMaskNumber.EndUpdate();
            // The index equals the mask number because item 0 is the no-mask entry and AddMask
            // added items 1..n in order.
            cbxMaskNumber.SelectedIndex = segment.MaskNumber;

            // Marks the freshly loaded rows as unchanged.
            dsElements.AcceptChanges();
            // Save now runs the update branch because editMode is true.
            btnSave.Text = "Update";
        }

        /// <summary>
        /// Runs for every row as the grid binds it; band 0 is the element table and band 1 holds
        /// the composite sub-elements.
        /// </summary>
        private void dg_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if (e.Row.Band.Index == 0)
            {
                e.Row.Cells[2].Editor = usageEditor;
                e.Row.Cells[3].Editor = codelistEditor;
                // Every row's Format cell shows setFormatString, and dg_ClickCellButton only acts
                // when the clicked cell's text equals that string.
                e.Row.Cells[5].Value = setFormatString;
                // Mask cells are taken to start at cell index 7. Example: with two masks
                // Cells.Count is 9, so the loop runs for x = 0 and 1 and cells 7 and 8 get the
                // mask editor.
                if (e.Row.Cells.Count > 7)
                {
                    for (int x = 0; x < e.Row.Cells.Count - 7; x++)
                    {
                        e.Row.Cells[7 + x].Editor = maskEditor;
                    }

                }
            }
            else if (e.Row.Band.Index == 1)
            {
                e.Row.Cells[3].Editor = codelistEditor;
                e.Row.Cells[5].Value = setFormatString;
            }
        }

        /// <summary>
        /// Appends a column named "Mask" plus the number, fills it with one usage per top-level row
        /// and lists the number in cbxMaskNumber. A null mask adds neither a column nor an item.
        /// </summary>
        private void AddMask(SolnoVel.Mask mask, int maskNumber)
        {
            if (mask == null)
            {
                return;
            }
            dtElements.Columns.Add("Mask" + maskNumber.ToString());

            int ndx = 0;
            // Usages are matched to rows by position, the n-th usage to the n-th row of
            // dtElements, so the element rows must already be loaded.
            foreach (SolnoVel.Usage usage in mask.Usages)
            {
                // A usage equal to the row's Default Usage is stored as USE_DEFAULT, so the column
                // spells out only overrides. Both sides are compared as strings of the numeric
                // value. Example: default 1 and a mask usage of value 1 give USE_DEFAULT, while
                // mask usage 4 against default 1 stays 4.
                if (((int)usage).ToString() == dtElements.Rows[ndx][2].ToString())
                {
                    dtElements.Rows[ndx]["Mask" + maskNumber.ToString()] = (int)SolnoVel.Usage.USE_DEFAULT;
                }
                else
                {
                    dtElements.Rows[ndx]["Mask" + maskNumber.ToString()] = (int)usage;
                }
                ndx++;
            }

            cbxMaskNumber.Items.Add(maskNumber, maskNumber.ToString());
        }

        /// <summary>
        /// Create-mode rebuild when a segment is picked. It clears the mask list and both tables,
        /// drops the previous mask columns, finds the definition by display text, then refills rows
        /// and masks and resets the mask choice. Because it clears first, running twice for one
        /// pick (both combo events are wired) leaves the same result.
        /// </summary>
        private void cbxSegments_ValueChanged(object sender, EventArgs e)
        {
            cbxMaskNumber.Items.Clear();
            cbxMaskNumber.Items.Add(0, "Don't Use Any Mask");
            // Child rows are cleared first, since DataTable.Clear on the parent throws while
            // enforced child rows still refer to its rows.
            dtCompositeElements.Rows.Clear();
            dtElements.Rows.Clear();
            // maskNumber is one past the last mask added by the previous pick, so this removes
            // exactly those columns. Example: the previous segment had two masks, maskNumber is 3,
            // and Mask1 and Mask2 go; on the first pick it is 1 and nothing is removed.
            for (int i = 1; i < maskNumber; i++)
            {
                dtElements.Columns.Remove("Mask" + i.ToString());
            }

            string name = cbxSegments.SelectedItem.DisplayText;
            SortedDictionary<string, SolnoVel.Segment>.Enumerator enumerator = frmRuleCreator.ediRuleCreator.Segments.GetEnumerator();
            while (enumerator.MoveNext())
            {
                SolnoVel.Segment s = enumerator.Current.Value;
                if (s.Name == name)
                {
                    seg = s;
                }
            }

            if (seg != null)
            {
                int u = 0;
                for (int i = 0; i < seg.ElementSchema.Count; i++)
                {
                    DataRow r = dtElements.NewRow();
                    SolnoVel.ElementSchema es = seg.ElementSchema[i];
                    if (es.Composite)
                    {

                        // Number here is 0-based and CompIndex is left empty; dg_ClickCellButton
                        // never reaches these rows because segment is still null in create mode.
                        r[0] = u;
                        r[1] = es.CompositeElement.Name;
                        r[2] = (int)es.Usage;

                        dtElements.Rows.Add(r);


                        foreach (SolnoVel.ElementSchema elSchema in es.CompositeElement.ElementSchema)
                        {
                            DataRow r1 = dtCompositeElements.NewRow();
                            r1[0] = u;
                            r1[1] = es.CompositeElement.Name;
                            r1[2] = elSchema.ElementNumber.ToString();

                            dtCompositeElements.Rows.Add(r1);
                        }

                    }
                    else
                    {

                        r[0] = u;
                        r[1] = es.ElementNumber.ToString();
                        r[2] = (int)es.Usage;
                        dtElements.Rows.Add(r);

                    }
                    u++;
                }

                // Reset so the new columns start at Mask1; afterwards it again holds one past the
                // last number for the next rebuild.
                maskNumber = 1;
                foreach (SolnoVel.Mask mask in seg.Masks)
                {
                    AddMask(mask, maskNumber);
                    maskNumber++;
                }
            }

            // Picking a segment always starts with no mask selected.
            cbxMaskNumber.SelectedIndex = 0;
        }

        private void frmAddRealSegment_Load(object sender, EventArgs e)
        {
            // Uses the shared creation filter held by frmRuleCreator.
            dg.CreationFilter = frmRuleCreator.NumberSelector;
            // Delete is available only for a segment loaded through DisplaySegment, so that call
            // has to happen before the form loads.
            if (!editMode)
            {
                btnDeleteSegment.Enabled = false;
            }
        }

        /// <summary>
        /// Places the new segment in ParentLoop and records insertPosition for the tree node. With
        /// no insert action it appends; the before and after cases find PivotSegment by reference
        /// in ParentLoop.Segments. Example: a pivot at index 2 gives insertPosition 2 for
        /// InsertBefore and 3 for InsertAfter.
        /// </summary>
        private void AddSegment(SolnoVel.DataSegment segment)
        {
            if (InsertAction == InsertAction.NotSpecified)
            {

                // When the loop already holds child loops, the segment gets its own new loop,
                // flagged IsSegmentLoop and linked back through SegmentLoop.
                // btnDeleteSegment_Click uses that link to remove the whole loop again.
                if (ParentLoop.Loops.Count > 0)
                {
                    SolnoVel.Loop loop = ParentLoop.CreateLoop(segment.Name);

                    loop.IsSegmentLoop = true;

                    segment.SegmentLoop = loop;

                    loop.Segments.Add(segment);

                    insertPosition = -1;
                }
                else
                {
                    ParentLoop.Segments.Add(segment);
                    insertPosition = -1;
                }
            }
            else if (InsertAction == InsertAction.InsertBefore)
            {
                int ndx = 0;
                foreach (SolnoVel.DataSegment sg in ParentLoop.Segments)
                {
                    if (sg == PivotSegment)
                    {
                        insertPosition = ndx;
                        break;
                    }
                    ndx++;
                }
                ParentLoop.Segments.Insert(insertPosition, segment);

            }
            else if (InsertAction == InsertAction.InsertAfter)
            {
                int ndx = 0;
                foreach (SolnoVel.DataSegment sg in ParentLoop.Segments)
                {
                    if (sg == PivotSegment)
                    {
                        insertPosition = ndx + 1;
                        break;
                    }
                    ndx++;
                }

                ParentLoop.Segments.Insert(insertPosition, segment);
            }
        }

        /// <summary>
        /// Returns false when the rule creator has no code-list dictionary at all, otherwise
        /// whether the name is one of its keys; callers skip the check for an empty name.
        /// </summary>
        private bool IsCodeListExists(string codeListName)
        {
            if (frmRuleCreator.ediRuleCreator.CodeLists == null)
            {
                return false;
            }
            if (frmRuleCreator.ediRuleCreator.CodeLists.ContainsKey(codeListName))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Builds a new segment in create mode or rewrites the loaded one in edit mode, validating
        /// every non-empty code-list name along the way and closing the form only on success.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (!editMode)

                {
                    // In create mode this local hides the field segment, which stays null.
                    SolnoVel.DataSegment segment = new SolnoVel.DataSegment(seg.Name);
                    segment.Description = txtDesc.Text;
                    // The selected item's data value (1, 4 or 5) is cast straight to Usage.
                    segment.Usage = (SolnoVel.Usage)(Convert.ToInt32(cbxUsage.SelectedItem.DataValue.ToString()));
                    if (chkRepeatIndefinite.Checked)
                    {
                        segment.RepeatIndefinite = true;
                    }
                    else
                    {
                        segment.RepeatIndefinite = false;
                        segment.Usage = (SolnoVel.Usage)(Convert.ToInt32(cbxUsage.SelectedItem.DataValue.ToString()));

                    }
                    // Index 0 means no mask; index k selects seg.Masks[k - 1] below.
                    segment.MaskNumber = cbxMaskNumber.SelectedIndex;
                    // Stored even when Repeat Indefinite is checked and neRepeat is disabled.
                    segment.MaximumOccurrences = Convert.ToInt32(neRepeat.Value);

                    segment.OnlySegmentInLoop = chkOnlySegmentInLoop.Checked;

                    // One DataElement per schema entry; grid row i is read for element i because
                    // the rows were added in schema order.
                    for (int i = 0; i < seg.ElementSchema.Count; i++)
                    {
                        SolnoVel.DataElement element = new SolnoVel.DataElement();
                        SolnoVel.ElementSchema es = seg.ElementSchema[i];
                        if (!es.Composite)
                        {
                            // Minimum and maximum lengths come from the global element dictionary
                            // keyed by element number; a missing key throws and ends in the catch
                            // below.
                            SolnoVel.Element ele = frmRuleCreator.ediRuleCreator.Elements[es.ElementNumber];


                            element.ElementNumber = es.ElementNumber;
                            element.MinimumLength = ele.Min;
                            element.MaximumLength = ele.Max;
                            // Usage comes from the chosen mask of the segment definition, not from
                            // the grid, whose mask columns cannot be edited (see
                            // dg_BeforeCellActivate).
                            if (segment.MaskNumber > 0)
                            {
                                element.Usage = seg.Masks[segment.MaskNumber - 1].Usages[i];
                            }
                            else
                            {
                                element.Usage = es.Usage;
                            }
                            element.CodeListName = dtElements.Rows[i][3].ToString();
                            // Checked before AddSegment runs, so returning here leaves ParentLoop
                            // and the tree unchanged and the form open.
                            if (element.CodeListName != string.Empty && !IsCodeListExists(element.CodeListName))
                            {
                                MessageBox.Show("Code list " + element.CodeListName + " does not exits");
                                return;
                            }

                            // Values are comma separated and empty pieces are dropped without
                            // trimming. Example: "A,,B" yields A and B, while "A, B" yields A and
                            // " B".
                            string[] acceptedValues = dtElements.Rows[i][4].ToString().Split(',');

                            foreach (string val in acceptedValues)
                            {
                                if (val != string.Empty)
                                {
                                    element.AcceptedValues.Add(val);
                                }
                            }

                            segment.Elements.Add(element);
                        }
                        else
                        {
                            // The composite's sub-element layout and its own masks come from
                            // CompositeSegments, keyed by the composite name.
                            SolnoVel.Segment compSeg = frmRuleCreator.ediRuleCreator.CompositeSegments[es.CompositeElement.Name];

                            element.Composite = true;
                            List<string> MaskData = null;
                            if (segment.MaskNumber > 0)
                            {
                                element.Usage = seg.Masks[segment.MaskNumber - 1].Usages[i];
                                // MaskData holds one entry per top-level element, a 1-based index
                                // into the composite's own masks.
                                MaskData = seg.Masks[segment.MaskNumber - 1].MaskData;
                            }
                            else
                            {
                                element.Usage = es.Usage;
                            }
                            DataRow[] children = dtElements.Rows[i].GetChildRows(dsElements.Relations[0]);
                            int x = 0;
                            SolnoVel.Mask mask = null;
                            if (MaskData != null)
                            {
                                // Example: MaskData[i] of "2" picks compSeg.Masks[1]. Without a
                                // segment mask, mask stays null and sub-element usages keep the
                                // DataElement default.
                                mask = compSeg.Masks[(Convert.ToInt32(MaskData[i]) - 1)];
                            }
                            foreach (SolnoVel.ElementSchema elSchema in compSeg.ElementSchema)
                            {
                                // Child rows and compSeg.ElementSchema are walked in step, so the
                                // grid must hold one child row per sub-element in the same order.
                                DataRow r = children[x];
                                SolnoVel.DataElement childElement = new SolnoVel.DataElement();

                                SolnoVel.Element ele = frmRuleCreator.ediRuleCreator.Elements[elSchema.ElementNumber];

                                childElement.MinimumLength = ele.Min;
                                childElement.MaximumLength = ele.Max;

                                if (mask != null)
                                {
                                    // A composite mask with fewer usages than sub-elements leaves
                                    // the remaining ones at their default usage.
                                    if (x < mask.Usages.Count)
                                    {
                                        childElement.Usage = mask.Usages[x];
                                    }
                                }
                                // ElementNumber is a string column in the child table, hence the
                                // parse.
                                childElement.ElementNumber = Convert.ToInt32(r[2].ToString());
                                childElement.CodeListName = r[3].ToString();
                                if (childElement.CodeListName != string.Empty && !IsCodeListExists(childElement.CodeListName))
                                {
                                    MessageBox.Show("Code list " + childElement.CodeListName + " does not exits");
                                    return;
                                }

                                string[] acceptedValues = r[4].ToString().Split(',');

                                foreach (string val in acceptedValues)
                                {
                                    if (val != string.Empty)
                                    {
                                        childElement.AcceptedValues.Add(val);
                                    }
                                }

                                element.Elements.Add(childElement);
                                x++;
                            }
                            segment.Elements.Add(element);
                        }
                    }

                    // Sets insertPosition, which CreateNodeForSegment reads, so it must run first;
                    // after the code-list checks, so a refused segment is not added.
                    AddSegment(segment);
                    // The node is tagged with the new DataSegment; when AddSegment gave the
                    // segment its own loop, the node still goes directly under parentNode.
                    CreateNodeForSegment(segment, parentNode);


                    Close();


                }
                else
                {
                    // The edit branch changes the existing DataSegment and its DataElements in
                    // place. Lengths and element objects are kept; only usage, code list and
                    // accepted values are rewritten from the definition and the grid.
                    segment.Usage = (SolnoVel.Usage)(Convert.ToInt32(cbxUsage.SelectedItem.DataValue.ToString()));
                    segment.MaskNumber = cbxMaskNumber.SelectedIndex;
                    segment.MaximumOccurrences = Convert.ToInt32(neRepeat.Value);
                    segment.OnlySegmentInLoop = chkOnlySegmentInLoop.Checked;
                    segment.Description = txtDesc.Text;
                    if (chkRepeatIndefinite.Checked)
                    {
                        segment.RepeatIndefinite = true;
                    }
                    else
                    {
                        segment.RepeatIndefinite = false;
                        segment.Usage = (SolnoVel.Usage)(Convert.ToInt32(cbxUsage.SelectedItem.DataValue.ToString()));

                    }
                    for (int i = 0; i < seg.ElementSchema.Count; i++)
                    {

                        // Reuses the stored element at the same index, so segment.Elements must
                        // still line up with seg.ElementSchema.
                        SolnoVel.DataElement element = segment.Elements[i];
                        SolnoVel.ElementSchema es = seg.ElementSchema[i];
                        if (!es.Composite)
                        {
                            SolnoVel.Element ele = frmRuleCreator.ediRuleCreator.Elements[es.ElementNumber];

                            element.ElementNumber = es.ElementNumber;

                            if (segment.MaskNumber > 0)
                            {
                                element.Usage = seg.Masks[segment.MaskNumber - 1].Usages[i];
                            }
                            else
                            {
                                element.Usage = es.Usage;
                            }
                            element.CodeListName = dtElements.Rows[i][3].ToString();
                            if (element.CodeListName != string.Empty && !IsCodeListExists(element.CodeListName))
                            {
                                MessageBox.Show("Code list " + element.CodeListName + " does not exits");
                                return;
                            }

                            string[] acceptedValues = dtElements.Rows[i][4].ToString().Split(',');

                            // Cleared before refilling so saving again does not pile up duplicate
                            // values.
                            element.AcceptedValues.Clear();
                            foreach (string val in acceptedValues)
                            {
                                if (val != string.Empty)
                                {
                                    element.AcceptedValues.Add(val.ToString());
                                }
                            }


                        }
                        else
                        {
                            SolnoVel.Segment compSeg = frmRuleCreator.ediRuleCreator.CompositeSegments[es.CompositeElement.Name];

                            element.Composite = true;
                            List<string> MaskData = null;
                            if (segment.MaskNumber > 0)
                            {
                                element.Usage = seg.Masks[segment.MaskNumber - 1].Usages[i];
                                MaskData = seg.Masks[segment.MaskNumber - 1].MaskData;
                            }
                            else
                            {
                                element.Usage = es.Usage;
                            }


                            DataRow[] children = dtElements.Rows[i].GetChildRows(dsElements.Relations[0]);
                            int x = 0;
                            SolnoVel.Mask mask = null;
                            if (MaskData != null)
                            {
                                mask = compSeg.Masks[(Convert.ToInt32(MaskData[i]) - 1)];
                            }
                            foreach (SolnoVel.ElementSchema elSchema in compSeg.ElementSchema)
                            {
                                DataRow r = children[x];
                                // Sub-elements are also updated in place, matched by position x.
                                SolnoVel.DataElement childElement = element.Elements[x];

                                childElement.ElementNumber = Convert.ToInt32(r[2].ToString());
                                childElement.CodeListName = r[3].ToString();
                                if (mask != null)
                                {
                                    if (x < mask.Usages.Count)
                                    {
                                        childElement.Usage = mask.Usages[x];
                                    }
                                }
                                childElement.AcceptedValues.Clear();
                                string[] acceptedValues = r[4].ToString().Split(',');
                                foreach (string val in acceptedValues)
                                {
                                    if (val != string.Empty)
                                    {
                                        childElement.AcceptedValues.Add(val.ToString());
                                    }
                                }


                                x++;
                            }
                        }

                        // The label is rebuilt with the same values on each pass of the element
                        // loop. Example: segment N1, ordinal 2, repeat 1, OPTIONAL gives "N1[2]
                        // Repeat=1 Usage=OPTIONAL  [description]".
                        if (selectedNode != null)
                        {
                            if (segment.RepeatIndefinite)
                            {
                                selectedNode.Text = seg.Name + "[" + segment.OrdinalNumber.ToString() + "] Repeat>1 Usage=" + segment.Usage.ToString() +
                                    " [" + segment.Description + "]";
                            }
                            else
                            {
                                selectedNode.Text = seg.Name + "[" + segment.OrdinalNumber.ToString() + "] Repeat=" + segment.MaximumOccurrences +
                                    " Usage=" + segment.Usage.ToString() + "  [" + segment.Description + "]";
                            }
                        }
                    }

                    Close();

                }


            }
            catch (Exception ex)
            {
                // Any exception, such as a missing dictionary key, a failed conversion or an index
                // past the end of a list, is shown as a message and the form stays open.
                Utility.ShowExclamation("An unexpected error occurred\nPlease make sure that all data is entered\nError:" + ex.Message, "Error");
            }

        }

        /// <summary>
        /// Builds the tree branch for a newly added segment: one node for the segment and one child
        /// per element. Composites get a further level for their sub-elements, and any element with
        /// accepted values gets an "Accepted Values" node listing each value, with a code
        /// description when one is known. The parameter seg is the new DataSegment and hides the
        /// field of the same name.
        /// </summary>
        private void CreateNodeForSegment(SolnoVel.DataSegment seg, UltraTreeNode parentNode)
        {
            // Expanded so the new node is visible straight away.
            parentNode.Expanded = true;
            UltraTreeNode segmentNode = new UltraTreeNode();
            segmentNode.Tag = seg;
            segmentNode.Expanded = true;
            segmentNode.Override.NodeAppearance.Image = EDIValidatorTester.Properties.Resources.Segment;

            // -1 appends; any other value inserts at the same index AddSegment used in
            // ParentLoop.Segments.
            if (insertPosition == -1)
            {
                parentNode.Nodes.Add(segmentNode);
            }
            else
            {
                parentNode.Nodes.Insert(insertPosition, segmentNode);
            }
            if (seg.RepeatIndefinite)
            {
                segmentNode.Text = seg.Name + "[" + seg.OrdinalNumber.ToString() + "] Repeat>1 Usage=" + seg.Usage.ToString() +
                    "  [" + seg.Description + "]";
            }
            else
            {
                segmentNode.Text = seg.Name + "[" + seg.OrdinalNumber.ToString() + "] Repeat=" + seg.MaximumOccurrences +
                    " Usage=" + seg.Usage.ToString() + "  [" + seg.Description + "]";
            }
            // Elements are numbered from 1 and zero-padded to two digits in the label.
            int u = 1;
            // The first field is right-aligned to width 5. Example: element 1 of segment N1 gets
            // "[N101]", followed by its element number, then Min:, Max:, DataType= and Usage=.
            string str = "{0,5}  {1}  {2}  {3}  {4} {5}";
            foreach (SolnoVel.DataElement el in seg.Elements)
            {
                Infragistics.Win.UltraWinTree.UltraTreeNode elNode = new UltraTreeNode();
                elNode.Override.NodeAppearance.Image = EDIValidatorTester.Properties.Resources.Element;

                segmentNode.Nodes.Add(elNode);
                elNode.Text = String.Format(str, "[" + seg.Name + u.ToString("D2") + "]", el.ElementNumber.ToString(), "Min:" + el.MinimumLength.ToString(), "Max: " +
                    el.MaximumLength.ToString(), "DataType=" + el.DataType.ToString(), "Usage=" + el.Usage.ToString());



                // NOTUSED elements are grayed and OPTIONAL ones get the selection icon; the
                // composite icon set below overrides either.
                if (el.Usage == SolnoVel.Usage.NOTUSED)
                {
                    elNode.Override.NodeAppearance.Image = EDIValidatorTester.Properties.Resources.Element_NotUsed;
                    elNode.Override.NodeAppearance.ForeColor = Color.Gray;
                }
                else if (el.Usage == SolnoVel.Usage.OPTIONAL)
                {
                    elNode.Override.NodeAppearance.Image = EDIValidatorTester.Properties.Resources.Element_Selection;
                }

                if (el.Composite)
                {
                    elNode.Override.NodeAppearance.Image = EDIValidatorTester.Properties.Resources.CompositeElement;
                    elNode.Text += " Composite";
                    // Sub-elements are labelled by 1-based position: [1], [2], ...
                    int x = 1;
                    foreach (SolnoVel.DataElement e in el.Elements)
                    {
                        Infragistics.Win.UltraWinTree.UltraTreeNode compElement = new UltraTreeNode();

                        compElement.Override.NodeAppearance.Image = EDIValidatorTester.Properties.Resources.Element;

                        if (e.Usage == SolnoVel.Usage.NOTUSED)
                        {
                            compElement.Override.NodeAppearance.Image = EDIValidatorTester.Properties.Resources.Element_NotUsed;
                            compElement.Override.NodeAppearance.ForeColor = Color.Gray;
                        }
                        else if (e.Usage == SolnoVel.Usage.OPTIONAL)
                        {
                            compElement.Override.NodeAppearance.Image = EDIValidatorTester.Properties.Resources.Element_Selection;
                        }

                        elNode.Nodes.Add(compElement);
                        compElement.Text = String.Format(str, "[" + x.ToString() + "]", e.ElementNumber.ToString(), "Min:" + e.MinimumLength.ToString(), "Max: " +
                            e.MaximumLength.ToString(), "DataType=" + e.DataType.ToString(), "Usage=" + e.Usage.ToString());


                        if (e.HasAcceptedValues())
                        {
                            Infragistics.Win.UltraWinTree.UltraTreeNode compElementsVal = new UltraTreeNode();
                            compElementsVal.Override.NodeAppearance.Image = EDIValidatorTester.Properties.Resources.ElementValue;
                            compElement.Nodes.Add(compElementsVal);
                            compElementsVal.Text = "Accepted Values[" + e.CodeListName + "]";
                            foreach (string val in e.AcceptedValues)
                            {
                                UltraTreeNode compElVal = new UltraTreeNode();
                                compElementsVal.Nodes.Add(compElVal);
                                string valueText = val;
                                // Sub-element values are described only from the element's own
                                // Codes dictionary. Example: value A with Codes mapping A to Alpha
                                // shows "A : Alpha".
                                if (e.Codes != null)
                                {
                                    if (e.Codes.ContainsKey(valueText))
                                    {
                                        valueText += " : " + e.Codes[valueText];
                                    }
                                }
                                compElVal.Text = valueText;
                            }
                        }

                        x++;
                    }

                }
                if (el.HasAcceptedValues())
                {

                    UltraTreeNode elementsVal = new UltraTreeNode();
                    elementsVal.Override.NodeAppearance.Image = EDIValidatorTester.Properties.Resources.ElementValue;
                    elNode.Nodes.Add(elementsVal);
                    elementsVal.Text = "Accepted Values[" + el.CodeListName + "]";
                    foreach (string val in el.AcceptedValues)
                    {
                        UltraTreeNode elVal = new UltraTreeNode();
                        elementsVal.Nodes.Add(elVal);
                        string valueText = val;
                        // Top-level values look in the element's own Codes first and fall back to
                        // the description in its attached CodeList; with neither, the bare value
                        // is shown.
                        if (el.Codes != null && el.Codes.ContainsKey(valueText))
                        {
                            valueText += " : " + el.Codes[valueText];
                        }
                        else if (el.CodeList != null && el.CodeList.Codes.ContainsKey(valueText))
                        {
                            valueText += " : " + el.CodeList.Codes[valueText].Description;
                        }
                        elVal.Text = valueText;
                    }
                }
                u++;
            }
        }

        /// <summary>
        /// Called when the grid binds the DataSet. With the child band present, it hides the
        /// linking Number column in both bands and CompIndex in the child band. It also turns both
        /// Format columns into buttons so that clicks reach dg_ClickCellButton.
        /// </summary>
        private void dg_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            if (e.Layout.Bands.Count > 1)
            {
                e.Layout.Bands[0].Columns["Number"].Hidden = true;
                e.Layout.Bands[1].Columns["Number"].Hidden = true;
                e.Layout.Bands[1].Columns["CompIndex"].Hidden = true;
                e.Layout.Bands[0].Columns["Format"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
                e.Layout.Bands[1].Columns["Format"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            }
            else
            {
                e.Layout.Bands[0].Columns["Number"].Hidden = true;
            }
        }

        /// <summary>
        /// Removes the edited segment from the model and the tree only after Yes; No, Cancel (the
        /// default button) or closing the box does nothing. The form stays open afterwards.
        /// </summary>
        private void btnDeleteSegment_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("You you sure you want to delete this segment?", "Delete Confirmation", 
                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button3) != DialogResult.Yes)
            {
                return;
            }
            // A segment that AddSegment wrapped in its own loop is taken out of that loop, and the
            // loop itself is removed from ParentLoop.Loops.
            if (segment.SegmentLoop != null)
            {

                int ndx = 0;
                int i1 = 0;
                foreach (SolnoVel.DataSegment s in segment.SegmentLoop.Segments)
                {
                    if (s == segment)
                    {
                        ndx = i1;
                        break;
                    }
                    i1++;
                }

                if (ndx < segment.SegmentLoop.Segments.Count)
                {
                    segment.SegmentLoop.Segments.RemoveAt(ndx);

                    ParentLoop.Loops.Remove(segment.SegmentLoop);

                    ParentNode.Nodes.Remove(selectedNode);

                }
            }
            else
            {
                int ndx1 = 0;

                // Needs both the loaded segment and ParentLoop; the segment is found by reference.
                if ((segment != null) && (ParentLoop != null))
                {
                    int i = 0;
                    foreach (SolnoVel.DataSegment seg in ParentLoop.Segments)
                    {
                        if (seg == segment)
                        {
                            ndx1 = i;
                            break;
                        }
                        i++;
                    }
                    if (ndx1 < ParentLoop.Segments.Count)
                    {
                        ParentLoop.Segments.RemoveAt(ndx1);
                        ParentNode.Nodes.Remove(selectedNode);
                    }
                }
            }
        }

        /// <summary>
        /// Opens frmSetFormat for the element behind a clicked Format button, but only in edit
        /// mode. For a sub-element row, the parent row's Number and the row's CompIndex are both
        /// 1-based. Example: Number 3 with CompIndex 2 opens segment.Elements[2].Elements[1], and a
        /// top-level row with Number 3 opens segment.Elements[2].
        /// </summary>
        private void dg_ClickCellButton(object sender, CellEventArgs e)
        {
            if (e.Cell != null)
            {
                if (e.Cell.Text == setFormatString)
                {
                    if (segment == null)
                    {
                        Utility.ShowExclamation("Segment must first be saved before setting its element's format", "Segment not yet saved");
                        return;
                    }
                    int segNum = 0;
                    // A non-null ParentRow marks a child-band row, that is, a sub-element of a
                    // composite.
                    if ((dg.ActiveRow != null) && (dg.ActiveRow.ParentRow != null)
                        && Int32.TryParse(dg.ActiveRow.ParentRow.Cells[0].Value.ToString(), out segNum))
                    {
                        int elNum = 0;
                        if (Int32.TryParse(dg.ActiveRow.Cells[6].Value.ToString(), out elNum))
                        {
                            frmSetFormat setFormat = new frmSetFormat();
                            setFormat.ShowFormats(segment.Elements[segNum - 1].Elements[elNum - 1]);

                            setFormat.ShowDialog();
                        }
                    }
                    else if ((dg.ActiveRow != null) && Int32.TryParse(dg.ActiveRow.Cells[0].Value.ToString(), out segNum))
                    {
                        frmSetFormat setFormat = new frmSetFormat();
                        setFormat.ShowFormats(segment.Elements[segNum - 1]);
                        setFormat.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// The repeat count is disabled while the segment repeats indefinitely, but its value is
        /// still saved.
        /// </summary>
        private void chkRepeatIndefinite_CheckedChanged(object sender, EventArgs e)
        {
            neRepeat.Enabled = !chkRepeatIndefinite.Checked;
        }

        /// <summary>
        /// Keeps Element, Default Usage and every Mask column read-only by refusing activation,
        /// which leaves the code list, accepted values and Format cells usable. The match is on
        /// header captions, so any caption containing "Mask" is locked.
        /// </summary>
        private void dg_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            if ((e.Cell.Column.Header.Caption == "Element") || (e.Cell.Column.Header.Caption == "Default Usage")
                || (e.Cell.Column.Header.Caption.Contains("Mask")))
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Closes without saving anything.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
