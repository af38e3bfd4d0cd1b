namespace EDIValidatorTester
{
    public partial class frmRuleCreator : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// This field is static, so the dialogs can read it. It holds the rules of the window last
        /// set up by Init or last activated; each window keeps its own in ownRuleCreator.
        /// </summary>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab8 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab9 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab10 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab11 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.components = new System.ComponentModel.Container();
            this.menu = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnOpenFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnSave = new System.Windows.Forms.ToolStripMenuItem();
            this.mnSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnExit = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.tsAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.toolbar = new System.Windows.Forms.ToolStrip();
            this.tsOpen = new System.Windows.Forms.ToolStripButton();
            this.tsSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsNewBasicSegment = new System.Windows.Forms.ToolStripButton();
            this.tsNewElement = new System.Windows.Forms.ToolStripButton();
            this.tsNewCompositeSegment = new System.Windows.Forms.ToolStripButton();
            this.tsNewCodeList = new System.Windows.Forms.ToolStripButton();
            this.tsNewElementFormat = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tiOpenTextFile = new System.Windows.Forms.ToolStripButton();
            this.tabs = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl8 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl9 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl10 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl11 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tvSEF = new Infragistics.Win.UltraWinTree.UltraTree();
            this.cmLoop = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tiNewLoop = new System.Windows.Forms.ToolStripMenuItem();
            this.tinewSegment = new System.Windows.Forms.ToolStripMenuItem();
            this.tiInsertSegmentBeore = new System.Windows.Forms.ToolStripMenuItem();
            this.tiInsertSegmentAfter = new System.Windows.Forms.ToolStripMenuItem();
            this.tiCopySegmentAfter = new System.Windows.Forms.ToolStripMenuItem();
            this.tiInsertLoopBefore = new System.Windows.Forms.ToolStripMenuItem();
            this.tiInsertLoopAfter = new System.Windows.Forms.ToolStripMenuItem();
            this.tiEditSegment = new System.Windows.Forms.ToolStripMenuItem();
            this.tiEditLoop = new System.Windows.Forms.ToolStripMenuItem();
            this.tiDeleteSegment = new System.Windows.Forms.ToolStripMenuItem();
            this.tiDeleteLoop = new System.Windows.Forms.ToolStripMenuItem();
            this.tiMoveUp = new System.Windows.Forms.ToolStripMenuItem();
            this.tiMoveDown = new System.Windows.Forms.ToolStripMenuItem();
            this.tiRequirements = new System.Windows.Forms.ToolStripMenuItem();
            this.tiMarkOptional = new System.Windows.Forms.ToolStripMenuItem();
            this.tiMarkRequired = new System.Windows.Forms.ToolStripMenuItem();
            this.cmTS = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnTSNew = new System.Windows.Forms.ToolStripMenuItem();
            this.mnTSView = new System.Windows.Forms.ToolStripMenuItem();
            this.cmElements = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnNewElement = new System.Windows.Forms.ToolStripMenuItem();
            this.mnElementView = new System.Windows.Forms.ToolStripMenuItem();
            this.cmCSegment = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnNewCS = new System.Windows.Forms.ToolStripMenuItem();
            this.mnCSView = new System.Windows.Forms.ToolStripMenuItem();
            this.cmCodeLists = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnNewCodeList = new System.Windows.Forms.ToolStripMenuItem();
            this.mnCLView = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgSegments = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dgElements = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel3 = new System.Windows.Forms.Panel();
            this.dgComposites = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel4 = new System.Windows.Forms.Panel();
            this.dgCodeList = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel5 = new System.Windows.Forms.Panel();
            this.dgFormats = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel6 = new System.Windows.Forms.Panel();
            this.dgFileData = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel7 = new System.Windows.Forms.Panel();
            this.dgRules = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel8 = new System.Windows.Forms.Panel();
            this.dgElementEq = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel9 = new System.Windows.Forms.Panel();
            this.dgSummaries = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel10 = new System.Windows.Forms.Panel();
            this.dgElemCounters = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkTransparent = new System.Windows.Forms.CheckBox();
            this.neTransparent = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtTemplateSegment = new System.Windows.Forms.TextBox();
            this.txtElementNumber = new System.Windows.Forms.TextBox();
            this.txtCompositeElement = new System.Windows.Forms.TextBox();
            this.btnTempSegmentSearch = new System.Windows.Forms.Button();
            this.btnShowAllTemplateSegment = new System.Windows.Forms.Button();
            this.btnSearchElements = new System.Windows.Forms.Button();
            this.btnShowAllElements = new System.Windows.Forms.Button();
            this.btnSearchComposite = new System.Windows.Forms.Button();
            this.btnCompShowAll = new System.Windows.Forms.Button();
            this.btnNewTS = new Infragistics.Win.Misc.UltraButton();
            this.btnNewElem = new Infragistics.Win.Misc.UltraButton();
            this.btnNewCE = new Infragistics.Win.Misc.UltraButton();
            this.btnNewCL = new Infragistics.Win.Misc.UltraButton();
            this.btnNewEFormat = new Infragistics.Win.Misc.UltraButton();
            this.btnNewFileData = new Infragistics.Win.Misc.UltraButton();
            this.btnDeleteFileData = new Infragistics.Win.Misc.UltraButton();
            this.of = new System.Windows.Forms.OpenFileDialog();
            this.sf = new System.Windows.Forms.SaveFileDialog();
            this.hp = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.dgSegments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgElements)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgComposites)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgCodeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgFormats)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgFileData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgRules)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgElementEq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgSummaries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgElemCounters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tvSEF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.neTransparent)).BeginInit();
            this.menu.SuspendLayout();
            this.toolbar.SuspendLayout();
            this.cmLoop.SuspendLayout();
            this.cmTS.SuspendLayout();
            this.cmElements.SuspendLayout();
            this.cmCSegment.SuspendLayout();
            this.cmCodeLists.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel10.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            this.ultraTabPageControl4.SuspendLayout();
            this.ultraTabPageControl5.SuspendLayout();
            this.ultraTabPageControl6.SuspendLayout();
            this.ultraTabPageControl7.SuspendLayout();
            this.ultraTabPageControl8.SuspendLayout();
            this.ultraTabPageControl9.SuspendLayout();
            this.ultraTabPageControl10.SuspendLayout();
            this.ultraTabPageControl11.SuspendLayout();
            this.tabs.SuspendLayout();
            this.SuspendLayout();
            // 
            // menu
            // 
            this.menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menu.Location = new System.Drawing.Point(0, 0);
            this.menu.Name = "menu";
            this.menu.Size = new System.Drawing.Size(1184, 24);
            this.menu.TabIndex = 0;
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnOpenFile,
            this.mnSave,
            this.mnSaveAs,
            this.toolStripMenuItem2,
            this.mnExit});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // mnOpenFile
            // 
            this.mnOpenFile.Name = "mnOpenFile";
            this.mnOpenFile.Text = "&Open...";
            this.mnOpenFile.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.mnOpenFile.Click += new System.EventHandler(this.ToolBarHandler);
            // 
            // mnSave
            // 
            this.mnSave.Name = "mnSave";
            this.mnSave.Text = "&Save";
            this.mnSave.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.mnSave.Click += new System.EventHandler(this.ToolBarHandler);
            // 
            // mnSaveAs
            // 
            this.mnSaveAs.Name = "mnSaveAs";
            this.mnSaveAs.Text = "Save &As...";
            this.mnSaveAs.Click += new System.EventHandler(this.ToolBarHandler);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            // 
            // mnExit
            // 
            this.mnExit.Name = "mnExit";
            this.mnExit.Text = "E&xit";
            this.mnExit.Click += new System.EventHandler(this.ToolBarHandler);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsHelp,
            this.tsAbout});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // tsHelp
            // 
            this.tsHelp.Name = "tsHelp";
            this.tsHelp.Text = "Help";
            this.tsHelp.Click += new System.EventHandler(this.ToolBarHandler);
            // 
            // tsAbout
            // 
            this.tsAbout.Name = "tsAbout";
            this.tsAbout.Text = "About...";
            this.tsAbout.Click += new System.EventHandler(this.ToolBarHandler);
            // 
            // toolbar
            // 
            this.toolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsOpen,
            this.tsSave,
            this.toolStripSeparator1,
            this.tsNewBasicSegment,
            this.tsNewElement,
            this.tsNewCompositeSegment,
            this.tsNewCodeList,
            this.tsNewElementFormat,
            this.toolStripSeparator2,
            this.tsRefresh,
            this.toolStripSeparator3,
            this.tiOpenTextFile});
            this.toolbar.Location = new System.Drawing.Point(0, 24);
            this.toolbar.Name = "toolbar";
            this.toolbar.Size = new System.Drawing.Size(1184, 25);
            this.toolbar.TabIndex = 1;
            // 
            // tsOpen
            // 
            this.tsOpen.Name = "tsOpen";
            this.tsOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.tsOpen.Image = global::EDIValidatorTester.Properties.Resources.folder;
            this.tsOpen.Text = "Open";
            this.tsOpen.ToolTipText = "Open a rules file";
            this.tsOpen.Click += new System.EventHandler(this.ToolBarHandler);
            // 
            // tsSave
            // 
            this.tsSave.Name = "tsSave";
            this.tsSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.tsSave.Image = global::EDIValidatorTester.Properties.Resources.disk_blue;
            this.tsSave.Text = "Save";
            this.tsSave.ToolTipText = "Save the rules file";
            this.tsSave.Click += new System.EventHandler(this.ToolBarHandler);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // tsNewBasicSegment
            // 
            this.tsNewBasicSegment.Name = "tsNewBasicSegment";
            this.tsNewBasicSegment.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.tsNewBasicSegment.Image = global::EDIValidatorTester.Properties.Resources.Segment_Add;
            this.tsNewBasicSegment.Text = "Template Segment";
            this.tsNewBasicSegment.ToolTipText = "New template segment";
            this.tsNewBasicSegment.Click += new System.EventHandler(this.ToolBarHandler);
            // 
            // tsNewElement
            // 
            this.tsNewElement.Name = "tsNewElement";
            this.tsNewElement.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.tsNewElement.Image = global::EDIValidatorTester.Properties.Resources.element_add;
            this.tsNewElement.Text = "Element";
            this.tsNewElement.ToolTipText = "New element";
            this.tsNewElement.Click += new System.EventHandler(this.ToolBarHandler);
            // 
            // tsNewCompositeSegment
            // 
            this.tsNewCompositeSegment.Name = "tsNewCompositeSegment";
            this.tsNewCompositeSegment.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.tsNewCompositeSegment.Image = global::EDIValidatorTester.Properties.Resources.elements1;
            this.tsNewCompositeSegment.Text = "Composite";
            this.tsNewCompositeSegment.ToolTipText = "New composite element";
            this.tsNewCompositeSegment.Click += new System.EventHandler(this.ToolBarHandler);
            // 
            // tsNewCodeList
            // 
            this.tsNewCodeList.Name = "tsNewCodeList";
            this.tsNewCodeList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.tsNewCodeList.Image = global::EDIValidatorTester.Properties.Resources.book_yellow;
            this.tsNewCodeList.Text = "Code List";
            this.tsNewCodeList.ToolTipText = "New code list";
            this.tsNewCodeList.Click += new System.EventHandler(this.ToolBarHandler);
            // 
            // tsNewElementFormat
            // 
            this.tsNewElementFormat.Name = "tsNewElementFormat";
            this.tsNewElementFormat.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.tsNewElementFormat.Image = global::EDIValidatorTester.Properties.Resources.boxes2;
            this.tsNewElementFormat.Text = "Format";
            this.tsNewElementFormat.ToolTipText = "New format";
            this.tsNewElementFormat.Click += new System.EventHandler(this.ToolBarHandler);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // tsRefresh
            // 
            this.tsRefresh.Name = "tsRefresh";
            this.tsRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.tsRefresh.Image = global::EDIValidatorTester.Properties.Resources.refresh;
            this.tsRefresh.Text = "Refresh";
            this.tsRefresh.ToolTipText = "Refresh all grids";
            this.tsRefresh.Click += new System.EventHandler(this.ToolBarHandler);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // tiOpenTextFile
            // 
            this.tiOpenTextFile.Name = "tiOpenTextFile";
            this.tiOpenTextFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.tiOpenTextFile.Image = global::EDIValidatorTester.Properties.Resources.EDIFileStructure;
            this.tiOpenTextFile.Text = "Open As Text";
            this.tiOpenTextFile.ToolTipText = "Open the rules file in the text editor";
            this.tiOpenTextFile.Click += new System.EventHandler(this.ToolBarHandler);
            // 
            // tvSEF
            // 
            this.tvSEF.ContextMenuStrip = this.cmLoop;
            this.tvSEF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hp.SetHelpString(this.tvSEF, "The loops and segments of the rules file. Right-click a node to add, insert, copy, move, edit or delete; double-click a segment to edit it; Del deletes.");
            this.tvSEF.Location = new System.Drawing.Point(0, 0);
            this.tvSEF.Name = "tvSEF";
            this.tvSEF.Size = new System.Drawing.Size(1174, 640);
            this.tvSEF.TabIndex = 0;
            this.tvSEF.DoubleClick += new System.EventHandler(this.tvSEF_DoubleClick);
            this.tvSEF.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tvSEF_KeyDown);
            // 
            // cmLoop
            // 
            this.cmLoop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tiNewLoop,
            this.tinewSegment,
            this.tiInsertSegmentBeore,
            this.tiInsertSegmentAfter,
            this.tiCopySegmentAfter,
            this.tiInsertLoopBefore,
            this.tiInsertLoopAfter,
            this.tiEditSegment,
            this.tiEditLoop,
            this.tiDeleteSegment,
            this.tiDeleteLoop,
            this.tiMoveUp,
            this.tiMoveDown,
            this.tiRequirements});
            this.cmLoop.Name = "cmLoop";
            this.cmLoop.Opening += new System.ComponentModel.CancelEventHandler(this.cmLoop_Opening);
            this.cmLoop.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmLoop_ItemClicked);
            // 
            // tiNewLoop
            // 
            this.tiNewLoop.Name = "tiNewLoop";
            this.tiNewLoop.Text = "New Loop";
            // 
            // tinewSegment
            // 
            this.tinewSegment.Name = "tinewSegment";
            this.tinewSegment.Text = "New Segment";
            // 
            // tiInsertSegmentBeore
            // 
            this.tiInsertSegmentBeore.Name = "tiInsertSegmentBeore";
            this.tiInsertSegmentBeore.Text = "Insert Segment Before";
            // 
            // tiInsertSegmentAfter
            // 
            this.tiInsertSegmentAfter.Name = "tiInsertSegmentAfter";
            this.tiInsertSegmentAfter.Text = "Insert Segment After";
            // 
            // tiCopySegmentAfter
            // 
            this.tiCopySegmentAfter.Name = "tiCopySegmentAfter";
            this.tiCopySegmentAfter.Text = "Copy Segment After";
            // 
            // tiInsertLoopBefore
            // 
            this.tiInsertLoopBefore.Name = "tiInsertLoopBefore";
            this.tiInsertLoopBefore.Text = "Insert Loop Before";
            // 
            // tiInsertLoopAfter
            // 
            this.tiInsertLoopAfter.Name = "tiInsertLoopAfter";
            this.tiInsertLoopAfter.Text = "Insert Loop After";
            // 
            // tiEditSegment
            // 
            this.tiEditSegment.Name = "tiEditSegment";
            this.tiEditSegment.Text = "Edit Segment";
            // 
            // tiEditLoop
            // 
            this.tiEditLoop.Name = "tiEditLoop";
            this.tiEditLoop.Text = "Edit Loop";
            // 
            // tiDeleteSegment
            // 
            this.tiDeleteSegment.Name = "tiDeleteSegment";
            this.tiDeleteSegment.Text = "Delete Segment";
            // 
            // tiDeleteLoop
            // 
            this.tiDeleteLoop.Name = "tiDeleteLoop";
            this.tiDeleteLoop.Text = "Delete Loop";
            // 
            // tiMoveUp
            // 
            this.tiMoveUp.Name = "tiMoveUp";
            this.tiMoveUp.Text = "Move Up";
            // 
            // tiMoveDown
            // 
            this.tiMoveDown.Name = "tiMoveDown";
            this.tiMoveDown.Text = "Move Down";
            // 
            // tiRequirements
            // 
            this.tiRequirements.Name = "tiRequirements";
            this.tiRequirements.Text = "Requirements";
            this.tiRequirements.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tiMarkOptional,
            this.tiMarkRequired});
            // 
            // tiMarkOptional
            // 
            this.tiMarkOptional.Name = "tiMarkOptional";
            this.tiMarkOptional.Text = "Mark Optional";
            this.tiMarkOptional.Click += new System.EventHandler(this.tiMarkOptional_Click);
            // 
            // tiMarkRequired
            // 
            this.tiMarkRequired.Name = "tiMarkRequired";
            this.tiMarkRequired.Text = "Mark Required";
            this.tiMarkRequired.Click += new System.EventHandler(this.tiMarkRequired_Click);
            // 
            // cmTS
            // 
            this.cmTS.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnTSNew,
            this.mnTSView});
            this.cmTS.Name = "cmTS";
            this.cmTS.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.ContextMenuHandler);
            // 
            // mnTSNew
            // 
            this.mnTSNew.Name = "mnTSNew";
            this.mnTSNew.Text = "New Template Segment";
            // 
            // mnTSView
            // 
            this.mnTSView.Name = "mnTSView";
            this.mnTSView.Text = "View/Edit Template Segment";
            // 
            // cmElements
            // 
            this.cmElements.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnNewElement,
            this.mnElementView});
            this.cmElements.Name = "cmElements";
            this.cmElements.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.ContextMenuHandler);
            // 
            // mnNewElement
            // 
            this.mnNewElement.Name = "mnNewElement";
            this.mnNewElement.Text = "New Element";
            // 
            // mnElementView
            // 
            this.mnElementView.Name = "mnElementView";
            this.mnElementView.Text = "View/Edit Element";
            // 
            // cmCSegment
            // 
            this.cmCSegment.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnNewCS,
            this.mnCSView});
            this.cmCSegment.Name = "cmCSegment";
            this.cmCSegment.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.ContextMenuHandler);
            // 
            // mnNewCS
            // 
            this.mnNewCS.Name = "mnNewCS";
            this.mnNewCS.Text = "New Composite Element";
            // 
            // mnCSView
            // 
            this.mnCSView.Name = "mnCSView";
            this.mnCSView.Text = "View/Edit Composite Element";
            // 
            // cmCodeLists
            // 
            this.cmCodeLists.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnNewCodeList,
            this.mnCLView});
            this.cmCodeLists.Name = "cmCodeLists";
            this.cmCodeLists.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.ContextMenuHandler);
            // 
            // mnNewCodeList
            // 
            this.mnNewCodeList.Name = "mnNewCodeList";
            this.mnNewCodeList.Text = "New Code List";
            // 
            // mnCLView
            // 
            this.mnCLView.Name = "mnCLView";
            this.mnCLView.Text = "View/Edit Code List";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1174, 56);
            this.panel1.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkTransparent);
            this.groupBox1.Controls.Add(this.neTransparent);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Location = new System.Drawing.Point(4, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(260, 50);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Window";
            // 
            // chkTransparent
            // 
            this.chkTransparent.Location = new System.Drawing.Point(8, 20);
            this.chkTransparent.Name = "chkTransparent";
            this.chkTransparent.Size = new System.Drawing.Size(100, 17);
            this.chkTransparent.TabIndex = 2;
            this.chkTransparent.Text = "Transparent";
            this.chkTransparent.UseVisualStyleBackColor = true;
            this.chkTransparent.CheckedChanged += new System.EventHandler(this.chkTransparent_CheckedChanged);
            // 
            // neTransparent
            // 
            this.neTransparent.Location = new System.Drawing.Point(114, 18);
            this.neTransparent.Name = "neTransparent";
            this.neTransparent.Size = new System.Drawing.Size(60, 21);
            this.neTransparent.TabIndex = 3;
            this.neTransparent.Enabled = false;
            this.neTransparent.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.neTransparent.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.neTransparent.ValueChanged += new System.EventHandler(this.neTransparent_ValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(180, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "% opacity";
            this.label4.Click += new System.EventHandler(this.label4_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.txtTemplateSegment);
            this.panel2.Controls.Add(this.btnTempSegmentSearch);
            this.panel2.Controls.Add(this.btnShowAllTemplateSegment);
            this.panel2.Controls.Add(this.btnNewTS);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1174, 34);
            this.panel2.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Segment:";
            // 
            // txtTemplateSegment
            // 
            this.txtTemplateSegment.Location = new System.Drawing.Point(80, 6);
            this.txtTemplateSegment.Name = "txtTemplateSegment";
            this.txtTemplateSegment.Size = new System.Drawing.Size(160, 21);
            this.txtTemplateSegment.TabIndex = 7;
            this.hp.SetHelpString(this.txtTemplateSegment, "Part of the name; * and % match any characters.");
            // 
            // btnTempSegmentSearch
            // 
            this.btnTempSegmentSearch.Location = new System.Drawing.Point(246, 5);
            this.btnTempSegmentSearch.Name = "btnTempSegmentSearch";
            this.btnTempSegmentSearch.Size = new System.Drawing.Size(75, 23);
            this.btnTempSegmentSearch.TabIndex = 8;
            this.btnTempSegmentSearch.Text = "Search";
            this.btnTempSegmentSearch.Click += new System.EventHandler(this.btnTempSegmentSearch_Click);
            // 
            // btnShowAllTemplateSegment
            // 
            this.btnShowAllTemplateSegment.Location = new System.Drawing.Point(327, 5);
            this.btnShowAllTemplateSegment.Name = "btnShowAllTemplateSegment";
            this.btnShowAllTemplateSegment.Size = new System.Drawing.Size(75, 23);
            this.btnShowAllTemplateSegment.TabIndex = 9;
            this.btnShowAllTemplateSegment.Text = "Show All";
            this.btnShowAllTemplateSegment.Click += new System.EventHandler(this.btnShowAllTemplateSegment_Click);
            // 
            // btnNewTS
            // 
            this.btnNewTS.Location = new System.Drawing.Point(420, 5);
            this.btnNewTS.Name = "btnNewTS";
            this.btnNewTS.Size = new System.Drawing.Size(160, 23);
            this.btnNewTS.TabIndex = 10;
            this.btnNewTS.Text = "New Template Segment";
            this.btnNewTS.Click += new System.EventHandler(this.btnNewSegment_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.txtElementNumber);
            this.panel3.Controls.Add(this.btnSearchElements);
            this.panel3.Controls.Add(this.btnShowAllElements);
            this.panel3.Controls.Add(this.btnNewElem);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1174, 34);
            this.panel3.TabIndex = 11;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "Element #:";
            // 
            // txtElementNumber
            // 
            this.txtElementNumber.Location = new System.Drawing.Point(80, 6);
            this.txtElementNumber.Name = "txtElementNumber";
            this.txtElementNumber.Size = new System.Drawing.Size(160, 21);
            this.txtElementNumber.TabIndex = 13;
            this.hp.SetHelpString(this.txtElementNumber, "Part of the name; * and % match any characters.");
            // 
            // btnSearchElements
            // 
            this.btnSearchElements.Location = new System.Drawing.Point(246, 5);
            this.btnSearchElements.Name = "btnSearchElements";
            this.btnSearchElements.Size = new System.Drawing.Size(75, 23);
            this.btnSearchElements.TabIndex = 14;
            this.btnSearchElements.Text = "Search";
            this.btnSearchElements.Click += new System.EventHandler(this.btnSearchElements_Click);
            // 
            // btnShowAllElements
            // 
            this.btnShowAllElements.Location = new System.Drawing.Point(327, 5);
            this.btnShowAllElements.Name = "btnShowAllElements";
            this.btnShowAllElements.Size = new System.Drawing.Size(75, 23);
            this.btnShowAllElements.TabIndex = 15;
            this.btnShowAllElements.Text = "Show All";
            this.btnShowAllElements.Click += new System.EventHandler(this.btnShowAllElements_Click);
            // 
            // btnNewElem
            // 
            this.btnNewElem.Location = new System.Drawing.Point(420, 5);
            this.btnNewElem.Name = "btnNewElem";
            this.btnNewElem.Size = new System.Drawing.Size(160, 23);
            this.btnNewElem.TabIndex = 16;
            this.btnNewElem.Text = "New Element";
            this.btnNewElem.Click += new System.EventHandler(this.NewElement);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.label3);
            this.panel4.Controls.Add(this.txtCompositeElement);
            this.panel4.Controls.Add(this.btnSearchComposite);
            this.panel4.Controls.Add(this.btnCompShowAll);
            this.panel4.Controls.Add(this.btnNewCE);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1174, 34);
            this.panel4.TabIndex = 17;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 13);
            this.label3.TabIndex = 18;
            this.label3.Text = "Composite:";
            // 
            // txtCompositeElement
            // 
            this.txtCompositeElement.Location = new System.Drawing.Point(80, 6);
            this.txtCompositeElement.Name = "txtCompositeElement";
            this.txtCompositeElement.Size = new System.Drawing.Size(160, 21);
            this.txtCompositeElement.TabIndex = 19;
            this.hp.SetHelpString(this.txtCompositeElement, "Part of the name; * and % match any characters.");
            // 
            // btnSearchComposite
            // 
            this.btnSearchComposite.Location = new System.Drawing.Point(246, 5);
            this.btnSearchComposite.Name = "btnSearchComposite";
            this.btnSearchComposite.Size = new System.Drawing.Size(75, 23);
            this.btnSearchComposite.TabIndex = 20;
            this.btnSearchComposite.Text = "Search";
            this.btnSearchComposite.Click += new System.EventHandler(this.btnSearchComposite_Click);
            // 
            // btnCompShowAll
            // 
            this.btnCompShowAll.Location = new System.Drawing.Point(327, 5);
            this.btnCompShowAll.Name = "btnCompShowAll";
            this.btnCompShowAll.Size = new System.Drawing.Size(75, 23);
            this.btnCompShowAll.TabIndex = 21;
            this.btnCompShowAll.Text = "Show All";
            this.btnCompShowAll.Click += new System.EventHandler(this.btnCompShowAll_Click);
            // 
            // btnNewCE
            // 
            this.btnNewCE.Location = new System.Drawing.Point(420, 5);
            this.btnNewCE.Name = "btnNewCE";
            this.btnNewCE.Size = new System.Drawing.Size(160, 23);
            this.btnNewCE.TabIndex = 22;
            this.btnNewCE.Text = "New Composite Element";
            this.btnNewCE.Click += new System.EventHandler(this.btnNewComposite_Click);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.btnNewCL);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1174, 34);
            this.panel5.TabIndex = 23;
            // 
            // btnNewCL
            // 
            this.btnNewCL.Location = new System.Drawing.Point(6, 5);
            this.btnNewCL.Name = "btnNewCL";
            this.btnNewCL.Size = new System.Drawing.Size(160, 23);
            this.btnNewCL.TabIndex = 24;
            this.btnNewCL.Text = "New Code List";
            this.btnNewCL.Click += new System.EventHandler(this.btnNewCodeList_Click);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.btnNewEFormat);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(1174, 34);
            this.panel6.TabIndex = 25;
            // 
            // btnNewEFormat
            // 
            this.btnNewEFormat.Location = new System.Drawing.Point(6, 5);
            this.btnNewEFormat.Name = "btnNewEFormat";
            this.btnNewEFormat.Size = new System.Drawing.Size(160, 23);
            this.btnNewEFormat.TabIndex = 26;
            this.btnNewEFormat.Text = "New Format";
            this.btnNewEFormat.Click += new System.EventHandler(this.btnNewFormat_Click);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.btnNewFileData);
            this.panel7.Controls.Add(this.btnDeleteFileData);
            this.panel7.Controls.Add(this.label5);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(1174, 34);
            this.panel7.TabIndex = 27;
            // 
            // btnNewFileData
            // 
            this.btnNewFileData.Location = new System.Drawing.Point(6, 5);
            this.btnNewFileData.Name = "btnNewFileData";
            this.btnNewFileData.Size = new System.Drawing.Size(120, 23);
            this.btnNewFileData.TabIndex = 28;
            this.btnNewFileData.Text = "New File Data";
            this.btnNewFileData.Click += new System.EventHandler(this.btnNewFileData_Click);
            // 
            // btnDeleteFileData
            // 
            this.btnDeleteFileData.Location = new System.Drawing.Point(132, 5);
            this.btnDeleteFileData.Name = "btnDeleteFileData";
            this.btnDeleteFileData.Size = new System.Drawing.Size(120, 23);
            this.btnDeleteFileData.TabIndex = 29;
            this.btnDeleteFileData.Text = "Delete File Data";
            this.btnDeleteFileData.Click += new System.EventHandler(this.btnDeleteFileData_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(264, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(300, 13);
            this.label5.TabIndex = 30;
            this.label5.Text = "Double-click a row to edit it.";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.label6);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(1174, 34);
            this.panel8.TabIndex = 31;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 10);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(400, 13);
            this.label6.TabIndex = 32;
            this.label6.Text = "Semantic rules of the segments (read from the rules file).";
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.label7);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(1174, 34);
            this.panel9.TabIndex = 33;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 10);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(400, 13);
            this.label7.TabIndex = 34;
            this.label7.Text = "Element equality rules (read from the rules file).";
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.label8);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel10.Location = new System.Drawing.Point(0, 0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(1174, 34);
            this.panel10.TabIndex = 35;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 10);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(400, 13);
            this.label8.TabIndex = 36;
            this.label8.Text = "Summary rules (read from the rules file).";
            // 
            // dgSegments
            // 
            this.dgSegments.ContextMenuStrip = this.cmTS;
            appearance1.BackColor = System.Drawing.Color.White;
            this.dgSegments.DisplayLayout.Appearance = appearance1;
            this.dgSegments.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.dgSegments.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.dgSegments.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.dgSegments.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.dgSegments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgSegments.Location = new System.Drawing.Point(0, 34);
            this.dgSegments.Name = "dgSegments";
            this.dgSegments.Size = new System.Drawing.Size(1174, 606);
            this.dgSegments.TabIndex = 37;
            this.dgSegments.DoubleClick += new System.EventHandler(this.dgSegments_DoubleClick);
            // 
            // dgElements
            // 
            this.dgElements.ContextMenuStrip = this.cmElements;
            this.dgElements.DisplayLayout.Appearance = appearance1;
            this.dgElements.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.dgElements.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.dgElements.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.dgElements.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.dgElements.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgElements.Location = new System.Drawing.Point(0, 34);
            this.dgElements.Name = "dgElements";
            this.dgElements.Size = new System.Drawing.Size(1174, 606);
            this.dgElements.TabIndex = 38;
            this.dgElements.DoubleClick += new System.EventHandler(this.dgElements_DoubleClick);
            // 
            // dgComposites
            // 
            this.dgComposites.ContextMenuStrip = this.cmCSegment;
            this.dgComposites.DisplayLayout.Appearance = appearance1;
            this.dgComposites.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.dgComposites.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.dgComposites.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.dgComposites.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.dgComposites.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgComposites.Location = new System.Drawing.Point(0, 34);
            this.dgComposites.Name = "dgComposites";
            this.dgComposites.Size = new System.Drawing.Size(1174, 606);
            this.dgComposites.TabIndex = 39;
            this.dgComposites.DoubleClick += new System.EventHandler(this.dgComposites_DoubleClick);
            // 
            // dgCodeList
            // 
            this.dgCodeList.ContextMenuStrip = this.cmCodeLists;
            this.dgCodeList.DisplayLayout.Appearance = appearance1;
            this.dgCodeList.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.dgCodeList.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.dgCodeList.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.dgCodeList.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.dgCodeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgCodeList.Location = new System.Drawing.Point(0, 34);
            this.dgCodeList.Name = "dgCodeList";
            this.dgCodeList.Size = new System.Drawing.Size(1174, 606);
            this.dgCodeList.TabIndex = 40;
            this.dgCodeList.DoubleClick += new System.EventHandler(this.dgCodeList_DoubleClick);
            // 
            // dgFormats
            // 
            this.dgFormats.DisplayLayout.Appearance = appearance1;
            this.dgFormats.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.dgFormats.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.dgFormats.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.dgFormats.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.dgFormats.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgFormats.Location = new System.Drawing.Point(0, 34);
            this.dgFormats.Name = "dgFormats";
            this.dgFormats.Size = new System.Drawing.Size(1174, 606);
            this.dgFormats.TabIndex = 41;
            this.dgFormats.DoubleClick += new System.EventHandler(this.dgFormats_DoubleClick);
            // 
            // dgFileData
            // 
            this.dgFileData.DisplayLayout.Appearance = appearance1;
            this.dgFileData.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.dgFileData.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.dgFileData.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.dgFileData.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.dgFileData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgFileData.Location = new System.Drawing.Point(0, 34);
            this.dgFileData.Name = "dgFileData";
            this.dgFileData.Size = new System.Drawing.Size(1174, 606);
            this.dgFileData.TabIndex = 42;
            this.dgFileData.DoubleClick += new System.EventHandler(this.dgFileData_DoubleClick);
            // 
            // dgRules
            // 
            this.dgRules.DisplayLayout.Appearance = appearance1;
            this.dgRules.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.dgRules.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.dgRules.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.dgRules.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.dgRules.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgRules.Location = new System.Drawing.Point(0, 34);
            this.dgRules.Name = "dgRules";
            this.dgRules.Size = new System.Drawing.Size(1174, 606);
            this.dgRules.TabIndex = 43;
            // 
            // dgElementEq
            // 
            this.dgElementEq.DisplayLayout.Appearance = appearance1;
            this.dgElementEq.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.dgElementEq.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.dgElementEq.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.dgElementEq.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.dgElementEq.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgElementEq.Location = new System.Drawing.Point(0, 34);
            this.dgElementEq.Name = "dgElementEq";
            this.dgElementEq.Size = new System.Drawing.Size(1174, 606);
            this.dgElementEq.TabIndex = 44;
            // 
            // dgSummaries
            // 
            this.dgSummaries.DisplayLayout.Appearance = appearance1;
            this.dgSummaries.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.dgSummaries.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.dgSummaries.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.dgSummaries.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.dgSummaries.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgSummaries.Location = new System.Drawing.Point(0, 34);
            this.dgSummaries.Name = "dgSummaries";
            this.dgSummaries.Size = new System.Drawing.Size(1174, 606);
            this.dgSummaries.TabIndex = 45;
            // 
            // dgElemCounters
            // 
            this.dgElemCounters.DisplayLayout.Appearance = appearance1;
            this.dgElemCounters.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.dgElemCounters.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.dgElemCounters.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.dgElemCounters.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.dgElemCounters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgElemCounters.Location = new System.Drawing.Point(0, 34);
            this.dgElemCounters.Name = "dgElemCounters";
            this.dgElemCounters.Size = new System.Drawing.Size(1174, 606);
            this.dgElemCounters.TabIndex = 46;
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.tvSEF);
            this.ultraTabPageControl1.Controls.Add(this.panel1);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(1174, 640);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.dgSegments);
            this.ultraTabPageControl2.Controls.Add(this.panel2);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(1174, 640);
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.dgElements);
            this.ultraTabPageControl3.Controls.Add(this.panel3);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(1174, 640);
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.dgComposites);
            this.ultraTabPageControl4.Controls.Add(this.panel4);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(1174, 640);
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.dgCodeList);
            this.ultraTabPageControl5.Controls.Add(this.panel5);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(1174, 640);
            // 
            // ultraTabPageControl6
            // 
            this.ultraTabPageControl6.Controls.Add(this.dgFormats);
            this.ultraTabPageControl6.Controls.Add(this.panel6);
            this.ultraTabPageControl6.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            this.ultraTabPageControl6.Size = new System.Drawing.Size(1174, 640);
            // 
            // ultraTabPageControl7
            // 
            this.ultraTabPageControl7.Controls.Add(this.dgFileData);
            this.ultraTabPageControl7.Controls.Add(this.panel7);
            this.ultraTabPageControl7.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl7.Name = "ultraTabPageControl7";
            this.ultraTabPageControl7.Size = new System.Drawing.Size(1174, 640);
            // 
            // ultraTabPageControl8
            // 
            this.ultraTabPageControl8.Controls.Add(this.dgRules);
            this.ultraTabPageControl8.Controls.Add(this.panel8);
            this.ultraTabPageControl8.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl8.Name = "ultraTabPageControl8";
            this.ultraTabPageControl8.Size = new System.Drawing.Size(1174, 640);
            // 
            // ultraTabPageControl9
            // 
            this.ultraTabPageControl9.Controls.Add(this.dgElementEq);
            this.ultraTabPageControl9.Controls.Add(this.panel9);
            this.ultraTabPageControl9.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl9.Name = "ultraTabPageControl9";
            this.ultraTabPageControl9.Size = new System.Drawing.Size(1174, 640);
            // 
            // ultraTabPageControl10
            // 
            this.ultraTabPageControl10.Controls.Add(this.dgSummaries);
            this.ultraTabPageControl10.Controls.Add(this.panel10);
            this.ultraTabPageControl10.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl10.Name = "ultraTabPageControl10";
            this.ultraTabPageControl10.Size = new System.Drawing.Size(1174, 640);
            // 
            // ultraTabPageControl11
            // 
            this.ultraTabPageControl11.Controls.Add(this.dgElemCounters);
            this.ultraTabPageControl11.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl11.Name = "ultraTabPageControl11";
            this.ultraTabPageControl11.Size = new System.Drawing.Size(1174, 640);
            // 
            // tabs
            // 
            this.tabs.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabs.Controls.Add(this.ultraTabPageControl1);
            this.tabs.Controls.Add(this.ultraTabPageControl2);
            this.tabs.Controls.Add(this.ultraTabPageControl3);
            this.tabs.Controls.Add(this.ultraTabPageControl4);
            this.tabs.Controls.Add(this.ultraTabPageControl5);
            this.tabs.Controls.Add(this.ultraTabPageControl6);
            this.tabs.Controls.Add(this.ultraTabPageControl7);
            this.tabs.Controls.Add(this.ultraTabPageControl8);
            this.tabs.Controls.Add(this.ultraTabPageControl9);
            this.tabs.Controls.Add(this.ultraTabPageControl10);
            this.tabs.Controls.Add(this.ultraTabPageControl11);
            this.tabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabs.Location = new System.Drawing.Point(0, 49);
            this.tabs.Name = "tabs";
            this.tabs.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabs.Size = new System.Drawing.Size(1184, 666);
            this.tabs.TabIndex = 2;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "EDI File Structure";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Template Segments";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "Elements";
            ultraTab4.TabPage = this.ultraTabPageControl4;
            ultraTab4.Text = "Composite Elements";
            ultraTab5.TabPage = this.ultraTabPageControl5;
            ultraTab5.Text = "Code Lists";
            ultraTab6.TabPage = this.ultraTabPageControl6;
            ultraTab6.Text = "Formats";
            ultraTab7.TabPage = this.ultraTabPageControl7;
            ultraTab7.Text = "File Data";
            ultraTab8.TabPage = this.ultraTabPageControl8;
            ultraTab8.Text = "Rules";
            ultraTab9.TabPage = this.ultraTabPageControl9;
            ultraTab9.Text = "Element Equalities";
            ultraTab10.TabPage = this.ultraTabPageControl10;
            ultraTab10.Text = "Summaries";
            ultraTab11.TabPage = this.ultraTabPageControl11;
            ultraTab11.Text = "Element Counters";
            this.tabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4,
            ultraTab5,
            ultraTab6,
            ultraTab7,
            ultraTab8,
            ultraTab9,
            ultraTab10,
            ultraTab11});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(1174, 640);
            // 
            // of
            // 
            this.of.Filter = "Rules files (*.Rules)|*.Rules|All files (*.*)|*.*";
            this.of.Title = "Open Rules File";
            // 
            // sf
            // 
            this.sf.DefaultExt = "Rules";
            this.sf.Filter = "Rules files (*.Rules)|*.Rules|All files (*.*)|*.*";
            this.sf.Title = "Save Rules File";
            // 
            // hp
            // 
            this.hp.HelpNamespace = "EDIRulesCreatorHelp.chm";
            // 
            // frmRuleCreator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 715);
            this.Controls.Add(this.tabs);
            this.Controls.Add(this.toolbar);
            this.Controls.Add(this.menu);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MainMenuStrip = this.menu;
            this.Name = "frmRuleCreator";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "EDI Rules Creator";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSEFCreator_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgSegments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgElements)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgComposites)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgCodeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgFormats)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgFileData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgRules)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgElementEq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgSummaries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgElemCounters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tvSEF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.neTransparent)).EndInit();
            this.menu.ResumeLayout(false);
            this.menu.PerformLayout();
            this.toolbar.ResumeLayout(false);
            this.toolbar.PerformLayout();
            this.cmLoop.ResumeLayout(false);
            this.cmTS.ResumeLayout(false);
            this.cmElements.ResumeLayout(false);
            this.cmCSegment.ResumeLayout(false);
            this.cmCodeLists.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            this.ultraTabPageControl4.ResumeLayout(false);
            this.ultraTabPageControl5.ResumeLayout(false);
            this.ultraTabPageControl6.ResumeLayout(false);
            this.ultraTabPageControl7.ResumeLayout(false);
            this.ultraTabPageControl8.ResumeLayout(false);
            this.ultraTabPageControl9.ResumeLayout(false);
            this.ultraTabPageControl10.ResumeLayout(false);
            this.ultraTabPageControl11.ResumeLayout(false);
            this.tabs.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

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
