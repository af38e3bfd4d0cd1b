/*
 * Event data carrying a DataSegment and an UltraTreeNode; the constructor takes both, and their
 * public setters let handlers replace them afterwards.
 */
using System;
using SolnoVel;
using Infragistics.Win.UltraWinTree;

namespace EDIValidatorTester
{
    public class SegmentUpdatedEventArgs : EventArgs
    {
        public SegmentUpdatedEventArgs(DataSegment segment, UltraTreeNode selectedNode)
        {            
            Segment = segment;
            SelectedNode = selectedNode;
        }
        public DataSegment Segment { get; set; }
        public UltraTreeNode SelectedNode { get; set; }
    }
}
