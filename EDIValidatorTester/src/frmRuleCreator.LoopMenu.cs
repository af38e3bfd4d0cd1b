/*
 * Handles the loop context menu of the rule-creator tree, where each node's Tag holds either a
 * Loop or a DataSegment and each node's parent holds the owning Loop. Most actions read the single
 * selected node and its parent, then either open a frmNewLoop or frmAddRealSegment dialog
 * configured with the parent loop, the pivot item and the tree, or change the model lists and the
 * tree nodes directly. Moves keep two views in step: the parent Loop's Segments and Loops lists,
 * and the child node order, where segment nodes come first and loop nodes follow. A segment moved
 * past the segment list is wrapped in a one-segment loop flagged IsSegmentLoop, and moving it back
 * unwraps it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Data.SqlClient;
using Infragistics.Win.UltraWinTree;
using SolnoVel;

namespace EDIValidatorTester
{
    public partial class frmRuleCreator : Form
    {
        /// <summary>
        /// Except for a new loop on an empty tree and segment deletion, the branches index
        /// SelectedNodes[0] without checking the count, so they rely on a node being selected.
        /// </summary>
        private void cmLoop_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            Utility.WaitCursor();

            if (e.ClickedItem == tiNewLoop)
            {
                // An empty tree takes a root loop with no parent; otherwise a new loop is only
                // offered when exactly one loop node is selected, and any other selection does
                // nothing.
                if (tvSEF.Nodes.Count == 0)
                {
                    frmNewLoop NewLoop = new frmNewLoop();
                    NewLoop.Opacity = this.Opacity;
                    NewLoop.ParentLoop = null;
                    NewLoop.Tree = this.tvSEF;
                    NewLoop.ShowDialog();
                }
                else if (tvSEF.SelectedNodes.Count == 1 && tvSEF.SelectedNodes[0].Tag is Loop)
                {
                    frmNewLoop NewLoop = new frmNewLoop();
                    NewLoop.Opacity = this.Opacity;
                    NewLoop.ParentLoop = tvSEF.SelectedNodes[0].Tag as Loop;
                    NewLoop.ParentNode = tvSEF.SelectedNodes[0];
                    NewLoop.Tree = this.tvSEF;
                    NewLoop.ShowDialog();
                }
            }
            else if (e.ClickedItem == tinewSegment)
            {
                // Appends a segment to the selected loop, so the selected node's Tag is read as
                // the parent Loop rather than a segment.
                frmAddRealSegment seg = new frmAddRealSegment(true);
                seg.Opacity = this.Opacity;
                seg.ParentLoop = tvSEF.SelectedNodes[0].Tag as Loop;
                seg.ParentNode = tvSEF.SelectedNodes[0];
                seg.Tree = this.tvSEF;
                seg.ShowDialog();
            }
            else if (e.ClickedItem == tiInsertSegmentBeore)
            {
                frmAddRealSegment seg = new frmAddRealSegment(true);
                seg.Opacity = this.Opacity;
                // The selected node is the pivot segment, so its parent node supplies the owning
                // loop and the insertion point within it.
                DataSegment curSeg = tvSEF.SelectedNodes[0].Tag as DataSegment;
                Loop parentLoop = tvSEF.SelectedNodes[0].Parent.Tag as Loop;

                seg.ParentLoop = parentLoop;
                seg.ParentNode = tvSEF.SelectedNodes[0].Parent;
                seg.PivotSegment = curSeg;
                seg.InsertAction = InsertAction.InsertBefore;
                seg.Tree = this.tvSEF;
                seg.ShowDialog();
            }
            else if (e.ClickedItem == tiCopySegmentAfter)
            {
                // Defaults to 0, so if the selected segment is not found in its parent's list the
                // copy goes to the front.
                int i = 0;

                DataSegment curSeg = tvSEF.SelectedNodes[0].Tag as DataSegment;
                Loop parentLoop = tvSEF.SelectedNodes[0].Parent.Tag as Loop;

                // Builds a copy that carries over name, usage, description, LoopValidationIndex
                // and MaskNumber; the loop below makes new element objects, so the copy does not
                // share element instances with the source.
                DataSegment newSegment = new DataSegment(curSeg.Name);
                newSegment.Usage = curSeg.Usage;
                newSegment.Description = curSeg.Description;
                newSegment.LoopValidationIndex = curSeg.LoopValidationIndex;
                newSegment.MaskNumber = curSeg.MaskNumber;

                foreach (DataElement curElement in curSeg.Elements)
                {
                    DataElement newElement = new DataElement();

                    // A composite element copies only its sub-elements' length, number, type and
                    // usage; its own scalar fields stay at the DataElement defaults.
                    if (curElement.Composite)
                    {
                        newElement.Composite = true;
                        foreach (DataElement curSubElement in curElement.Elements)
                        {
                            DataElement newSubElement = new DataElement();

                            newSubElement.MinimumLength = curSubElement.MinimumLength;
                            newSubElement.MaximumLength = curSubElement.MaximumLength;
                            newSubElement.ElementNumber = curSubElement.ElementNumber;
                            newSubElement.DataType = curSubElement.DataType;
                            newSubElement.Usage = curSubElement.Usage;
                            newElement.Elements.Add(newSubElement);
                        }
                    }
                    else
                    {
                        newElement.MinimumLength = curElement.MinimumLength;
                        newElement.MaximumLength = curElement.MaximumLength;
                        newElement.ElementNumber = curElement.ElementNumber;
                        newElement.DataType = curElement.DataType;
                        newElement.Usage = curElement.Usage;
                    }

                    newSegment.Elements.Add(newElement);
                }

                int indx = 0;

                // Finds the source position by reference equality; a segment at index 2 gives i =
                // 3, so the copy lands directly after it.
                foreach (DataSegment dataSegment in parentLoop.Segments)
                {
                    if (dataSegment == curSeg)
                    {
                        i = indx + 1;

                        break;
                    }
                    indx++;
                }

                parentLoop.Segments.Insert(i, newSegment);

                // The tree gets a node at the same index i under the parent node, which lines up
                // with the model because segment nodes come before loop nodes.
                CreateNodeForSegment(newSegment, this.tvSEF.SelectedNodes[0].Parent, i);
            }
            else if (e.ClickedItem == tiInsertSegmentAfter)
            {
                frmAddRealSegment seg = new frmAddRealSegment(true);
                seg.Opacity = this.Opacity;
                DataSegment curSeg = tvSEF.SelectedNodes[0].Tag as DataSegment;
                Loop parentLoop = tvSEF.SelectedNodes[0].Parent.Tag as Loop;

                seg.ParentLoop = parentLoop;
                seg.ParentNode = tvSEF.SelectedNodes[0].Parent;
                seg.PivotSegment = curSeg;
                seg.InsertAction = InsertAction.InsertAfter;
                seg.Tree = this.tvSEF;
                seg.ShowDialog();
            }
            else if (e.ClickedItem == tiEditSegment)
            {
                if (tvSEF.SelectedNodes[0].Tag is DataSegment)
                {
                    frmAddRealSegment seg = new frmAddRealSegment();
                    seg.Opacity = this.Opacity;
                    DataSegment curSeg = tvSEF.SelectedNodes[0].Tag as DataSegment;
                    seg.ParentLoop = tvSEF.SelectedNodes[0].Parent.Tag as Loop;
                    seg.Tree = this.tvSEF;
                    seg.SelectedNode = tvSEF.SelectedNodes[0];
                    seg.ParentNode = tvSEF.SelectedNodes[0].Parent;
                    seg.DisplaySegment(curSeg);
                    seg.ShowDialog();

                    // Runs after the modal dialog closes, so the selected node is refreshed from
                    // whatever the dialog changed on curSeg.
                    UpdateSegment(curSeg, this.tvSEF.SelectedNodes[0]);
                }
            }
            else if (e.ClickedItem == tiMoveUp)
            {
                DataSegment curSeg = tvSEF.SelectedNodes[0].Tag as DataSegment;

                // A plain segment swaps places with the one above it; a segment wrapped in a
                // segment loop is handled by the loop-moving code further down.
                if (curSeg != null && curSeg.SegmentLoop == null)
                {
                    Loop parentLoop = tvSEF.SelectedNodes[0].Parent.Tag as Loop;
                    int i = 0;

                    for (int index = 0; index < parentLoop.Segments.Count; index++)
                    {
                        if (parentLoop.Segments[index] == curSeg)
                        {
                            break;
                        }
                        i++;
                    }

                    // Index 0 is already at the top of the segment list, so nothing moves.
                    if (i != 0)
                    {
                        int j = i - 1;

                        DataSegment temp = parentLoop.Segments[j];

                        parentLoop.Segments[j] = curSeg;
                        parentLoop.Segments[i] = temp;

                        // The nodes stay where they are and their contents are swapped: the
                        // selected node shows the segment that was above, and the node above shows
                        // the moved one, which then becomes the selection.
                        UpdateSegment(temp, tvSEF.SelectedNodes[0]);

                        UltraTreeNode t = tvSEF.SelectedNodes[0].GetSibling(NodePosition.Previous);

                        UpdateSegment(curSeg, t);

                        tvSEF.SelectedNodes.Clear();

                        t.Selected = true;
                    }
                }

                // After a plain segment swap the selection holds a segment with no SegmentLoop, so
                // curLoop stays null and the loop section is skipped.
                Loop curLoop = tvSEF.SelectedNodes[0].Tag as Loop;

                if (curSeg != null && curSeg.SegmentLoop != null)
                {
                    curLoop = curSeg.SegmentLoop;
                }

                if (curLoop != null)
                {
                    // The loop's tree position is Segments.Count plus its index in Loops, because
                    // loop nodes follow all segment nodes.
                    Loop MoveLoop = tvSEF.SelectedNodes[0].Parent.Tag as Loop;
                    int i1 = 0;

                    for (int index1 = 0; index1 < MoveLoop.Loops.Count; index1++)
                    {
                        if (MoveLoop.Loops[index1] == curLoop)
                        {
                            break;
                        }
                        i1++;
                    }
                    if (i1 != 0)
                    {
                        int j = i1 - 1;

                        Loop l = MoveLoop.Loops[j];
                        // A segment loop at Loops index 1 is not swapped with Loops[0]; it is
                        // unwrapped and its segment appended as the last plain segment, the
                        // reverse of what move down does to the last segment.
                        if (curLoop.IsSegmentLoop && i1 == 1)
                        {
                            MoveLoop.Loops.Remove(curLoop);
                            curLoop.Segments[0].SegmentLoop = null;
                            MoveLoop.Segments.Add(curLoop.Segments[0]);
                            // With 3 segments after the append and i1 = 1, i1 becomes 4 and the
                            // node above moves to position 3, which puts the unwrapped segment's
                            // node, retagged with the segment, before it.
                            i1 = (MoveLoop.Segments.Count + i1);
                            UltraTreeNode n = tvSEF.SelectedNodes[0].Parent;
                            UltraTreeNode n1 = tvSEF.SelectedNodes[0];
                            n1.Tag = curLoop.Segments[0];
                            UltraTreeNode n2 = tvSEF.SelectedNodes[0].GetSibling(NodePosition.Previous);
                            n2.Reposition(n.Nodes, i1 - 1);
                            return;
                        }
                        // Swaps with the previous loop in the model; with 2 segments and i1 = 3,
                        // tree index is 5 and both nodes are repositioned to index 4.
                        MoveLoop.Loops[j] = curLoop;
                        MoveLoop.Loops[i1] = l;
                        i1 = (MoveLoop.Segments.Count + i1);
                        UltraTreeNode intMovingDown = tvSEF.SelectedNodes[0].Parent;
                        UltraTreeNode intMoveDown = tvSEF.SelectedNodes[0];
                        UltraTreeNode n3 = tvSEF.SelectedNodes[0].GetSibling(NodePosition.Previous);
                        n3.Reposition(intMovingDown.Nodes, i1 - 1);
                        intMoveDown.Reposition(intMovingDown.Nodes, i1 - 1);
                        return;
                    }

                    // A loop already first among loops, with segments in the parent, moves above
                    // the last segment by wrapping that segment in a new segment loop placed after
                    // the selected loop at Loops index 1.
                    if (MoveLoop.Segments.Count > 0)
                    {
                        DataSegment d = MoveLoop.Segments[MoveLoop.Segments.Count - 1];
                        MoveLoop.Segments.Remove(d);

                        Loop loop = new Loop(d.Name);
                        d.SegmentLoop = loop;
                        loop.IsSegmentLoop = true;
                        loop.Segments.Add(d);
                        MoveLoop.Loops.Insert(i1 + 1, loop);

                        UltraTreeNode intMovingUp = tvSEF.SelectedNodes[0].Parent;
                        UltraTreeNode intMoveUp = tvSEF.SelectedNodes[0];
                        UltraTreeNode n4 = tvSEF.SelectedNodes[0].GetSibling(NodePosition.Previous);
                        // The last segment's node is moved below the selected loop node; with 3
                        // segments, Count is 2 after the removal, so it goes to index 3.
                        n4.Reposition(intMovingUp.Nodes, MoveLoop.Segments.Count + 1);
                        return;
                    }
                }
            }
            else if (e.ClickedItem == tiMoveDown)
            {
                DataSegment curSeg = tvSEF.SelectedNodes[0].Tag as DataSegment;

                if (curSeg != null && curSeg.SegmentLoop == null)
                {
                    Loop parentLoop = tvSEF.SelectedNodes[0].Parent.Tag as Loop;
                    int i = 0;

                    for (int index = 0; index < parentLoop.Segments.Count; index++)
                    {
                        if (parentLoop.Segments[index] == curSeg)
                        {
                            break;
                        }
                        i++;
                    }

                    // A lone segment has nowhere to move.
                    if (i == 0 && parentLoop.Segments.Count == 1)
                    {
                        return;
                    }

                    // A segment that is not last swaps contents with the node below, mirroring
                    // move up.
                    if (i + 1 != parentLoop.Segments.Count)
                    {
                        int j = i + 1;

                        DataSegment temp = parentLoop.Segments[j];

                        parentLoop.Segments[j] = curSeg;
                        parentLoop.Segments[i] = temp;

                        UpdateSegment(temp, tvSEF.SelectedNodes[0]);

                        UltraTreeNode t = tvSEF.SelectedNodes[0].GetSibling(NodePosition.Next);

                        UpdateSegment(curSeg, t);

                        t.Selected = true;
                    }
                    else if (parentLoop.Loops.Count > 0)
                    {
                        // The last segment moves below the first loop by becoming a segment loop
                        // at Loops index 1; with no loops in the parent it stays where it is.
                        Loop loop = new Loop(curSeg.Name);
                        curSeg.SegmentLoop = loop;
                        loop.IsSegmentLoop = true;
                        loop.Segments.Add(curSeg);

                        parentLoop.Segments.Remove(curSeg);
                        parentLoop.Loops.Insert(1, loop);

                        UltraTreeNode intMovingDown = tvSEF.SelectedNodes[0].Parent;
                        UltraTreeNode intMoveDown = tvSEF.SelectedNodes[0];
                        UltraTreeNode t = tvSEF.SelectedNodes[0].GetSibling(NodePosition.Previous);
                        // The node is placed at index i + 1, past the first loop node, since the
                        // segment has left the segment list.
                        intMoveDown.Reposition(intMovingDown.Nodes, i + 1);
                        return;
                    }
                }

                // Reached also after a plain segment move, where the selection holds a segment and
                // currLoop stays null unless that segment has a SegmentLoop.
                Loop currLoop = tvSEF.SelectedNodes[0].Tag as Loop;

                if (curSeg != null && curSeg.SegmentLoop != null)
                {
                    currLoop = curSeg.SegmentLoop;
                }

                if (currLoop != null)
                {
                    Loop MoveLoop = tvSEF.SelectedNodes[0].Parent.Tag as Loop;

                    if (MoveLoop != null)
                    {
                        int i1 = 0;
                        for (int index1 = 0; index1 < MoveLoop.Loops.Count; index1++)
                        {
                            if (MoveLoop.Loops[index1] == currLoop)
                            {
                                break;
                            }
                            i1++;
                        }
                        // The last loop in the list stays where it is.
                        if (i1 + 1 != MoveLoop.Loops.Count)
                        {
                            int j = i1 + 1;

                            Loop l = MoveLoop.Loops[j];
                            MoveLoop.Loops[j] = currLoop;
                            MoveLoop.Loops[i1] = l;
                            // Converts the loop index to a tree index by adding the segment count,
                            // since loop nodes follow segment nodes; both nodes are repositioned
                            // there.
                            i1 = (MoveLoop.Segments.Count + i1);

                            UltraTreeNode intMovingUp = tvSEF.SelectedNodes[0].Parent;
                            UltraTreeNode intMoveUp = tvSEF.SelectedNodes[0];
                            UltraTreeNode t = tvSEF.SelectedNodes[0].GetSibling(NodePosition.Next);
                            intMoveUp.Reposition(intMovingUp.Nodes, i1);
                            t.Reposition(intMovingUp.Nodes, i1);
                        }
                    }
                }
            }
            else if (e.ClickedItem == tiInsertLoopAfter)
            {
                frmNewLoop newLoop = new frmNewLoop();
                newLoop.Opacity = this.Opacity;
                newLoop.ParentLoop = tvSEF.SelectedNodes[0].Parent.Tag as Loop;
                newLoop.PivotLoop = tvSEF.SelectedNodes[0].Tag as Loop;
                newLoop.ParentNode = tvSEF.SelectedNodes[0].Parent;
                // The selected node itself is passed as the pivot node, and its Tag as the pivot
                // loop.
                newLoop.PivotSegment = tvSEF.SelectedNodes[0];
                newLoop.InsertAction = InsertAction.InsertAfter;
                newLoop.Tree = this.tvSEF;
                newLoop.ShowDialog();
            }
            else if (e.ClickedItem == tiInsertLoopBefore)
            {
                frmNewLoop newLoop = new frmNewLoop();
                newLoop.Opacity = this.Opacity;
                newLoop.ParentLoop = tvSEF.SelectedNodes[0].Parent.Tag as Loop;
                newLoop.PivotLoop = tvSEF.SelectedNodes[0].Tag as Loop;
                newLoop.ParentNode = tvSEF.SelectedNodes[0].Parent;
                newLoop.PivotSegment = tvSEF.SelectedNodes[0];
                newLoop.InsertAction = InsertAction.InsertBefore;
                newLoop.Tree = this.tvSEF;
                newLoop.ShowDialog();
            }
            else if (e.ClickedItem == tiDeleteSegment)
            {
                // Unlike most branches, this one checks that a segment node is selected before
                // acting.
                if (tvSEF.SelectedNodes.Count > 0 && tvSEF.SelectedNodes[0].Tag is DataSegment)
                {
                    try
                    {
                        DataSegment curSeg = tvSEF.SelectedNodes[0].Tag as DataSegment;
                        Loop curLoop = tvSEF.SelectedNodes[0].Parent.Tag as Loop;
                        UltraTreeNode curNode = tvSEF.SelectedNodes[0];
                        UltraTreeNode prevNode = tvSEF.SelectedNodes[0].Parent;

                        DeleteSegment(curSeg, curLoop, prevNode, curNode);
                    }
                    catch (Exception ex)
                    {
                        // Any exception from the delete is shown to the user instead of
                        // propagating out of the menu handler.
                        MessageBox.Show("An unexpected error occurred while trying to delete the selected segment" + "\n" + ex.Message);
                    }
                }
            }
            else if (e.ClickedItem == tiEditLoop)
            {
                if (tvSEF.SelectedNodes[0].Tag is Loop)
                {
                    frmNewLoop NewLoop = new frmNewLoop();
                    NewLoop.Opacity = this.Opacity;
                    Loop curLoop = tvSEF.SelectedNodes[0].Tag as Loop;
                    // The dialog is filled from the existing loop and its node before the parent,
                    // pivot and insert settings are assigned.
                    NewLoop.DisplayLoop(curLoop, tvSEF.SelectedNodes[0]);
                    NewLoop.ParentLoop = tvSEF.SelectedNodes[0].Parent.Tag as Loop;
                    NewLoop.PivotLoop = tvSEF.SelectedNodes[0].Tag as Loop;
                    NewLoop.ParentNode = tvSEF.SelectedNodes[0].Parent;
                    NewLoop.PivotSegment = tvSEF.SelectedNodes[0];
                    // The edit path passes the same pivot and InsertBefore settings as the
                    // insert-before action, alongside the DisplayLoop call.
                    NewLoop.InsertAction = InsertAction.InsertBefore;
                    NewLoop.Tree = this.tvSEF;
                    NewLoop.ShowDialog();
                }
            }
            else if (e.ClickedItem == tiDeleteLoop)
            {
                if (tvSEF.SelectedNodes[0].Tag is Loop)
                {
                    Loop curLoop = tvSEF.SelectedNodes[0].Tag as Loop;
                    Loop ParentLoop = tvSEF.SelectedNodes[0].Parent.Tag as Loop;

                    UltraTreeNode curNode = tvSEF.SelectedNodes[0].Parent;
                    UltraTreeNode prevNode = tvSEF.SelectedNodes[0];

                    // The parent node is passed before the selected node, matching the names
                    // curNode and prevNode as assigned above.
                    DeleteLoop(curLoop, ParentLoop, curNode, prevNode);
                }
            }
        }
    }
}
