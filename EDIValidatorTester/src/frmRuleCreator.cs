/*
 * Backs a window for building an EDI rules file. Init creates a new EDIRulesCreator, makes its
 * main loop the root of the loop tree, gives each grid its DataTable columns and binds it, and
 * fills segments, elements, composites and code lists. Each Load method clears one table and
 * copies the matching collection of the current ediRuleCreator into it; RefreshAll runs all of
 * them. ownRuleCreator keeps the creator this window made, so activation can make it the current
 * ediRuleCreator again. ResetApplication swaps in empty tables and data sets before running Init
 * again.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinTabControl;
using SolnoVel;

namespace EDIValidatorTester
{
    public partial class frmRuleCreator : Form
    {
        /// <summary>
        /// Returns the window to its just-opened state: empties LoopCollection and the loop tree,
        /// replaces every data set and table, then runs Init, which also creates a new
        /// EDIRulesCreator.
        /// </summary>
        private void ResetApplication()
        {
            LoopCollection.Clear();
            this.tvSEF.Nodes.Clear();
            // New objects are needed here because Init adds named columns to these tables and adds
            // tables to data sets. Reusing the old ones would add a column name that already
            // exists, or add a table to a second data set, and both throw.
            this.dsSegments = new DataSet();
            this.dtSegments = new DataTable();
            this.dsComSegments = new DataSet();
            this.dtComSegments = new DataTable();
            this.dsElements = new DataSet();
            this.dtElements = new DataTable();
            this.dsCodeLists = new DataSet();
            this.dtCodeLists = new DataTable();
            this.dtCodeListValues = new DataTable();
            this.dtFormats = new DataTable();
            this.dtFileData = new DataTable();
            this.dtRules = new DataTable();
            this.dtElementEq = new DataTable();
            this.dtSummaries = new DataTable();
            this.dtElemCounters = new DataTable();
            this.Init();
        }

        private bool canSave = true; // boolean for alert when exiting application

        /// <summary>
        /// Segments, composites, elements and code lists are bound through a DataSet wrapper; the
        /// other grids are bound to their table directly.
        /// </summary>
        DataSet dsSegments = new DataSet();
        DataTable dtSegments = new DataTable();

        DataSet dsComSegments = new DataSet();
        DataTable dtComSegments = new DataTable();

        DataSet dsElements = new DataSet();
        DataTable dtElements = new DataTable();

        DataSet dsCodeLists = new DataSet();
        DataTable dtCodeLists = new DataTable();
        DataTable dtCodeListValues = new DataTable();

        DataTable dtFormats = new DataTable();

        DataTable dtFileData = new DataTable();

        DataTable dtRules = new DataTable();

        DataTable dtElementEq = new DataTable();

        DataTable dtSummaries = new DataTable();

        DataTable dtElemCounters = new DataTable();

        /// <summary>
        /// Used both as the main Loop's name and as the text of the root tree node, so the two stay
        /// the same.
        /// </summary>
        string mainLoopName = "EDI Rules File";

        SolnoVel.EDIRulesCreator ownRuleCreator; // this window's rules, put back in ediRuleCreator on activation

        public frmRuleCreator()
        {
            InitializeComponent();          
            // Builds a new creator and binds every grid; no rules file is read.
            Init();

        }

        public frmRuleCreator(string file)
        {
            InitializeComponent();          
            Init();
            // Must come after Init, because Init replaces ediRuleCreator and a filename set
            // earlier would be lost.
            ediRuleCreator.EDIRuleFilename = file;
            LoadRulesFile();
        }

        protected override void OnActivated(System.EventArgs e)
        {
            // A second window's Init replaced the shared creator, so the window the user turns to
            // puts its own back before its commands or dialogs read it.
            ediRuleCreator = ownRuleCreator;
            base.OnActivated(e);
        }

        /// <summary>
        /// Sets up all the "defaults"
        /// Adds all the template segments
        /// </summary>
        public void Init()
        {
            // A single filter instance is created and shared by all ten grids.
            dgCodeList.DrawFilter = new NoFocusRectDrawFilter();
            dgComposites.DrawFilter = dgCodeList.DrawFilter;
            dgElements.DrawFilter = dgCodeList.DrawFilter;
            dgFileData.DrawFilter = dgCodeList.DrawFilter;
            dgFormats.DrawFilter = dgCodeList.DrawFilter;
            dgSegments.DrawFilter = dgCodeList.DrawFilter;
            dgRules.DrawFilter = dgCodeList.DrawFilter;
            dgElementEq.DrawFilter = dgCodeList.DrawFilter;
            dgSummaries.DrawFilter = dgCodeList.DrawFilter;
            dgElemCounters.DrawFilter = dgCodeList.DrawFilter;

            // instantiate an EDI Rule Creator Object.
            ediRuleCreator = ownRuleCreator = new EDIRulesCreator();
            // set the main loop name for the file.
            ediRuleCreator.MainLoop = new Loop(mainLoopName);
      

            // add the main loop to the tree first!
            UltraTreeNode newLoop = new UltraTreeNode();
            // The node's Tag holds the Loop object itself, so a selected tree node gives direct
            // access to the creator's main loop.
            newLoop.Tag = ediRuleCreator.MainLoop;
            newLoop.Text = mainLoopName;
            this.tvSEF.Nodes.Add(newLoop);
            #region Segments
            // set up segments grid
            dtSegments.Columns.Add("Segment");
            dsSegments.Tables.Add(dtSegments);
            dgSegments.DataSource = dsSegments;
           
            // Init fills the segment and element tables inline without clearing them first, which
            // works only because the tables have no rows yet at this point.
            IEnumerator<KeyValuePair<string, Segment>> segEnumerator = ediRuleCreator.Segments.GetEnumerator();
            while (segEnumerator.MoveNext())
            {
                Segment segment = segEnumerator.Current.Value;
                DataRow r = dtSegments.NewRow();
                r[0] = segment.Name;
                dtSegments.Rows.Add(r);
            }

            // end of set up segments grid
            #endregion

            // start set up element grid
            #region Elements
            dtElements.Columns.Add("Element");
            dtElements.Columns.Add("Data Type");
            dtElements.Columns.Add("Min");
            dtElements.Columns.Add("Max");
            dtElements.Columns.Add("Description");

            dsElements.Tables.Add(dtElements);
            dgElements.DataSource = dsElements;
            
            IEnumerator<KeyValuePair<int, Element>> eleEnumerator = ediRuleCreator.Elements.GetEnumerator();
           
            while (eleEnumerator.MoveNext())
            {

                DataRow r = dtElements.NewRow();
                // Every value is stored as text, and each table column is added without a type, so
                // it holds strings.
                r[0] = eleEnumerator.Current.Value.ElementNumber.ToString();
                r[1] = eleEnumerator.Current.Value.DataType.ToString();
                r[2] = eleEnumerator.Current.Value.Min.ToString();
                r[3] = eleEnumerator.Current.Value.Max.ToString();
                r[4] = eleEnumerator.Current.Value.Description;
                dtElements.Rows.Add(r);
            }
            // end of set up element grid
            #endregion

            // set up composite segments grid
            #region Composites
            dtComSegments.Columns.Add("Composite Segments");
            dsComSegments.Tables.Add(dtComSegments);
            dgComposites.DataSource = dsComSegments;
            LoadCompositeSegments();
            // end of setup composite segments grid
            #endregion

            // set up code list grid
            #region Code Lists
            dsCodeLists.Tables.Add(dtCodeLists);
            dsCodeLists.Tables.Add(dtCodeListValues);
            // The integer ID is the only link between a code list and its codes. It is set to a
            // Hidden column mapping and is not given a header.
            DataColumn parent = dtCodeLists.Columns.Add("ID", typeof(int));
            parent.ColumnMapping = MappingType.Hidden;
            dtCodeLists.Columns.Add("Code Lists");
            DataColumn child = dtCodeListValues.Columns.Add("ID", typeof(int));
            child.ColumnMapping = MappingType.Hidden;            
            dtCodeListValues.Columns.Add("Code");
            dtCodeListValues.Columns.Add("Description");
            // The relation nests each dtCodeListValues row under the dtCodeLists row with the same
            // ID, so codes can appear under their list.
            dsCodeLists.Relations.Add(parent, child);
            dgCodeList.DataSource = dsCodeLists;
            LoadCodeLists();
            // end of set up code list grid
            #endregion

            #region Formats
            // formats
            dtFormats.Columns.Add("Format Name");
            dtFormats.Columns.Add("Pattern");
            // The formats, file data, rules, equality, summary and counter tables are created
            // empty here; their rows come from the Load methods and RefreshAll.
            dgFormats.DataSource = dtFormats;
            #endregion Formats

            #region File Data
            dtFileData.Columns.Add("Property");
            dtFileData.Columns.Add("Data");
            dgFileData.DataSource = dtFileData;
            #endregion File Data

            #region Rules
            dtRules.Columns.Add("Position");
            dtRules.Columns.Add("Rule");
            dgRules.DataSource = dtRules;
            #endregion Rules

            #region Element Equalities
            // In this table and in the summary and element-counter tables, the "Position" column
            // holds the entry's Element value, not a position.
            dtElementEq.Columns.Add("Position");
            dtElementEq.Columns.Add("Rule");
            dgElementEq.DataSource = dtElementEq;
            #endregion ElementEq

            #region Summaries
            dtSummaries.Columns.Add("Position");
            dtSummaries.Columns.Add("Rule");
            dgSummaries.DataSource = dtSummaries;
            #endregion Summaries

            #region Element Counter
            dtElemCounters.Columns.Add("Position");
            dtElemCounters.Columns.Add("Rule");
            dgElemCounters.DataSource = dtElemCounters;
            #endregion Element Counters

        }

        private void LoadFormats()
        {
            // Clearing first lets this run any number of times without duplicating rows. The
            // dictionary key becomes the format name and the value becomes its pattern.
            dtFormats.Rows.Clear();
            IEnumerator<KeyValuePair<string, string>> fEnumerator = ediRuleCreator.ElementFormats.GetEnumerator();
          
            while (fEnumerator.MoveNext())
            {
                DataRow r = dtFormats.NewRow();
                r[0] = fEnumerator.Current.Key;
                r[1] = fEnumerator.Current.Value;
                dtFormats.Rows.Add(r);
            }
        }

        private void LoadRules()
        {
            dtRules.Rows.Clear();
            // Rules are copied by index, so the grid rows keep the creator's list order.
            for (int i = 0; i < ediRuleCreator.Rules.Count; i++)
            {
                RuleDisplay rd = ediRuleCreator.Rules[i];
                DataRow r = dtRules.NewRow();
                r[0] = rd.Position;
                r[1] = rd.Rule;
                dtRules.Rows.Add(r);
            }
        }
   
        private void LoadElementEqualities()
        {
            dtElementEq.Rows.Clear();
 
            for (int i = 0; i < ediRuleCreator.ElementEqualities.Count; i++)
            {
                ElementEqualityDisplay ed = ediRuleCreator.ElementEqualities[i];
                DataRow r = dtElementEq.NewRow();
                // Copies only Element and Rule; any other members of the display object are not
                // shown.
                r[0] = ed.Element;
                r[1] = ed.Rule;
                dtElementEq.Rows.Add(r);
            }
        }

        private void LoadSummaries()
        {
            dtSummaries.Rows.Clear();

            for (int i = 0; i < ediRuleCreator.Summaries.Count; i++)
            {
                SummaryDisplay sd = ediRuleCreator.Summaries[i];
                DataRow r = dtSummaries.NewRow();
                r[0] = sd.Element;
                r[1] = sd.Rule;
                dtSummaries.Rows.Add(r);
            }
        }

        private void LoadElementCounters()
        {
            dtElemCounters.Rows.Clear();
          
            for (int i = 0; i < ediRuleCreator.ElementCounterDisplays.Count; i++)
            {
                ElementCounterDisplay cd = ediRuleCreator.ElementCounterDisplays[i];
                DataRow r = dtElemCounters.NewRow();
                r[0] = cd.Element;
                r[1] = cd.Rule;
                dtElemCounters.Rows.Add(r);
            }
        }
        
        // refreshes the code list to include any recently added code lists
        private void LoadCodeLists()
        {
            // Child rows are removed before parent rows, so no code row is left pointing at a
            // parent ID that no longer exists while the relation is in place.
            dsCodeLists.Tables[1].Rows.Clear();
            dsCodeLists.Tables[0].Rows.Clear();
            IEnumerator<KeyValuePair<string,CodeList>> cEnumerator = ediRuleCreator.CodeLists.GetEnumerator();
            // IDs are numbered from 1 on each reload instead of coming from the code lists. The
            // first list gets 1, the second 2, and so on, so the IDs are unique within one load.
            int i = 1;
            while (cEnumerator.MoveNext())
            {
                DataRow parentRow = dtCodeLists.NewRow();
                parentRow[0] = i;
                parentRow[1] = cEnumerator.Current.Value.Name;
                dtCodeLists.Rows.Add(parentRow);
                CodeList codeList = cEnumerator.Current.Value;
                IEnumerator<KeyValuePair<string, Code>> valuesEnumerator = codeList.Codes.GetEnumerator();                
                while (valuesEnumerator.MoveNext())
                {
                    Code c = valuesEnumerator.Current.Value;
                    DataRow childRow = dtCodeListValues.NewRow();
                    // Each code takes the same number as its list. For example, every code of the
                    // second list enumerated gets ID 2 and appears under that list.
                    childRow[0] = i;
                    childRow[1] = c.Value;
                    childRow[2] = c.Description;
                    dtCodeListValues.Rows.Add(childRow);                    
                }
                // Incremented once per code list, after all of that list's codes are written.
                i++;
            }           
        }

        // Refreshes the composite segements grid to contain any newly added composite segments.
        private void LoadCompositeSegments()
        {
            // Rows are cleared first, so repeated calls show only the creator's current composite
            // segments.
            dtComSegments.Rows.Clear();
            IEnumerator<KeyValuePair<string, Segment>> cSegEnumerator = ediRuleCreator.CompositeSegments.GetEnumerator();
            while (cSegEnumerator.MoveNext())
            {
                DataRow r = dtComSegments.NewRow();
                r[0] = cSegEnumerator.Current.Value.Name;
                dtComSegments.Rows.Add(r);
            }
        }

        private void RefreshAll()
        {
            // Reloads every grid from whichever creator is current. Each Load method clears its
            // own table first, so the order of the calls does not matter.
            LoadSegments();
            LoadFileData();
            LoadElements();
            LoadCompositeSegments();
            LoadCodeLists();
            LoadFormats();
            LoadRules();
            LoadElementEqualities();
            LoadSummaries();
            LoadElementCounters();
        }

        private void LoadFileData()
        {
            dtFileData.Rows.Clear();
            // Each key/value pair becomes one Property/Data row, in the dictionary's enumeration
            // order.
            foreach (KeyValuePair<string, string> pair in ediRuleCreator.EDIRuleFileData)
            {
                string name;
                string value;
                name = pair.Key;
                value = pair.Value;
                DataRow r = dtFileData.NewRow();
                r[0] = name;
                r[1] = value;
                dtFileData.Rows.Add(r);
            }
        }

        private void LoadSegments()
        {
            // Same fill as the segment block in Init, but it clears first, so it can be called
            // again after segments are added.
            dtSegments.Rows.Clear();
            IEnumerator<KeyValuePair<string, Segment>> eEnumerator = ediRuleCreator.Segments.GetEnumerator();
            while (eEnumerator.MoveNext())
            {
                Segment s = eEnumerator.Current.Value;
                DataRow r = dtSegments.NewRow();
                r[0] = s.Name;
                dtSegments.Rows.Add(r);
            }         
        }

        private void LoadElements()
        {
            // Same columns and string conversions as the element block in Init; any change to the
            // layout must be made in both places.
            dtElements.Rows.Clear();
            IEnumerator<KeyValuePair<int, Element>> eEnumerator = ediRuleCreator.Elements.GetEnumerator();
            while (eEnumerator.MoveNext())
            {
                DataRow r = dtElements.NewRow();
                r[0] = eEnumerator.Current.Value.ElementNumber.ToString();
                r[1] = eEnumerator.Current.Value.DataType.ToString();
                r[2] = eEnumerator.Current.Value.Min.ToString();
                r[3] = eEnumerator.Current.Value.Max.ToString();
                r[4] = eEnumerator.Current.Value.Description;
                dtElements.Rows.Add(r);
            }
        }

        private void btnNewSegment_Click(object sender, System.EventArgs e)
        {
            // ShowDialog blocks until the dialog closes, so LoadSegments runs after any segment
            // has been added. The dialog is not given the creator, so the grid changes only
            // through this reload.
            Utility.WaitCursor();
          
            frmNewTemplateSegment a = new frmNewTemplateSegment();
            // The dialog takes this window's opacity.
            a.Opacity = this.Opacity;
            a.ShowDialog();
            this.LoadSegments();
        }

        private void ultraButton1_Click(object sender, System.EventArgs e)
        {
            // The save dialog opens on the creator's current save name. The name is changed and
            // the file is written only when the user confirms with OK; Cancel leaves SaveFilename
            // as it was.
            sf.FileName = ediRuleCreator.SaveFilename;           
            if (sf.ShowDialog() == DialogResult.OK)
            {
                ediRuleCreator.SaveFilename = sf.FileName;
                // Runs only after SaveFilename has been set to the name the user chose.
                ediRuleCreator.CreateFile();
            }
        }
    }
}
