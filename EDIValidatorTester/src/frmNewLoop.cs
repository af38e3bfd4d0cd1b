/*
 * Lets the user add a loop under a parent loop, optionally as a copy of an existing loop, or edit
 * or delete a loop shown in an Infragistics tree. For an add, the caller sets ParentLoop,
 * PivotLoop, PivotSegment, ParentNode and InsertAction. For an edit, the caller calls DisplayLoop
 * before the form loads, because Load enables Delete only in edit mode. In add mode, btnSave_Click
 * validates the input and builds the Loop. It then places the loop in ParentLoop.Loops through
 * AddLoop, registers it in frmRuleCreator.LoopCollection, renders its subtree with PrintStructure
 * and inserts the node where GetTreeInsertPosition says. In edit mode it rewrites the loop's
 * fields and the selected node's text, and either successful save closes the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EDIValidatorTester
{
    public class frmNewLoop : Form
    {
        /// <summary>
        /// Decides where AddLoop and GetTreeInsertPosition place the new loop relative to the
        /// pivot; the default NotSpecified appends at the end.
        /// </summary>
        private InsertAction sia = InsertAction.NotSpecified;
        /// <summary>
        /// The loop being edited; set only by DisplayLoop and used by the update branch of
        /// btnSave_Click and by the delete button.
        /// </summary>
        private SolnoVel.Loop currentLoop;
        /// <summary>
        /// Loop whose Loops list receives a new loop and from which DeleteLoop removes one; also
        /// the start of the ancestor walk in CheckParent. Must be set before saving in add mode or
        /// deleting.
        /// </summary>
        public SolnoVel.Loop ParentLoop;
        /// <summary>
        /// Sibling in ParentLoop.Loops that InsertBefore and InsertAfter place the new loop around;
        /// matched by reference, not by name.
        /// </summary>
        public SolnoVel.Loop PivotLoop;
        /// <summary>
        /// Tree node beside which the new node goes under ParentNode, and the node DeleteLoop
        /// removes from ParentNode.
        /// </summary>
        public Infragistics.Win.UltraWinTree.UltraTreeNode PivotSegment;
        /// <summary>
        /// Tree node whose text the update branch rewrites after an edit.
        /// </summary>
        private Infragistics.Win.UltraWinTree.UltraTreeNode selectedNode;
        private Infragistics.Win.UltraWinTree.UltraTree tree;
        /// <summary>
        /// Tree node that receives the new loop's node; it is expanded after an add.
        /// </summary>
        private Infragistics.Win.UltraWinTree.UltraTreeNode parentNode;
        /// <summary>
        /// Index in ParentLoop.Loops used by the last AddLoop call; -1 marks an append.
        /// </summary>
        private int insertPosition;
        /// <summary>
        /// True after DisplayLoop; switches Save to update the existing loop and allows Delete.
        /// </summary>
        private bool editMode = false;

        public frmNewLoop()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the copy list from the shared loop collection. Each item's Tag holds the Loop
        /// object that a copy save copies.
        /// </summary>
        private void frmNewLoop_Load(object sender, EventArgs e)
        {
            ListViewItem li;
            // LoopCollection is a static list shared across forms, and loops added by Save here
            // are appended to it, so later instances of this form offer them for copying.
            foreach (SolnoVel.Loop ltemp in frmRuleCreator.LoopCollection)
            {
                li = new ListViewItem();
                li.Text = ltemp.Name;
                li.Tag = ltemp;
                lvLoops.Items.Add(li);
            }

            // Delete applies only to an existing loop, so DisplayLoop must run before the form
            // loads for this button to stay enabled.
            if (!editMode)
                btnDeleteLoop.Enabled = false;
        }

        public Infragistics.Win.UltraWinTree.UltraTree Tree
        {
            set { this.tree = value; }
        }

        public Infragistics.Win.UltraWinTree.UltraTreeNode SelectedNode
        {
            set { this.selectedNode = value; }
            get { return this.selectedNode; }
        }

        public InsertAction InsertAction
        {
            set { this.sia = value; }
            get { return this.sia; }
        }

        public Infragistics.Win.UltraWinTree.UltraTreeNode ParentNode
        {
            set { this.parentNode = value; }
        }

        /// <summary>
        /// Puts the loop into ParentLoop.Loops according to InsertAction: appended for
        /// NotSpecified, at the pivot's index for InsertBefore, one past it for InsertAfter. For
        /// Loops [A, B, C] with PivotLoop B, InsertBefore inserts at 1 giving [A, new, B, C] and
        /// InsertAfter inserts at 2 giving [A, B, new, C].
        /// </summary>
        private void AddLoop(SolnoVel.Loop loop)
        {
            if (this.InsertAction == InsertAction.NotSpecified)
            {
                this.ParentLoop.Loops.Add(loop);
                insertPosition = -1;
            }
            else if (this.InsertAction == InsertAction.InsertBefore)
            {
                int i = 0;
                foreach (SolnoVel.Loop ltemp in this.ParentLoop.Loops)
                {
                    // Reference comparison: a different Loop object with the same name does not
                    // match.
                    if (ltemp == this.PivotLoop)
                    {
                        insertPosition = i;
                        break;
                    }
                    i++;
                }
                this.ParentLoop.Loops.Insert(insertPosition, loop);
            }
            else if (this.InsertAction == InsertAction.InsertAfter)
            {
                int i = 0;
                foreach (SolnoVel.Loop ltemp in this.ParentLoop.Loops)
                {
                    if (ltemp == this.PivotLoop)
                    {
                        insertPosition = i + 1;
                        break;
                    }
                    i++;
                }
                this.ParentLoop.Loops.Insert(insertPosition, loop);
            }

        }

        /// <summary>
        /// Switches the form to edit mode for an existing loop and fills the fields from it. The
        /// duplication group is disabled because copying only builds new loops, and the Save button
        /// becomes Update.
        /// </summary>
        public void DisplayLoop(SolnoVel.Loop loop, Infragistics.Win.UltraWinTree.UltraTreeNode selectedNode)
        {
            this.editMode = true;
            this.currentLoop = loop;
            this.selectedNode = selectedNode;
            this.grpDuplication.Enabled = false;
            this.Text = "Loop [ " + loop.Name + " ]";
            this.txtLoopID.Text = loop.Name;
            this.txtDescription.Text = loop.Description;
            this.neMax.Value = loop.MaximumOccurrences;
            this.chkRepeatIndefinite.Checked = loop.RepetitionIndefinite;
            this.btnSave.Text = "Update";
        }

        /// <summary>
        /// Blocks a save with an empty or whitespace-only name, or with copy mode on and no focused
        /// list item; each failure shows its own message and returns false.
        /// </summary>
        private bool IsDataValid()
        {
            if (txtLoopID.Text.Trim() == string.Empty)
            {
                Utility.ShowRequiredField("Please enter a loop name/id");
                return false;
            }
            if (this.chkUseExistingLoop.Checked && this.lvLoops.FocusedItem == null)
            {
                Utility.ShowExclamation("There are no existing loops to copy", "No Existing Loops");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Finds the loop by reference in ParentLoop.Loops, removes it, then removes PivotSegment
        /// from ParentNode, so the caller must set both to the loop's parent and its tree node. A
        /// null loop or one not in the list only shows a message. The form stays open afterwards.
        /// </summary>
        private void DeleteLoop(SolnoVel.Loop loop)
        {
            if (loop != null)
            {
                int i = 0;
                foreach (SolnoVel.Loop ltemp in this.ParentLoop.Loops)
                {
                    if (ltemp == loop)
                        break;
                    i++;
                }

                // i reaches Count only when the loop was not found in the list.
                if (i < this.ParentLoop.Loops.Count)
                {
                    this.ParentLoop.Loops.RemoveAt(i);
                    this.parentNode.Nodes.Remove(PivotSegment);
                    Utility.ShowSuccess("Loop deleted successfully");
                }
                else
                    Utility.ShowExclamation("Loop cannot be found", "Cannot Delete Loop");
            }
            else
                Utility.ShowExclamation("Loop cannot be found", "Cannot Delete Loop");
        }

        /// <summary>
        /// Returns false when loopToAdd is parentLoop or any ancestor reached through Parent links,
        /// since adding it would make a loop contain itself. Example: with A containing B
        /// containing C, adding A under C walks C, B, A and returns false; adding C under A walks
        /// only A and returns true.
        /// </summary>
        private bool CheckParent(SolnoVel.Loop loopToAdd, SolnoVel.Loop parentLoop)
        {
            while (parentLoop != null)
            {
                if (loopToAdd == parentLoop)
                    return false;
                parentLoop = parentLoop.Parent;
            }
            return true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!IsDataValid())
                return;
            try
            {
                if (!this.editMode)
                {
                    SolnoVel.Loop loop = null;
                    if (this.chkUseExistingLoop.Checked)
                    {
                        // A new Loop takes the list item's loop name, segments and child loops (the
                        // same objects). The description and repeat values below are written onto
                        // the new loop, and its name is not taken from the text box.
                        loop = this.lvLoops.FocusedItem.Tag as SolnoVel.Loop;
                        // Checked before CheckParent so that choosing the parent itself gets its
                        // own message.
                        if (loop == this.ParentLoop)
                        {
                            Utility.ShowExclamation("Cannot add the same loop as a child of itself", "Invalid Action");
                            return;
                        }
                        if (!CheckParent(loop, this.ParentLoop))
                        {
                            Utility.ShowExclamation("Cannot add a parent loop to child loop", "Invalid Action");
                            return;
                        }
                        SolnoVel.Loop source = loop;
                        loop = new SolnoVel.Loop(source.Name);
                        loop.IsSegmentLoop = source.IsSegmentLoop;
                        loop.Segments.AddRange(source.Segments);
                        loop.Loops.AddRange(source.Loops);
                    }
                    else
                        loop = new SolnoVel.Loop(txtLoopID.Text);
                    loop.Description = this.txtDescription.Text;
                    // The count is stored even when indefinite repetition is checked; neMax limits
                    // it to 0 through 999999.
                    loop.MaximumOccurrences = Convert.ToInt32(neMax.Value.ToString());
                    loop.RepetitionIndefinite = chkRepeatIndefinite.Checked;
                    this.AddLoop(loop);
                    // The loop joins the parent links and the loops "Copy Existing Loop" offers,
                    // as loops read from the file do.
                    loop.Parent = this.ParentLoop;
                    if (!frmRuleCreator.LoopCollection.Contains(loop))
                        frmRuleCreator.LoopCollection.Add(loop);
                    Infragistics.Win.UltraWinTree.UltraTreeNode node = new Infragistics.Win.UltraWinTree.UltraTreeNode();
                    // PrintStructure fills the node with segment, element, constraint and child
                    // loop nodes, and sets a text without the description, which the next lines
                    // replace.
                    this.PrintStructure(loop, node);
                    node.Override.NodeAppearance.Image = Properties.Resources.Branch;
                    node.Override.ActiveNodeAppearance.Image = Properties.Resources.Branch_View;
                    // Text shows the repeat rule and, when present, the description. Example: name
                    // 2000A, count 1, description Billing gives "2000A Repeat=1 [Billing]"; with
                    // indefinite repetition it gives "2000A Repeat>1  [Billing]".
                    node.Text = loop.RepetitionIndefinite ? loop.Name + " Repeat>1 " + (loop.Description != null && loop.Description != "" ? " [" + loop.Description + "]" : "") : loop.Name + " Repeat=" + loop.MaximumOccurrences.ToString() + (loop.Description != null && loop.Description != "" ? " [" + loop.Description + "]" : "");
                    node.Tag = loop;
                    // The tree index is computed from ParentNode's children rather than reusing
                    // insertPosition, because those children can include segment nodes as well as
                    // loop nodes.
                    int position = this.GetTreeInsertPosition(this.parentNode, this.PivotSegment);
                    if (position == -1)
                        this.parentNode.Nodes.Add(node);
                    else
                        this.parentNode.Nodes.Insert(position, node);
                    this.parentNode.Expanded = true;
                    this.Close();
                }
                else
                {
                    // Only the loop's own fields and its node text change; the node's children are
                    // not rebuilt.
                    this.currentLoop.Name = this.txtLoopID.Text;
                    this.currentLoop.Description = this.txtDescription.Text;
                    this.currentLoop.MaximumOccurrences = Convert.ToInt32(neMax.Value.ToString());
                    this.currentLoop.RepetitionIndefinite = chkRepeatIndefinite.Checked;
                    // Same text format as the add branch.
                    this.selectedNode.Text = this.currentLoop.RepetitionIndefinite ? this.currentLoop.Name + " Repeat>1 " + (this.currentLoop.Description != null && this.currentLoop.Description != "" ? " [" + this.currentLoop.Description + "]" : "") : this.currentLoop.Name + " Repeat=" + this.currentLoop.MaximumOccurrences.ToString() + (this.currentLoop.Description != null && this.currentLoop.Description != "" ? " [" + this.currentLoop.Description + "]" : "");
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                // The form is closed only on the success paths, so after an error it stays open
                // with the user's input.
                Utility.ShowStop("An expected error occurred while saving loop\nError: " + ex.Message, "Error");
            }
        }

        /// <summary>
        /// Returns -1 for NotSpecified; otherwise it returns the index of child among parent's
        /// nodes (InsertBefore) or one past it (InsertAfter), compared by reference. For nodes [S1,
        /// S2, S3] and child S2, before gives 1 and after gives 2. If child is not found, both
        /// cases return the node count, which inserts at the end.
        /// </summary>
        private int GetTreeInsertPosition(Infragistics.Win.UltraWinTree.UltraTreeNode parent, Infragistics.Win.UltraWinTree.UltraTreeNode child)
        {
            int i = 0;
            if (this.InsertAction == InsertAction.NotSpecified)
                i = -1;
            else if (this.InsertAction == InsertAction.InsertBefore)
            {
                foreach (Infragistics.Win.UltraWinTree.UltraTreeNode node in parent.Nodes)
                {
                    if (node == child)
                    {
                        break;
                    }
                    i++;
                }
            }
            else if (this.InsertAction == InsertAction.InsertAfter)
            {
                foreach (Infragistics.Win.UltraWinTree.UltraTreeNode node in parent.Nodes)
                {
                    if (node == child)
                    {
                        i++;
                        break;
                    }
                    i++;
                }
            }
            return i;
        }

        private void btnDeleteLoop_Click(object sender, EventArgs e)
        {
            // Cancel is the default button, so pressing Enter does not delete; only an explicit
            // Yes continues.
            DialogResult result = MessageBox.Show("Are you sure you want to delete this loop?", "Delete Confirmation", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button3);
            if (result != DialogResult.Yes)
                return;
            DeleteLoop(this.currentLoop);
        }

        private void chkRepeatIndefinite_CheckedChanged(object sender, EventArgs e)
        {
            // The count editor is disabled while indefinite repetition is checked, though its
            // value is still saved.
            this.neMax.Enabled = !chkRepeatIndefinite.Checked;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void chkUseExistingLoop_CheckedChanged(object sender, EventArgs e)
        {
            // The list starts disabled in the designer and is usable only while copy mode is on.
            this.lvLoops.Enabled = this.chkUseExistingLoop.Checked;
        }

        private void lvLoops_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Copies the picked loop's name into the ID box, which also satisfies the name check
            // in IsDataValid.
            if (lvLoops.FocusedItem != null)
                this.txtLoopID.Text = lvLoops.FocusedItem.Text;
        }

        /// <summary>
        /// Recursively builds the tree under parentNode for one loop. It sets the loop's text, then
        /// adds a node for each segment holding its elements, composite sub-elements, accepted
        /// values, a Constraints node and rule nodes. Finally it adds one Branch node per child
        /// loop and fills it by a recursive call.
        /// </summary>
        void PrintStructure(SolnoVel.Loop main, Infragistics.Win.UltraWinTree.UltraTreeNode parentNode)
        {
            if (main.RepetitionIndefinite)
                parentNode.Text = main.Name + " Repeat>1";
            else
                parentNode.Text = main.Name + " Repeat=" + main.MaximumOccurrences;

            foreach (SolnoVel.DataSegment s in main.Segments)
            {
                Infragistics.Win.UltraWinTree.UltraTreeNode seg = new Infragistics.Win.UltraWinTree.UltraTreeNode();
                seg.Override.NodeAppearance.Image = Properties.Resources.Segment;
                seg.Tag = s;
                parentNode.Nodes.Add(seg);
                // Example: segment NM1 with ordinal 2 and a maximum of 1 reads "NM1[2] Repeat=1
                // Usage=<usage>  [<description>]"; segments repeating indefinitely show
                // "Repeat=>1" instead.
                if (s.RepeatIndefinite)
                    seg.Text = s.Name + "[" + s.OrdinalNumber + "]" + " Repeat=>1 Usage=" + s.Usage.ToString() + "  " + "[" + s.Description + "]";
                else
                    seg.Text = s.Name + "[" + s.OrdinalNumber + "]" + " Repeat=" + s.MaximumOccurrences + " Usage=" + s.Usage.ToString() + "  " + "[" + s.Description + "]";
                // i numbers elements from 1 within the segment and feeds labels such as [NM103]
                // for the third element of NM1.
                int i = 1;
                // {0,5} right-aligns the label to at least five characters: "[1]" becomes "  [1]",
                // while a longer label such as "[NM103]" gets no padding.
                string strStr = "{0,5}  {1}  {2}  {3}  {4}";
                foreach (SolnoVel.DataElement ds in s.Elements)
                {
                    Infragistics.Win.UltraWinTree.UltraTreeNode ele = new Infragistics.Win.UltraWinTree.UltraTreeNode();
                    ele.Override.NodeAppearance.Image = Properties.Resources.Element;
                    ele.Tag = ds;
                    seg.Nodes.Add(ele);
                    ele.Text = string.Format(strStr, new object[] { "[" + s.Name + i.ToString("D2") + "]", ds.ElementNumber.ToString(), "Min:" + ds.MinimumLength.ToString(), "Max: " + ds.MaximumLength.ToString(), "Usage=" + ds.Usage.ToString() });
                    // Image priority: not-used and optional elements set their own image, and a
                    // composite element's image then replaces either.
                    if (ds.Usage == SolnoVel.Usage.NOTUSED)
                    {
                        ele.Override.NodeAppearance.Image = Properties.Resources.Element_NotUsed;
                        ele.Override.NodeAppearance.ForeColor = System.Drawing.Color.Gray;
                    }
                    else if (ds.Usage == SolnoVel.Usage.OPTIONAL)
                        ele.Override.NodeAppearance.Image = Properties.Resources.Element_Selection;

                    if (ds.Composite)
                        ele.Override.NodeAppearance.Image = Properties.Resources.CompositeElement;

                    // Composite sub-elements are numbered 1, 2 and so on, with no segment prefix.
                    if (ds.Composite)
                    {
                        ele.Text += " Composite";
                        int j = 1;
                        foreach (SolnoVel.DataElement de in ds.Elements)
                        {
                            Infragistics.Win.UltraWinTree.UltraTreeNode ele1 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
                            ele1.Override.NodeAppearance.Image = Properties.Resources.Element;
                            if (de.Usage == SolnoVel.Usage.NOTUSED)
                            {
                                ele1.Override.NodeAppearance.Image = Properties.Resources.Element_NotUsed;
                                ele1.Override.NodeAppearance.ForeColor = System.Drawing.Color.Gray;
                            }
                            else if (de.Usage == SolnoVel.Usage.OPTIONAL)
                                ele1.Override.NodeAppearance.Image = Properties.Resources.Element_Selection;

                            ele.Nodes.Add(ele1);
                            ele1.Text = string.Format(strStr, new object[] { "[" + j.ToString() + "]", de.ElementNumber.ToString(), "Min:" + de.MinimumLength.ToString(), "Max: " + de.MaximumLength.ToString(), "Usage=" + de.Usage.ToString() });
                            if (de.HasAcceptedValues())
                            {
                                Infragistics.Win.UltraWinTree.UltraTreeNode aNode = new Infragistics.Win.UltraWinTree.UltraTreeNode();
                                aNode.Override.NodeAppearance.Image = Properties.Resources.ElementValue;
                                ele1.Nodes.Add(aNode);
                                aNode.Text = "Accepted Values[" + de.CodeListName + "]";
                                foreach (string av in de.AcceptedValues)
                                {
                                    Infragistics.Win.UltraWinTree.UltraTreeNode childNode = new Infragistics.Win.UltraWinTree.UltraTreeNode();
                                    aNode.Nodes.Add(childNode);
                                    string value = av;
                                    // For sub-elements, value descriptions come only from Codes;
                                    // the CodeList fallback below applies to top-level elements.
                                    if (de.Codes != null && de.Codes.ContainsKey(value))
                                        value += " : " + de.Codes[value];
                                    childNode.Text = value;
                                }
                            }
                            j++;
                        }
                    }
                    // Accepted values are listed under the element after any composite children.
                    // Each value gets " : description" when Codes, or else the attached CodeList,
                    // has an entry for it.
                    if (ds.HasAcceptedValues())
                    {
                        Infragistics.Win.UltraWinTree.UltraTreeNode bNode = new Infragistics.Win.UltraWinTree.UltraTreeNode();
                        bNode.Override.NodeAppearance.Image = Properties.Resources.ElementValue;
                        ele.Nodes.Add(bNode);
                        bNode.Text = "Accepted Values[" + ds.CodeListName + "]";
                        foreach (string av in ds.AcceptedValues)
                        {
                            Infragistics.Win.UltraWinTree.UltraTreeNode childNode = new Infragistics.Win.UltraWinTree.UltraTreeNode();
                            bNode.Nodes.Add(childNode);
                            string value = av;
                            if (ds.Codes != null && ds.Codes.ContainsKey(value))
                                value += " : " + ds.Codes[value];
                            else if (ds.CodeList != null && ds.CodeList.Codes.ContainsKey(value))
                                value += " : " + ds.CodeList.Codes[value].Description;
                            childNode.Text = value;
                        }
                    }
                    i++;
                }
                // A Constraints node is added for every segment, even one with no constraints.
                Infragistics.Win.UltraWinTree.UltraTreeNode CNode = new Infragistics.Win.UltraWinTree.UltraTreeNode();
                CNode.Override.NodeAppearance.Image = Properties.Resources.Constraints;
                seg.Nodes.Add(CNode);
                CNode.Text = "Constraints";
                foreach (SolnoVel.ElementPairConstraint pc in s.ElementPairConstraints)
                {
                    Infragistics.Win.UltraWinTree.UltraTreeNode cNode = new Infragistics.Win.UltraWinTree.UltraTreeNode();
                    cNode.Override.NodeAppearance.Image = Properties.Resources.Pair_Constraint;
                    CNode.Nodes.Add(cNode);
                    cNode.Text = "Pair Contraints:";
                    // Ordinals are appended each with a trailing comma, so ordinals 2 and 3 give
                    // "Pair Contraints:2,3,".
                    foreach (int x in pc.ElementOrdinals)
                        cNode.Text += x.ToString() + ",";
                }

                foreach (SolnoVel.ElementConditionalConstraint pc in s.ElementConditionalConstraints)
                {
                    Infragistics.Win.UltraWinTree.UltraTreeNode cNode = new Infragistics.Win.UltraWinTree.UltraTreeNode();
                    cNode.Override.NodeAppearance.Image = Properties.Resources.Condition_Constraint;
                    CNode.Nodes.Add(cNode);
                    cNode.Text = "Conditional Contraints:";
                    foreach (int x in pc.ElementOrdinals)
                        cNode.Text += x.ToString() + ",";
                }

                foreach (SolnoVel.ElementRequiredConstraint pc in s.ElementRequiredConstraint)
                {
                    Infragistics.Win.UltraWinTree.UltraTreeNode cNode = new Infragistics.Win.UltraWinTree.UltraTreeNode();
                    cNode.Override.NodeAppearance.Image = Properties.Resources.Required_Constraint;
                    CNode.Nodes.Add(cNode);
                    cNode.Text = "Required Contraints: At least one element required:";
                    foreach (int x in pc.ElementOrdinals)
                        cNode.Text += x.ToString() + ",";
                }

                foreach (SolnoVel.ElementListConditionalConstraint pc in s.ElementListConditionConstraints)
                {
                    Infragistics.Win.UltraWinTree.UltraTreeNode cNode = new Infragistics.Win.UltraWinTree.UltraTreeNode();
                    cNode.Override.NodeAppearance.Image = Properties.Resources.Required_Constraint;
                    CNode.Nodes.Add(cNode);
                    cNode.Text = "List Contraints:";
                    foreach (int x in pc.ElementOrdinals)
                        cNode.Text += x.ToString() + ",";
                }

                foreach (SolnoVel.ElementExclusionConstraint pc in s.ElementExclusionConstraints)
                {
                    Infragistics.Win.UltraWinTree.UltraTreeNode cNode = new Infragistics.Win.UltraWinTree.UltraTreeNode();
                    cNode.Override.NodeAppearance.Image = Properties.Resources.Required_Constraint;
                    CNode.Nodes.Add(cNode);
                    cNode.Text = "Exclusion Contraints:";
                    foreach (int x in pc.ElementOrdinals)
                        cNode.Text += x.ToString() + ",";
                }

                // Rule nodes sit directly under the segment, after the Constraints node, and show
                // the rule's ToString text.
                foreach (SolnoVel.SemanticRule rule in s.Rules)
                {
                    Infragistics.Win.UltraWinTree.UltraTreeNode rNode = new Infragistics.Win.UltraWinTree.UltraTreeNode();
                    seg.Nodes.Add(rNode);
                    rNode.Text = "Rule=" + rule.ToString();
                }
            }
            // Each child loop gets a Branch node tagged with its Loop; its text and children come
            // from the recursive call, so no description is shown on it.
            foreach (SolnoVel.Loop l in main.Loops)
            {
                Infragistics.Win.UltraWinTree.UltraTreeNode node = new Infragistics.Win.UltraWinTree.UltraTreeNode();
                node.Tag = l;
                node.Override.NodeAppearance.Image = Properties.Resources.Branch;
                node.Override.ActiveNodeAppearance.Image = Properties.Resources.Branch_View;
                parentNode.Nodes.Add(node);
                this.PrintStructure(l, node);
            }
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the designer component container, then the form's own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the name box is upper-cased with a 100-character limit, the count
        /// editor runs 0 to 999999 starting at 1, and the copy list starts disabled. The Save,
        /// Close, Delete, checkbox and Load handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNewLoop));
            this.txtLoopID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSave = new Infragistics.Win.Misc.UltraButton();
            this.label4 = new System.Windows.Forms.Label();
            this.neMax = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.chkRepeatIndefinite = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lvLoops = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.chkUseExistingLoop = new System.Windows.Forms.CheckBox();
            this.btnDeleteLoop = new Infragistics.Win.Misc.UltraButton();
            this.btnClose = new Infragistics.Win.Misc.UltraButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.grpDuplication = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoopID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.neMax)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.grpDuplication.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtLoopID
            // 
            this.txtLoopID.AutoSize = true;
            this.txtLoopID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLoopID.Location = new System.Drawing.Point(99, 21);
            this.txtLoopID.MaxLength = 100;
            this.txtLoopID.Name = "txtLoopID";
            this.txtLoopID.Size = new System.Drawing.Size(290, 22);
            this.txtLoopID.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Loop ID/Name:";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(325, 375);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(13, 73);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(46, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Repeat:";
            // 
            // neMax
            // 
            this.neMax.Location = new System.Drawing.Point(99, 70);
            this.neMax.MaxValue = 999999;
            this.neMax.MinValue = 0;
            this.neMax.Name = "neMax";
            this.neMax.PromptChar = ' ';
            this.neMax.Size = new System.Drawing.Size(100, 22);
            this.neMax.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.neMax.TabIndex = 8;
            this.neMax.Value = 1;
            // 
            // chkRepeatIndefinite
            // 
            this.chkRepeatIndefinite.Location = new System.Drawing.Point(212, 72);
            this.chkRepeatIndefinite.Name = "chkRepeatIndefinite";
            this.chkRepeatIndefinite.Size = new System.Drawing.Size(242, 20);
            this.chkRepeatIndefinite.TabIndex = 10;
            this.chkRepeatIndefinite.Text = "Loop repeats indefinitely (>1)";
            this.chkRepeatIndefinite.CheckedChanged += new System.EventHandler(this.chkRepeatIndefinite_CheckedChanged);
            // 
            // lvLoops
            // 
            this.lvLoops.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.lvLoops.Enabled = false;
            this.lvLoops.Location = new System.Drawing.Point(6, 43);
            this.lvLoops.Name = "lvLoops";
            this.lvLoops.Size = new System.Drawing.Size(472, 223);
            this.lvLoops.TabIndex = 11;
            this.lvLoops.UseCompatibleStateImageBehavior = false;
            this.lvLoops.View = System.Windows.Forms.View.Details;
            this.lvLoops.SelectedIndexChanged += new System.EventHandler(this.lvLoops_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Loop Name";
            this.columnHeader1.Width = 160;
            // 
            // chkUseExistingLoop
            // 
            this.chkUseExistingLoop.AutoSize = true;
            this.chkUseExistingLoop.Location = new System.Drawing.Point(7, 20);
            this.chkUseExistingLoop.Name = "chkUseExistingLoop";
            this.chkUseExistingLoop.Size = new System.Drawing.Size(117, 17);
            this.chkUseExistingLoop.TabIndex = 12;
            this.chkUseExistingLoop.Text = "Copy Existing Loop";
            this.chkUseExistingLoop.UseVisualStyleBackColor = true;
            this.chkUseExistingLoop.CheckedChanged += new System.EventHandler(this.chkUseExistingLoop_CheckedChanged);
            // 
            // btnDeleteLoop
            // 
            this.btnDeleteLoop.Location = new System.Drawing.Point(395, 20);
            this.btnDeleteLoop.Name = "btnDeleteLoop";
            this.btnDeleteLoop.Size = new System.Drawing.Size(79, 23);
            this.btnDeleteLoop.TabIndex = 13;
            this.btnDeleteLoop.Text = "Delete Loop";
            this.btnDeleteLoop.Click += new System.EventHandler(this.btnDeleteLoop_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(406, 375);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 14;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.neMax);
            this.groupBox1.Controls.Add(this.txtDescription);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtLoopID);
            this.groupBox1.Controls.Add(this.btnDeleteLoop);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.chkRepeatIndefinite);
            this.groupBox1.Location = new System.Drawing.Point(4, 1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(485, 98);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Loop Information";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(99, 46);
            this.txtDescription.MaxLength = 200;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(290, 21);
            this.txtDescription.TabIndex = 15;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 23);
            this.label2.TabIndex = 14;
            this.label2.Text = "Description:";
            // 
            // grpDuplication
            // 
            this.grpDuplication.Controls.Add(this.chkUseExistingLoop);
            this.grpDuplication.Controls.Add(this.lvLoops);
            this.grpDuplication.Location = new System.Drawing.Point(4, 99);
            this.grpDuplication.Name = "grpDuplication";
            this.grpDuplication.Size = new System.Drawing.Size(485, 272);
            this.grpDuplication.TabIndex = 16;
            this.grpDuplication.TabStop = false;
            this.grpDuplication.Text = "For loop duplication only";
            // 
            // frmNewLoop
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(493, 401);
            this.Controls.Add(this.grpDuplication);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNewLoop";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "New Loop";
            this.Load += new System.EventHandler(this.frmNewLoop_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtLoopID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.neMax)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grpDuplication.ResumeLayout(false);
            this.grpDuplication.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Loop ID input; designer settings force its text to upper case.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtLoopID;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.Misc.UltraButton btnSave;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Repeat count; disabled while indefinite repetition is checked.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor neMax;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkRepeatIndefinite;
        /// <summary>
        /// Loops offered for copying; each item's Tag is the source Loop.
        /// </summary>
        private System.Windows.Forms.ListView lvLoops;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.CheckBox chkUseExistingLoop;
        private Infragistics.Win.Misc.UltraButton btnDeleteLoop;
        private Infragistics.Win.Misc.UltraButton btnClose;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox grpDuplication;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Label label2;
    }
}
