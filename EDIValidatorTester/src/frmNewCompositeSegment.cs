/*
 * A dialog for creating or editing a composite element held in
 * frmRuleCreator.ediRuleCreator.CompositeSegments. The Elements grid is bound to one DataTable
 * whose first two columns hold element number and usage, and each further column is one mask with
 * one usage per element row. The Self Rules grid is bound to a second table whose rows are parsed
 * into SelfRule objects on save. Editing goes through DisplayCompositeElement, which fills both
 * tables from an existing Segment. Saving then either adds a new Segment under its name or
 * rewrites the edited one in place and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using SolnoVel;

namespace EDIValidatorTester
{
    public partial class frmNewCompositeSegment : Form
    {
        /// <summary>
        /// Set only by DisplayCompositeElement; it makes btnSave_Click update the stored Segment
        /// instead of adding a new one.
        /// </summary>
        private bool editMode;
        /// <summary>
        /// The composite being edited; on update its element schema, masks, name and self rules are
        /// replaced in place, so the same instance stays in the dictionary.
        /// </summary>
        private Segment segment;
        /// <summary>
        /// Editors are built once in Init; numericEditor and operatorEditor are shared by every row
        /// of the Self Rules grid.
        /// </summary>
        private EmbeddableEditorBase pairConstraintEditor;
        private EmbeddableEditorBase operatorEditor;
        private EmbeddableEditorBase numericEditor;


        public frmNewCompositeSegment()
        {
            // Init must run after InitializeComponent because it sets properties on the grids
            // created there.
            InitializeComponent();
            Init();
        }
        /// <summary>
        /// Call after construction: this appends to the tables Init prepared and switches the form
        /// to update mode.
        /// </summary>
        public void DisplayCompositeElement(Segment segment)
        {
            editMode = true;
            Text = "Composite Element [ " + segment.Name + " ]";
            this.segment = segment;
            txtSegmentName.Text = segment.Name;
            // Element rows go in first, because AddMask matches each mask usage to an element row
            // by position.
            DataRow dr;
            foreach (ElementSchema element in segment.ElementSchema)
            {
                dr = dt.NewRow();
                dr[0] = element.ElementNumber.ToString();
                dr[1] = (int)element.Usage;
                dt.Rows.Add(dr);
            }
            foreach (Mask mask in segment.Masks)
            {
                // The field maskNumber is passed and then advanced, so masks become columns Mask1,
                // Mask2 and so on, and the field ends one past the last mask.
                AddMask(mask, maskNumber);
                maskNumber++;
                
            }
            btnSave.Text = "Update";
            // Marks the loaded elements and masks as unchanged before the self rules are added to
            // their own table.
            ds.AcceptChanges();
            foreach (SelfRule selfRule in segment.SelfRules)
            {
                // Each rule becomes one row of element ordinal, operator as int, comma-joined
                // values, and the used and not-used ordinal lists as strings.
                dts.Rows.Add(selfRule.ElementNumber, (int)selfRule.RuleOperator, selfRule.GetCommaSeparatedElementValues(), selfRule.GetUsedOrdinalsString(), selfRule.GetNotUsedOrdinalsString());
            }
            
        }
        /// <summary>
        /// Adds one mask column and fills it row by row from the mask's usages, in the order of
        /// mask.Usages.
        /// </summary>
        private void AddMask(Mask mask, int maskNumber)
        {
            if (mask == null)
                return;
            dt.Columns.Add("Mask" + maskNumber.ToString());
            int i = 0;
            foreach (Usage usage in mask.Usages)
            {
                // A mask usage equal to the row's base usage is stored as 7; any other is stored
                // as its own int. For example, a row with usage 2 gets 7 for mask usage 2, and 3
                // for mask usage 3.
                if ((int)usage == Convert.ToInt32(dt.Rows[i][1].ToString()))
                {
                    dt.Rows[i]["Mask" + maskNumber.ToString()] = 7;
                }
                else
                {
                    dt.Rows[i]["Mask" + maskNumber.ToString()] = (int)usage;
                }
                i++;
            }
        }
        /// <summary>
        /// Builds the editors and both bound tables. The element table starts with exactly two
        /// columns, which btnSave_Click uses to detect that no mask has been added.
        /// </summary>
        public void Init()
        {
            
            pairConstraintEditor = GridEditors.GetElementConstraintType(this);
            operatorEditor = GridEditors.GetRuleOperatorType(this);
            numericEditor = GridEditors.GetNumericEditor();
            dgSegment.DrawFilter = new NoFocusRectDrawFilter();
            dt.Columns.Add("Element");
            dt.Columns.Add("Usage");
            ds.Tables.Add(dt);
            dgSegment.DataSource = ds;
            // Column order matters: SetSelfRules reads these by index 0 to 4, and BeforeRowUpdate
            // checks cells 2 to 4.
            dts.Columns.Add("Element Ord", typeof(int));
            dts.Columns.Add("Operator");
            dts.Columns.Add("Conditional Values");
            dts.Columns.Add("Used Elements List");
            dts.Columns.Add("Not Used Elements List");
            dss.Tables.Add(dts);
            dgSelfRules.DataSource = dss;
        }


        private void frmNewCompositeSegment_Load(object sender, EventArgs e)
        {
            dgSegment.CreationFilter = frmRuleCreator.NumberSelector;
            dgSelfRules.CreationFilter = frmRuleCreator.NumberSelector;
        }
      
       
        #region Members
        /// <summary>
        /// ds/dt back the Elements grid: column 0 is the element number, column 1 the usage, and
        /// columns 2 and up are masks.
        /// </summary>
        private DataSet ds = new DataSet();
        private DataTable dt = new DataTable();
        /// <summary>
        /// Suffix for the next mask column; starts at 1 and only grows, since columns are never
        /// removed here.
        /// </summary>
        private int maskNumber = 1;
        #endregion
        #region Self Rules
        private DataTable dts = new DataTable();
        private DataSet dss = new DataSet();
        /// <summary>
        /// Refilled by SetSelfRules and handed to the saved Segment as its SelfRules list.
        /// </summary>
        private List<SelfRule> selfRules = new List<SelfRule>();
        /// <summary>
        /// Parses every self-rule row into selfRules; returns false if any of columns 2 to 4 is
        /// blank or a conversion throws. A false result can leave selfRules holding the rules
        /// parsed before the failing row.
        /// </summary>
        private bool SetSelfRules()
        {
            dss.AcceptChanges();
            selfRules.Clear();
            SelfRule selfRule;
            string tempCondVals;
            string[] condVals;
            string tempUsedSegsCollection;
            string[] usedElements;
            string tempNotUsedSegsCollection;
            string[] notUsedElements;
            try
            {
                foreach (DataRow dr in dts.Rows)
                {
                    selfRule = new SelfRule();
                    selfRule.ElementNumber = Convert.ToInt32(dr[0].ToString());
                    selfRule.RuleOperator = (RuleOperator)Convert.ToInt32(dr[1].ToString());
                    tempCondVals = dr[2].ToString();
                    if (tempCondVals.Trim() == string.Empty)
                        return false;
                    // Empty pieces are dropped and kept pieces are added as typed. For example,
                    // "1,,2" gives "1" and "2", while "1, 2" gives "1" and " 2".
                    condVals = tempCondVals.Trim().Split(',');
                    foreach (string condVal in condVals)
                    {
                        if (condVal.Trim() != string.Empty)
                        {
                            selfRule.ElementValues.Add(condVal);
                        }
                    }
                    tempUsedSegsCollection = dr[3].ToString();
                    if (tempUsedSegsCollection.Trim() == string.Empty)
                        return false;
                    // Lists are split on single spaces, so "1 2 5 6" gives the ordinals 1, 2, 5
                    // and 6. A non-numeric piece throws in Convert.ToInt32 and lands in the catch.
                    usedElements = tempUsedSegsCollection.Trim().Split(' ');
                    foreach (string element in usedElements)
                    {
                        if (element.Trim() != string.Empty)
                        {
                            selfRule.UsedElementCollection.Add(Convert.ToInt32(element));
                        }
                    }

                    tempNotUsedSegsCollection = dr[4].ToString();
                    if (tempNotUsedSegsCollection.Trim() == string.Empty)
                        return false;
                    notUsedElements = tempNotUsedSegsCollection.Trim().Split(' ');
                    foreach (string element in notUsedElements)
                    {
                        if (element.Trim() != string.Empty)
                        {
                            selfRule.NotUsedElementCollection.Add(Convert.ToInt32(element));
                        }
                    }
                    selfRules.Add(selfRule);
                }
            }catch(Exception)
            {
                return false;
            }
            return true;
        }
        #endregion
        #region Main Grid
        /// <summary>
        /// Runs for each row as it is initialized: it sets dropdown editors for element and usage
        /// and gives every mask column the mask-usage editor.
        /// </summary>
        private void dgSegment_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            e.Row.Cells[0].Editor = GridEditors.GetElementsEditor(this, frmRuleCreator.ediRuleCreator.Elements);
            e.Row.Cells[1].Editor = GridEditors.GetUsageType(this);
            // When the row has a cell at index 1 + maskNumber, that cell gets the mask editor and
            // the value 7.
            if (e.Row.Cells.Count > (1 + maskNumber))
            {
                e.Row.Cells[(1 + maskNumber)].Editor = GridEditors.GetMaskUsageType(this);
                e.Row.Cells[(1 + maskNumber)].Value = 7;
            }
            for (int i = 2; i < e.Row.Cells.Count; i++)
            {
                e.Row.Cells[i].Editor = GridEditors.GetMaskUsageType(this);

            }
        }
        #endregion
        #region Save
        /// <summary>
        /// The upper-case casing on txtSegmentName means "c001" is checked as "C001". A valid name
        /// starts with C or S and has exactly four characters.
        /// </summary>
        private bool IsDataValid()
        {
            bool valid = true;
            if(!txtSegmentName.Text.StartsWith("C") && !txtSegmentName.Text.StartsWith("S"))
            {
                Utility.ShowExclamation("Composite data elements must start with 'C' OR 'S'", "Invalid Name");
                return false;
            }

            if (txtSegmentName.Text.Length != 4)
            {
                Utility.ShowExclamation("Composite name only be four character long", "Invalid Length");
                return false;            
            }

            return valid;
        }

        /// <summary>
        /// Both paths build elements and masks from dt the same way. Any exception, including the
        /// one thrown when SetSelfRules fails, is caught below and reported, and the form stays
        /// open.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!IsDataValid())
                return;
            try
            {
                

            if (!editMode)
            {
                ds.AcceptChanges();
                // The name check comes before any object is built, so a duplicate leaves the
                // dictionary untouched.
                if (frmRuleCreator.ediRuleCreator.CompositeSegments.ContainsKey(txtSegmentName.Text))
                {
                    MessageBox.Show("Composite element already exists");
                    return;
                }
                Segment compositeElement = new Segment(txtSegmentName.Text);
                // Only the Element and Usage columns exist, so no mask has been added yet.
                if (dt.Columns.Count == 2)
                {
                    MessageBox.Show("A composite element must have at least one mask","Mask Missing"); 
                    return;
                }
               
                foreach (DataRow dr in dt.Rows)
                {
                    ElementSchema element = new ElementSchema();
                    element.ElementNumber = Convert.ToInt32(dr[0].ToString());
                    element.Usage = (Usage)Convert.ToInt32(dr[1].ToString());
                    compositeElement.ElementSchema.Add(element);
                }
                if (dt.Columns.Count > 2)
                {
                    // Each column from index 2 becomes one Mask with one usage per element row.
                    // For example, 3 rows and 2 mask columns give 2 masks of 3 usages each.
                    for (int i = 2; i < dt.Columns.Count; i++)
                    {
                        Mask mask = new Mask();
                        for (int j = 0; j < dt.Rows.Count; j++)
                        {
                            Usage usage = (Usage)Convert.ToInt32(dt.Rows[j][i].ToString());
                            mask.Usages.Add(usage);
                        }
                        compositeElement.Masks.Add(mask);
                    }
                }
                if (!SetSelfRules())
                    throw new Exception();
                compositeElement.SelfRules = selfRules;
                // Added only after self rules parse, so a failing rule never leaves a half-built
                // composite in the dictionary.
                frmRuleCreator.ediRuleCreator.CompositeSegments.Add(compositeElement.Name, compositeElement);
                Close();
                
            }
            else
            {
                ds.AcceptChanges();
                // The self rules are checked, and the elements and masks read into a scratch
                // composite, before the composite is changed.
                if (!SetSelfRules())
                    throw new Exception();
                Segment edited = new Segment(txtSegmentName.Text);
                foreach (DataRow dr in dt.Rows)
                {
                    ElementSchema element = new ElementSchema();
                    element.ElementNumber = Convert.ToInt32(dr[0].ToString());
                    element.Usage = (Usage)Convert.ToInt32(dr[1].ToString());
                    edited.ElementSchema.Add(element);
                }
                if (dt.Columns.Count > 2)
                {
                    for (int i = 2; i < dt.Columns.Count; i++)
                    {
                        Mask mask = new Mask();
                        for (int j = 0; j < dt.Rows.Count; j++)
                        {
                            Usage usage = (Usage)Convert.ToInt32(dt.Rows[j][i].ToString());
                            mask.Usages.Add(usage);
                        }
                        edited.Masks.Add(mask);
                    }
                }
                // A renamed composite is kept under its new name only (Add throws if the name is
                // taken, before anything changes).
                if (txtSegmentName.Text != segment.Name)
                {
                    frmRuleCreator.ediRuleCreator.CompositeSegments.Add(txtSegmentName.Text, segment);
                    frmRuleCreator.ediRuleCreator.CompositeSegments.Remove(segment.Name);
                }
                // Once the scratch copy is built, the live Segment is emptied and refilled from
                // it, so objects that hold this instance see the new content.
                segment.ElementSchema.Clear();
                segment.Masks.Clear();
                segment.Name = string.Empty;
                segment.Name = txtSegmentName.Text;
                segment.ElementSchema.AddRange(edited.ElementSchema);
                segment.Masks.AddRange(edited.Masks);
                segment.SelfRules = selfRules;
                Close();
            }
            }
            catch (Exception ex)
            {
                Utility.ShowStop("An expected error occurred while saving composite element\nPlease make sure that all data is correct\nError:" + ex.Message, "Error");
            }
        }
        #endregion
        #region Methods
        /// <summary>
        /// Appends a mask column named from maskNumber and fills every existing row with 7.
        /// </summary>
        private void btnAddMask_Click(object sender, EventArgs e)
        {
            dt.Columns.Add("Mask" + maskNumber);
            foreach (DataRow dr in dt.Rows)
            {
                dr[(dt.Columns.Count - 1)] = 7;
            }
            maskNumber++;
        }

       


        #endregion

        /// <summary>
        /// A new element row starts with usage value 5.
        /// </summary>
        private void dgSegment_AfterRowInsert(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
        {
            e.Row.Cells[1].Value = 5;
        }

        

        /// <summary>
        /// AddNew goes through the grid band so the add row and InitializeRow apply. Any exception
        /// it throws is swallowed and no row is added.
        /// </summary>
        private void btnAddElement_Click(object sender, EventArgs e)
        {
            try
            {
                dgSegment.Rows.Band.AddNew();
            }
            catch
            {
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Cancel is the default button, and only Yes deletes the active row; removing the row also
        /// drops its mask values.
        /// </summary>
        private void btnDeleteElement_Click(object sender, EventArgs e)
        {

            if (dgSegment.ActiveRow != null)
            {
                if (MessageBox.Show("Are you sure you want to delete this element?\nDeleting an element will result in inconsistancies in all loop segments that depend on this composite element!", "Warning", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button3) == DialogResult.Yes)
                    dgSegment.ActiveRow.Delete();
            }
        }
        /// <summary>
        /// Reuses the button handlers. Those handlers never read sender or e, so passing null is
        /// enough.
        /// </summary>
        private void ContextMenuHandler(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem == mnNew)
            {
                btnAddElement_Click(null, null);
            }
            else if (e.ClickedItem == mnDelete)
            {
                btnDeleteElement_Click(null, null);
            }

        }

        private void dgSelfRules_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            e.Row.Cells[0].Editor = numericEditor;
            e.Row.Cells[1].Editor = operatorEditor;

        }

        private void dgSelfRules_Error(object sender, Infragistics.Win.UltraWinGrid.ErrorEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary>
        /// A new self rule starts with element ordinal 1 and operator 0.
        /// </summary>
        private void dgSelfRules_AfterRowInsert(object sender, RowEventArgs e)
        {
            e.Row.Cells[0].Value = 1;
            e.Row.Cells[1].Value = 0;
        }

        /// <summary>
        /// Cancels committing a row whose values, conditional values, used list or not-used list,
        /// are blank text, and moves focus to the first such cell. SetSelfRules repeats the blank
        /// check on save.
        /// </summary>
        private void dgSelfRules_BeforeRowUpdate(object sender, Infragistics.Win.UltraWinGrid.CancelableRowEventArgs e)
        {
            if (e.Row != null)
            {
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
                    return;
                }
            }
        }

        /// <summary>
        /// Turns off the grid's own delete prompt; btnDeleteSRule_Click asks for confirmation
        /// instead.
        /// </summary>
        private void dgSelfRules_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            e.DisplayPromptMsg = false;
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

        /// <summary>
        /// Same confirmation pattern as element deletion: only Yes deletes, and Cancel is the
        /// default button.
        /// </summary>
        private void btnDeleteSRule_Click(object sender, EventArgs e)
        {
            if (dgSelfRules.ActiveRow != null)
            {
                if (MessageBox.Show("Are you sure you want to delete this Self Rule?\nDeleting a Self Rule will result in inconsistancies in all loop segments that depend on this composite element!", "Warning", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button3) == DialogResult.Yes)
                    dgSelfRules.ActiveRow.Delete();
            }
        }


    }
}
