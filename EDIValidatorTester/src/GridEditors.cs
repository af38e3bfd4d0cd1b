/*
 * Builds Infragistics grid cell editors that let a user pick a value from a list. Each list
 * factory fills a DataTable, binds it to a hidden UltraDropDown that it adds to the given form,
 * and uses that drop-down as the value list of an EditorWithCombo. GetNumericEditor instead
 * returns a masked integer editor. The enum factories use fixed rows pairing an int ID with a
 * caption. The element, format, composite and code-list factories load rows from a passed
 * collection and reload them from frmRuleCreator.ediRuleCreator after an add dialog closes. Any
 * exception inside a factory's try block is swallowed and that factory returns null, so callers
 * must expect a null editor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using SolnoVel;

namespace EDIValidatorTester
{
    /// <summary>
    /// Holds no fields, so every call builds a fresh table, drop-down and editor. Calling a factory
    /// twice adds two hidden drop-downs to the host form.
    /// </summary>
    internal static class GridEditors
    {
        #region GetUsageType

        /// <summary>
        /// Returns an int-typed combo editor listing the Usage values NOTUSED, REQUIRED and
        /// OPTIONAL. It returns null if any step throws, for example when hostForm is null and the
        /// Controls.Add call fails.
        /// </summary>
        internal static EmbeddableEditorBase GetUsageType(Form hostForm)
        {
            // Starting at null means the empty catch path below returns null rather than a
            // half-built editor.
            EmbeddableEditorBase editor = null;

            try
            {
                DataTable dtItems = new DataTable("Usage");
                // The ID column is typed int to match the editor's int DataType. The caption
                // column gets no type, so it defaults to string.
                dtItems.Columns.Add("ID", typeof(int));
                dtItems.Columns.Add("Usage");

                // Rows appear in the list in the order added here: NOT USED, REQUIRED, OPTIONAL.
                DataRow drItem = dtItems.NewRow();
                // The enum is cast to its underlying int because that is what the cell stores. A
                // cell holding any Usage value not added here, such as USE_DEFAULT, has no caption
                // row in this list.
                drItem[0] = (int)Usage.NOTUSED;
                drItem[1] = "NOT USED";
                dtItems.Rows.Add(drItem);

                drItem = dtItems.NewRow();
                drItem[0] = (int)Usage.REQUIRED;
                drItem[1] = "REQUIRED";
                dtItems.Rows.Add(drItem);

                drItem = dtItems.NewRow();
                drItem[0] = (int)Usage.OPTIONAL;
                drItem[1] = "OPTIONAL";
                dtItems.Rows.Add(drItem);

                // A new settings object per editor keeps the ValueList and DataType of one editor
                // apart from every other.
                DefaultEditorOwnerSettings editorSettings = null;
                editorSettings = new DefaultEditorOwnerSettings();

                // The drop-down stays invisible on the form and shows only as the cell's drop
                // list. Adding it to hostForm.Controls places it in the form's control tree, so it
                // is disposed along with the form.
                UltraDropDown dropDown = new UltraDropDown();
                dropDown.Visible = false;
                hostForm.Controls.Add(dropDown);

                // The drop-down is bound to the DataTable itself, so later row changes to dtItems
                // show in the list without rebinding.
                dropDown.DataSource = dtItems;
                // ValueMember and DisplayMember must match dtItems column names exactly. The cell
                // stores the ID and shows the text, so a cell holding (int)Usage.REQUIRED reads
                // "REQUIRED".
                dropDown.ValueMember = "ID";
                dropDown.DisplayMember = "Usage";

                // Linking the drop-down as ValueList is what turns the editor's stored int into
                // the caption the user sees.
                editorSettings.ValueList = dropDown;
                editorSettings.DataType = typeof(int);

                // The editor is only assigned once every earlier step has succeeded, so a failure
                // part way leaves it null.
                editor = new EditorWithCombo(new DefaultEditorOwner(editorSettings));
            }
            catch
            {
            }

            return editor;
        }

        #endregion GetUsageType

        #region GetElementConstraintType

        /// <summary>
        /// Returns an int-typed combo editor over five ElementPairType values, each with a readable
        /// caption. It returns null on any exception.
        /// </summary>
        internal static EmbeddableEditorBase GetElementConstraintType(Form hostForm)
        {
            EmbeddableEditorBase editor = null;

            try
            {
                DataTable dtItems = new DataTable("Element Pair");
                dtItems.Columns.Add("ID", typeof(int));
                dtItems.Columns.Add("Constraint");

                DataRow drItem = dtItems.NewRow();
                // Rows run Pair, Conditional, Required, ListConditional, Exclusion, and the list
                // shows them in that order.
                drItem[0] = (int)ElementPairType.Pair;
                drItem[1] = "Pair Constraint";
                dtItems.Rows.Add(drItem);

                drItem = dtItems.NewRow();
                drItem[0] = (int)ElementPairType.Conditional;
                drItem[1] = "Conditional Constraint";
                dtItems.Rows.Add(drItem);

                drItem = dtItems.NewRow();
                drItem[0] = (int)ElementPairType.Required;
                drItem[1] = "Required Constraint";
                dtItems.Rows.Add(drItem);

                drItem = dtItems.NewRow();
                drItem[0] = (int)ElementPairType.ListConditional;
                drItem[1] = "List Conditional";
                dtItems.Rows.Add(drItem);

                drItem = dtItems.NewRow();
                drItem[0] = (int)ElementPairType.Exclusion;
                drItem[1] = "Exclusion Constraint";
                dtItems.Rows.Add(drItem);

                DefaultEditorOwnerSettings editorSettings = null;
                editorSettings = new DefaultEditorOwnerSettings();

                UltraDropDown dropDown = new UltraDropDown();
                dropDown.Visible = false;
                hostForm.Controls.Add(dropDown);

                dropDown.DataSource = dtItems;
                // The pairing works as in the Usage editor: a cell storing
                // (int)ElementPairType.Exclusion shows "Exclusion Constraint".
                dropDown.ValueMember = "ID";
                dropDown.DisplayMember = "Constraint";

                editorSettings.ValueList = dropDown;
                editorSettings.DataType = typeof(int);

                editor = new EditorWithCombo(new DefaultEditorOwner(editorSettings));
            }
            catch
            {
            }

            return editor;
        }

        #endregion GetElementConstraintType

        #region GetRuleOperatorType

        /// <summary>
        /// Returns an int-typed combo editor over the six RuleOperator comparisons, spelling each
        /// one out. It returns null on any exception.
        /// </summary>
        internal static EmbeddableEditorBase GetRuleOperatorType(Form hostForm)
        {
            EmbeddableEditorBase editor = null;

            try
            {
                DataTable dtItems = new DataTable("Rule Operator");
                dtItems.Columns.Add("ID", typeof(int));
                dtItems.Columns.Add("Operator");

                DataRow drItem = dtItems.NewRow();
                // Each operator enum is stored as its int, with a caption such as "Greater Than Or
                // Equal To" for GE.
                drItem[0] = (int)RuleOperator.EQ;
                drItem[1] = "Equal";
                dtItems.Rows.Add(drItem);

                drItem = dtItems.NewRow();
                drItem[0] = (int)RuleOperator.NE;
                drItem[1] = "Not Equal";
                dtItems.Rows.Add(drItem);

                drItem = dtItems.NewRow();
                drItem[0] = (int)RuleOperator.GT;
                drItem[1] = "Greater Than";
                dtItems.Rows.Add(drItem);

                drItem = dtItems.NewRow();
                drItem[0] = (int)RuleOperator.GE;
                drItem[1] = "Greater Than Or Equal To";
                dtItems.Rows.Add(drItem);

                drItem = dtItems.NewRow();
                drItem[0] = (int)RuleOperator.LT;
                drItem[1] = "Less Than";
                dtItems.Rows.Add(drItem);

                drItem = dtItems.NewRow();
                drItem[0] = (int)RuleOperator.LE;
                drItem[1] = "Less Than Or Equal To";
                dtItems.Rows.Add(drItem);

                DefaultEditorOwnerSettings editorSettings = null;
                editorSettings = new DefaultEditorOwnerSettings();

                UltraDropDown dropDown = new UltraDropDown();
                dropDown.Visible = false;
                hostForm.Controls.Add(dropDown);

                dropDown.DataSource = dtItems;
                dropDown.ValueMember = "ID";
                dropDown.DisplayMember = "Operator";

                editorSettings.ValueList = dropDown;
                editorSettings.DataType = typeof(int);

                editor = new EditorWithCombo(new DefaultEditorOwner(editorSettings));
            }
            catch
            {
            }

            return editor;
        }

        #endregion GetRuleOperatorType

        #region GetSegmentType

        /// <summary>
        /// Returns an int-typed combo editor with two SegmentType rows, General and Composite. It
        /// returns null on any exception.
        /// </summary>
        internal static EmbeddableEditorBase GetSegmentType(Form hostForm)
        {
            EmbeddableEditorBase editor = null;

            try
            {
                // The table name is only a label. Binding uses the column names, and the display
                // column "Segment Type" contains a space that DisplayMember must repeat exactly.
                DataTable dtItems = new DataTable("Usage");
                dtItems.Columns.Add("ID", typeof(int));
                dtItems.Columns.Add("Segment Type");

                DataRow drItem = dtItems.NewRow();
                drItem[0] = (int)SegmentType.General;
                drItem[1] = "General";
                dtItems.Rows.Add(drItem);

                drItem = dtItems.NewRow();
                drItem[0] = (int)SegmentType.Composite;
                drItem[1] = "Composite";
                dtItems.Rows.Add(drItem);

                DefaultEditorOwnerSettings editorSettings = null;
                editorSettings = new DefaultEditorOwnerSettings();

                UltraDropDown dropDown = new UltraDropDown();
                dropDown.Visible = false;
                hostForm.Controls.Add(dropDown);

                dropDown.DataSource = dtItems;
                dropDown.ValueMember = "ID";
                dropDown.DisplayMember = "Segment Type";

                editorSettings.ValueList = dropDown;
                editorSettings.DataType = typeof(int);

                editor = new EditorWithCombo(new DefaultEditorOwner(editorSettings));
            }
            catch
            {
            }

            return editor;
        }

        #endregion GetSegmentType

        #region GetFormatType

        /// <summary>
        /// Returns an int-typed combo editor choosing between FormatType.Independent and
        /// FormatType.Dependent. It returns null on any exception.
        /// </summary>
        internal static EmbeddableEditorBase GetFormatType(Form hostForm)
        {
            EmbeddableEditorBase editor = null;

            try
            {
                DataTable dtItems = new DataTable("FormatType");
                dtItems.Columns.Add("ID", typeof(int));
                dtItems.Columns.Add("Type");

                DataRow drItem = dtItems.NewRow();
                drItem[0] = (int)FormatType.Independent;
                drItem[1] = "Independent";
                dtItems.Rows.Add(drItem);

                drItem = dtItems.NewRow();
                drItem[0] = (int)FormatType.Dependent;
                drItem[1] = "Dependent";
                dtItems.Rows.Add(drItem);

                DefaultEditorOwnerSettings editorSettings = null;
                editorSettings = new DefaultEditorOwnerSettings();

                UltraDropDown dropDown = new UltraDropDown();
                dropDown.Visible = false;
                hostForm.Controls.Add(dropDown);

                dropDown.DataSource = dtItems;
                dropDown.ValueMember = "ID";
                dropDown.DisplayMember = "Type";

                editorSettings.ValueList = dropDown;
                editorSettings.DataType = typeof(int);

                editor = new EditorWithCombo(new DefaultEditorOwner(editorSettings));
            }
            catch
            {
            }

            return editor;
        }

        #endregion GetFormatType

        #region GetNumericEditor

        /// <summary>
        /// Needs no form and builds no drop-down. It also has no try block, so an exception here
        /// reaches the caller instead of producing null.
        /// </summary>
        internal static EmbeddableEditorBase GetNumericEditor()
        {
            EmbeddableEditorBase editor = null;

            DefaultEditorOwnerSettings editorSettings = null;
            editorSettings = new DefaultEditorOwnerSettings();
            // The int DataType means the editor's value is an integer rather than the masked text.
            editorSettings.DataType = typeof(int);
            editor = new EditorWithMask(new DefaultEditorOwner(editorSettings));
            // MaskInput is assigned on the same settings object the owner was built from, after
            // the editor exists.
            editorSettings.MaskInput = "nnn";

            return editor;
        }

        #endregion GetNumericEditor

        #region GetMaskUsageType

        /// <summary>
        /// Like GetUsageType, but the third row is USE_DEFAULT instead of OPTIONAL. A cell holding
        /// Usage.OPTIONAL therefore has no caption row here.
        /// </summary>
        internal static EmbeddableEditorBase GetMaskUsageType(Form hostForm)
        {
            EmbeddableEditorBase editor = null;

            try
            {
                DataTable dtItems = new DataTable("Usage");
                dtItems.Columns.Add("ID", typeof(int));
                dtItems.Columns.Add("Usage");

                DataRow drItem = dtItems.NewRow();
                drItem[0] = (int)Usage.NOTUSED;
                drItem[1] = "NOT USED";
                dtItems.Rows.Add(drItem);

                drItem = dtItems.NewRow();
                drItem[0] = (int)Usage.REQUIRED;
                drItem[1] = "REQUIRED";
                dtItems.Rows.Add(drItem);

                drItem = dtItems.NewRow();
                drItem[0] = (int)Usage.USE_DEFAULT;
                drItem[1] = "USE DEFAULT";
                dtItems.Rows.Add(drItem);

                DefaultEditorOwnerSettings editorSettings = null;
                editorSettings = new DefaultEditorOwnerSettings();

                UltraDropDown dropDown = new UltraDropDown();
                dropDown.Visible = false;
                hostForm.Controls.Add(dropDown);

                dropDown.DataSource = dtItems;
                dropDown.ValueMember = "ID";
                dropDown.DisplayMember = "Usage";

                editorSettings.ValueList = dropDown;
                editorSettings.DataType = typeof(int);

                editor = new EditorWithCombo(new DefaultEditorOwner(editorSettings));
            }
            catch
            {
            }

            return editor;
        }

        #endregion GetMaskUsageType

        /// <summary>
        /// Reports whether Text matches an item in the value list. The index starts at -1, and any
        /// other value after GetValue counts as a match, so the check relies on GetValue leaving or
        /// setting -1 when no item matches.
        /// </summary>
        private static bool IsItemInList(IValueList objCombo, string Text)
        {
            int itemIndex = -1;
            objCombo.GetValue(Text, ref itemIndex);
            return itemIndex != -1;
        }

        /// <summary>
        /// Builds a string-keyed combo listing element numbers with their data type and Min/Max
        /// columns. It adds a "New Element" context menu and a check on leaving edit mode that
        /// offers to create an element the user typed but the list lacks.
        /// </summary>
        internal static EmbeddableEditorBase GetElementsEditor(Form
            hostForm, SortedDictionary<int, Element> elements)
        {
            EmbeddableEditorBase editor = null;

            try
            {
                DataTable dtItems = new DataTable("Elements");
                // Element has no column type, so element numbers are held as strings, while Min
                // and Max are typed int.
                dtItems.Columns.Add("Element");
                dtItems.Columns.Add("DataType");
                dtItems.Columns.Add("Min", typeof(int));
                dtItems.Columns.Add("Max", typeof(int));

                // A SortedDictionary enumerates in ascending key order, so rows start out sorted
                // by key.
                foreach (KeyValuePair<int, Element> element in elements)
                {
                    DataRow drItem = dtItems.NewRow();
                    drItem[0] = element.Value.ElementNumber;
                    drItem[1] = element.Value.DataType.ToString();
                    drItem[2] = element.Value.Min;
                    drItem[3] = element.Value.Max;
                    dtItems.Rows.Add(drItem);
                }

                DefaultEditorOwnerSettings editorSettings
                    = null;
                editorSettings = new DefaultEditorOwnerSettings();

                UltraDropDown dropDown = new UltraDropDown();
                dropDown.Visible = false;
                hostForm.Controls.Add(dropDown);

                dropDown.DataSource = dtItems;

                // The context menu sits on the drop-down, so it is reached by right-clicking the
                // open list.
                ContextMenuStrip menu = new ContextMenuStrip();

                ToolStripMenuItem mainMenu = new ToolStripMenuItem("New Element");
                mainMenu.Click += new EventHandler(
                    delegate(object sender, EventArgs e)
                        {
                            // ShowDialog blocks until the add dialog closes, so the reload below
                            // only runs afterwards.
                            frmAddNewElement addElement = new frmAddNewElement();

                            addElement.ShowDialog();


                            // The list is cleared and refilled from
                            // frmRuleCreator.ediRuleCreator.Elements, not from the elements
                            // parameter. This runs even if the dialog was cancelled, so afterwards
                            // the list mirrors that shared collection whatever was passed in.
                            dtItems.Rows.Clear();
                            foreach (KeyValuePair
                            <int, Element> element in
                                frmRuleCreator
                                    . ediRuleCreator
                                    .Elements)
                            {
                                DataRow drItem =
                                    dtItems.NewRow();
                                drItem[0] = element.Value.ElementNumber;
                                drItem[1] = element.
                                    Value.DataType.ToString();
                                drItem[2] = element.Value.Min;
                                drItem[3] = element.Value.Max;
                                dtItems.Rows.Add(
                                    drItem);
                            }
                        });

                menu.Items.Add(mainMenu);
                dropDown.ContextMenuStrip = menu;

                // Value and display both use the Element column, so a cell shows exactly the
                // element number it stores.
                dropDown.ValueMember = "Element";
                dropDown.DisplayMember = "Element";

                editorSettings.ValueList = dropDown;
                // DataType is int while the Element column holds strings, so typed digits are
                // compared against string element numbers when matching.
                editorSettings.DataType = typeof(int);

                editor = new EditorWithCombo(new DefaultEditorOwner(editorSettings));
                // The handler captures editor, dropDown and dtItems. Attaching it after editor is
                // assigned ensures the closure refers to the created editor.
                editor.BeforeExitEditMode
                    +=
                    new BeforeExitEditModeEventHandler(
                    delegate(object sender, BeforeExitEditModeEventArgs e)
                        {
                            // Empty text and text already in the list skip the whole block. Only
                            // an unknown, non-empty entry leads to the prompt.
                            if (editor.CurrentEditText != string.Empty
                                && !IsItemInList(dropDown, editor.CurrentEditText))
                            {
                                if (MessageBox.Show("Would you like to add it now?", "Element does not exist",
                                                    MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk,
                                                    MessageBoxDefaultButton.Button1) ==
                                    DialogResult.Yes)
                                {
                                    // The dialog is pre-filled with the typed number. If
                                    // Convert.ToInt32 fails, as it would for "12a", the exception
                                    // is swallowed and the dialog opens without a preset.
                                    frmAddNewElement addElement =
                                        new frmAddNewElement();
                                    try
                                    {
                                        addElement.
                                            ElementNumber =
                                            Convert.ToInt32(
                                            editor.
                                                CurrentEditText);
                                    }
                                    catch
                                    {
                                    }
                                    addElement.ShowDialog();

                                    // The reload makes a newly added element appear in the list
                                    // before the edit ends.
                                    dtItems.Rows.Clear();
                                    foreach (var element in
                                        frmRuleCreator.
                                            ediRuleCreator.
                                            Elements)
                                    {
                                        DataRow drItem =
                                            dtItems.NewRow();
                                        drItem[0] = element
                                            .Value.
                                            ElementNumber;
                                        drItem[1] = element
                                            .Value.
                                            DataType.
                                            ToString();
                                        drItem[2] = element
                                            .Value.Min;
                                        drItem[3] = element
                                            .Value.Max;
                                        dtItems.Rows.Add(
                                            drItem);
                                    }
                                }

                                // This runs whether the user answered Yes or No. Typing "123"
                                // stores 123, while typing "abc" fails TryParse and stores
                                // String.Empty.
                                int val = 0;
                                if (Int32.TryParse(editor.CurrentEditText, out val))
                                {
                                    editor.Value = val;
                                }
                                else
                                {
                                    editor.Value = String.Empty;
                                }
                            }
                        });
            }
            catch
            {
            }

            return editor;
        }

        /// <summary>
        /// Builds a string-typed combo listing format names with their format text. It adds a "New
        /// Format..." context menu and a prompt when the typed name is not listed.
        /// </summary>
        internal static EmbeddableEditorBase GetFormatsEditor(Form hostForm, Dictionary<string, string> formats)
        {
            EmbeddableEditorBase editor = null;

            try
            {
                DataTable dtItems = new DataTable("Formats");
                dtItems.Columns.Add("Name");
                dtItems.Columns.Add("Format");

                // Each key becomes the Name shown and stored, and its value fills the Format
                // column.
                foreach (KeyValuePair<string, string> element in formats)
                {
                    DataRow drItem = dtItems.NewRow();
                    drItem[0] = element.Key;
                    drItem[1] = element.Value;
                    dtItems.Rows.Add(drItem);
                }

                DefaultEditorOwnerSettings
                    editorSettings
                    = null;
                editorSettings = new DefaultEditorOwnerSettings();

                UltraDropDown dropDown = new UltraDropDown();
                dropDown.Visible = false;
                hostForm.Controls.Add(dropDown);

                dropDown.DataSource = dtItems;

                ContextMenuStrip menu = new ContextMenuStrip();

                ToolStripMenuItem mainMenu = new ToolStripMenuItem("New Format...");
                mainMenu.Click += new EventHandler(
                    delegate(object sender, EventArgs e)
                        {
                            frmNewFormat addFormat = new frmNewFormat();

                            addFormat.ShowDialog();


                            // The reload comes from frmRuleCreator.ediRuleCreator.ElementFormats,
                            // not the formats parameter, and runs even if the dialog was
                            // cancelled.
                            dtItems.Rows.Clear();
                            foreach (KeyValuePair
                            <string, string>
                                format in
                                frmRuleCreator
                                    . ediRuleCreator
                                    .ElementFormats)
                            {
                                DataRow drItem =
                                    dtItems.NewRow();
                                drItem[0] = format.Key;
                                drItem[1] = format.Value;
                                dtItems.Rows.Add(
                                    drItem);
                            }
                        });

                menu.Items.Add(mainMenu);
                dropDown.ContextMenuStrip = menu;

                // Name is both the stored value and the caption, matching the string DataType set
                // below.
                dropDown.ValueMember = "Name";
                dropDown.DisplayMember = "Name";

                editorSettings.ValueList = dropDown;
                editorSettings.DataType = typeof(string);

                editor = new EditorWithCombo(new DefaultEditorOwner(editorSettings));
                editor.BeforeExitEditMode
                    +=
                    new BeforeExitEditModeEventHandler(
                    delegate(object sender, BeforeExitEditModeEventArgs e)
                        {
                            // As in the elements editor, only a non-empty name missing from the
                            // list leads to the prompt.
                            if (editor.CurrentEditText != string.Empty
                                && !IsItemInList(dropDown, editor.CurrentEditText))
                            {
                                if (MessageBox.Show("Would you like to add it now?", "format does not exist",
                                                    MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk,
                                                    MessageBoxDefaultButton.Button1) ==
                                    DialogResult.Yes)
                                {
                                    frmNewFormat addFormat =
                                        new frmNewFormat();
                                    try
                                    {
                                        // Pre-fills the new format's name with the typed text. Any
                                        // exception from the setter is swallowed and the dialog
                                        // still opens.
                                        addFormat.FormatName = editor.CurrentEditText;
                                    }
                                    catch
                                    {
                                    }
                                    // After the dialog closes the list is rebuilt, so a format
                                    // saved there becomes selectable.
                                    addFormat.ShowDialog();

                                    // Unlike the elements editor, this handler sets no value after
                                    // the prompt, so the editor keeps whatever text was typed.
                                    dtItems.Rows.Clear();
                                    foreach (var format in
                                        frmRuleCreator.
                                            ediRuleCreator.
                                            ElementFormats)
                                    {
                                        DataRow drItem =
                                            dtItems.NewRow();
                                        drItem[0] = format.Key;
                                        drItem[1] = format.
                                            Value;
                                        dtItems.Rows.Add(
                                            drItem);
                                    }
                                }
                            }
                        });
            }
            catch
            {
            }

            return editor;
        }

        /// <summary>
        /// Builds a string-typed combo of composite segment names taken from each Segment's Name,
        /// not from the dictionary keys. It returns null on any exception.
        /// </summary>
        internal static EmbeddableEditorBase GetCompositesEditor(Form hostForm,
                                                                 SortedDictionary<string, Segment> segments)
        {
            EmbeddableEditorBase editor = null;

            try
            {
                DataTable dtItems = new DataTable("Composites");
                dtItems.Columns.Add("Composite Element");

                foreach (KeyValuePair<string, Segment> element in segments)
                {
                    DataRow drItem = dtItems.NewRow();
                    // The row holds the segment's Name property, so a key that differs from its
                    // segment's name is never shown.
                    drItem[0] = element.Value.Name;
                    dtItems.Rows.Add(drItem);
                }

                DefaultEditorOwnerSettings
                    editorSettings
                    = null;
                editorSettings = new DefaultEditorOwnerSettings();

                UltraDropDown dropDown = new UltraDropDown();
                dropDown.Visible = false;
                hostForm.Controls.Add(dropDown);

                dropDown.DataSource = dtItems;

                ContextMenuStrip menu = new ContextMenuStrip();

                // The menu says "New Element" and opens frmAddNewElement, but the refill reads
                // frmRuleCreator.ediRuleCreator.CompositeSegments.
                ToolStripMenuItem mainMenu = new ToolStripMenuItem("New Element");
                mainMenu.Click += new EventHandler(
                    delegate(object
                                 sender, EventArgs e)
                        {
                            frmAddNewElement
                                addElement =
                                    new
                                    frmAddNewElement();

                            addElement.ShowDialog();


                            // Rows are cleared and rebuilt even if the dialog was cancelled.
                            dtItems.Rows.Clear();
                            foreach (var element in
                                frmRuleCreator.
                                    ediRuleCreator.
                                    CompositeSegments)
                            {
                                DataRow drItem =
                                    dtItems.NewRow();
                                drItem[0] = element
                                    .Value.Name;

                                dtItems.Rows.Add(
                                    drItem);
                            }
                        });

                menu.Items.Add(mainMenu);
                dropDown.ContextMenuStrip = menu;

                // The name column serves as both stored value and caption for the string cell.
                dropDown.ValueMember = "Composite Element";
                dropDown.DisplayMember = "Composite Element";

                editorSettings.ValueList = dropDown;
                editorSettings.DataType = typeof(string);

                // No BeforeExitEditMode handler is attached, so a typed name missing from the list
                // brings no prompt.
                editor = new EditorWithCombo(new DefaultEditorOwner(editorSettings));
            }
            catch
            {
            }

            return editor;
        }

        /// <summary>
        /// Builds a string-typed combo of code-list names from each CodeList's Name. A "New
        /// CodeList" menu reloads the names after its dialog closes, and any exception makes the
        /// factory return null.
        /// </summary>
        internal static EmbeddableEditorBase GetCodeListEditor(Form hostForm,
                                                               Dictionary<string, CodeList> codeLists)
        {
            EmbeddableEditorBase editor = null;

            try
            {
                DataTable dtItems = new DataTable("CodeList");
                dtItems.Columns.Add("Code List Name");

                foreach (KeyValuePair<string, CodeList> element in codeLists)
                {
                    DataRow drItem = dtItems.NewRow();
                    drItem[0] = element.Value.Name;
                    dtItems.Rows.Add(drItem);
                }

                DefaultEditorOwnerSettings
                    editorSettings
                    = null;
                editorSettings = new DefaultEditorOwnerSettings();

                UltraDropDown dropDown = new UltraDropDown();
                dropDown.Visible = false;
                hostForm.Controls.Add(dropDown);

                dropDown.DataSource = dtItems;

                
                ContextMenuStrip menu = new ContextMenuStrip();

                ToolStripMenuItem mainMenu = new ToolStripMenuItem("New CodeList");
                mainMenu.Click += new EventHandler(
                    delegate(object
                                 sender, EventArgs e)
                    {
                        // The modal dialog must close before the list is cleared.
                        frmNewCodeList addCodeList = new frmNewCodeList();

                        addCodeList.ShowDialog();

                        // The refill reads frmRuleCreator.ediRuleCreator.CodeLists rather than the
                        // codeLists parameter.
                        dtItems.Rows.Clear();

                        foreach (KeyValuePair<string, CodeList>element in
                            frmRuleCreator.ediRuleCreator.CodeLists)
                        {
                            DataRow drItem = dtItems.NewRow();
                            drItem[0] = element.Value.Name;

                            dtItems.Rows.Add(drItem);
                        }
                    });

                menu.Items.Add(mainMenu);
                dropDown.ContextMenuStrip = menu;

                // The single name column is both value and display, so the cell stores the code
                // list's name.
                dropDown.ValueMember = "Code List Name";
                dropDown.DisplayMember = "Code List Name";

                editorSettings.ValueList = dropDown;
                editorSettings.DataType = typeof(string);

                editor = new EditorWithCombo(new DefaultEditorOwner(editorSettings));
            }
            catch
            {
            }

            // The result is null if anything above threw, including a null hostForm or a null
            // codeLists collection.
            return editor;
        }
    }
}
