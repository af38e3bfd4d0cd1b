/*
 * Renders an EDI rule structure into the tvSEF tree and handles the editor form's toolbar, menus,
 * grids and keyboard commands. ParseStructure walks a Loop hierarchy from the root and records
 * every nested loop in LoopCollection, setting each child's Parent on the way. CreateSegmentNode
 * builds each segment's subtree of elements, composite components, accepted values, constraints
 * and rules. The grid double-click and "new" handlers open a modal editor, then reload the
 * matching grid from ediRuleCreator once the dialog closes. Save and Save As reset the form-level
 * canSave flag, and CheckEmptyLoop clears it before any file is written.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using SolnoVel;
using Infragistics.Win.UltraWinTabControl;
using EDIValidatorTester.Properties;
using Infragistics.Win.UltraWinGrid;
using System.Diagnostics;

namespace EDIValidatorTester
{
    public partial class frmRuleCreator : Form
    {
        /// <summary>
        /// Sets parentNode's text from main, then adds main's own segments first and its child
        /// loops after them, so segment nodes always come before loop nodes under one parent. The
        /// casts to LightWeightLoop throw InvalidCastException for any other Loop type.
        /// </summary>
        private void ParseStructure(Loop main, UltraTreeNode parentNode)
        {
            // Only the root takes the plain-name branch. Child loops get Parent assigned before
            // the recursive call, so they always show repeat information.
            if (main.Parent != null)
            {
                if (main.RepetitionIndefinite)
                {
                    // The literal ends in a space and the description part starts with one. Name
                    // "2000" with description "Detail" gives "2000 Repeat>1  [Detail]" with two
                    // spaces; without a description it gives "2000 Repeat>1 ".
                    parentNode.Text = ((LightWeightLoop)main).Name + " Repeat>1 " + ((main.Description != null && main.Description != "") ? (" [" + main.Description + "]") : "");
                }
                else
                {
                    // With MaximumOccurrences 5 and description "Detail" this gives "2000 Repeat=5
                    // [Detail]". A null or empty description adds nothing.
                    parentNode.Text = ((LightWeightLoop)main).Name + " Repeat=" + main.MaximumOccurrences.ToString() + ((main.Description != null && main.Description != "") ? (" [" + main.Description + "]") : "");
                }
            }
            else
            {
                parentNode.Text = ((LightWeightLoop)main).Name;
            }

            // Only nodes shallower than level 4 start expanded, so deep branches load collapsed.
            if (parentNode.Level < 4) parentNode.Expanded = true;

            foreach (DataSegment seg in main.Segments)
            {
                CreateSegmentNode(parentNode, seg);
            }
            foreach (Loop lp in main.Loops)
            {
                // Loops are appended in pre-order, each one before its own children, and segment
                // loops are included. The root loop passed in by the caller is not added here.
                LoopCollection.Add(lp);
                // Parent must be set before the recursive call, because that call's root test
                // reads it.
                lp.Parent = main;
                // A segment loop with at least one segment is shown only as its first segment's
                // node, tagged with the segment. Its other segments and any nested loops are not
                // shown or walked. A segment loop with no segments falls through and becomes an
                // ordinary branch node.
                if (lp.IsSegmentLoop && lp.Segments.Count > 0)
                {
                    // CreateSegmentNode adds segNode to parentNode.Nodes.
                    UltraTreeNode segNode = CreateSegmentNode(parentNode, lp.Segments[0]);
                }
                else
                {
                    // A branch node's Tag is the Loop itself, which is how tvSEF_KeyDown tells
                    // loops from segments. Its text is filled in by the recursive call.
                    UltraTreeNode loopNode = new UltraTreeNode();
                    loopNode.Tag = lp;
                    loopNode.Override.NodeAppearance.Image = Resources.Branch;
                    loopNode.Override.ActiveNodeAppearance.Image = Resources.Branch_View;
                    parentNode.Nodes.Add(loopNode);
                    ParseStructure(lp, loopNode);
                }
            }
        }

        /// <summary>
        /// Adds the segment node to parentNode before filling it. It then appends one child per
        /// element, then a "Constraints" node when there are constraints, then one node per
        /// semantic rule, and returns the new node.
        /// </summary>
        private static UltraTreeNode CreateSegmentNode(UltraTreeNode parentNode, DataSegment seg)
        {
            UltraTreeNode segNode = new UltraTreeNode();
            segNode.Override.NodeAppearance.Image = Resources.Segment;
            segNode.Tag = seg;
            parentNode.Nodes.Add(segNode);

            // Name "N1", OrdinalNumber 3 and usage REQUIRED with no description give "N1[3]
            // Repeat=>1 Usage=REQUIRED". The description is appended as " [text]" only when it is
            // non-empty.
            if (seg.RepeatIndefinite)
            {
                segNode.Text = ((LightWeightSegment)seg).Name + "[" + ((LightWeightSegment)seg).OrdinalNumber.ToString() +
                                "] Repeat=>1" +
                                " Usage=" + seg.Usage.ToString() +
                                ((seg.Description != null && seg.Description != "") ? (" [" + seg.Description + "]") : "");
            }
            else
            {
                // A bounded segment shows its maximum instead. With MaximumOccurrences 2 the text
                // becomes "N1[3] Repeat=2 Usage=REQUIRED".
                segNode.Text = ((LightWeightSegment)seg).Name + "[" + ((LightWeightSegment)seg).OrdinalNumber.ToString() +
                                "] Repeat=" + seg.MaximumOccurrences +
                                " Usage=" + seg.Usage.ToString() +
                                ((seg.Description != null && seg.Description != "") ? (" [" + seg.Description + "]") : "");
            }
            // x is the 1-based position of the element within the segment. It advances once per
            // element, composites included, and builds labels such as "[N101]", "[N102]".
            int x = 1;
            // Argument 0 is right-aligned in a field of width 5. Wider labels such as "[N102]" are
            // not cut off. A composite component label "[1]" is padded to "  [1]".
            string dataFormat = "{0,5}  {1}  {2}  {3}  {4} {5}";
            foreach (DataElement element in seg.Elements)
            {
                UltraTreeNode eleNode = new UltraTreeNode();
                eleNode.Override.NodeAppearance.Image = Resources.Element;
                eleNode.Tag = element;
                segNode.Nodes.Add(eleNode);
                // For segment "N1", the second element with number 98, Min 2 and Max 3 starts
                // "[N102]     98  Min:2  Max: 3  DataType=" followed by the type and " Usage="
                // with the usage.
                eleNode.Text = String.Format(dataFormat, new object[]{"[" + ((LightWeightSegment)seg).Name + x.ToString("D2")+"]",
                                                    ((LightWeightElement)element).ElementNumber.ToString(),
                                                    "Min:" + element.MinimumLength.ToString(),
                                                    "Max: " + element.MaximumLength.ToString(),
                                                    "DataType=" + element.DataType.ToString(),
                                                    "Usage=" + element.Usage.ToString()});
                // NOTUSED elements get a gray colour and the not-used icon, and OPTIONAL ones get
                // the selection icon. A composite icon set below replaces either icon, but the
                // gray colour stays.
                if (element.Usage == Usage.NOTUSED)
                {
                    eleNode.Override.NodeAppearance.Image = Resources.Element_NotUsed;
                    eleNode.Override.NodeAppearance.ForeColor = System.Drawing.Color.Gray;
                }
                else if (element.Usage == Usage.OPTIONAL)
                {
                    eleNode.Override.NodeAppearance.Image = Resources.Element_Selection;
                }

                if (((LightWeightElement)element).Composite)
                {
                    eleNode.Override.NodeAppearance.Image = Resources.CompositeElement;
                }

                // Composite elements get a " Composite" suffix and one child per component.
                // Components are numbered by j from 1, independent of x.
                if (((LightWeightElement)element).Composite)
                {
                    eleNode.Text += " Composite";
                    int j = 1;
                    foreach (DataElement comp in element.Elements)
                    {
                        UltraTreeNode subComp = new UltraTreeNode();
                        subComp.Override.NodeAppearance.Image = Resources.Element;
                        if (comp.Usage == Usage.NOTUSED)
                        {
                            subComp.Override.NodeAppearance.Image = Resources.Element_NotUsed;
                            subComp.Override.NodeAppearance.ForeColor = System.Drawing.Color.Gray;
                        }
                        else if (comp.Usage == Usage.OPTIONAL)
                        {
                            subComp.Override.NodeAppearance.Image = Resources.Element_Selection;
                        }
                        eleNode.Nodes.Add(subComp);
                        subComp.Text = String.Format(dataFormat, new object[]{"["+j.ToString()+"]",
                                                    ((LightWeightElement)comp).ElementNumber.ToString(),
                                                    "Min:" + comp.MinimumLength.ToString(),
                                                    "Max: " + comp.MaximumLength.ToString(),
                                                    "DataType=" + comp.DataType.ToString(),
                                                    "Usage=" + comp.Usage.ToString()});
                        // A component with accepted values gets an "Accepted Values" child. The
                        // code list name appears in brackets only when it is not blank.
                        if (comp.HasAcceptedValues())
                        {
                            UltraTreeNode subValues = new UltraTreeNode();
                            subValues.Override.NodeAppearance.Image = Resources.ElementValue;
                            subComp.Nodes.Add(subValues);
                            if (string.IsNullOrWhiteSpace(comp.CodeListName))
                            {
                                subValues.Text = "Accepted Values";
                            }
                            else
                            {
                                subValues.Text = "Accepted Values[" + comp.CodeListName + "]";
                            }
                            foreach (string value in comp.AcceptedValues)
                            {
                                UltraTreeNode subvalue = new UltraTreeNode();
                                subValues.Nodes.Add(subvalue);
                                string valueS = value;
                                // Component values take a description only from comp.Codes, never
                                // from a CodeList. A value with no entry is shown bare.
                                if (comp.Codes != null && comp.Codes.ContainsKey(valueS))
                                {
                                    valueS = valueS + " : " + comp.Codes[valueS];
                                }
                                subvalue.Text = valueS;
                            }
                        }
                        j++;
                    }
                }

                // The element's own accepted-values node is added after any composite component
                // nodes, so it is the last child under eleNode.
                if (element.HasAcceptedValues())
                {
                    UltraTreeNode veleNode = new UltraTreeNode();
                    veleNode.Override.NodeAppearance.Image = Resources.ElementValue;
                    eleNode.Nodes.Add(veleNode);
                    if (string.IsNullOrWhiteSpace(element.CodeListName))
                    {
                        veleNode.Text = "Accepted Values";
                    }
                    else
                    {
                        veleNode.Text = "Accepted Values[" + element.CodeListName + "]";
                    }
                    foreach (string value in element.AcceptedValues)
                    {
                        UltraTreeNode element_accepted_value = new UltraTreeNode();
                        veleNode.Nodes.Add(element_accepted_value);
                        string valueS = value;
                        // The lookup order is Codes first, then CodeList.Codes using its
                        // Description. A value "01" whose Codes entry is "Buyer" shows as "01 :
                        // Buyer". A value found in neither shows only "01".
                        if (element.Codes != null && element.Codes.ContainsKey(valueS))
                        {
                            valueS = valueS + " : " + element.Codes[valueS];
                        }
                        else if (element.CodeList != null && element.CodeList.Codes.ContainsKey(valueS))
                        {
                            valueS = valueS + " : " + element.CodeList.Codes[valueS].Description;
                        }
                        element_accepted_value.Text = valueS;
                    }
                }
                // This runs after all of the element's children are built, so x always matches the
                // element just finished.
                x++;
            }

            // The whole Constraints node, with all five constraint kinds below, is built only when
            // HasElementPairConstraints() returns true.
            if (seg.HasElementPairConstraints())
            {
                UltraTreeNode constraintsNode = new UltraTreeNode();
                constraintsNode.Override.NodeAppearance.Image = Resources.Constraints;
                segNode.Nodes.Add(constraintsNode);
                constraintsNode.Text = "Constraints";
                foreach (ElementPairConstraint pc in seg.ElementPairConstraints)
                {
                    UltraTreeNode pcNode = new UltraTreeNode();
                    pcNode.Override.NodeAppearance.Image = Resources.Pair_Constraint;
                    constraintsNode.Nodes.Add(pcNode);
                    // Each ordinal is followed by a comma. Ordinals 2 and 3 give "Pair
                    // Contraints:2,3," with a trailing comma, and an empty ordinal list leaves
                    // just the prefix.
                    pcNode.Text = "Pair Contraints:";
                    foreach (int i in pc.ElementOrdinals)
                    {
                        pcNode.Text += i.ToString() + ",";
                    }
                }

                foreach (ElementConditionalConstraint pc in seg.ElementConditionalConstraints)
                {
                    UltraTreeNode pcNode = new UltraTreeNode();
                    pcNode.Override.NodeAppearance.Image = Resources.Condition_Constraint;
                    constraintsNode.Nodes.Add(pcNode);
                    pcNode.Text = "Conditional Contraints:";
                    foreach (int i in pc.ElementOrdinals)
                    {
                        pcNode.Text += i.ToString() + ",";
                    }
                }

                foreach (ElementRequiredConstraint pc in seg.ElementRequiredConstraint)
                {
                    UltraTreeNode pcNode = new UltraTreeNode();
                    pcNode.Override.NodeAppearance.Image = Resources.Required_Constraint;
                    constraintsNode.Nodes.Add(pcNode);
                    pcNode.Text = "Required Contraints: At least one element required:";
                    foreach (int i in pc.ElementOrdinals)
                    {
                        pcNode.Text += i.ToString() + ",";
                    }
                }

                foreach (ElementListConditionalConstraint list in seg.ElementListConditionConstraints)
                {
                    UltraTreeNode pcNode = new UltraTreeNode();
                    // List constraints reuse the Required_Constraint icon, so only the text prefix
                    // tells these nodes apart from required constraints.
                    pcNode.Override.NodeAppearance.Image = Resources.Required_Constraint;
                    constraintsNode.Nodes.Add(pcNode);
                    pcNode.Text = "List Contraints:";
                    foreach (int i in list.ElementOrdinals)
                    {
                        pcNode.Text += i.ToString() + ",";
                    }
                }

                foreach (ElementExclusionConstraint e in seg.ElementExclusionConstraints)
                {
                    UltraTreeNode pcNode = new UltraTreeNode();
                    // Exclusion constraints also use the Required_Constraint icon and differ only
                    // by the "Exclusion Contraints:" prefix.
                    pcNode.Override.NodeAppearance.Image = Resources.Required_Constraint;
                    constraintsNode.Nodes.Add(pcNode);
                    pcNode.Text = "Exclusion Contraints:";
                    foreach (int i in e.ElementOrdinals)
                    {
                        pcNode.Text += i.ToString() + ",";
                    }
                }
            }

            // Rule nodes are always the last children of the segment node. Their text comes from
            // each rule's ToString().
            foreach (SemanticRule rule in seg.Rules)
            {
                UltraTreeNode ruleNode = new UltraTreeNode();
                segNode.Nodes.Add(ruleNode);
                ruleNode.Text = "Rule=" + rule.ToString();
            }
            return segNode;
        }

        /// <summary>
        /// Also reached from the context menu with null arguments. When no row is active it does
        /// nothing.
        /// </summary>
        private void dgSegments_DoubleClick(object sender, EventArgs e)
        {
            if (this.dgSegments.ActiveRow != null)
            {
                Utility.WaitCursor();
                frmNewTemplateSegment frm = new frmNewTemplateSegment();
                frm.Opacity = this.Opacity;
                // Cell 0 holds the key into ediRuleCreator.Segments. ShowDialog blocks until the
                // editor closes, and LoadSegments then reloads the grid whatever the dialog
                // result.
                frm.DisplaySegment(ediRuleCreator.Segments[this.dgSegments.ActiveRow.Cells[0].Value.ToString()]);
                frm.ShowDialog();
                LoadSegments();
            }
        }

        private void dgElements_DoubleClick(object sender, EventArgs e)
        {
            if (this.dgElements.ActiveRow != null)
            {
                Utility.WaitCursor();
                frmAddNewElement frm = new frmAddNewElement();
                frm.Opacity = this.Opacity;
                // The element key is an integer parsed from cell 0. Convert.ToInt32 throws
                // FormatException if the cell text is not numeric.
                frm.DisplayElement(ediRuleCreator.Elements[Convert.ToInt32(this.dgElements.ActiveRow.Cells[0].Value.ToString())]);
                frm.ShowDialog();
                LoadElements();
            }
        }

        /// <summary>
        /// Walks the loop and all its descendants. It shows one warning per loop with no segments,
        /// so two empty nested loops raise two message boxes. It only ever clears canSave, so the
        /// caller must set it to true first.
        /// </summary>
        private void CheckEmptyLoop(Loop loop)
        {
            if (loop.Segments.Count == 0)
            {
                Utility.ShowExclamation("Loop " + loop.Name + " has no segments\n" +
                                        "Either remove the loop or add a segment before saving", "Cannot Save");
                canSave = false;
            }
            foreach (Loop l in loop.Loops)
            {
                CheckEmptyLoop(l);
            }
        }

        /// <summary>
        /// One handler serves menu and toolbar items and picks the action by comparing sender with
        /// each control reference. Any exception not caught further in lands in the final catch and
        /// is shown as an "unexpected error" message.
        /// </summary>
        private void ToolBarHandler(object sender, EventArgs e)
        {
            Utility.WaitCursor();
            try
            {
                if (sender == this.mnOpenFile)
                {
                    // Cancelling the open dialog leaves the current rules and file name untouched.
                    DialogResult r = of.ShowDialog();
                    if (DialogResult.OK == r)
                    {
                        // Open resets the application before loading, here and on the toolbar.
                        ResetApplication();
                        ediRuleCreator.EDIRuleFilename = this.of.FileName;
                        this.LoadRulesFile();
                    }
                }

                else if (sender == this.tiOpenTextFile)
                {
                    // Process.Start is given the rule file path itself, so the file opens in
                    // whatever program is associated with it. Nothing happens when no rule file
                    // name is set.
                    if (!string.IsNullOrWhiteSpace(ediRuleCreator.EDIRuleFilename))
                        Process.Start(ediRuleCreator.EDIRuleFilename);
                }

                else if (sender == this.tsHelp)
                {
                    // The help file is looked up in the folder the application started from.
                    Help.ShowHelp(this, Application.StartupPath + "\\" + "EDIRulesCreatorHelp.chm");
                }

                else if (sender == this.tsNewElement)
                {
                    Utility.WaitCursor();
                    this.NewElement(null, null);
                }

                else if (sender == this.tsNewCompositeSegment)
                {
                    Utility.WaitCursor();
                    this.btnNewComposite_Click(null, null);
                }

                else if (sender == this.tsAbout)
                {
                    AboutBox aboutBox = new AboutBox();
                    aboutBox.ShowDialog();
                }

                else if (sender == this.tsNewBasicSegment)
                {
                    Utility.WaitCursor();
                    this.btnNewSegment_Click(null, null);
                }

                else if (sender == this.tsNewCodeList)
                {
                    Utility.WaitCursor();
                    this.btnNewCodeList_Click(null, null);
                }

                else if (sender == this.tsNewElementFormat)
                {
                    Utility.WaitCursor();
                    this.btnNewFormat_Click(null, null);
                }

                else if (sender == this.mnSave || sender == this.tsSave)
                {
                    Utility.WaitCursor();
                    // canSave is reset to true, then cleared (with a warning) for each loop under
                    // the main loop that has no segments, before deciding.
                    canSave = true;
                    // When the main loop has no child loops this foreach does nothing and canSave
                    // stays true. The "Loops.Count == 0" branches below therefore behave like the
                    // canSave branches, without the check.
                    foreach (Loop loop in ediRuleCreator.MainLoop.Loops)
                        CheckEmptyLoop(loop);
                    // With no save name yet, the user is asked for one. The file is written only
                    // when the dialog returns OK and, if there are loops, when no empty loop was
                    // found.
                    if (ediRuleCreator.SaveFilename == string.Empty)
                    {
                        if (ediRuleCreator.MainLoop.Loops.Count == 0)
                        {
                            // The dialog is seeded with the current save name before being shown.
                            sf.FileName = ediRuleCreator.SaveFilename;
                            if (sf.ShowDialog() == DialogResult.OK)
                            {
                                ediRuleCreator.SaveFilename = sf.FileName;
                                ediRuleCreator.CreateFile();
                            }
                        }
                        else
                        {
                            if (canSave)
                            {
                                sf.FileName = ediRuleCreator.SaveFilename;
                                if (sf.ShowDialog() == DialogResult.OK)
                                {
                                    ediRuleCreator.SaveFilename = sf.FileName;
                                    ediRuleCreator.CreateFile();
                                }
                            }
                        }
                    }
                    else
                    {
                        // With a save name already set, the file is rewritten without prompting.
                        // Only the canSave path catches errors locally; an exception from the
                        // no-loop path reaches the outer handler's message.
                        if (ediRuleCreator.MainLoop.Loops.Count == 0)
                        {
                            ediRuleCreator.CreateFile();
                        }
                        else
                        {
                            if (canSave)
                            {
                                try
                                {
                                    ediRuleCreator.CreateFile();
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(ex.Message, "Error");
                                }
                            }
                        }
                    }
                }

                else if (sender == this.mnSaveAs)
                {
                    // Save As always shows the dialog, and the empty-loop check applies only when
                    // the main loop has child loops.
                    Utility.WaitCursor();
                    sf.FileName = ediRuleCreator.SaveFilename;
                    if (ediRuleCreator.MainLoop.Loops.Count != 0)
                    {
                        canSave = true;
                        foreach (Loop loop in ediRuleCreator.MainLoop.Loops)
                            CheckEmptyLoop(loop);
                        if (canSave)
                        {
                            sf.FileName = ediRuleCreator.SaveFilename;
                            if (sf.ShowDialog() == DialogResult.OK)
                            {
                                try
                                {
                                    // SaveFilename is changed before CreateFile runs. If
                                    // CreateFile throws, EDIRuleFilename and the window title keep
                                    // their old values while SaveFilename already holds the new
                                    // name.
                                    ediRuleCreator.SaveFilename = sf.FileName;
                                    ediRuleCreator.CreateFile();
                                    ediRuleCreator.EDIRuleFilename = sf.FileName;
                                    // Saving "rules.txt" sets the title to "EDI Rules Creator
                                    // [rules.txt]". Only this path updates the title.
                                    this.Text = "EDI Rules Creator" + " [" + System.IO.Path.GetFileName(ediRuleCreator.EDIRuleFilename) + "]";

                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(ex.Message, "Error");
                                }
                            }
                        }
                    }
                    else
                    {
                        // With no loops, Save As writes the file without updating EDIRuleFilename
                        // or the title. Errors here go to the outer catch.
                        sf.FileName = ediRuleCreator.SaveFilename;
                        if (sf.ShowDialog() == DialogResult.OK)
                        {
                            ediRuleCreator.SaveFilename = sf.FileName;
                            ediRuleCreator.CreateFile();
                        }
                    }
                }

                else if (sender == this.tsOpen)
                {
                    // Same steps as the Open menu item.
                    DialogResult r = of.ShowDialog();
                    if (DialogResult.OK == r)
                    {
                        ResetApplication();
                        ediRuleCreator.EDIRuleFilename = this.of.FileName;
                        this.LoadRulesFile();
                    }

                }

                else if (sender == this.tsRefresh)
                {
                    Utility.WaitCursor();
                    RefreshAll();
                }

                else if (sender == this.mnExit)
                {
                    // Closing raises frmSEFCreator_FormClosing, so Exit still asks for
                    // confirmation.
                    this.Close();
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show("An unexpected error occurred.\n" + "Error: " + exception.Message);
            }
        }

        private void chkTransparent_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkTransparent.Checked == true)
            {
                // Checking the box sets opacity to 0.8 and the editor to 80. Under
                // neTransparent_ValueChanged's formula, 80 * 0.01 gives the same 0.8, so the two
                // stay consistent.
                this.Opacity = 0.8;
                this.neTransparent.Value = 80;
                this.neTransparent.Enabled = true;

                this.Refresh();
            }
            else
            {
                // Unchecking restores full opacity and disables the editor, so the value cannot
                // change while transparency is off.
                this.Opacity = 1;
                this.neTransparent.Value = 100;
                this.neTransparent.Enabled = false;
            }
        }

        private void frmSEFCreator_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The default button is Cancel. Only an explicit Yes lets the form close; No and
            // Cancel both set e.Cancel.
            DialogResult result = MessageBox.Show("Are you sure you want to exit?", "Quit Application", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);
            if (result != DialogResult.Yes)
            {
                e.Cancel = true;
                return;
            }
        }

        private void dgCodeList_DoubleClick(object sender, EventArgs e)
        {
            if (this.dgCodeList.ActiveRow != null)
            {
                Utility.WaitCursor();
                // Code lists are keyed by the second column, cell 1, unlike the other grids. A key
                // that is not found makes the double-click do nothing.
                if (ediRuleCreator.CodeLists.ContainsKey(this.dgCodeList.ActiveRow.Cells[1].Value.ToString()))
                {
                    frmNewCodeList frm = new frmNewCodeList();
                    frm.Opacity = this.Opacity;
                    frm.DisplayCodeList(ediRuleCreator.CodeLists[this.dgCodeList.ActiveRow.Cells[1].Value.ToString()]);
                    frm.ShowDialog();
                    LoadCodeLists();
                }
            }
        }

        private void dgFormats_DoubleClick(object sender, EventArgs e)
        {
            if (this.dgFormats.ActiveRow != null)
            {
                // The format grid gives the name in cell 0 and the format text in cell 1. Both
                // strings are passed to the editor instead of the dictionary entry.
                if (ediRuleCreator.ElementFormats.ContainsKey(this.dgFormats.ActiveRow.Cells[0].Value.ToString()))
                {
                    Utility.WaitCursor();
                    frmNewFormat frm = new frmNewFormat();
                    frm.Opacity = this.Opacity;
                    frm.DisplayElementFormat(this.dgFormats.ActiveRow.Cells[0].Value.ToString(),
                                            this.dgFormats.ActiveRow.Cells[1].Value.ToString());
                    frm.ShowDialog();
                    LoadFormats();
                }
            }
        }

        private void btnNewFormat_Click(object sender, EventArgs e)
        {
            Utility.WaitCursor();
            frmNewFormat frm = new frmNewFormat();
            frm.Opacity = this.Opacity;
            frm.ShowDialog();
            LoadFormats();
        }

        /// <summary>
        /// Adds a Like condition to band 0 only. Conditions are added, not replaced, so the search
        /// buttons clear filters first. An out-of-range column is skipped, and an exception while
        /// adding a condition is swallowed, leaving the grid as it was.
        /// </summary>
        public static void AddFilter(UltraGrid grid, int columnIndex, string filterString)
        {
            //// adds filter based on specified column
            //// on a specific grid
            if (grid != null && grid.DisplayLayout.Bands.Count > 0)
            {
                if (columnIndex < grid.DisplayLayout.Bands[0].Columns.Count)
                {
                    try
                    {
                        grid.DisplayLayout.Bands[0].ColumnFilters[columnIndex].FilterConditions.Add(
                            Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Like,
                            filterString);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        public static void ClearAllFilters(UltraGrid grid)
        {
            // Clears every column filter on band 0, so each grid shows all its rows again.
            if (grid != null && grid.DisplayLayout.Bands.Count > 0)
            {
                //// Clears Filters on specified grid
                grid.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();
            }
        }

        /// <summary>
        /// Has an event-handler signature so it can be wired to a control and also called directly
        /// with nulls from the toolbar and context menu.
        /// </summary>
        private void NewElement(object sender, EventArgs e)
        {
            frmAddNewElement frm = new frmAddNewElement();
            frm.Opacity = this.Opacity;
            frm.ShowDialog();
            LoadElements();
        }

        private void dgComposites_DoubleClick(object sender, EventArgs e)
        {
            if (this.dgComposites.ActiveRow != null)
            {
                Utility.WaitCursor();
                frmNewCompositeSegment frm = new frmNewCompositeSegment();
                frm.Opacity = this.Opacity;
                frm.DisplayCompositeElement(ediRuleCreator.CompositeSegments[this.dgComposites.ActiveRow.Cells[0].Value.ToString()]);
                frm.ShowDialog();
                LoadCompositeSegments();
            }
        }

        private void ContextMenuHandler(object sender, ToolStripItemClickedEventArgs e)
        {
            // The "view" items call the grid double-click handlers, which do nothing when the grid
            // has no active row.
            if (e.ClickedItem == this.mnNewCS)
            {
                this.btnNewComposite_Click(null, null);
            }
            else if (e.ClickedItem == this.mnCSView)
            {
                this.dgComposites_DoubleClick(null, null);
            }
            else if (e.ClickedItem == this.mnTSNew)
            {
                this.btnNewSegment_Click(null, null);
            }
            else if (e.ClickedItem == this.mnTSView)
            {
                this.dgSegments_DoubleClick(null, null);
            }
            else if (e.ClickedItem == this.mnNewElement)
            {
                this.NewElement(null, null);
            }
            else if (e.ClickedItem == this.mnElementView)
            {
                this.dgElements_DoubleClick(null, null);
            }
            else if (e.ClickedItem == this.mnNewCodeList)
            {
                this.btnNewCodeList_Click(null, null);
            }
            else if (e.ClickedItem == this.mnCLView)
            {
                this.dgCodeList_DoubleClick(null, null);
            }
        }

        private void neTransparent_ValueChanged(object sender, EventArgs e)
        {
            // The editor's value is read as a percentage: 80 becomes opacity 0.8, and 100 becomes
            // 1.0.
            this.Opacity = Convert.ToDouble(this.neTransparent.Value) * 0.01;
        }

        private void btnTempSegmentSearch_Click(object sender, EventArgs e)
        {
            // Clearing first means each search replaces the previous filter instead of narrowing
            // it.
            ClearAllFilters(this.dgSegments);
            AddFilter(this.dgSegments, 0, this.txtTemplateSegment.Text);
        }

        private void btnShowAllTemplateSegment_Click(object sender, EventArgs e)
        {
            ClearAllFilters(this.dgSegments);
        }

        private void btnSearchElements_Click(object sender, EventArgs e)
        {
            ClearAllFilters(this.dgElements);
            AddFilter(this.dgElements, 0, this.txtElementNumber.Text);
        }

        private void btnShowAllElements_Click(object sender, EventArgs e)
        {
            ClearAllFilters(this.dgElements);
        }

        private void btnSearchComposite_Click(object sender, EventArgs e)
        {
            ClearAllFilters(this.dgComposites);
            AddFilter(this.dgComposites, 0, this.txtCompositeElement.Text);
        }

        private void btnCompShowAll_Click(object sender, EventArgs e)
        {
            ClearAllFilters(this.dgComposites);
        }

        private void label4_Click(object sender, EventArgs e)
        {

        }

        private void dgFileData_DoubleClick(object sender, EventArgs e)
        {
            if (this.dgFileData.ActiveRow != null)
            {
                Utility.WaitCursor();
                frmNewFileData frm = new frmNewFileData();
                frm.Opacity = this.Opacity;
                // The editor is given ediRuleCreator.EDIRuleFileData along with the selected key
                // from cell 0 and that key's current value.
                frm.FileData = ediRuleCreator.EDIRuleFileData;
                string fileData = this.dgFileData.ActiveRow.Cells[0].Value.ToString();
                frm.DisplayFileData(fileData, ediRuleCreator.EDIRuleFileData[fileData]);
                frm.ShowDialog();
                LoadFileData();
            }
        }

        private void btnNewFileData_Click(object sender, EventArgs e)
        {
            Utility.WaitCursor();
            frmNewFileData frm = new frmNewFileData();
            frm.Opacity = this.Opacity;
            frm.FileData = ediRuleCreator.EDIRuleFileData;
            frm.ShowDialog();
            LoadFileData();
        }

        private void btnDeleteFileData_Click(object sender, EventArgs e)
        {
            if (this.dgFileData.ActiveRow != null)
            {
                // Only Yes deletes. A key that is no longer in EDIRuleFileData does nothing, and
                // no message is shown.
                if (MessageBox.Show("Are you sure you want to delete this file data?", "Confirmation", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    string fileData = this.dgFileData.ActiveRow.Cells[0].Value.ToString();
                    if (ediRuleCreator.EDIRuleFileData.ContainsKey(fileData))
                    {
                        ediRuleCreator.EDIRuleFileData.Remove(fileData);
                        MessageBox.Show("File data deleted successfully");
                        LoadFileData();
                    }
                }
            }
            else
            {
                MessageBox.Show("Please select a file data");
            }
        }

        private void tiMarkOptional_Click(object sender, EventArgs e)
        {
            MarkSelectedSegmentUsage(Usage.OPTIONAL);
        }

        private void tiMarkRequired_Click(object sender, EventArgs e)
        {
            MarkSelectedSegmentUsage(Usage.REQUIRED);
        }

        private void MarkSelectedSegmentUsage(Usage usage)
        {
            // Only the first selected node counts, and only when its Tag is a DataSegment. Loop,
            // element and value nodes are ignored.
            if (this.tvSEF.SelectedNodes.Count > 0 && this.tvSEF.SelectedNodes[0].Tag != null && this.tvSEF.SelectedNodes[0].Tag is DataSegment)
            {
                DataSegment seg = (this.tvSEF.SelectedNodes[0].Tag as DataSegment);
                seg.Usage = usage;
                // The model's usage is changed first, then UpdateSegment is given the segment and
                // its node to refresh the display.
                this.UpdateSegment(seg, this.tvSEF.SelectedNodes[0]);
            }
        }

        private void tvSEF_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // Segment deletion passes the loop from the parent node's Tag. For a segment loop
                // shown by its first segment, that parent is the enclosing loop's node, so the
                // enclosing loop is passed.
                if (this.tvSEF.SelectedNodes.Count > 0 && this.tvSEF.SelectedNodes[0].Tag is DataSegment)
                {
                    try
                    {
                        DataSegment seg = this.tvSEF.SelectedNodes[0].Tag as DataSegment;
                        Loop loop = this.tvSEF.SelectedNodes[0].Parent.Tag as Loop;
                        UltraTreeNode node = this.tvSEF.SelectedNodes[0];
                        UltraTreeNode parentNode = this.tvSEF.SelectedNodes[0].Parent;
                        this.DeleteSegment(seg, loop, parentNode, node);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("An unexpected error occurred while trying to delete the selected segment\n" + ex.Message);
                    }
                }
                else if (this.tvSEF.SelectedNodes.Count > 0 && this.tvSEF.SelectedNodes[0].Tag is Loop)
                {
                    // Loop deletion is not wrapped in the try/catch used for segments, so its
                    // exceptions reach the caller. Note the argument order: loop, parent loop,
                    // parent node, then the loop's own node.
                    Loop loop = this.tvSEF.SelectedNodes[0].Tag as Loop;
                    Loop parentLoop = this.tvSEF.SelectedNodes[0].Parent.Tag as Loop;
                    UltraTreeNode node = this.tvSEF.SelectedNodes[0].Parent;
                    UltraTreeNode subNode = this.tvSEF.SelectedNodes[0];
                    this.DeleteLoop(loop, parentLoop, node, subNode);
                }
            }
        }
    }
}
