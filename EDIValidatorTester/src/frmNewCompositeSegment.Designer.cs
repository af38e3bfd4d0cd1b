namespace EDIValidatorTester
{
	partial class frmNewCompositeSegment
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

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

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNewCompositeSegment));
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.dgSegment = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.cmElements = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.mnNew = new System.Windows.Forms.ToolStripMenuItem();
			this.mnDelete = new System.Windows.Forms.ToolStripMenuItem();
			this.btnDeleteElement = new Infragistics.Win.Misc.UltraButton();
			this.btnAddMask = new Infragistics.Win.Misc.UltraButton();
			this.label2 = new System.Windows.Forms.Label();
			this.btnAddElement = new Infragistics.Win.Misc.UltraButton();
			this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.btnDeleteSRule = new Infragistics.Win.Misc.UltraButton();
			this.btnNewSRule = new Infragistics.Win.Misc.UltraButton();
			this.dgSelfRules = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.btnSave = new Infragistics.Win.Misc.UltraButton();
			this.txtSegmentName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.label1 = new System.Windows.Forms.Label();
			this.btnClose = new Infragistics.Win.Misc.UltraButton();
			this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.ultraTabPageControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgSegment)).BeginInit();
			this.cmElements.SuspendLayout();
			this.ultraTabPageControl2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgSelfRules)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSegmentName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
			this.ultraTabControl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraTabPageControl1
			// 
			this.ultraTabPageControl1.Controls.Add(this.dgSegment);
			this.ultraTabPageControl1.Controls.Add(this.btnDeleteElement);
			this.ultraTabPageControl1.Controls.Add(this.btnAddMask);
			this.ultraTabPageControl1.Controls.Add(this.label2);
			this.ultraTabPageControl1.Controls.Add(this.btnAddElement);
			this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 23);
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			this.ultraTabPageControl1.Size = new System.Drawing.Size(636, 369);
			// 
			// dgSegment
			// 
			this.dgSegment.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dgSegment.ContextMenuStrip = this.cmElements;
			appearance1.BackColor = System.Drawing.Color.White;
			this.dgSegment.DisplayLayout.Appearance = appearance1;
			ultraGridBand1.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
			ultraGridBand1.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
			this.dgSegment.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.dgSegment.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
			this.dgSegment.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
			this.dgSegment.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
			this.dgSegment.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
			this.dgSegment.Location = new System.Drawing.Point(8, 7);
			this.dgSegment.Name = "dgSegment";
			this.dgSegment.Size = new System.Drawing.Size(621, 331);
			this.dgSegment.TabIndex = 12;
			this.dgSegment.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.dgSegment_InitializeRow);
			this.dgSegment.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.dgSegment_AfterRowInsert);
			// 
			// cmElements
			// 
			this.cmElements.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnNew,
            this.mnDelete});
			this.cmElements.Name = "cmElements";
			this.cmElements.Size = new System.Drawing.Size(108, 48);
			this.cmElements.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.ContextMenuHandler);
			// 
			// mnNew
			// 
			this.mnNew.Name = "mnNew";
			this.mnNew.Size = new System.Drawing.Size(107, 22);
			this.mnNew.Text = "New";
			// 
			// mnDelete
			// 
			this.mnDelete.Name = "mnDelete";
			this.mnDelete.Size = new System.Drawing.Size(107, 22);
			this.mnDelete.Text = "Delete";
			// 
			// btnDeleteElement
			// 
			this.btnDeleteElement.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnDeleteElement.Location = new System.Drawing.Point(115, 341);
			this.btnDeleteElement.Name = "btnDeleteElement";
			this.btnDeleteElement.Size = new System.Drawing.Size(99, 23);
			this.btnDeleteElement.TabIndex = 15;
			this.btnDeleteElement.Text = "Delete Element";
			this.btnDeleteElement.Click += new System.EventHandler(this.btnDeleteElement_Click);
			// 
			// btnAddMask
			// 
			this.btnAddMask.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAddMask.Location = new System.Drawing.Point(554, 341);
			this.btnAddMask.Name = "btnAddMask";
			this.btnAddMask.Size = new System.Drawing.Size(75, 23);
			this.btnAddMask.TabIndex = 11;
			this.btnAddMask.Text = "Add Mask";
			this.btnAddMask.Click += new System.EventHandler(this.btnAddMask_Click);
			// 
			// label2
			// 
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(233, 341);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(318, 31);
			this.label2.TabIndex = 16;
			this.label2.Text = "Note: Make sure you add all elements that a composite element contains before add" +
				"ing a mask\r\n";
			// 
			// btnAddElement
			// 
			this.btnAddElement.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnAddElement.Location = new System.Drawing.Point(10, 341);
			this.btnAddElement.Name = "btnAddElement";
			this.btnAddElement.Size = new System.Drawing.Size(99, 23);
			this.btnAddElement.TabIndex = 13;
			this.btnAddElement.Text = "New Element";
			this.btnAddElement.Click += new System.EventHandler(this.btnAddElement_Click);
			// 
			// ultraTabPageControl2
			// 
			this.ultraTabPageControl2.Controls.Add(this.groupBox1);
			this.ultraTabPageControl2.Controls.Add(this.btnDeleteSRule);
			this.ultraTabPageControl2.Controls.Add(this.btnNewSRule);
			this.ultraTabPageControl2.Controls.Add(this.dgSelfRules);
			this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl2.Name = "ultraTabPageControl2";
			this.ultraTabPageControl2.Size = new System.Drawing.Size(636, 369);
			// 
			// groupBox1
			// 
			this.groupBox1.BackColor = System.Drawing.Color.Transparent;
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Location = new System.Drawing.Point(5, 282);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(624, 58);
			this.groupBox1.TabIndex = 21;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Data Format Information";
			// 
			// label4
			// 
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Location = new System.Drawing.Point(6, 36);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(607, 32);
			this.label4.TabIndex = 16;
			this.label4.Text = "Note: The Used Element Listl (column 4) and the Not Used Element List (column 5) " +
				"are separated by a space.  Ex: 1 2 5 6";
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Location = new System.Drawing.Point(6, 18);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(446, 23);
			this.label3.TabIndex = 15;
			this.label3.Text = "Note: Element Values (column 3) are separated by a comma. Ex:1,2,3";
			// 
			// btnDeleteSRule
			// 
			this.btnDeleteSRule.Location = new System.Drawing.Point(112, 343);
			this.btnDeleteSRule.Name = "btnDeleteSRule";
			this.btnDeleteSRule.Size = new System.Drawing.Size(109, 23);
			this.btnDeleteSRule.TabIndex = 20;
			this.btnDeleteSRule.Text = "Delete Rule";
			this.btnDeleteSRule.Click += new System.EventHandler(this.btnDeleteSRule_Click);
			// 
			// btnNewSRule
			// 
			this.btnNewSRule.Location = new System.Drawing.Point(7, 343);
			this.btnNewSRule.Name = "btnNewSRule";
			this.btnNewSRule.Size = new System.Drawing.Size(99, 23);
			this.btnNewSRule.TabIndex = 19;
			this.btnNewSRule.Text = "New Rule";
			this.btnNewSRule.Click += new System.EventHandler(this.btnNewSRule_Click);
			// 
			// dgSelfRules
			// 
			ultraGridBand2.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
			ultraGridBand2.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
			this.dgSelfRules.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
			this.dgSelfRules.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
			this.dgSelfRules.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
			this.dgSelfRules.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
			this.dgSelfRules.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
			this.dgSelfRules.Location = new System.Drawing.Point(2, 4);
			this.dgSelfRules.Name = "dgSelfRules";
			this.dgSelfRules.Size = new System.Drawing.Size(635, 274);
			this.dgSelfRules.TabIndex = 18;
			this.dgSelfRules.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.dgSelfRules_InitializeRow);
			this.dgSelfRules.Error += new Infragistics.Win.UltraWinGrid.ErrorEventHandler(this.dgSelfRules_Error);
			this.dgSelfRules.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.dgSelfRules_AfterRowInsert);
			this.dgSelfRules.BeforeRowUpdate += new Infragistics.Win.UltraWinGrid.CancelableRowEventHandler(this.dgSelfRules_BeforeRowUpdate);
			this.dgSelfRules.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.dgSelfRules_BeforeRowsDeleted);
			// 
			// btnSave
			// 
			this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSave.Location = new System.Drawing.Point(568, 428);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(75, 23);
			this.btnSave.TabIndex = 10;
			this.btnSave.Text = "Save";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// txtSegmentName
			// 
			this.txtSegmentName.AutoSize = true;
			this.txtSegmentName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtSegmentName.Location = new System.Drawing.Point(136, 5);
			this.txtSegmentName.Name = "txtSegmentName";
			this.txtSegmentName.Size = new System.Drawing.Size(90, 22);
			this.txtSegmentName.TabIndex = 8;
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(6, 7);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(145, 13);
			this.label1.TabIndex = 7;
			this.label1.Text = "Composite Element Name";
			// 
			// btnClose
			// 
			this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnClose.Location = new System.Drawing.Point(489, 428);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(75, 23);
			this.btnClose.TabIndex = 14;
			this.btnClose.Text = "Close";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// ultraTabControl1
			// 
			this.ultraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
			this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
			this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
			this.ultraTabControl1.Location = new System.Drawing.Point(4, 29);
			this.ultraTabControl1.Name = "ultraTabControl1";
			this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.ultraTabControl1.Size = new System.Drawing.Size(640, 395);
			this.ultraTabControl1.TabIndex = 17;
			ultraTab1.TabPage = this.ultraTabPageControl1;
			ultraTab1.Text = "Elements";
			ultraTab2.TabPage = this.ultraTabPageControl2;
			ultraTab2.Text = "Self Rules";
			this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(636, 369);
			// 
			// frmNewCompositeSegment
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(648, 454);
			this.Controls.Add(this.ultraTabControl1);
			this.Controls.Add(this.txtSegmentName);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.btnClose);
			this.DoubleBuffered = true;
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmNewCompositeSegment";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "New Composite Element";
			this.Load += new System.EventHandler(this.frmNewCompositeSegment_Load);
			this.ultraTabPageControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgSegment)).EndInit();
			this.cmElements.ResumeLayout(false);
			this.ultraTabPageControl2.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgSelfRules)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSegmentName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
			this.ultraTabControl1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private Infragistics.Win.Misc.UltraButton btnAddMask;
		private Infragistics.Win.Misc.UltraButton btnSave;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSegmentName;
		private System.Windows.Forms.Label label1;
		private Infragistics.Win.UltraWinGrid.UltraGrid dgSegment;
		private Infragistics.Win.Misc.UltraButton btnAddElement;
		private Infragistics.Win.Misc.UltraButton btnClose;
		private Infragistics.Win.Misc.UltraButton btnDeleteElement;
		private System.Windows.Forms.ContextMenuStrip cmElements;
		private System.Windows.Forms.ToolStripMenuItem mnNew;
		private System.Windows.Forms.ToolStripMenuItem mnDelete;
		private System.Windows.Forms.Label label2;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private Infragistics.Win.Misc.UltraButton btnDeleteSRule;
        private Infragistics.Win.Misc.UltraButton btnNewSRule;
        private Infragistics.Win.UltraWinGrid.UltraGrid dgSelfRules;
	}
}
