/*
 * Creates a new template segment, or edits an existing one, in a Windows Forms dialog with three
 * Infragistics grids. The grids are bound to in-memory DataTables: elements with their mask
 * columns, element constraints, and self rules. Init builds the tables and cell editors.
 * DisplaySegment, called only when editing, fills the tables from a Segment and switches editMode.
 * On save, btnSave_Click checks the input through IsDataValid and PreScanData, turns grid rows
 * into ElementSchema entries and Mask objects, and has SetConstraints and SetSelfRules parse the
 * other two tables. New segments go into frmRuleCreator.ediRuleCreator.Segments; edited ones are
 * updated in place.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SolnoVel;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;

namespace EDIValidatorTester
{
    /// <summary>
    /// Keeps all editing state in fields rather than in the Segment: the three bound tables, the
    /// two mask counters, editMode and the rebuilt self-rule list. The Segment being edited is
    /// changed only inside btnSave_Click. Closing the form any other way leaves it as it was.
    /// </summary>
    public class frmNewTemplateSegment : Form
    {
        #region members
        /// <summary>
        /// DataSet containing elements DataTable
        /// </summary>
        DataSet ds = new DataSet();
        /// <summary>
        /// DataTable containing elements
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// DataTable containing constraints
        /// </summary>
        DataTable dtc = new DataTable();
        /// <summary>
        /// DataSet containing constraint DataTable
        /// </summary>
        DataSet dsc = new DataSet();
        /// <summary>
        /// Datatable containing self rules
        /// </summary>
        DataTable dts = new DataTable();
        /// <summary>
        /// DataSet containing Self Rules DataTable
        /// </summary>
        DataSet dss = new DataSet();

        /// <summary>
        /// Edit mode determines if this form is being used to edit
        /// an existing segment, or to create a new segment
        /// </summary>
        bool editMode = false;
        /// <summary>
        /// Segment object to edit during editMode
        /// </summary>
        Segment segment;
        /// <summary>
        /// contains number of masks in this segment
        /// </summary>
        int numOfMasks = 0;
        /// <summary>
        /// keeps track of the current mask number
        /// </summary>
        int maskNumber = 1;
        /// <summary>
        /// determines if the form has loaded for edit mode
        /// </summary>
        bool loaded = false;
        /// <summary>
        /// collection of self rules
        /// </summary>
        List<SelfRule> selfRules = new List<SelfRule>();
        #endregion

        #region Grid Editors
        /// <summary>
        /// Created once in Init and shared by every row. The InitializeRow handlers attach them
        /// cell by cell, so every row of a grid uses the same editor instance for a given column.
        /// </summary>
        EmbeddableEditorBase segmentTypeEditor;
        EmbeddableEditorBase elementsEditor;
        EmbeddableEditorBase compositesEditor;
        EmbeddableEditorBase usageEditor;
        EmbeddableEditorBase numericEditor;
        EmbeddableEditorBase maskUsageEditor;
        EmbeddableEditorBase pairConstraintEditor;
        EmbeddableEditorBase operatorEditor;

        #endregion

        /// <summary>
        /// Columns for Segments table
        /// </summary>
        enum GridColumns
        {
            /// <summary>
            /// Each name's ordinal is the index of the column that Init adds to dt in the same
            /// order, so (int)GridColumns.Usage is 4 and mask columns start at index 5. Reordering
            /// these names or the Columns.Add calls breaks every DataRow and grid cell lookup that
            /// casts them.
            /// </summary>
            ElementType,
            Element,
            CompositeElement,
            CompositeMask,
            Usage
        }

        /// <summary>
        /// class constructor
        /// Initializes the form and its controls
        /// </summary>
        public frmNewTemplateSegment()
        {
            // InitializeComponent must run first, because Init sets DrawFilter and DataSource on
            // the grids it creates.
            InitializeComponent();
            Init();            
        }

        /// <summary>
        /// Builds the cell editors, then the three DataTables, then binds each DataSet to its grid.
        /// It adds columns by fixed name, so it must run only once per form: adding a column name
        /// that a DataTable already has throws.
        /// </summary>
        public void Init()
        {          
            //Get grid cell drop down editors
            segmentTypeEditor = GridEditors.GetSegmentType(this);
            // The element and composite editors are filled from the shared
            // frmRuleCreator.ediRuleCreator, so that object must be set before this form is
            // constructed.
            elementsEditor = GridEditors.GetElementsEditor(this,frmRuleCreator.ediRuleCreator.Elements);
            compositesEditor = GridEditors.GetCompositesEditor(this,frmRuleCreator.ediRuleCreator.CompositeSegments);
            usageEditor = GridEditors.GetUsageType(this);
            numericEditor = GridEditors.GetNumericEditor();
            maskUsageEditor = GridEditors.GetMaskUsageType(this);
            pairConstraintEditor = GridEditors.GetElementConstraintType(this);
            operatorEditor = GridEditors.GetRuleOperatorType(this);

            //Set no grid row/cell focus draw
            dgSegment.DrawFilter = new NoFocusRectDrawFilter();
            dgConstraints.DrawFilter = new NoFocusRectDrawFilter();

	        //Set up segment grid
	        dt.Columns.Add("Element Type");
   	        // The first five columns must keep this order because GridColumns casts index them.
   	        // Columns added without a type hold strings, so ints written later are stored as text
   	        // and read back with Convert.ToInt32(...ToString()).
   	        dt.Columns.Add("Element");
            dt.Columns.Add("Composite Element");
            dt.Columns.Add("Composite Mask #");
       	    dt.Columns.Add("Usage");
            ds.Tables.Add(dt);
            // dt is the only table in ds, which is why IsDataValid can read it as ds.Tables[0].
            dgSegment.DataSource = ds;

            //Set up constraint grid
            dtc.Columns.Add("Constraint");
            dtc.Columns.Add("Elements");
            // Column 0 holds a constraint type code from 0 to 4, and column 1 holds
            // space-separated element ordinals, the format SetConstraints parses.
            dsc.Tables.Add(dtc);
            dgConstraints.DataSource = dsc;

            //Set up self rules grid
            dts.Columns.Add("Element Ord", typeof(int));
            // Element Ord is typed as int. The operator, the comma-separated values and both
            // space-separated ordinal lists are stored as text and parsed by SetSelfRules.
            dts.Columns.Add("Operator");
            dts.Columns.Add("Conditional Values");
            dts.Columns.Add("Used Elements List");
            dts.Columns.Add("Not Used Elements List");
            dss.Tables.Add(dts);
            dgSelfRules.DataSource = dss;
        }

        /// <summary>
        /// Loads an existing segment into the form so that it can be edited
        /// </summary>
        public void DisplaySegment(Segment segment)
        {
            // Sets editMode first. This makes btnSave_Click update this segment instead of adding
            // a new one, and stops dgSegment_InitializeRow from writing default mask values into
            // the rows loaded below.
            editMode = true;
            this.Text = "Template Segment [ " + segment.Name + " ]";
            this.segment = segment;
            txtSegmentName.Text = segment.Name;
            neLoopValidationIndex.Value = segment.LoopValidationIndex;

            //Load elements
            DataRow row;
            // Rows are added in ElementSchema order, so row index r is element position r. AddMask
            // and both save paths rely on that index match.
            foreach (ElementSchema es in segment.ElementSchema)
            {
                row = dt.NewRow();
                // Element Type is 1 for a composite and 0 for a plain element, the codes that
                // dgSegment_AfterCellUpdate and PreScanData test for. Only the matching Element or
                // Composite Element cell is filled; the other stays empty.
                row[(int)GridColumns.ElementType] = es.Composite ? 1 : 0;
                if (es.Composite)
                {
                    row[(int)GridColumns.CompositeElement] = es.CompositeElement.Name;
                }
                else
                {
                    row[(int)GridColumns.Element] = es.ElementNumber;
                }
                // Usage is stored as its integer value. AddMask compares mask usages against this
                // column, so it must be filled before any mask loads.
                row[(int)GridColumns.Usage] = (int)es.Usage;
                dt.Rows.Add(row);
            }

            //Load masks
            foreach (Mask mask in segment.Masks)
            {
                // Masks load after every element row exists, because AddMask writes into existing
                // rows by index. maskNumber names the columns Mask1, Mask2 and so on. numOfMasks
                // ends equal to the count of items in segment.Masks, which PreScanData requires of
                // each composite row's Composite Mask # list.
                AddMask(mask, maskNumber);
                maskNumber++;
                numOfMasks++;
            }

            //Load constraints
            foreach (ElementPairConstraint constraint in segment.ElementPairConstraints)
            {
                // Each constraint kind gets a fixed type code: 0 pair, 1 conditional, 2 required,
                // 3 list conditional, 4 exclusion. SetConstraints maps these codes back to the
                // same classes, so a required constraint loads as a row with code 2 and comes back
                // as an ElementRequiredConstraint.
                dtc.Rows.Add(0, constraint.GetElementOrdinalsString());
            }

            foreach (ElementConditionalConstraint constraint in segment.ElementConditionalConstraints)
            {
                dtc.Rows.Add(1, constraint.GetElementOrdinalsString());
            }

            foreach (ElementRequiredConstraint constraint in segment.ElementRequiredConstraints)
            {
                dtc.Rows.Add(2, constraint.GetElementOrdinalsString());
            }

            foreach (ElementListConditionalConstraint constraint in segment.ElementListConditionConstraints)
            {
                dtc.Rows.Add(3, constraint.GetElementOrdinalsString());
            }

            foreach (ElementExclusionConstraint constraint in segment.ElementExclusionConstraints)
            {
                dtc.Rows.Add(4, constraint.GetElementOrdinalsString());
            }

            //Load self rules
            foreach (SelfRule rule in segment.SelfRules)
            {
                // Columns are filled in the order Init declared them: element number, operator as
                // an int, the values string, and the used and not-used ordinal strings, which
                // SetSelfRules later splits on spaces.
                dts.Rows.Add(rule.ElementNumber, (int)rule.RuleOperator, rule.GetCommaSeparatedElementValues(),
                    rule.GetUsedOrdinalsString(), rule.GetNotUsedOrdinalsString());
            }

            // The save button reads Update, because in edit mode saving changes this segment in
            // place.
            btnSave.Text = "Update";
            loaded = true;
        }

        /// <summary>
        /// Adds the mask column of an existing mask to the segment grid
        /// and appends its composite mask numbers to the "Composite Mask #" column
        /// </summary>
        private void AddMask(Mask mask, int maskNumber)
        {
            // A null mask adds no column and leaves the rows untouched.
            if (mask == null)
            {
                return;
            }

            // Columns are appended after the existing ones, so the first mask loaded sits at index
            // 5 and each later one follows. btnSave_Click reads masks from index 5 onward in the
            // same order.
            string columnName = "Mask" + maskNumber;
            dt.Columns.Add(columnName);
            int rowIndex = 0;
            int compositeMask;
            // mask.Usages is read by position: entry i goes into row i. A mask therefore cannot
            // hold more usages than there are element rows.
            foreach (Usage usage in mask.Usages)
            {
                //Usage equal to the element usage is shown as the default mask usage
                if ((int)usage == Convert.ToInt32(dt.Rows[rowIndex][(int)GridColumns.Usage].ToString()))
                {
                    // 7 marks the cell as matching the element's own usage, the same value
                    // btnAddMask_Click writes into a new mask column. Example: element usage 2
                    // with mask usage 2 stores 7, while mask usage 3 is kept as 3.
                    dt.Rows[rowIndex][columnName] = 7;
                }
                else
                {
                    dt.Rows[rowIndex][columnName] = (int)usage;
                }

                // Only numeric MaskData entries count as composite mask numbers; symbols such as #
                // or @ fail TryParse and leave the column alone. Each mask appends its number, so
                // masks with data 1 and then 2 on one row give Composite Mask # = 1,2.
                // btnSave_Click later splits that list by mask index.
                if (Int32.TryParse(mask.MaskData[rowIndex], out compositeMask))
                {
                    if (dt.Rows[rowIndex][(int)GridColumns.CompositeMask].ToString().Trim() != string.Empty)
                    {
                        dt.Rows[rowIndex][(int)GridColumns.CompositeMask] =
                            dt.Rows[rowIndex][(int)GridColumns.CompositeMask] + "," + compositeMask;
                    }
                    else
                    {
                        dt.Rows[rowIndex][(int)GridColumns.CompositeMask] = compositeMask;
                    }
                }
                rowIndex++;
            }
        }

        /// <summary>
        /// Load event
        /// Applies the number selector creation filter to the grids
        /// </summary>
        private void frmNewSegment_Load(object sender, EventArgs e)
        {
            dgSegment.CreationFilter = frmRuleCreator.NumberSelector;
            dgConstraints.CreationFilter = frmRuleCreator.NumberSelector;
            dgSelfRules.CreationFilter = frmRuleCreator.NumberSelector;
        }

        /// <summary>
        /// Validates if segment name is  entered. If segment is null
        /// makes sure that a segment with the same name doesn't exist.
        /// Validates if segment has atleast one element
        /// </summary>
        private bool IsDataValid()
        {
            // Checks run in order and stop at the first failure, each showing its own message. The
            // name is trimmed first, so a name made only of spaces fails.
            if (txtSegmentName.Text.Trim() == string.Empty)
            {
                Utility.ShowRequiredField("Please enter a segment name");
                return false;
            }
       
            // The duplicate check runs only when no segment is being edited; in edit mode a rename
            // is handled in btnSave_Click. txtSegmentName forces upper case, so the key compared
            // is the upper-cased text.
            if (segment == null && frmRuleCreator.ediRuleCreator.Segments.ContainsKey(txtSegmentName.Text.Trim()))
            {
                Utility.ShowExclamation("Please enter another segment name", "Segment already exists");
                return false;
            }

            // Only the row count is checked here. The content of each row is parsed later in
            // btnSave_Click.
            if (ds.Tables[0].Rows.Count == 0)
            {
                Utility.ShowExclamation("Segment must contain elements", "No elements entered");
                return false;
            }
           
            return true;
        }

        /// <summary>
        /// Presents the user with drop down lists for element cells and usage cell
        /// </summary>
        /// <param name="e"></param>
        private void dgSegment_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Runs for each row as it is bound or added, including rows loaded by DisplaySegment.
            // The drop-down editors are attached to the four fixed columns that use them.
            e.Row.Cells[(int)GridColumns.ElementType].Editor = this.segmentTypeEditor;
            e.Row.Cells[(int)GridColumns.Element].Editor = this.elementsEditor;
            e.Row.Cells[(int)GridColumns.CompositeElement].Editor = this.compositesEditor;
            e.Row.Cells[(int)GridColumns.Usage].Editor = this.usageEditor;
            // When the row has a cell at Usage + maskNumber, that cell gets the mask usage editor.
            // For a new segment it also gets the value 7, which marks a mask usage matching the
            // element usage.
            if (e.Row.Cells.Count > (int)GridColumns.Usage + maskNumber)
            {
                e.Row.Cells[(int)GridColumns.Usage + maskNumber].Editor = this.maskUsageEditor;
                if (!editMode)
                {
                    e.Row.Cells[(int)GridColumns.Usage + maskNumber].Value = 7;
                }
            }
            
            //Handles retrieving new mask entries
            for (int i = 5; i < e.Row.Cells.Count; i++)                
            {
                // Every cell from index 5 onward is a mask column, so each one gets the mask usage
                // editor.
                e.Row.Cells[i].Editor = this.maskUsageEditor;
            }
        }

        /// <summary>
        /// Rebuilds the five constraint lists of seg from dtc, one constraint per row, choosing the
        /// class by the type code in column 0; codes outside 0 to 4 are skipped. Returns false on
        /// the first row with an empty element list, or on any parse error. The lists are cleared
        /// before parsing, so a false return leaves seg holding only the rows read so far. In edit
        /// mode, btnSave_Click therefore runs it on a scratch segment before the edited one.
        /// </summary>
        private bool SetConstraints(Segment seg)
        {
            // AcceptChanges removes rows deleted in the grid from dtc.Rows. Without it the loop
            // would reach deleted rows, and reading their fields throws.
            dsc.AcceptChanges();
            seg.ElementConditionalConstraints.Clear();
            seg.ElementExclusionConstraints.Clear();
            seg.ElementListConditionConstraints.Clear();
            seg.ElementPairConstraints.Clear();
            seg.ElementRequiredConstraints.Clear();
            try
            {                              
                foreach (DataRow rw in dtc.Rows)
                {                        
                    // Column 0 is parsed again in each branch. A value that is not an integer,
                    // such as an empty cell, throws, and the catch returns false.
                    if (Convert.ToInt32(rw[0].ToString()) == 0)
                    {
                        ElementPairConstraint epc = new ElementPairConstraint();
                        // An unfilled cell holds DBNull rather than null. DBNull.ToString() is
                        // empty, so that case also reaches the else and returns false.
                        if (rw[1] != null && rw[1].ToString().Trim() != string.Empty)
                        {
                            // Ordinals are separated by spaces, and doubled spaces yield empty
                            // tokens that are skipped. Example: "1  3" splits into 1, empty and 3
                            // and adds ordinals 1 and 3. "1,3" throws in Convert.ToInt32, so the
                            // whole call returns false.
                            string[] elementOrdinals = rw[1].ToString().Split(' ');
                            foreach (string s in elementOrdinals)
                            {
                                if (s.Trim() != string.Empty)
                                {
                                    epc.ElementOrdinals.Add(Convert.ToInt32(s));
                                }
                            }
                        }
                        else
                        {
                            return false;
                        }

                        seg.ElementPairConstraints.Add(epc);
                    }
                    else if (Convert.ToInt32(rw[0].ToString()) == 1)
                    {
                        // The remaining branches repeat the same parsing and differ only in the
                        // constraint class and the segment list it is added to.
                        ElementConditionalConstraint epc = new ElementConditionalConstraint();
                        if (rw[1] != null && rw[1].ToString().Trim() != string.Empty)
                        {
                            string[] elementOrdinals = rw[1].ToString().Split(' ');
                            foreach (string s in elementOrdinals)
                            {
                                if (s.Trim() != string.Empty)
                                {
                                    epc.ElementOrdinals.Add(Convert.ToInt32(s));
                                }
                            }
                        }
                        else
                        {
                            return false;
                        }

                        seg.ElementConditionalConstraints.Add(epc);
                    }
                    else if (Convert.ToInt32(rw[0].ToString()) == 2)
                    {
                        ElementRequiredConstraint epc = new ElementRequiredConstraint();
                        if (rw[1] != null && rw[1].ToString().Trim() != string.Empty)
                        {
                            string[] elementOrdinals = rw[1].ToString().Split(' ');
                            foreach (string s in elementOrdinals)
                            {
                                if (s.Trim() != string.Empty)
                                {
                                    epc.ElementOrdinals.Add(Convert.ToInt32(s));
                                }
                            }
                        }
                        else
                        {
                            return false;
                        }

                        seg.ElementRequiredConstraints.Add(epc);
                    }
                    else if (Convert.ToInt32(rw[0].ToString()) == 3)
                    {
                        ElementListConditionalConstraint epc = new ElementListConditionalConstraint();
                        if (rw[1] != null && rw[1].ToString().Trim() != string.Empty)
                        {
                            string[] elementOrdinals = rw[1].ToString().Split(' ');
                            foreach (string s in elementOrdinals)
                            {
                                if (s.Trim() != string.Empty)
                                {
                                    epc.ElementOrdinals.Add(Convert.ToInt32(s));
                                }
                            }
                        }
                        else
                        {
                            return false;
                        }

                        seg.ElementListConditionConstraints.Add(epc);
                    }
                    else if (Convert.ToInt32(rw[0].ToString()) == 4)
                    {
                        ElementExclusionConstraint epc = new ElementExclusionConstraint();
                        if (rw[1] != null && rw[1].ToString().Trim() != string.Empty)
                        {
                            string[] elementOrdinals = rw[1].ToString().Split(' ');
                            foreach (string s in elementOrdinals)
                            {
                                if (s.Trim() != string.Empty)
                                {
                                    epc.ElementOrdinals.Add(Convert.ToInt32(s));
                                }
                            }
                        }
                        else
                        {
                            return false;
                        }

                        seg.ElementExclusionConstraints.Add(epc);
                    }                 
                }                               
            }
            catch
            {
                // Any exception while parsing, including a bad ordinal, becomes a plain false
                // return with no detail. The caller decides what error to show.
                return false;
            }

            return true;
        }

        /// <summary>
        /// Refills the selfRules field from dts, one SelfRule per row. Returns false on the first
        /// row whose values, used or not-used cell is empty, or on any parse error. After a false
        /// return the field holds only the rules built before the bad row.
        /// </summary>
        private bool SetSelfRules()
        {
            // As in SetConstraints, AcceptChanges removes grid-deleted rows so the loop never
            // reads a deleted DataRow.
            dss.AcceptChanges();
            selfRules.Clear();
            try
            {
                SelfRule sr;
                foreach (DataRow rw in dts.Rows)
                {
                    sr = new SelfRule();
                    sr.ElementNumber = Convert.ToInt32(rw[0].ToString());
                    // Column 1 holds the operator's integer value and is cast straight to
                    // RuleOperator. Any integer converts; only non-numeric text throws.
                    sr.RuleOperator = (RuleOperator)Convert.ToInt32(rw[1].ToString());
                    string vals = rw[2].ToString();
                    if (vals.Trim() == string.Empty)
                    {
                        return false;
                    }
                 
                    // Values are separated by commas and kept as text, not numbers. Example:
                    // "A,,B" gives the tokens A, empty and B, and adds A and B. Kept tokens are
                    // stored as split, without trimming.
                    string[] values = vals.Trim().Split(',');
                    foreach (string s in values)
                    {
                        if (s.Trim() != string.Empty)
                        {
                            sr.ElementValues.Add(s);
                        }
                    }

                    string usedElements = rw[3].ToString();
                    if (usedElements.Trim() == string.Empty)
                    {
                        return false;
                    }

                    // The used and not-used lists are space-separated ordinals, like the
                    // constraint lists. The grid prompt asks for zero when a list should be empty,
                    // so "0" passes the empty check and adds ordinal 0.
                    string[] used = usedElements.Trim().Split(' ');
                    foreach (string s in used)
                    {
                        if (s.Trim() != string.Empty)
                        {
                            sr.UsedElementCollection.Add(Convert.ToInt32(s));
                        }
                    }

                    string notUsedElements = rw[4].ToString();
                    if (notUsedElements.Trim() == string.Empty)
                    {
                        return false;
                    }
                  
                    string[] notused = notUsedElements.Trim().Split(' ');
                    foreach (string s in notused)
                    {
                        if (s.Trim() != string.Empty)
                        {
                            sr.NotUsedElementCollection.Add(Convert.ToInt32(s));
                        }
                    }

                    // A rule is added only after all five of its columns have parsed.
                    selfRules.Add(sr);
                }
            }
            catch(Exception)
            {                
                return false;
            }

           
            return true;
        }

        /// <summary>
        /// button click event handler
        /// Saves the grid information to a new segment object added to the
        /// rule creator segments, or updates the segment being edited
        /// </summary>     
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The whole save runs inside one try. Any exception, including those thrown after
            // SetConstraints or SetSelfRules fail, shows one error dialog and leaves the form
            // open.
            try
            {
                if (!IsDataValid())
                {
                    return;
                }

                // AcceptChanges removes rows deleted from the element grid before PreScanData and
                // the loops below read dt.Rows.
                ds.AcceptChanges();

                //Segment validation before saving
                if (!PreScanData())
                {
                    return;
                }

                //Save New
                if (!editMode)
                {
                    // The new segment is built completely and added to Segments only at the end.
                    // Any early return or exception adds nothing.
                    Segment seg = new Segment(txtSegmentName.Text);
                    seg.LoopValidationIndex = Convert.ToInt32(neLoopValidationIndex.Value);
                    foreach (DataRow rw in dt.Rows)
                    {
                        ElementSchema es = new ElementSchema();
                        // The type column is compared with SegmentType.Composite. The composite
                        // branch looks up Composite Element (column 2) by name; the plain branch
                        // parses Element (column 1). Both read Usage from column 4.
                        if (Convert.ToInt32(rw[(int)GridColumns.ElementType].ToString()) ==
                     (int)SegmentType.Composite)
                        {
                            es.Composite = true;
                            // A composite name that is not a key of CompositeSegments stops the
                            // save with a message.
                            if (frmRuleCreator.ediRuleCreator.CompositeSegments.ContainsKey(rw[2].ToString()))
                            {
                                es.CompositeElement = frmRuleCreator.ediRuleCreator.CompositeSegments[rw[2].ToString()];                               
                            }
                            else
                            {
                                Utility.ShowExclamation("Please enter a composite element", "Invalid composite element");
                                return;
                            }
                            // A blank or non-numeric Usage cell stops the save before the element
                            // is added.
                            int usage = 0;
                            if (Int32.TryParse(rw[4].ToString(), out usage))
                            {
                                es.Usage = (Usage)usage;
                            }
                            else
                            {
                                Utility.ShowExclamation("Please enter a element usage", "Invalid element usage");
                                return;
                            }
                        }
                        else
                        {
                            int ord = 0;
                            if (Int32.TryParse(rw[1].ToString(), out ord))
                            {
                                es.ElementNumber = Convert.ToInt32(rw[1].ToString());
                            }
                            else
                            {
                                Utility.ShowExclamation("Please enter a proper element", "Invalid Element");
                                return;
                            }
                            int usage = 0;
                            if (Int32.TryParse(rw[4].ToString(), out usage))
                            {
                                es.Usage = (Usage)usage;
                            }
                            else
                            {
                                Utility.ShowExclamation("Please enter a element usage", "Invalid element usage");
                                return;
                            }
                        }
                        seg.ElementSchema.Add(es);
                    }

                    // Columns after the five fixed ones are masks, read left to right. s is the
                    // zero-based mask index used to pick each composite row's entry.
                    if (dt.Columns.Count > 5)
                    {
                        int s = 0;
                        for (int c = 5; c < dt.Columns.Count; c++)
                        {
                            Mask mask = new Mask();
                            for (int r = 0; r < dt.Rows.Count; r++)
                            {
                                // A mask cell that still holds Usage.USE_DEFAULT is saved
                                // with the element's own Usage column value. Every other value
                                // overrides the element usage for this mask.
                                Usage usage = (Usage)Convert.ToInt32(dt.Rows[r][c].ToString());
                                if (usage == Usage.USE_DEFAULT)
                                {
                                    usage = (Usage)Convert.ToInt32(dt.Rows[r][(int)GridColumns.Usage].ToString());
                                }

                                mask.Usages.Add(usage);

                                //If a mask entry is not set and the usage is mandatory, then default it to "@"
                                // If its optional default it to "#"
                                //If its excluded default it to "."
                                //When a mask is saved it overrides everything that was setup in the Usages column.
                                if (dt.Rows[r][(int)GridColumns.CompositeMask].ToString() != "0" &&
                                    dt.Rows[r][(int)GridColumns.CompositeMask].ToString() != string.Empty)
                                {
                                    string maskEntry = dt.Rows[r][(int)GridColumns.CompositeMask].ToString();
                                    string[] entries =
                                        maskEntry.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                                    // entries[s] takes this mask's own number from the comma list.
                                    // Example: with two mask columns and Composite Mask # = 1,2,
                                    // the first mask stores 1 and the second stores 2. PreScanData
                                    // has already checked the list length for composite rows.
                                    mask.MaskData.Add(entries[s]);
                                }
                                else //Default values
                                {
                                    switch (usage)
                                    {
                                        case Usage.OPTIONAL:
                                            mask.MaskData.Add("#");
                                            break;
                                        case Usage.REQUIRED:
                                            mask.MaskData.Add("@");
                                            break;
                                        case Usage.NOTUSED:
                                            mask.MaskData.Add(".");
                                            break;
                                        default:
                                            // Keeps MaskData in step with Usages, as edit mode does.
                                            mask.MaskData.Add(string.Empty);
                                            break;
                                    }
                                }
                            }
                            seg.Masks.Add(mask);
                            s++;
                        }
                    }

                    // Constraints and self rules are parsed only after elements and masks succeed.
                    // A failure throws, so the shared catch shows the error and nothing is added
                    // to Segments.
                    if (!SetConstraints(seg))
                    {
                        throw new Exception();
                    }

                    if (!SetSelfRules())
                    {
                        throw new Exception();
                    }
                    seg.SelfRules = selfRules;
                    // Close runs only after the add succeeds, so a failed add keeps the form open
                    // with the error shown.
                    frmRuleCreator.ediRuleCreator.Segments.Add(seg.Name, seg);                   
                    this.Close();
                }
                else if(editMode)
                {                   
                    // A renamed segment is kept under its new name only (Add throws if the name
                    // is taken, before anything changes).
                    if (txtSegmentName.Text != segment.Name)
                    {
                        frmRuleCreator.ediRuleCreator.Segments.Add(txtSegmentName.Text, segment);
                        frmRuleCreator.ediRuleCreator.Segments.Remove(segment.Name);
                        segment.Name = txtSegmentName.Text;
                    }
                    // Constraints are checked on a scratch segment, and the self rules read, before
                    // the edited segment is changed.
                    if (!SetConstraints(new Segment(segment.Name)))
                    {
                        throw new Exception("Element Constraints");
                    }

                    if (!SetSelfRules())
                    {
                        throw new Exception("Self Rules");
                    }

                    // Element schema and masks are read from the grid into a scratch segment, then
                    // replace the edited segment's previous lists.
                    segment.LoopValidationIndex = Convert.ToInt32(neLoopValidationIndex.Value);
                    Segment edited = new Segment(segment.Name);
                    foreach (DataRow rw in dt.Rows)
                    {
                        ElementSchema es = new ElementSchema();
                        if (Convert.ToInt32(rw[(int)GridColumns.ElementType].ToString()) ==
                     (int)SegmentType.Composite)
                        {
                            // Unlike the new-segment path, these lookups and conversions are not
                            // checked one by one. An unknown composite name, or an empty or
                            // non-numeric cell, throws, and the catch reports it before the
                            // segment's element and mask lists are touched.
                            es.Composite = true;                           
                            es.CompositeElement = frmRuleCreator.ediRuleCreator.CompositeSegments[rw[2].ToString()];                              
                            es.Usage = (Usage)Convert.ToInt32(rw[4].ToString());
                        }
                        else
                        {                         
                            es.ElementNumber = Convert.ToInt32(rw[1].ToString());                                                    
                            es.Usage = (Usage)Convert.ToInt32(rw[4].ToString());
                        }
                        edited.ElementSchema.Add(es);
                    }

                    if (dt.Columns.Count > 5)
                    {
                        int s = 0;
                        for (int c = 5; c < dt.Columns.Count; c++)
                        {
                            Mask mask = new Mask();
                            for (int r = 0; r < dt.Rows.Count; r++)
                            {
                                Usage usage = (Usage)Convert.ToInt32(dt.Rows[r][c].ToString());
                                if (usage == Usage.USE_DEFAULT)
                                {
                                    usage = (Usage)Convert.ToInt32(dt.Rows[r][(int)GridColumns.Usage].ToString());
                                }

                                mask.Usages.Add(usage);                                

                                if (dt.Rows[r][(int)GridColumns.CompositeMask].ToString() != "0" &&
                                   dt.Rows[r][(int)GridColumns.CompositeMask].ToString() != string.Empty)
                                {
                                    string maskEntry = dt.Rows[r][(int)GridColumns.CompositeMask].ToString();
                                    string[] entries =
                                        maskEntry.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                                    // Composite rows take their number by mask index, as in the
                                    // new-segment path.
                                    mask.MaskData.Add(entries[s]);
                                }
                                else
                                {
                                    // A mask entry without a composite number is stored as an
                                    // empty string here, not as the #, @ or . symbols a new
                                    // segment gets.
                                    mask.MaskData.Add(string.Empty);
                                }
                            }
                            edited.Masks.Add(mask);
                            s++;
                        }
                    }
                    // The old lists are replaced only once edited is complete, so a parse failure
                    // above leaves the segment's element schema and masks unchanged.
                    segment.ElementSchema.Clear();
                    segment.Masks.Clear();
                    segment.ElementSchema.AddRange(edited.ElementSchema);
                    segment.Masks.AddRange(edited.Masks);

                    // Runs the constraint parse again, this time into the edited segment. The
                    // scratch run above has already succeeded on the same rows.
                    if (!SetConstraints(segment))
                    {
                        throw new Exception("Element Constraints");
                    }
                    segment.SelfRules = selfRules;                   
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                Utility.ShowExclamation("An unexpected error occurred" 
                    + "\nPlease make sure that all data is entered" + "\nError: " + ex.Message, "Error");
            }
            
        }

        /// <summary>
        /// Scans mask data before the segment is saved
        /// Makes sure that mask data conforms to the rules
        /// set in the "Composite Mask #" elements column
        /// </summary>     
        private bool PreScanData()
        {
            // Checks only composite rows, those with Element Type "1". Each such row's Composite
            // Mask # list must hold exactly one entry per mask. Example: with numOfMasks 2, "1,1"
            // passes while "1" or an empty cell fails; with no masks the cell must be empty. Plain
            // element rows are not checked.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if(dt.Rows[i][0].ToString() == "1")
                {
                    string maskString = dt.Rows[i][3].ToString();
                    // RemoveEmptyEntries keeps a trailing or doubled comma from counting, so
                    // "1,,2" counts as two entries.
                    string[] strMask = maskString.Split(new char [] {','},StringSplitOptions.RemoveEmptyEntries);                  
                    if(strMask.Length != numOfMasks)
                    {
                        MessageBox.Show(string.Format(
                            "The number of mask entries in the 'Composite Mask #' column does not match the number of masks" +
                            "\nspecified for this segment." +
                            "\nYou need to specify {0} mask(s) for composite element {1}" + 
                            "\nFor example if this segment contains two masks columns then you would enter 1,1 in the"
                            + " 'Composite Mask #' column for {2}", numOfMasks, dt.Rows[i][2],dt.Rows[i][2]), 
                            "[Invalid Mask Data]");
                        return false;
                    }
                }
            }
            return true;
        }
    
        /// <summary>
        /// Sets editor options when a new row is added to the grid
        /// </summary>
        private void dgSegment_AfterRowInsert(object sender, RowEventArgs e)
        {
            // A new row starts with type 0, the code dgSegment_AfterCellUpdate treats as a plain
            // element, and with Usage value 4.
            e.Row.Cells[(int)GridColumns.ElementType].Value = 0;
            e.Row.Cells[(int)GridColumns.Usage].Value = 4;                        
        }

        /// <summary>
        /// Adds a new mask to the segment grid
        /// </summary>
        private void btnAddMask_Click(object sender, EventArgs e)
        {
            // The new column is named from maskNumber, so after two masks have loaded the next one
            // is Mask3. Every existing row gets 7, the value that marks a mask usage equal to the
            // element usage. numOfMasks rises with it, so PreScanData then expects one more entry
            // in each composite row.
            dt.Columns.Add("Mask" + maskNumber); 
            foreach (DataRow rw in dt.Rows)
            {
                rw[dt.Columns.Count - 1] = 7;                
            }
            maskNumber++;
            numOfMasks++;            
        }
    
        /// <summary>
        /// Sets the cell hidden state after an update was performed on the "Element Type" cell
        /// If composite is true the composite drop down editor will be visible, else
        /// element drop down editor will be visible
        /// </summary>    
        private void dgSegment_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // Matches on the header caption rather than the column index, and values other than 0
            // or 1 change nothing. Plain rows show Element and hide Composite Element and
            // Composite Mask #; composite rows do the reverse.
            if (e.Cell.Column.Header.Caption == "Element Type")
            {
                if (e.Cell.Value.ToString() == "0")
                {
                    e.Cell.Row.Cells[(int)GridColumns.Element].Hidden = false;
                    e.Cell.Row.Cells[(int)GridColumns.CompositeElement].Hidden = true;
                    e.Cell.Row.Cells[(int)GridColumns.CompositeMask].Hidden = true;
                }
                else if (e.Cell.Value.ToString() == "1")
                {
                    e.Cell.Row.Cells[(int)GridColumns.Element].Hidden = true;
                    e.Cell.Row.Cells[(int)GridColumns.CompositeElement].Hidden = false;
                    e.Cell.Row.Cells[(int)GridColumns.CompositeMask].Hidden = false;
                }
            }
        }

        /// <summary>
        /// Adds a new element to the segment grid
        /// </summary>
        private void btnAddElement_Click(object sender, EventArgs e)
        {
            try
            {
                // An exception from AddNew is caught and ignored, so the click then adds no row.
                dgSegment.Rows.Band.AddNew();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Prevents a message box from getting displayed when a validation
        /// error occurs during cell update
        /// </summary>
        private void dgSegment_Error(object sender, ErrorEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary>
        /// Validates that the user entered a valid element number or composite element
        /// This prevents the exceptions from getting thrown
        /// </summary>    
        private void dgSegment_BeforeRowUpdate(object sender, CancelableRowEventArgs e)
        {
           
            // Each check shows a prompt, activates the offending cell and returns at the first
            // problem. e.Cancel is not set here, unlike in dgSelfRules_BeforeRowUpdate.
            if (e.Row != null)
            {
                // Plain rows (type "0") need a non-blank Element cell.
                if (e.Row.Cells[(int)GridColumns.ElementType].Value != null && e.Row.Cells[(int)GridColumns.ElementType].Value.ToString() == "0")
                {
                    if (e.Row.Cells[(int)GridColumns.Element].Value == null)
                    {
                        Utility.ShowRequiredField("Please select/enter an element");
                        e.Row.Cells[(int)GridColumns.Element].Activate();
                        return;
                    }
                    else if (e.Row.Cells[(int)GridColumns.Element].Value.ToString().Trim() == string.Empty)
                    {
                        Utility.ShowRequiredField("Please select/enter an element");
                        e.Row.Cells[(int)GridColumns.Element].Activate();
                        return;
                    }
                }

                // Every row needs a Usage value, whatever its type.
                if (e.Row.Cells[(int)GridColumns.Usage].Value == null)
                {
                    Utility.ShowRequiredField("Element usage is missing");
                    e.Row.Cells[(int)GridColumns.Usage].Activate();
                    return;
                }
                else if (e.Row.Cells[(int)GridColumns.Usage].Value.ToString().Trim() == string.Empty)
                {
                    Utility.ShowRequiredField("Element usage is missing");
                    e.Row.Cells[(int)GridColumns.Usage].Activate();
                    return;
                }

                if (e.Row.Cells[(int)GridColumns.ElementType].Value != null && e.Row.Cells[(int)GridColumns.ElementType].Value.ToString() == "1")
                {
                    if (e.Row.Cells[(int)GridColumns.CompositeElement].Value == null)
                    {
                        Utility.ShowRequiredField("Please select/enter a composite element");
                        e.Row.Cells[(int)GridColumns.CompositeElement].Activate();
                        return;
                    }
                    else if (e.Row.Cells[(int)GridColumns.CompositeElement].Value.ToString().Trim() == string.Empty)
                    {
                        Utility.ShowRequiredField("Please select/enter a composite element");
                        e.Row.Cells[(int)GridColumns.CompositeElement].Activate();
                        return;
                    }
                    else if (!frmRuleCreator.ediRuleCreator.CompositeSegments.ContainsKey(e.Row.Cells[(int)GridColumns.CompositeElement].Value.ToString()))
                    {
                        Utility.ShowRequiredField("Composite element does not exist");
                        e.Row.Cells[(int)GridColumns.CompositeElement].Activate();
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Button click event handler
        /// </summary>      
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Button clic event handler
        /// Deletes an element from the grid
        /// </summary>
        private void btnDeleteElement_Click(object sender, EventArgs e)
        {
            // Deletion needs an active row and a Yes answer. The default button is the third one,
            // Cancel, so pressing Enter deletes nothing.
            if (dgSegment.ActiveRow != null)
            {
                if (MessageBox.Show("Are you sure you want to delete this element?\n" + 
                    "Deleting an element will result in inconsistancies in all loop segments that depend on this template segment!", 
                    "Warning", MessageBoxButtons.YesNoCancel,MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.Button3) == DialogResult.Yes)
                {
                    dgSegment.ActiveRow.Delete();                   
                }
            }
            else
            {
                MessageBox.Show("Please select an element first", "No element selected", 
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Contex menu event handler for executing a context menu command
        /// </summary>    
        private void ContextMenuHandler(object sender, ToolStripItemClickedEventArgs e)
        {
            // Both menu items call the button handlers with null arguments; neither handler reads
            // sender or e.
            if (e.ClickedItem == mnNew)
            {
                btnAddElement_Click(null, null);
            }
            else if (e.ClickedItem == mnDelete)
            {
                btnDeleteElement_Click(null, null);
            }
        }

        private void dgSegment_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            // Turns off the grid's own delete prompt, since the delete button already asks with
            // its own dialog.
            e.DisplayPromptMsg = false;
        }

        private void dgConstraints_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Column 0 of every constraint row gets the constraint type editor for the codes 0 to
            // 4 that SetConstraints reads.
            e.Row.Cells[0].Editor = pairConstraintEditor;
        }

        private void dgConstraints_AfterRowInsert(object sender, RowEventArgs e)
        {
            // New constraint rows default to type 0, which SetConstraints builds as an
            // ElementPairConstraint.
            e.Row.Cells[0].Value = 0;
        }

        private void btnNewConstraint_Click(object sender, EventArgs e)
        {
            try
            {
                // As with elements, an exception from AddNew is swallowed and no row is added.
                dgConstraints.Rows.Band.AddNew();
            }
            catch
            {
            }
        }

        private void btnDeleteConstraint_Click(object sender, EventArgs e)
        {
            // Uses the same confirmation as element deletion, with Cancel as the default button.
            if (dgConstraints.ActiveRow != null)
            {
                if (MessageBox.Show("Are you sure you want to delete this constraint?",
                    "Warning", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.Button3) == DialogResult.Yes)
                {
                    dgConstraints.ActiveRow.Delete();                  
                }
            }
            else
            {
                MessageBox.Show("Please select a constraint first", "No constraint selected",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void dgConstraints_Error(object sender, ErrorEventArgs e)
        {
            e.Cancel = true;
        }

        private void dgConstraints_BeforeRowUpdate(object sender, CancelableRowEventArgs e)
        {
            if (e.Row != null)
            {
                // Only an Elements cell that is present but blank prompts; a null value passes
                // here, and SetConstraints rejects it at save time. The row update itself is not
                // cancelled.
                if (e.Row.Cells[1].Value != null && e.Row.Cells[1].Value.ToString().Trim() == string.Empty)
                {
                    Utility.ShowRequiredField("Please enter elements for the constraint");
                    e.Row.Cells[1].Activate();
                    return;
                }
            }
        }

        private void dgConstraints_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            e.DisplayPromptMsg = false;
        }

        private void dgSelfRules_Error(object sender, ErrorEventArgs e)
        {
            e.Cancel = true;
        }

        private void dgSelfRules_AfterRowInsert(object sender, RowEventArgs e)
        {
            // New self-rule rows start with element ordinal 1 and operator value 0. The three text
            // columns stay empty until filled.
            e.Row.Cells[0].Value = 1;
            e.Row.Cells[1].Value = 0;
        }

        private void dgSelfRules_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            e.DisplayPromptMsg = false;
        }

        private void dgSelfRules_BeforeRowUpdate(object sender, CancelableRowEventArgs e)
        {
            if (e.Row != null)
            {
                // Each failed check here sets e.Cancel, so the row edit is not committed until the
                // cell is filled. A cell that is still null passes, and SetSelfRules rejects its
                // empty text at save time.
                if (e.Row.Cells[2].Value != null && e.Row.Cells[2].Value.ToString().Trim() == string.Empty)
                {
                    Utility.ShowRequiredField("Element conditional values missing");
                    e.Row.Cells[2].Activate();
                    e.Cancel = true;
                    return;
                }

                if (e.Row.Cells[3].Value != null && e.Row.Cells[3].Value.ToString().Trim() == string.Empty)
                {
                    Utility.ShowRequiredField("Used Element List is empty.  If this is the desired behavior enter zero");
                    e.Row.Cells[3].Activate();
                    e.Cancel = true;
                    return;
                }

                if (e.Row.Cells[4].Value != null && e.Row.Cells[4].Value.ToString().Trim() == string.Empty)
                {
                    Utility.ShowRequiredField("Not Used Element List is empty.  If this is the desired behavior enter zero");
                    e.Row.Cells[4].Activate();
                    e.Cancel = true;
                }
            }
        }

        private void dgSelfRules_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Element Ord gets the numeric editor and Operator gets the rule operator editor. The
            // three list columns use plain text entry.
            e.Row.Cells[0].Editor = numericEditor;
            e.Row.Cells[1].Editor = operatorEditor;
        }

        private void btnDeleteSRule_Click(object sender, EventArgs e)
        {
            if (dgSelfRules.ActiveRow != null)
            {
                if (MessageBox.Show("Are you sure you want to delete this Self Rule?",
                    "Warning", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.Button3) == DialogResult.Yes)
                {
                    dgSelfRules.ActiveRow.Delete();                  
                }
            }
            else
            {
                MessageBox.Show("Please select a Self Rule first", "No Self Rule selected",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void btnNewSRule_Click(object sender, EventArgs e)
        {
            try
            {
                dgSelfRules.Rows.Band.AddNew();
            }
            catch
            {
            }
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSegmentName;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinGrid.UltraGrid dgSegment;
        private Infragistics.Win.Misc.UltraButton btnSave;
        private Infragistics.Win.Misc.UltraButton btnAddMask;
        private Infragistics.Win.Misc.UltraButton btnAddElement;
        private Infragistics.Win.Misc.UltraButton btnClose;
        private Infragistics.Win.Misc.UltraButton btnDeleteElement;
        private System.Windows.Forms.ContextMenuStrip cmElements;
        private System.Windows.Forms.ToolStripMenuItem mnNew;
        private System.Windows.Forms.ToolStripMenuItem mnDelete;
        private System.Windows.Forms.Label label2;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinGrid.UltraGrid dgConstraints;
        private Infragistics.Win.Misc.UltraButton btnDeleteConstraint;
        private Infragistics.Win.Misc.UltraButton btnNewConstraint;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinGrid.UltraGrid dgSelfRules;
        private Infragistics.Win.Misc.UltraButton btnDeleteSRule;
        private Infragistics.Win.Misc.UltraButton btnNewSRule;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor neLoopValidationIndex;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label7;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which holds the context menu. The DataSets created
            // in field initializers are not part of it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a tab control with Elements, Element Constraints, Self Rules and Advanced
        /// pages. Each grid has a fixed add-row on top and allows deletes, and the grid, button and
        /// menu events are wired to the handlers above. The segment name box forces upper case, and
        /// the loop validation index accepts 0 to 999999. Grid columns come from the DataSets that
        /// Init binds afterwards.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNewTemplateSegment));
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.label2 = new System.Windows.Forms.Label();
            this.dgSegment = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.cmElements = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnNew = new System.Windows.Forms.ToolStripMenuItem();
            this.mnDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDeleteElement = new Infragistics.Win.Misc.UltraButton();
            this.btnAddMask = new Infragistics.Win.Misc.UltraButton();
            this.btnAddElement = new Infragistics.Win.Misc.UltraButton();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.btnDeleteConstraint = new Infragistics.Win.Misc.UltraButton();
            this.btnNewConstraint = new Infragistics.Win.Misc.UltraButton();
            this.dgConstraints = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnDeleteSRule = new Infragistics.Win.Misc.UltraButton();
            this.btnNewSRule = new Infragistics.Win.Misc.UltraButton();
            this.dgSelfRules = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.label5 = new System.Windows.Forms.Label();
            this.neLoopValidationIndex = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtSegmentName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSave = new Infragistics.Win.Misc.UltraButton();
            this.btnClose = new Infragistics.Win.Misc.UltraButton();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgSegment)).BeginInit();
            this.cmElements.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgConstraints)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgSelfRules)).BeginInit();
            this.ultraTabPageControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.neLoopValidationIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSegmentName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.label2);
            this.ultraTabPageControl1.Controls.Add(this.dgSegment);
            this.ultraTabPageControl1.Controls.Add(this.btnDeleteElement);
            this.ultraTabPageControl1.Controls.Add(this.btnAddMask);
            this.ultraTabPageControl1.Controls.Add(this.btnAddElement);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(718, 420);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(219, 398);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(418, 24);
            this.label2.TabIndex = 11;
            this.label2.Text = "Note: Make sure you add all elements that a segment contains before adding a mask\r\n";
            // 
            // dgSegment
            // 
            this.dgSegment.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgSegment.ContextMenuStrip = this.cmElements;
            appearance1.BackColor = System.Drawing.Color.White;
            this.dgSegment.DisplayLayout.Appearance = appearance1;
            ultraGridBand1.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            ultraGridBand1.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.dgSegment.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.dgSegment.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.dgSegment.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.dgSegment.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.dgSegment.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.dgSegment.Location = new System.Drawing.Point(5, 5);
            this.dgSegment.Name = "dgSegment";
            this.dgSegment.Size = new System.Drawing.Size(710, 386);
            this.dgSegment.TabIndex = 4;
            this.dgSegment.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.dgSegment_AfterCellUpdate);
            this.dgSegment.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.dgSegment_InitializeRow);
            this.dgSegment.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.dgSegment_AfterRowInsert);
            this.dgSegment.BeforeRowUpdate += new Infragistics.Win.UltraWinGrid.CancelableRowEventHandler(this.dgSegment_BeforeRowUpdate);
            this.dgSegment.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.dgSegment_BeforeRowsDeleted);
            this.dgSegment.Error += new Infragistics.Win.UltraWinGrid.ErrorEventHandler(this.dgSegment_Error);
            // 
            // cmElements
            // 
            this.cmElements.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnNew,
            this.mnDelete});
            this.cmElements.Name = "cmElements";
            this.cmElements.Size = new System.Drawing.Size(108, 48);
            this.cmElements.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.ContextMenuHandler);
            // 
            // mnNew
            // 
            this.mnNew.Name = "mnNew";
            this.mnNew.Size = new System.Drawing.Size(107, 22);
            this.mnNew.Text = "New";
            // 
            // mnDelete
            // 
            this.mnDelete.Name = "mnDelete";
            this.mnDelete.Size = new System.Drawing.Size(107, 22);
            this.mnDelete.Text = "Delete";
            // 
            // btnDeleteElement
            // 
            this.btnDeleteElement.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDeleteElement.Location = new System.Drawing.Point(106, 395);
            this.btnDeleteElement.Name = "btnDeleteElement";
            this.btnDeleteElement.Size = new System.Drawing.Size(99, 23);
            this.btnDeleteElement.TabIndex = 10;
            this.btnDeleteElement.Text = "Delete Element";
            this.btnDeleteElement.Click += new System.EventHandler(this.btnDeleteElement_Click);
            // 
            // btnAddMask
            // 
            this.btnAddMask.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddMask.Location = new System.Drawing.Point(637, 394);
            this.btnAddMask.Name = "btnAddMask";
            this.btnAddMask.Size = new System.Drawing.Size(75, 23);
            this.btnAddMask.TabIndex = 6;
            this.btnAddMask.Text = "Add Mask";
            this.btnAddMask.Click += new System.EventHandler(this.btnAddMask_Click);
            // 
            // btnAddElement
            // 
            this.btnAddElement.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAddElement.Location = new System.Drawing.Point(5, 394);
            this.btnAddElement.Name = "btnAddElement";
            this.btnAddElement.Size = new System.Drawing.Size(99, 23);
            this.btnAddElement.TabIndex = 7;
            this.btnAddElement.Text = "New Element";
            this.btnAddElement.Click += new System.EventHandler(this.btnAddElement_Click);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.groupBox2);
            this.ultraTabPageControl2.Controls.Add(this.btnDeleteConstraint);
            this.ultraTabPageControl2.Controls.Add(this.btnNewConstraint);
            this.ultraTabPageControl2.Controls.Add(this.dgConstraints);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(718, 420);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Location = new System.Drawing.Point(5, 345);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(704, 42);
            this.groupBox2.TabIndex = 18;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Data Format Information";
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(6, 18);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(446, 23);
            this.label7.TabIndex = 15;
            this.label7.Text = "Note: Elements (column 2) are separated by a space. Ex:1 2 3";
            // 
            // btnDeleteConstraint
            // 
            this.btnDeleteConstraint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDeleteConstraint.Location = new System.Drawing.Point(106, 393);
            this.btnDeleteConstraint.Name = "btnDeleteConstraint";
            this.btnDeleteConstraint.Size = new System.Drawing.Size(109, 23);
            this.btnDeleteConstraint.TabIndex = 12;
            this.btnDeleteConstraint.Text = "Delete Constraint";
            this.btnDeleteConstraint.Click += new System.EventHandler(this.btnDeleteConstraint_Click);
            // 
            // btnNewConstraint
            // 
            this.btnNewConstraint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnNewConstraint.Location = new System.Drawing.Point(5, 393);
            this.btnNewConstraint.Name = "btnNewConstraint";
            this.btnNewConstraint.Size = new System.Drawing.Size(99, 23);
            this.btnNewConstraint.TabIndex = 11;
            this.btnNewConstraint.Text = "New Constraint";
            this.btnNewConstraint.Click += new System.EventHandler(this.btnNewConstraint_Click);
            // 
            // dgConstraints
            // 
            this.dgConstraints.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            ultraGridBand2.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            ultraGridBand2.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.dgConstraints.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.dgConstraints.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.dgConstraints.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.dgConstraints.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.dgConstraints.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.dgConstraints.Location = new System.Drawing.Point(4, 5);
            this.dgConstraints.Name = "dgConstraints";
            this.dgConstraints.Size = new System.Drawing.Size(711, 337);
            this.dgConstraints.TabIndex = 5;
            this.dgConstraints.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.dgConstraints_InitializeRow);
            this.dgConstraints.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.dgConstraints_AfterRowInsert);
            this.dgConstraints.BeforeRowUpdate += new Infragistics.Win.UltraWinGrid.CancelableRowEventHandler(this.dgConstraints_BeforeRowUpdate);
            this.dgConstraints.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.dgConstraints_BeforeRowsDeleted);
            this.dgConstraints.Error += new Infragistics.Win.UltraWinGrid.ErrorEventHandler(this.dgConstraints_Error);
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.groupBox1);
            this.ultraTabPageControl3.Controls.Add(this.btnDeleteSRule);
            this.ultraTabPageControl3.Controls.Add(this.btnNewSRule);
            this.ultraTabPageControl3.Controls.Add(this.dgSelfRules);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(718, 420);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Location = new System.Drawing.Point(4, 331);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(704, 60);
            this.groupBox1.TabIndex = 17;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Data Format Information";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(6, 36);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(612, 32);
            this.label4.TabIndex = 16;
            this.label4.Text = "Note: The Used Element List (column 4) and the Not Used Element List (column 5) are separated by a space.  Ex:1 2 5 6";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(6, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(530, 23);
            this.label3.TabIndex = 15;
            this.label3.Text = "Note: Element Values (column 3) are separated by a comma. Ex:1,2,3";
            // 
            // btnDeleteSRule
            // 
            this.btnDeleteSRule.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDeleteSRule.Location = new System.Drawing.Point(92, 395);
            this.btnDeleteSRule.Name = "btnDeleteSRule";
            this.btnDeleteSRule.Size = new System.Drawing.Size(82, 23);
            this.btnDeleteSRule.TabIndex = 14;
            this.btnDeleteSRule.Text = "Delete Rule";
            this.btnDeleteSRule.Click += new System.EventHandler(this.btnDeleteSRule_Click);
            // 
            // btnNewSRule
            // 
            this.btnNewSRule.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnNewSRule.Location = new System.Drawing.Point(5, 395);
            this.btnNewSRule.Name = "btnNewSRule";
            this.btnNewSRule.Size = new System.Drawing.Size(83, 23);
            this.btnNewSRule.TabIndex = 13;
            this.btnNewSRule.Text = "New Rule";
            this.btnNewSRule.Click += new System.EventHandler(this.btnNewSRule_Click);
            // 
            // dgSelfRules
            // 
            this.dgSelfRules.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            ultraGridBand3.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            ultraGridBand3.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.dgSelfRules.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.dgSelfRules.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.dgSelfRules.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.dgSelfRules.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.dgSelfRules.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.dgSelfRules.Location = new System.Drawing.Point(5, 5);
            this.dgSelfRules.Name = "dgSelfRules";
            this.dgSelfRules.Size = new System.Drawing.Size(706, 320);
            this.dgSelfRules.TabIndex = 6;
            this.dgSelfRules.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.dgSelfRules_InitializeRow);
            this.dgSelfRules.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.dgSelfRules_AfterRowInsert);
            this.dgSelfRules.BeforeRowUpdate += new Infragistics.Win.UltraWinGrid.CancelableRowEventHandler(this.dgSelfRules_BeforeRowUpdate);
            this.dgSelfRules.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.dgSelfRules_BeforeRowsDeleted);
            this.dgSelfRules.Error += new Infragistics.Win.UltraWinGrid.ErrorEventHandler(this.dgSelfRules_Error);
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.label5);
            this.ultraTabPageControl4.Controls.Add(this.neLoopValidationIndex);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(718, 420);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(6, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(110, 13);
            this.label5.TabIndex = 14;
            this.label5.Text = "Loop Validation Index";
            // 
            // neLoopValidationIndex
            // 
            this.neLoopValidationIndex.Location = new System.Drawing.Point(123, 5);
            this.neLoopValidationIndex.MaskInput = "nnnn";
            this.neLoopValidationIndex.MaxValue = 999999;
            this.neLoopValidationIndex.MinValue = 0;
            this.neLoopValidationIndex.Name = "neLoopValidationIndex";
            this.neLoopValidationIndex.PromptChar = ' ';
            this.neLoopValidationIndex.Size = new System.Drawing.Size(65, 22);
            this.neLoopValidationIndex.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.neLoopValidationIndex.TabIndex = 13;
            // 
            // txtSegmentName
            // 
            this.txtSegmentName.AutoSize = true;
            this.txtSegmentName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSegmentName.Location = new System.Drawing.Point(89, 5);
            this.txtSegmentName.Name = "txtSegmentName";
            this.txtSegmentName.Size = new System.Drawing.Size(76, 22);
            this.txtSegmentName.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(6, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Segment Name";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(571, 481);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(649, 481);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl3);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl4);
            this.ultraTabControl1.Location = new System.Drawing.Point(4, 29);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(722, 446);
            this.ultraTabControl1.TabIndex = 10;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Elements";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Element Constraints";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "Self Rules";
            ultraTab4.TabPage = this.ultraTabPageControl4;
            ultraTab4.Text = "Advanced";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(718, 420);
            // 
            // frmNewTemplateSegment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(730, 509);
            this.Controls.Add(this.ultraTabControl1);
            this.Controls.Add(this.txtSegmentName);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnSave);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmNewTemplateSegment";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "New Template Segment";
            this.Load += new System.EventHandler(this.frmNewSegment_Load);
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgSegment)).EndInit();
            this.cmElements.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgConstraints)).EndInit();
            this.ultraTabPageControl3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgSelfRules)).EndInit();
            this.ultraTabPageControl4.ResumeLayout(false);
            this.ultraTabPageControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.neLoopValidationIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSegmentName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
