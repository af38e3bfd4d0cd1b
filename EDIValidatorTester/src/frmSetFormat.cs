/*
 * Edits the formatting rules attached to one DataElement through a grid bound to an in-memory
 * DataTable. ShowFormats fills the table from the element's FormatCollection, one row per
 * ElementFormat. The user adds, edits and deletes rows, and Save rebuilds the whole collection
 * from the rows. It replaces the element's formats only when every row passes validation. Each row
 * has a Type: 0 hides the pivot element number and value cells, and 1 shows them. InitializeRow,
 * AfterRowInsert and AfterCellUpdate keep that visibility in step with Type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using SolnoVel;

namespace EDIValidatorTester
{
	public partial class frmSetFormat : Form
	{

        

		/// <summary>
		/// Values are used as cell indexes into both dtTable rows and grid rows, so they must match
		/// the order in which Init adds the columns.
		/// </summary>
		private enum GridColumns //Grid Column Enumeration
		{
			Type = 0,
			ElementNumber = 1,
			ElementValue = 2,
			Format = 3,

		}

		/// <summary>
		/// Set by ShowFormats or the DataElement property; btnSave_Click writes the rebuilt formats
		/// into it.
		/// </summary>
		private DataElement element;
        private DataTable dtTable = new DataTable();
        Infragistics.Win.EmbeddableEditorBase formatTypeEditor;
        Infragistics.Win.EmbeddableEditorBase formatEditor;
        Infragistics.Win.EmbeddableEditorBase numericEditor;

        /*********** Constructor and Initializer ****************/
		#region Constructor & Initializer

		/// <summary>
		/// Form constructor. Calls the Init() method to set-up the parameters needed.
		/// This includes the grid columns and editors.
		/// </summary>
		public frmSetFormat()
		{
			InitializeComponent();
			Init();
		}

		/// <summary>
		/// Set-up the columns and editors of the grid.
		/// </summary>
		private void Init()
		{

            // Columns are added by name only, so each has string type; the ints assigned later are
            // stored as text, which is why cell values are compared with "0" and "1".
            dtTable.Columns.Add("Type");
            dtTable.Columns.Add("Element#");
            dtTable.Columns.Add("ElementValue");
            dtTable.Columns.Add("Format");

            dgFormats.DrawFilter = new NoFocusRectDrawFilter();
            dgFormats.DataSource = dtTable;

            formatTypeEditor = GridEditors.GetFormatType(this);
            // Format choices come from the static frmRuleCreator.ediRuleCreator.ElementFormats,
            // which must be set before this form is constructed.
            formatEditor = GridEditors.GetFormatsEditor(this,frmRuleCreator.ediRuleCreator.ElementFormats );
            numericEditor = GridEditors.GetNumericEditor();
        }
		#endregion


		#region Public methods and Events

		/// <summary>
		/// Dataelement property
		/// </summary>
		public SolnoVel.DataElement DataElement
		{
			
			
			get
			{ return element; }
			set { element = value; }
		}

		/// <summary>
		/// Displays the formats for an element
		/// </summary>
		/// <param name="element"></param>
		public void ShowFormats(SolnoVel.DataElement element)
		{
			if (element == null)
				return;


            this.Text = "Set Format for Element [ " + element.ElementNumber + " ]";


			// Rows are appended to whatever the table already holds.
			this.element = element;
			DataRow r;

			foreach (SolnoVel.ElementFormat f in element.FormatCollection)
			{

				r = dtTable.NewRow();

				// Type is derived from the pivot ordinal: ordinal 0 gives a Type 0 row, while
				// ordinal 3 with value "X" gives a Type 1 row showing 3 and "X". Only the first
				// Format's name is shown per rule.
				if (f.PivotElementOrdinal == 0)
				{
				
					r[(int)GridColumns.Type] = 0;
					r[(int)GridColumns.ElementNumber] = f.PivotElementOrdinal;
					r[(int)GridColumns.ElementValue] = f.PivotElementValue;
					r[(int) GridColumns.Format] = f.FormatCollection[0].Name;
				}
				else
				{
					r[(int)GridColumns.Type] = 1;
					r[(int)GridColumns.ElementNumber] = f.PivotElementOrdinal;
					r[(int)GridColumns.ElementValue] = f.PivotElementValue;
					r[(int)GridColumns.Format] = f.FormatCollection[0].Name;
				}

				dtTable.Rows.Add(r); 

			}




		}


		/// <summary>
		/// Add rows for entering formats
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnFormat_Click(object sender, EventArgs e)
		{
			
			try
			{

				// The new row defaults to Type 0 with ordinal 0, so its pivot cells start hidden
				// and Save writes ordinal 0 for it.
				DataRow newRow = dtTable.NewRow();
				
				

				newRow[(int) GridColumns.Type] = 0;
				newRow[(int) GridColumns.ElementNumber] = 0;
				newRow[(int) GridColumns.ElementValue] = "";
				newRow[(int) GridColumns.Format] = "";
				dtTable.Rows.Add(newRow);
			}
			catch
			{}
            
		   
		}


        private void dgFormats_InitializeRow(object sender, InitializeRowEventArgs e) {
            e.Row.Cells[(int) GridColumns.Type].Editor = formatTypeEditor;
            e.Row.Cells[(int) GridColumns.Format].Editor = formatEditor;
            e.Row.Cells[(int) GridColumns.ElementNumber].Editor = numericEditor;

            // Runs for every row as it is bound, so rows loaded by ShowFormats get the same
            // editors and visibility as new ones.
            if (e.Row.Cells[(int) GridColumns.Type].Value.ToString() == "0")
            {
                e.Row.Cells[(int) GridColumns.ElementNumber].Hidden = true;
                e.Row.Cells[(int) GridColumns.ElementValue].Hidden = true;
            }
            else
            {
                e.Row.Cells[(int) GridColumns.ElementNumber].Hidden = false;
                e.Row.Cells[(int) GridColumns.ElementValue].Hidden = false;
            }
        }



		/// <summary>
		/// Saves the input anf set it in the dataelement object
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnSave_Click(object sender, EventArgs e)
		{

			try
			{


                List<ElementFormat> formats = new List<ElementFormat>();
                ElementFormat f;
                Format format;

				// Rows are checked one at a time; the first failing row shows a message and
				// returns before the element is touched.
				foreach (DataRow row in dtTable.Rows)
				{

                    f = new ElementFormat();

					if (row[(int)GridColumns.ElementNumber].ToString() == String.Empty)
					{
						MessageBox.Show("Element number must be an integer");
						return;
					}
					
					// A non-numeric ordinal makes Convert.ToInt32 throw, and the catch below
					// reports it.
					f.PivotElementOrdinal = Convert.ToInt32(row[(int)GridColumns.ElementNumber]);
					f.PivotElementValue = row[(int)GridColumns.ElementValue].ToString();

                    if (String.IsNullOrWhiteSpace(row[(int)GridColumns.Format].ToString()))
					{
						MessageBox.Show("Missing Format");
						return;
					}

                    // Each row becomes an ElementFormat holding exactly one Format.
                    format = new Format(row[(int)GridColumns.Format].ToString(), String.Empty);
                  
                    f.FormatCollection.Add(format);
					formats.Add(f);
				}

				// The element's collection is replaced only after every row has been converted, so
				// a failed save leaves its old formats in place.
				element.FormatCollection.Clear();
				foreach (ElementFormat ef in formats)
					element.FormatCollection.Add(ef);

				this.Close();
			}
			catch(Exception ex)
			{
				Utility.ShowExclamation("An unexpected error occurred\nPlease make sure that all data is entered\nError:" 
                    + ex.Message,"Error");
			
			}
		}


		/// <summary>
		/// Event handler of rows being inserted. 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void dgFormats_AfterRowInsert(object sender, RowEventArgs e)
		{
			// Rows added through the grid's fixed add-row on top get the same Type 0 defaults as
			// btnFormat_Click.
			e.Row.Cells[(int)GridColumns.Type].Value = 0;
			e.Row.Cells[(int)GridColumns.ElementNumber].Value = 0;
			e.Row.Cells[(int)GridColumns.ElementNumber].Hidden = true;
			e.Row.Cells[(int)GridColumns.ElementValue].Hidden = true;

		}

		private void dgFormats_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			e.Layout.Bands[0].Columns[(int)GridColumns.ElementNumber].Editor = numericEditor ;
          

		}

	
		private void btnClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}
        #endregion


        #region Context menu events

        /// <summary>
        /// When mouse right-click, what happens?
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ContextMenuHandler(object sender, ToolStripItemClickedEventArgs e)
        {
            // Menu items reuse the button handlers, passing null sender and args.
            if (e.ClickedItem == mnNew)
                btnFormat_Click(null, null);
            else
            {

                if (e.ClickedItem == mnDelete)
                   DeleteFormat(null, null);
                


            }



        }


        /// <summary>
        /// Deletes the format from the collection
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DeleteFormat(object sender, EventArgs e)
        { 
            
            if(dgFormats.ActiveRow != null)
            {
                // The default button is Button3 (Cancel), and only Yes deletes the row.
                DialogResult  diag = MessageBox.Show("Are you sure you want to delete this format?", "Confirm", 
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button3);

                if (diag == DialogResult.Yes)
                {
                    dgFormats.ActiveRow.Delete();
                }

            }
            else
            {
                MessageBox.Show("Please select a row", "No format selected",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }



        #endregion

        private void dgFormats_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            // The grid's own delete prompt is turned off because DeleteFormat has already asked
            // for confirmation.
            e.DisplayPromptMsg = false;
        }

        private void dgFormats_AfterCellUpdate(object sender, CellEventArgs e)
        {

            // The column is matched by its header caption, which comes from the DataTable column
            // name "Type".
            if (e.Cell.Column.Header.Caption == "Type")
            {
                if (e.Cell.Value.ToString() == "0")
                {
                    e.Cell.Row.Cells[(int) GridColumns.ElementNumber].Hidden = true;
                    e.Cell.Row.Cells[(int)GridColumns.ElementValue].Hidden = true;
                    // Switching to Type 0 resets the hidden pivot to ordinal 0 and an empty value,
                    // so Save stores no stale pivot; switching to 1 keeps the current cell values.
                    e.Cell.Row.Cells[(int)GridColumns.ElementNumber].Value = 0;
                    e.Cell.Row.Cells[(int)GridColumns.ElementValue].Value = "";
                }
                else if (e.Cell.Value.ToString() == "1")
                {
                    e.Cell.Row.Cells[(int)GridColumns.ElementNumber].Hidden = false;
                    e.Cell.Row.Cells[(int)GridColumns.ElementValue].Hidden = false;


                }
            }

        }


   

    }
}
