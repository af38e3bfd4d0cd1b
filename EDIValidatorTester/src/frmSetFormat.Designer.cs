namespace EDIValidatorTester
{
	partial class frmSetFormat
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
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			this.dgFormats = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.cmElements = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.mnNew = new System.Windows.Forms.ToolStripMenuItem();
			this.mnDelete = new System.Windows.Forms.ToolStripMenuItem();
			this.btnFormat = new Infragistics.Win.Misc.UltraButton();
			this.btnSave = new Infragistics.Win.Misc.UltraButton();
			this.btnClose = new Infragistics.Win.Misc.UltraButton();
			this.btnDelete = new Infragistics.Win.Misc.UltraButton();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			((System.ComponentModel.ISupportInitialize)(this.dgFormats)).BeginInit();
			this.cmElements.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// dgFormats
			// 
			this.dgFormats.ContextMenuStrip = this.cmElements;
			ultraGridBand1.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			ultraGridBand1.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
			this.dgFormats.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.dgFormats.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
			this.dgFormats.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
			this.dgFormats.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
			this.dgFormats.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
			this.dgFormats.Location = new System.Drawing.Point(6, 15);
			this.dgFormats.Name = "dgFormats";
			this.dgFormats.Size = new System.Drawing.Size(472, 216);
			this.dgFormats.TabIndex = 5;
			this.dgFormats.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.dgFormats_AfterCellUpdate);
			this.dgFormats.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.dgFormats_InitializeLayout);
			this.dgFormats.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.dgFormats_InitializeRow);
			this.dgFormats.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.dgFormats_AfterRowInsert);
			this.dgFormats.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.dgFormats_BeforeRowsDeleted);
			// 
			// cmElements
			// 
			this.cmElements.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnNew,
            this.mnDelete});
			this.cmElements.Name = "cmElements";
			this.cmElements.Size = new System.Drawing.Size(106, 48);
			this.cmElements.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.ContextMenuHandler);
			// 
			// mnNew
			// 
			this.mnNew.Name = "mnNew";
			this.mnNew.Size = new System.Drawing.Size(105, 22);
			this.mnNew.Text = "New";
			// 
			// mnDelete
			// 
			this.mnDelete.Name = "mnDelete";
			this.mnDelete.Size = new System.Drawing.Size(105, 22);
			this.mnDelete.Text = "Delete";
			// 
			// btnFormat
			// 
			this.btnFormat.Location = new System.Drawing.Point(5, 235);
			this.btnFormat.Name = "btnFormat";
			this.btnFormat.Size = new System.Drawing.Size(114, 23);
			this.btnFormat.TabIndex = 8;
			this.btnFormat.Text = "New Format Rule";
			this.btnFormat.Click += new System.EventHandler(this.btnFormat_Click);
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(331, 269);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(75, 23);
			this.btnSave.TabIndex = 9;
			this.btnSave.Text = "Save";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnClose
			// 
			this.btnClose.Location = new System.Drawing.Point(409, 269);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(75, 23);
			this.btnClose.TabIndex = 10;
			this.btnClose.Text = "Close";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// btnDelete
			// 
			this.btnDelete.Location = new System.Drawing.Point(123, 235);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(99, 23);
			this.btnDelete.TabIndex = 12;
			this.btnDelete.Text = "Delete Format";
			this.btnDelete.Click += new System.EventHandler(this.DeleteFormat);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.dgFormats);
			this.groupBox1.Controls.Add(this.btnFormat);
			this.groupBox1.Controls.Add(this.btnDelete);
			this.groupBox1.Location = new System.Drawing.Point(3, 1);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(484, 265);
			this.groupBox1.TabIndex = 13;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Element Formatting Rules";
			// 
			// frmSetFormat
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(489, 296);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnSave);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmSetFormat";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Set Format Rule";
			((System.ComponentModel.ISupportInitialize)(this.dgFormats)).EndInit();
			this.cmElements.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private Infragistics.Win.UltraWinGrid.UltraGrid dgFormats;
		private Infragistics.Win.Misc.UltraButton btnFormat;
		private Infragistics.Win.Misc.UltraButton btnSave;
		private Infragistics.Win.Misc.UltraButton btnClose;
		private System.Windows.Forms.ContextMenuStrip cmElements;
		private System.Windows.Forms.ToolStripMenuItem mnNew;
		private System.Windows.Forms.ToolStripMenuItem mnDelete;
		private Infragistics.Win.Misc.UltraButton btnDelete;
		private System.Windows.Forms.GroupBox groupBox1;
	}
}
