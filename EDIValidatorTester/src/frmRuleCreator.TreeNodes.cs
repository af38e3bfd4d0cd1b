/*
 * Builds and maintains the tree view (tvSEF) that shows an EDI rule set as loops, segments,
 * elements, components and accepted values, and keeps that tree in step with the loaded model.
 * Each node's Tag is the shared state that links a tree node to the model: a Loop, a DataSegment,
 * a DataElement, or null for display-only nodes. LoadRulesFile clears the form, has ediRuleCreator
 * load the file, builds the tree from MainLoop through ParseStructure, and records mainLoopName.
 * CreateNodeForSegment adds a new segment node, and UpdateSegment rebuilds an existing one in
 * place, adding constraint and rule nodes as well. DeleteLoop and DeleteSegment ask for
 * confirmation and then remove the item from both the model and the tree, while cmLoop_Opening
 * enables context-menu items according to the selected node's Tag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SolnoVel;
using EDIValidatorTester.Properties;
using Infragistics.Win.UltraWinTree;

namespace EDIValidatorTester
{
    public partial class frmRuleCreator : Form
    {
        /// <summary>
        /// Creates a segment node tagged with seg, places it under parentNode, and builds one child
        /// per element, one grandchild per component of a composite, and an "Accepted Values" group
        /// listing each allowed code. Only the segment node gets a Tag here; element, value and
        /// group nodes are left untagged, so cmLoop_Opening treats them as null-tag nodes.
        /// Constraint and rule nodes are added only by UpdateSegment.
        /// </summary>
        private void CreateNodeForSegment(DataSegment seg, UltraTreeNode parentNode, int insertPosition)
        {
            // The parent is expanded first so the new child is visible right after it is added.
            parentNode.Expanded = true;
            var snode = new UltraTreeNode { Tag = seg, Expanded = true };
             

            snode.Override.NodeAppearance.Image = Resources.Segment;

            // -1 means append; any other value goes straight to Insert, so it must lie between 0
            // and the parent's current child count.
            if (insertPosition == -1)
                parentNode.Nodes.Add(snode);
            else
                parentNode.Nodes.Insert(insertPosition, snode);

            // A blank or null Description adds nothing; a description of "Name" becomes the suffix
            // "  [Name]", with two leading spaces.
            string description = String.IsNullOrWhiteSpace(seg.Description) ? "" : "  [" + seg.Description + "]";

            if (seg.RepeatIndefinite)
            {
                // Segments with no upper repeat limit show "Repeat>1" in place of a number; for
                // example, Name "N1" with OrdinalNumber 3 begins "N1[3] Repeat>1 Usage=".
                snode.Text = seg.Name + "[" + seg.OrdinalNumber + "] Repeat>1 Usage=" + seg.Usage+description;
            }
            else
            {
                snode.Text = seg.Name + "[" + seg.OrdinalNumber + "] Repeat=" + seg.MaximumOccurrences + " Usage=" + seg.Usage +description;
            }

            // i is the element's 1-based position. It is printed with two digits after the segment
            // name, so the third element of N1 is labelled "[N103]".
            int i = 1;
            // The first field is right-aligned in a width of 5. Labels such as "[N103]" have 6
            // characters and overflow without being cut, so only short labels are padded.
            const string frmt = "{0,5}  {1}  {2}  {3}  {4} {5}";
            foreach (var element in seg.Elements)
            {
                var enode = new UltraTreeNode();
                enode.Override.NodeAppearance.Image = Resources.Element;
                snode.Nodes.Add(enode);

                enode.Text = String.Format(frmt, "[" + seg.Name + i.ToString("D2") + "]", element.ElementNumber, "Min:" + element.MinimumLength, "Max: " + element.MaximumLength, "DataType=" + element.DataType, "Usage=" + element.Usage);
                // The icon shows usage: a grayed not-used icon for NOTUSED, a selection icon for
                // OPTIONAL, and the plain element icon otherwise.
                if (element.Usage == Usage.NOTUSED)
                {
                    enode.Override.NodeAppearance.Image = Resources.Element_NotUsed;
                    enode.Override.NodeAppearance.ForeColor = Color.Gray;
                }
                else if (element.Usage == Usage.OPTIONAL)
                    enode.Override.NodeAppearance.Image = Resources.Element_Selection;

                // The composite icon is set after the usage icon and replaces it. The gray text
                // color of a NOTUSED composite still stays.
                if (element.Composite)
                {
                    enode.Override.NodeAppearance.Image = Resources.CompositeElement;
                    enode.Text += " Composite";
                    // j restarts at 1 for each composite, so components are labelled "[1]",
                    // "[2]"... without the segment name.
                    int j = 1;
                    foreach (var elem in element.Elements)
                    {
                        var enode2 = new UltraTreeNode();
                        enode2.Override.NodeAppearance.Image = Resources.Element;
                        if (elem.Usage == Usage.NOTUSED)
                        {
                            enode2.Override.NodeAppearance.Image = Resources.Element_NotUsed;
                            enode2.Override.NodeAppearance.ForeColor = Color.Gray;
                        }
                        else if (elem.Usage == Usage.OPTIONAL)
                            enode2.Override.NodeAppearance.Image = Resources.Element_Selection;

                        enode.Nodes.Add(enode2);

                        enode2.Text = String.Format(frmt, "[" + j + "]", elem.ElementNumber, "Min:" + elem.MinimumLength, "Max: " + elem.MaximumLength, "DataType=" + elem.DataType, "Usage=" + elem.Usage);

                        // Components get their own accepted-values group under the component node,
                        // built the same way as the element-level group below.
                        if (elem.HasAcceptedValues())
                        {
                            var vnode = new UltraTreeNode();
                            vnode.Override.NodeAppearance.Image = Resources.ElementValue;
                            enode2.Nodes.Add(vnode);
                            // The header shows the code list name in brackets when there is one,
                            // for example "Accepted Values[X]"; otherwise it shows the plain text.
                            if (String.IsNullOrWhiteSpace(elem.CodeListName))
                                 vnode.Text = "Accepted Values";
                            else
                                 vnode.Text = "Accepted Values[" + elem.CodeListName + "]";
                            
                            foreach (string s in elem.AcceptedValues)
                            {
                                var vnode2 = new UltraTreeNode();

                                vnode.Nodes.Add(vnode2);
                                var str = s;
                                // A value with an entry in Codes is shown as "value :
                                // description"; a value without one is shown bare. For components
                                // only Codes is consulted, never CodeList.
                                if (elem.Codes != null && elem.Codes.ContainsKey(str))
                                    str += " : " + elem.Codes[str];

                                vnode2.Text = str;
                            }
                        }
                        j++;
                    }
                }

                // For a composite element this group is added after its component children, so it
                // appears last under the element node.
                if (element.HasAcceptedValues())
                {
                    var vnode = new UltraTreeNode();
                    vnode.Override.NodeAppearance.Image = Resources.ElementValue;
                    enode.Nodes.Add(vnode);
                    if (String.IsNullOrWhiteSpace(element.CodeListName))
                        vnode.Text = "Accepted Values";
                    else
                        vnode.Text = "Accepted Values[" + element.CodeListName + "]";
                    
                    foreach (string s in element.AcceptedValues)
                    {
                        var vnode2 = new UltraTreeNode();

                        vnode.Nodes.Add(vnode2);
                        var str = s;
                        // Codes takes precedence. Only when it is null or lacks the value is the
                        // Description from CodeList.Codes used.
                        if (element.Codes != null && element.Codes.ContainsKey(str))
                            str += " : " + element.Codes[str];
                        else if (element.CodeList != null && element.CodeList.Codes.ContainsKey(str))
                            str += " : " + element.CodeList.Codes[str].Description;

                        vnode2.Text = str;
                    }
                }

                // The counter advances once per element, so the position labels follow the order
                // of seg.Elements.
                i++;
            }
        }

        private void UpdateLoop(Loop ls, UltraTreeNode childNode)
        {
            if (ls != null)
            {
                
            }
        }

        /// <summary>
        /// Rebuilds the children of an existing segment node after the segment has changed, keeping
        /// the node's place in the tree. Unlike CreateNodeForSegment, it tags each element node
        /// with its DataElement and appends a constraints group and one node per semantic rule. A
        /// null segment or node makes it return with no change.
        /// </summary>
        private void UpdateSegment(DataSegment seg, UltraTreeNode childNode)
        {
            if (seg == null || childNode == null)
                return;

            try
            {
                childNode.Tag = seg;
                // All old children are cleared first so the rebuild does not add a second copy of
                // every node.
                childNode.Nodes.Clear();
                string description = String.IsNullOrWhiteSpace(seg.Description) ? "" : "  [" + seg.Description + "]";

                if (seg.RepeatIndefinite)
                {
                    // Unbounded segments show "Repeat=>1" here; bounded ones show
                    // MaximumOccurrences, as in CreateNodeForSegment.
                    childNode.Text = seg.Name + "[" + seg.OrdinalNumber + "] Repeat=>1 Usage=" + seg.Usage+description ;
                }
                else
                {
                    childNode.Text = seg.Name + "[" + seg.OrdinalNumber + "] Repeat=" + seg.MaximumOccurrences + " Usage=" + seg.Usage+description ;
                }

                int i = 1;
                string frmt = "{0,5}  {1}  {2}  {3}  {4} {5}";
                foreach (DataElement ele in seg.Elements)
                {
                    var elementChildNode = new UltraTreeNode();
                    elementChildNode.Override.NodeAppearance.Image = Resources.Element;
                    // This tag is what makes cmLoop_Opening cancel the context menu on element
                    // nodes.
                    elementChildNode.Tag = ele;
                    childNode.Nodes.Add(elementChildNode);

                    elementChildNode.Text = String.Format(frmt, "[" + seg.Name + i.ToString("D2") + "]", ele.ElementNumber, "Min:" + ele.MinimumLength, "Max: " + ele.MaximumLength, "DataType=" + ele.DataType, "Usage=" + ele.Usage);

                    if (ele.Usage == Usage.NOTUSED)
                    {
                        elementChildNode.Override.NodeAppearance.Image = Resources.Element_NotUsed;
                        elementChildNode.Override.NodeAppearance.ForeColor = Color.Gray;
                    }
                    else if (ele.Usage == Usage.OPTIONAL)
                        elementChildNode.Override.NodeAppearance.Image = Resources.Element_Selection;

                    // The composite icon overrides whichever usage icon was set just above.
                    if (ele.Composite)
                    {
                        elementChildNode.Override.NodeAppearance.Image = Resources.CompositeElement;
                    }

                    if (ele.Composite)
                    {
                        elementChildNode.Text += " Composite";
                        // Component labels restart at "[1]" for each composite.
                        int j = 1;
                        foreach (DataElement celem in ele.Elements)
                        {
                            var componentChildNode = new UltraTreeNode();
                            componentChildNode.Override.NodeAppearance.Image = Resources.Element;
                            if (celem.Usage == Usage.NOTUSED)
                            {
                                componentChildNode.Override.NodeAppearance.Image = Resources.Element_NotUsed;
                                componentChildNode.Override.NodeAppearance.ForeColor = Color.Gray;
                            }
                            else if (celem.Usage == Usage.OPTIONAL)
                                componentChildNode.Override.NodeAppearance.Image = Resources.Element_Selection;

                            elementChildNode.Nodes.Add(componentChildNode);

                            componentChildNode.Text = String.Format(frmt, "[" + j + "]", celem.ElementNumber, "Min:" + celem.MinimumLength, "Max: " + celem.MaximumLength, "DataType=" + celem.DataType, "Usage=" + celem.Usage);

                            if (celem.HasAcceptedValues())
                            {
                                var vnode = new UltraTreeNode();
                                vnode.Override.NodeAppearance.Image = Resources.ElementValue;
                                componentChildNode.Nodes.Add(vnode);
                                if (String.IsNullOrWhiteSpace(celem.CodeListName))
                                    vnode.Text = "Accepted Values";
                                else
                                    vnode.Text = "Accepted Values[" + celem.CodeListName + "]";
                                
                                foreach (string s in celem.AcceptedValues)
                                {
                                    var vnode2 = new UltraTreeNode();

                                    vnode.Nodes.Add(vnode2);

                                    var str = s;
                                    // As in CreateNodeForSegment, component values are described
                                    // only from Codes.
                                    if (celem.Codes != null && celem.Codes.ContainsKey(str))
                                        str += " : " + celem.Codes[str];

                                    vnode2.Text = str;
                                }
                            }
                            j++;
                        }
                    }

                    if (ele.HasAcceptedValues())
                    {
                        var vnode = new UltraTreeNode();
                        vnode.Override.NodeAppearance.Image = Resources.ElementValue;
                        elementChildNode.Nodes.Add(vnode);

                        if (String.IsNullOrWhiteSpace(ele.CodeListName))
                            vnode.Text = "Accepted Values";
                        else
                            vnode.Text = "Accepted Values[" + ele.CodeListName + "]";
                        
                        foreach (string s in ele.AcceptedValues)
                        {

                            var vnode2 = new UltraTreeNode();

                            vnode.Nodes.Add(vnode2);

                            var str = s;
                            // Element values fall back to CodeList descriptions when Codes has no
                            // entry.
                            if (ele.Codes != null && ele.Codes.ContainsKey(str))
                                str += " : " + ele.Codes[str];
                            else if (ele.CodeList != null && ele.CodeList.Codes.ContainsKey(str))
                                str += " : " + ele.CodeList.Codes[str].Description;

                            vnode2.Text = str;

                        }
                    }

                    i++;
                }

                // The Constraints group is created only when HasElementPairConstraints returns
                // true. The conditional, required, list and exclusion loops below all sit inside
                // this block, so they are listed only in that case.
                if (seg.HasElementPairConstraints())
                {
                    var constraintNode = new UltraTreeNode();
                    constraintNode.Override.NodeAppearance.Image = Resources.Constraints;
                    childNode.Nodes.Add(constraintNode);
                    constraintNode.Text = "Constraints";
                    foreach (var elementPairConstraint in seg.ElementPairConstraints)
                    {
                        var constraintItemNode = new UltraTreeNode();
                        constraintItemNode.Override.NodeAppearance.Image = Resources.Pair_Constraint;
                        constraintNode.Nodes.Add(constraintItemNode);
                        constraintItemNode.Text = "Pair Contraints:";
                        // Each ordinal is followed by a comma, so ordinals 2 and 3 give the text
                        // "Pair Contraints:2,3," with a trailing comma.
                        foreach (int ordinal in elementPairConstraint.ElementOrdinals)
                            constraintItemNode.Text += ordinal + ",";

                    }

                    foreach (var elementConditionalConstraint in seg.ElementConditionalConstraints)
                    {
                        var constraintItemNode = new UltraTreeNode();
                        constraintItemNode.Override.NodeAppearance.Image = Resources.Condition_Constraint;
                        constraintNode.Nodes.Add(constraintItemNode);
                        constraintItemNode.Text = "Conditional Contraints:";
                        foreach (int ordinal in elementConditionalConstraint.ElementOrdinals)
                            constraintItemNode.Text += ordinal + ",";

                    }

                    foreach (var elementRequiredConstraint in seg.ElementRequiredConstraint)
                    {
                        var constraintItemNode = new UltraTreeNode();
                        constraintItemNode.Override.NodeAppearance.Image = Resources.Required_Constraint;
                        constraintNode.Nodes.Add(constraintItemNode);
                        constraintItemNode.Text = "Required Contraints: At least one element required:";
                        foreach (int ordinal in elementRequiredConstraint.ElementOrdinals)
                            constraintItemNode.Text += ordinal + ",";

                    }

                    foreach (ElementListConditionalConstraint elementListConditionalConstraint in seg.ElementListConditionConstraints)
                    {
                        var constraintItemNode = new UltraTreeNode();
                        // List constraints use the same Required_Constraint icon as required
                        // constraints; only their text tells them apart.
                        constraintItemNode.Override.NodeAppearance.Image = Resources.Required_Constraint;
                        constraintNode.Nodes.Add(constraintItemNode);
                        constraintItemNode.Text = "List Contraints:";
                        foreach (int ordinal in elementListConditionalConstraint.ElementOrdinals)
                            constraintItemNode.Text += ordinal + ",";

                    }

                    foreach (ElementExclusionConstraint elementExclusionConstraint in seg.ElementExclusionConstraints)
                    {
                        // Exclusion constraints also reuse the Required_Constraint icon.
                        var constraintItemNode = new UltraTreeNode();
                        constraintItemNode.Override.NodeAppearance.Image = Resources.Required_Constraint;
                        constraintNode.Nodes.Add(constraintItemNode);
                        constraintItemNode.Text = "Exclusion Contraints:";
                        foreach (int ordinal in elementExclusionConstraint.ElementOrdinals)
                            constraintItemNode.Text += ordinal + ",";

                    }
                }


                // Rule nodes come after the constraints group and have no icon. Their text is
                // "Rule=" followed by the rule's string form.
                foreach (SemanticRule rule in seg.Rules)
                {
                    var ruleNode = new UltraTreeNode();
                    childNode.Nodes.Add(ruleNode);
                    ruleNode.Text = "Rule=" + rule;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Deletes a loop after a Yes/No/Cancel prompt; only Yes proceeds. The loop is found in
        /// ParentLoop.Loops by reference; if it is absent, index ends equal to Count and nothing
        /// changes. PivotSegment is the tree node that is removed from parentNode.
        /// </summary>
        private void DeleteLoop(Loop loop, Loop ParentLoop, UltraTreeNode parentNode, UltraTreeNode PivotSegment)
        {

            var result = MessageBox.Show("Are you sure you want to delete this loop?",
                "Delete Confirmation", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk,
                MessageBoxDefaultButton.Button1);

            if (result != DialogResult.Yes)
                return;


            // index counts the entries before the match. When no entry matches, it reaches
            // Loops.Count, which the check below rejects.
            int index = 0;
            foreach (Loop l in ParentLoop.Loops)
            {
                if (l == loop)
                    break;
                index++;
            }

            if (index < ParentLoop.Loops.Count)
            {
                ParentLoop.Loops.RemoveAt(index);
                
                parentNode.Nodes.Remove(PivotSegment);
                // If the deletion leaves a single segment loop and the deleted loop was first, the
                // wrapper is dissolved. For example, Loops [A, wrapper of S] with A deleted leaves
                // [wrapper]; the wrapper is removed and S is appended to ParentLoop.Segments.
                if (ParentLoop.Loops.Count == 1 && ParentLoop.Loops[0].IsSegmentLoop && index == 0)
                {
                    var l = ParentLoop.Loops[0];
                    ParentLoop.Loops.Remove(l);
                    var s = l.Segments[0];
                    // Clearing SegmentLoop marks s as a plain segment. cmLoop_Opening and
                    // DeleteSegment both choose their branch based on it.
                    s.SegmentLoop = null;
                    ParentLoop.Segments.Add(s);
                    // The node that showed the dissolved segment loop is retagged with the moved
                    // segment.
                    foreach (UltraTreeNode node in parentNode.Nodes)
                    {
                        if (node.Tag == s || node.Tag == l)
                        {
                            node.Tag = s;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Deletes a segment after a Yes/No/Cancel prompt; only Yes proceeds. A segment inside a
        /// segment loop is removed from that loop, and the loop itself is removed from
        /// ParentLoop.Loops. A plain segment is removed from ParentLoop.Segments. In both cases
        /// selectedNode is removed from ParentNode.
        /// </summary>
        private void DeleteSegment(DataSegment segment, Loop ParentLoop,
                                   UltraTreeNode ParentNode, UltraTreeNode selectedNode)
        {
            var result = MessageBox.Show("Are you sure you want to delete this segment?", "Delete Confirmation",
                                         MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk,
                                         MessageBoxDefaultButton.Button1);

            if (result != DialogResult.Yes)
                return;

            if (segment.SegmentLoop != null)
            {
                int index = 0;
                int count = 0;
                foreach (DataSegment d in segment.SegmentLoop.Segments)
                {
                    if (d == segment)
                    {
                        index = count;
                        break;
                    }
                    count++;
                }
                if (index < segment.SegmentLoop.Segments.Count)
                {
                    segment.SegmentLoop.Segments.RemoveAt(index);
                    // The wrapping segment loop holds only this segment, so the whole wrapper is
                    // taken out of the parent loop along with it.
                    ParentLoop.Loops.Remove(segment.SegmentLoop);
                    ParentNode.Nodes.Remove(selectedNode);
                }
            }
            else
            {
                int index = 0;
                if (segment != null && ParentLoop != null)
                {
                    int count = 0;
                    foreach (DataSegment d in ParentLoop.Segments)
                    {
                        if (d == segment)
                        {
                            index = count;
                            break;
                        }
                        count++;
                    }
                    if (index < ParentLoop.Segments.Count)
                    {
                        ParentLoop.Segments.RemoveAt(index);
                        ParentNode.Nodes.Remove(selectedNode);
                    }
                }
            }
        }


        /// <summary>
        /// Sets which context-menu items are enabled before the menu opens, based only on the first
        /// selected node's Tag. Segments, loops, the main loop and untagged nodes each get their
        /// own set of items. For element nodes the menu is not shown at all.
        /// </summary>
        private void cmLoop_Opening(object sender, CancelEventArgs e)
        {

            if (tvSEF.SelectedNodes.Count > 0)
            {
                if (tvSEF.SelectedNodes[0].Tag is DataSegment)
                {
                    var ds = tvSEF.SelectedNodes[0].Tag as DataSegment;
                    tinewSegment.Enabled = false;
                    tiNewLoop.Enabled = false;
                    tiInsertLoopAfter.Enabled = false;
                    tiInsertLoopBefore.Enabled = false;
                    tiEditLoop.Enabled = false;
                    tiDeleteLoop.Enabled = false;
                    tiEditSegment.Enabled = true;

                    // A segment wrapped in a segment loop cannot have segments inserted or copied
                    // next to it; it can only be moved within the parent's Loops.
                    if (ds.SegmentLoop != null)
                    {
                        tiInsertSegmentAfter.Enabled = false;
                        tiInsertSegmentBeore.Enabled = false;
                        tiMoveDown.Enabled = true;
                        tiMoveUp.Enabled = true;

                        // Move up is disabled when the parent loop has exactly one segment and
                        // this wrapper is the first entry in its Loops.
                        if (ds.SegmentLoop.Parent != null && ds.SegmentLoop.Parent.Segments.Count == 1 &&
                            ds.SegmentLoop.Parent.Loops[0] == ds.SegmentLoop)
                        {
                            tiMoveUp.Enabled = false;

                        }
                        
                        // Move down is disabled when this wrapper is the last entry in the
                        // parent's Loops.
                        if (ds.SegmentLoop.Parent !=null && ds.SegmentLoop.Parent.Loops.Count > 0 && 
                            ds.SegmentLoop.Parent.Loops[ds.SegmentLoop.Parent.Loops.Count-1] == ds.SegmentLoop)
                        {
                            tiMoveDown.Enabled = false;

                        }
                        

                        tiCopySegmentAfter.Enabled = false;

                    }
                    else
                    {
                        // Plain segments allow inserting and copying next to them, and allow
                        // moving in both directions.
                        tiInsertSegmentAfter.Enabled = true;
                        tiInsertSegmentBeore.Enabled = true;
                        tiMoveDown.Enabled = true;
                        tiMoveUp.Enabled = true;

                        if (tvSEF.SelectedNodes[0].Parent != null && tvSEF.SelectedNodes[0].Parent.Tag is Loop)
                        {
                            var l = tvSEF.SelectedNodes[0].Parent.Tag as Loop;
                        }

                        tiCopySegmentAfter.Enabled = true;

                        
                    }
                    // Requirements and delete are allowed for every segment, wrapped or plain.
                    tiRequirements.Enabled = true;
                    tiDeleteSegment.Enabled = true;
                }
                else if (tvSEF.SelectedNodes[0].Tag is DataElement)
                {
                    // Setting Cancel stops the menu from opening on element nodes.
                    e.Cancel = true;
                }
                else if (tvSEF.SelectedNodes[0].Tag is Loop)
                {
                    var ls = tvSEF.SelectedNodes[0].Tag as Loop;
                    // The root loop is recognized by comparing its name with mainLoopName, which
                    // LoadRulesFile records. The root only allows adding a new loop.
                    if (ls.Name == mainLoopName)
                    {
                        tinewSegment.Enabled = false;
                        tiNewLoop.Enabled = true;
                        tiInsertLoopAfter.Enabled = false;
                        tiInsertLoopBefore.Enabled = false;
                        tiEditLoop.Enabled = false;
                        tiDeleteLoop.Enabled = false;
                        tiMoveDown.Enabled = false;
                        tiMoveUp.Enabled = false;

                        tiEditSegment.Enabled = false;
                        tiCopySegmentAfter.Enabled = false;
                        tiInsertSegmentAfter.Enabled = false;
                        tiInsertSegmentBeore.Enabled = false;
                        tiDeleteSegment.Enabled = false;
                        tiRequirements.Enabled = false;


                    }
                    else
                    {
                        tinewSegment.Enabled = true;
                        tiNewLoop.Enabled = true;
                        tiInsertLoopAfter.Enabled = true;
                        tiInsertLoopBefore.Enabled = true;
                        tiEditLoop.Enabled = true;
                        tiDeleteLoop.Enabled = true;
                        tiEditSegment.Enabled = false;
                        tiCopySegmentAfter.Enabled = false;
                        tiInsertSegmentAfter.Enabled = false;
                        tiInsertSegmentBeore.Enabled = false;
                        tiDeleteSegment.Enabled = false;
                        tiRequirements.Enabled = false;
                        tiMoveDown.Enabled = false;
                        tiMoveUp.Enabled = false;

                        tiMoveDown.Enabled = true;
                        tiMoveUp.Enabled = true;
                    }

                    // When the parent loop has fewer than two segments, move up is disabled,
                    // overriding the setting made just above.
                    if (ls.Parent != null && ls.Parent.Segments.Count < 2)
                    {
                        tiMoveUp.Enabled = false;
                    }
                }
                else if (tvSEF.SelectedNodes[0].Tag == null)
                {
                    // Untagged nodes include value, constraint and rule nodes, and element nodes
                    // built by CreateNodeForSegment. Only New Loop stays enabled for them.
                    tinewSegment.Enabled = false;
                    tiNewLoop.Enabled = true;
                    tiInsertLoopAfter.Enabled = false;
                    tiInsertLoopBefore.Enabled = false;
                    tiEditLoop.Enabled = false;
                    tiDeleteLoop.Enabled = false;
                    tiEditSegment.Enabled = false;
                    tiCopySegmentAfter.Enabled = false;
                    tiInsertSegmentAfter.Enabled = false;
                    tiInsertSegmentBeore.Enabled = false;
                    tiDeleteSegment.Enabled = false;
                    tiRequirements.Enabled = false;
                    tiMoveDown.Enabled = false;
                    tiMoveUp.Enabled = false;
                }

            }
            else
            {
                // With nothing selected, every item is disabled.
                if (tvSEF.SelectedNodes.Count == 0)
                {
                    tinewSegment.Enabled = false;
                    tiNewLoop.Enabled = false;
                    tiInsertLoopAfter.Enabled = false;
                    tiInsertLoopBefore.Enabled = false;
                    tiEditLoop.Enabled = false;
                    tiDeleteLoop.Enabled = false;
                    tiEditSegment.Enabled = false;
                    tiCopySegmentAfter.Enabled = false;
                    tiInsertSegmentAfter.Enabled = false;
                    tiInsertSegmentBeore.Enabled = false;
                    tiDeleteSegment.Enabled = false;
                    tiRequirements.Enabled = false;
                    tiMoveDown.Enabled = false;
                    tiMoveUp.Enabled = false;
                }
                else if (tvSEF.Nodes.Count == 0)
                {
                    tinewSegment.Enabled = false;
                    tiInsertSegmentAfter.Enabled = false;
                    tiInsertSegmentBeore.Enabled = false;
                    tiDeleteSegment.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Rebuilds the whole view through RefreshAll.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshAll();
        }

        /// <summary>
        /// Opens the composite-segment dialog modally with this form's opacity. The composite
        /// segments are reloaded afterwards so new entries appear.
        /// </summary>
        private void btnNewComposite_Click(object sender, EventArgs e)
        {
            Utility.WaitCursor();
            var f = new frmNewCompositeSegment();
            f.Opacity = Opacity;
            f.ShowDialog();
            LoadCompositeSegments();
        }

        /// <summary>
        /// Clears both the model's main loop and the tree; LoadRulesFile calls this before loading
        /// so no old nodes remain.
        /// </summary>
        private void Reset()
        {
            ediRuleCreator.MainLoop = null;
            tvSEF.Nodes.Clear();
          
        }

        /// <summary>
        /// Loads a rules file and rebuilds the tree from it. The root node is tagged with MainLoop
        /// and filled by ParseStructure before it is added to tvSEF.
        /// </summary>
        void LoadRulesFile()
        {
            Utility.WaitCursor();
            

            Reset();
            // LoadFile is expected to set MainLoop. If it stays null, the tree stays empty, but
            // the title is still updated below.
            ediRuleCreator.LoadFile();

            UltraTreeNode node = new UltraTreeNode(); ;


            if (ediRuleCreator.MainLoop != null)
            {
                node.Tag = ediRuleCreator.MainLoop;
                // mainLoopName is what cmLoop_Opening uses to give the root loop its restricted
                // menu.
                mainLoopName = ediRuleCreator.MainLoop.Name;
         
                ParseStructure(ediRuleCreator.MainLoop, node);
                tvSEF.Nodes.Add(node);

                RefreshAll();
            }
            
            // The title shows only the file name, without its directory, through Path.GetFileName.
            this.Text = "EDI Rules Creator [" + Path.GetFileName(ediRuleCreator.EDIRuleFilename) + "]";
        }

        /// <summary>
        /// Opens the code-list dialog modally, then reloads the code lists so a newly created list
        /// is available.
        /// </summary>
        private void btnNewCodeList_Click(object sender, EventArgs e)
        {
            Utility.WaitCursor();

            var f = new frmNewCodeList();
            f.Opacity = Opacity;
            f.ShowDialog();
            LoadCodeLists();
        }
    }
}
