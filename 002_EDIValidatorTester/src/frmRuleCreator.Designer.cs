namespace EDIValidatorTester
{
    public partial class frmRuleCreator : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        public static SolnoVel.EDIRulesCreator ediRuleCreator;
        private Infragistics.Win.UltraWinTree.UltraTree tvSEF;
        private System.Windows.Forms.ContextMenuStrip cmLoop;
        private System.Windows.Forms.ToolStripMenuItem tiNewLoop;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabs;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinGrid.UltraGrid dgSegments;
        private Infragistics.Win.UltraWinGrid.UltraGrid dgElements;
        private System.Windows.Forms.ToolStripMenuItem tinewSegment;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.UltraWinGrid.UltraGrid dgComposites;
        private System.Windows.Forms.MenuStrip menu;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolbar;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private Infragistics.Win.UltraWinGrid.UltraGrid dgCodeList;
        private System.Windows.Forms.ToolStripMenuItem tiInsertSegmentBeore;
        private System.Windows.Forms.ToolStripMenuItem tiInsertSegmentAfter;
        private System.Windows.Forms.ToolStripMenuItem tiInsertLoopBefore;
        private System.Windows.Forms.ToolStripMenuItem tiInsertLoopAfter;
        private System.Windows.Forms.ToolStripMenuItem tiEditSegment;
        private System.Windows.Forms.ToolStripMenuItem tiEditLoop;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        private Infragistics.Win.UltraWinGrid.UltraGrid dgFormats;
        private System.Windows.Forms.ToolStripMenuItem mnOpenFile;
        private System.Windows.Forms.ToolStripButton tsOpen;
        private System.Windows.Forms.OpenFileDialog of;
        private System.Windows.Forms.SaveFileDialog sf;
        private System.Windows.Forms.CheckBox chkTransparent;
        private System.Windows.Forms.ToolStripMenuItem tiDeleteSegment;
        private System.Windows.Forms.ToolStripMenuItem mnSave;
        private System.Windows.Forms.ToolStripMenuItem mnSaveAs;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem mnExit;
        private System.Windows.Forms.ToolStripButton tsSave;
        private System.Windows.Forms.ToolStripMenuItem tiDeleteLoop;
        private System.Windows.Forms.ToolStripButton tsRefresh;
        private System.Windows.Forms.ToolStripButton tsNewBasicSegment;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsNewCodeList;
        private System.Windows.Forms.ToolStripButton tsNewElementFormat;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsAbout;
        private System.Windows.Forms.ToolStripMenuItem tsHelp;
        private System.Windows.Forms.HelpProvider hp;
        private System.Windows.Forms.ToolStripButton tsNewElement;
        private System.Windows.Forms.ToolStripButton tsNewCompositeSegment;
        private Infragistics.Win.Misc.UltraButton btnNewTS;
        private Infragistics.Win.Misc.UltraButton btnNewCE;
        private Infragistics.Win.Misc.UltraButton btnNewElem;
        private Infragistics.Win.Misc.UltraButton btnNewCL;
        private Infragistics.Win.Misc.UltraButton btnNewEFormat;
        private System.Windows.Forms.ContextMenuStrip cmCSegment;
        private System.Windows.Forms.ToolStripMenuItem mnNewCS;
        private System.Windows.Forms.ToolStripMenuItem mnCSView;
        private System.Windows.Forms.ContextMenuStrip cmTS;
        private System.Windows.Forms.ToolStripMenuItem mnTSNew;
        private System.Windows.Forms.ToolStripMenuItem mnTSView;
        private System.Windows.Forms.ContextMenuStrip cmElements;
        private System.Windows.Forms.ToolStripMenuItem mnNewElement;
        private System.Windows.Forms.ToolStripMenuItem mnElementView;
        private System.Windows.Forms.ContextMenuStrip cmCodeLists;
        private System.Windows.Forms.ToolStripMenuItem mnNewCodeList;
        private System.Windows.Forms.ToolStripMenuItem mnCLView;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl7;
        private Infragistics.Win.UltraWinGrid.UltraGrid dgFileData;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.NumericUpDown neTransparent;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnTempSegmentSearch;
        private System.Windows.Forms.TextBox txtTemplateSegment;
        private System.Windows.Forms.Button btnShowAllTemplateSegment;
        private System.Windows.Forms.Button btnShowAllElements;
        private System.Windows.Forms.TextBox txtElementNumber;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnSearchElements;
        private System.Windows.Forms.Button btnCompShowAll;
        private System.Windows.Forms.TextBox txtCompositeElement;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnSearchComposite;
        private System.Windows.Forms.Label label5;
        private Infragistics.Win.Misc.UltraButton btnNewFileData;
        private Infragistics.Win.Misc.UltraButton btnDeleteFileData;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl8;
        private Infragistics.Win.UltraWinGrid.UltraGrid dgRules;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl9;
        private Infragistics.Win.UltraWinGrid.UltraGrid dgElementEq;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl10;
        private Infragistics.Win.UltraWinGrid.UltraGrid dgSummaries;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl11;
        private Infragistics.Win.UltraWinGrid.UltraGrid dgElemCounters;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ToolStripMenuItem tiRequirements;
        private System.Windows.Forms.ToolStripMenuItem tiMarkOptional;
        private System.Windows.Forms.ToolStripMenuItem tiMarkRequired;
        private System.Windows.Forms.ToolStripMenuItem tiMoveUp;
        private System.Windows.Forms.ToolStripMenuItem tiMoveDown;
        private System.Windows.Forms.ToolStripMenuItem tiCopySegmentAfter;
        private System.Windows.Forms.ToolStripButton tiOpenTextFile;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panel10;

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
