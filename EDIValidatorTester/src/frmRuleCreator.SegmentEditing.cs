/*
 * Lets the user edit a segment by double-clicking it in the tvSEF tree. The handler first checks
 * that the click landed on a node's selectable area. It then takes the first selected node and, if
 * its Tag holds a DataSegment, opens frmAddRealSegment modally with that segment, its parent loop,
 * the tree and the nodes. After the dialog closes it calls UpdateSegment and puts back the node's
 * expanded state. Two static fields are also declared here and shared across all form instances.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Microsoft.Win32;
using Infragistics.Win.UltraWinTree;
using SolnoVel;
using System.Collections.ObjectModel;

namespace EDIValidatorTester
{
	public partial class frmRuleCreator : Form
	{
        /********* Form Events  ***********************/
        #region Form Events

        private void tvSEF_DoubleClick(object sender, EventArgs e)
        // double click to edit a segment in the tree
        {

            UltraTree tree = (UltraTree)sender;
            // Each lookup below returns early, so a double-click outside any node's selectable
            // area does nothing.
            Infragistics.Win.UIElement element = tree.UIElement.LastElementEntered;
            if (element == null) return;

            element =
               element.GetAncestor(typeof(NodeSelectableAreaUIElement));
            if (element == null) return;

            UltraTreeNode treenode =
               element.GetContext(typeof(UltraTreeNode)) as UltraTreeNode;
            if (treenode == null) return;


          
            if (tvSEF.SelectedNodes.Count > 0)
            {
                UltraTreeNode n = tvSEF.SelectedNodes[0];
                if (n.Tag is DataSegment)
                {
                    bool expanded = n.Expanded;
                   
                    {
                        frmAddRealSegment frm = new frmAddRealSegment();
                        frm.Opacity = this.Opacity;

                        DataSegment seg = n.Tag as DataSegment;
                        
                        // The parent node's Tag is cast with 'as', so ParentLoop is null when the
                        // parent does not hold a Loop.
                        frm.ParentLoop = tvSEF.SelectedNodes[0].Parent.Tag as Loop;
                        frm.Tree = tvSEF;
                        frm.SelectedNode = n; 
                        frm.ParentNode = n.Parent;
                   
                        frm.DisplaySegment(seg);
                        frm.ShowDialog();

                        // UpdateSegment runs after ShowDialog returns, so it sees whatever the
                        // dialog changed in seg.
                        UpdateSegment(seg, n);

                        // BeginInvoke defers the restore until queued messages are handled, so it
                        // applies after any expand or collapse the double-click itself causes.
                        this.BeginInvoke(new Action(delegate { n.Expanded = expanded; }));
                        
                    }
                }
            }
        }
#endregion
        /************ PUBLIC/PRIVATE VARIABLES *********************/
        #region Privates and publics
        public static NumbersInRowSelectors NumberSelector = new NumbersInRowSelectors();

        /// <summary>
        /// Static, so one collection is shared by every frmRuleCreator instance.
        /// </summary>
        public static Collection<Loop> LoopCollection = new Collection<Loop>();
        #endregion
        /*************** Event handling on child form *****************/
        #region Events for frmSetFormat
        #endregion
        #region Helper Methods
        #endregion
	}
}
