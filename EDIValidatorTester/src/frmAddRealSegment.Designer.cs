namespace EDIValidatorTester
{
    partial class frmAddRealSegment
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddRealSegment));
            this.label1 = new System.Windows.Forms.Label();
            this.cbxSegments = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.dg = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.neRepeat = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.cbxUsage = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.btnSave = new Infragistics.Win.Misc.UltraButton();
            this.cbxMaskNumber = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.btnDeleteSegment = new Infragistics.Win.Misc.UltraButton();
            this.chkRepeatIndefinite = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.btnClose = new Infragistics.Win.Misc.UltraButton();
            this.chkOnlySegmentInLoop = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtDesc = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.cbxSegments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.neRepeat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxUsage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxMaskNumber)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Segment";
            // 
            // cbxSegments
            // 
            this.cbxSegments.AutoSize = true;
            this.cbxSegments.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbxSegments.Location = new System.Drawing.Point(61, 3);
            this.cbxSegments.Name = "cbxSegments";
            this.cbxSegments.Size = new System.Drawing.Size(144, 22);
            this.cbxSegments.TabIndex = 1;
            this.cbxSegments.SelectionChanged += new System.EventHandler(this.cbxSegments_ValueChanged);
            this.cbxSegments.ValueChanged += new System.EventHandler(this.cbxSegments_ValueChanged);
            // 
            // dg
            // 
            this.dg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.Color.White;
            this.dg.DisplayLayout.Appearance = appearance1;
            this.dg.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.dg.Location = new System.Drawing.Point(3, 30);
            this.dg.Name = "dg";
            this.dg.Size = new System.Drawing.Size(644, 297);
            this.dg.TabIndex = 2;
            this.dg.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.dg_InitializeLayout);
            this.dg.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.dg_InitializeRow);
            this.dg.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.dg_ClickCellButton);
            this.dg.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.dg_BeforeCellActivate);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Mask Used:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(235, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(46, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Repeat:";
            // 
            // neRepeat
            // 
            this.neRepeat.Location = new System.Drawing.Point(287, 16);
            this.neRepeat.MaskInput = "nnnn";
            this.neRepeat.MaxValue = 999999;
            this.neRepeat.MinValue = 0;
            this.neRepeat.Name = "neRepeat";
            this.neRepeat.PromptChar = ' ';
            this.neRepeat.Size = new System.Drawing.Size(100, 22);
            this.neRepeat.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.neRepeat.TabIndex = 6;
            this.neRepeat.Value = 1;
            // 
            // cbxUsage
            // 
            this.cbxUsage.AutoSize = true;
            this.cbxUsage.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            valueListItem1.DataValue = 1;
            valueListItem1.DisplayText = "REQUIRED";
            valueListItem2.DataValue = 4;
            valueListItem2.DisplayText = "OPTIONAL";
            valueListItem3.DataValue = 5;
            valueListItem3.DisplayText = "DEPENDENT";
            this.cbxUsage.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.cbxUsage.Location = new System.Drawing.Point(440, 16);
            this.cbxUsage.Name = "cbxUsage";
            this.cbxUsage.Size = new System.Drawing.Size(122, 22);
            this.cbxUsage.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(393, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Usage:";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(491, 406);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // cbxMaskNumber
            // 
            this.cbxMaskNumber.AutoSize = true;
            this.cbxMaskNumber.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbxMaskNumber.Location = new System.Drawing.Point(76, 16);
            this.cbxMaskNumber.Name = "cbxMaskNumber";
            this.cbxMaskNumber.Size = new System.Drawing.Size(144, 22);
            this.cbxMaskNumber.TabIndex = 3;
            // 
            // btnDeleteSegment
            // 
            this.btnDeleteSegment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDeleteSegment.Location = new System.Drawing.Point(6, 406);
            this.btnDeleteSegment.Name = "btnDeleteSegment";
            this.btnDeleteSegment.Size = new System.Drawing.Size(109, 23);
            this.btnDeleteSegment.TabIndex = 11;
            this.btnDeleteSegment.Text = "Delete Segment";
            this.btnDeleteSegment.Click += new System.EventHandler(this.btnDeleteSegment_Click);
            // 
            // chkRepeatIndefinite
            // 
            this.chkRepeatIndefinite.Location = new System.Drawing.Point(287, 44);
            this.chkRepeatIndefinite.Name = "chkRepeatIndefinite";
            this.chkRepeatIndefinite.Size = new System.Drawing.Size(160, 20);
            this.chkRepeatIndefinite.TabIndex = 12;
            this.chkRepeatIndefinite.Text = "Repeat Indefinite (>1)";
            this.chkRepeatIndefinite.CheckedChanged += new System.EventHandler(this.chkRepeatIndefinite_CheckedChanged);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(572, 406);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 13;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // chkOnlySegmentInLoop
            // 
            this.chkOnlySegmentInLoop.Location = new System.Drawing.Point(440, 44);
            this.chkOnlySegmentInLoop.Name = "chkOnlySegmentInLoop";
            this.chkOnlySegmentInLoop.Size = new System.Drawing.Size(133, 20);
            this.chkOnlySegmentInLoop.TabIndex = 14;
            this.chkOnlySegmentInLoop.Text = "Only segment in loop";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.cbxMaskNumber);
            this.groupBox1.Controls.Add(this.chkOnlySegmentInLoop);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.neRepeat);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.cbxUsage);
            this.groupBox1.Controls.Add(this.chkRepeatIndefinite);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Location = new System.Drawing.Point(5, 330);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(642, 67);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Segment Properties";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(213, 6);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 23);
            this.label5.TabIndex = 16;
            this.label5.Text = "Description";
            // 
            // txtDesc
            // 
            this.txtDesc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDesc.Location = new System.Drawing.Point(277, 3);
            this.txtDesc.MaxLength = 200;
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.Size = new System.Drawing.Size(361, 21);
            this.txtDesc.TabIndex = 17;
            // 
            // frmAddRealSegment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(650, 433);
            this.Controls.Add(this.txtDesc);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnDeleteSegment);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.dg);
            this.Controls.Add(this.cbxSegments);
            this.Controls.Add(this.label1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmAddRealSegment";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Add Segment";
            this.Load += new System.EventHandler(this.frmAddRealSegment_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cbxSegments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.neRepeat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxUsage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxMaskNumber)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbxSegments;
        private Infragistics.Win.UltraWinGrid.UltraGrid dg;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor neRepeat;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbxUsage;
        private System.Windows.Forms.Label label4;
        private Infragistics.Win.Misc.UltraButton btnSave;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbxMaskNumber;
        private Infragistics.Win.Misc.UltraButton btnDeleteSegment;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkRepeatIndefinite;
        private Infragistics.Win.Misc.UltraButton btnClose;

        public SolnoVel.Loop ParentLoop;
        public SolnoVel.DataSegment PivotSegment;
        public InsertAction sia = InsertAction.NotSpecified;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkOnlySegmentInLoop;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Data.DataSet dsElements = new System.Data.DataSet();
        private System.Data.DataTable dtElements = new System.Data.DataTable();
        private System.Data.DataTable dtCompositeElements = new System.Data.DataTable();
        private string setFormatString = "SET FORMAT";
        private int rowNumber = 1;
        private int maskNumber = 1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtDesc;
    }
}
