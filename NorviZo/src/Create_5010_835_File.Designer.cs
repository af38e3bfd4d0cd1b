namespace NorviZo.UserControls {
    partial class Create_5010_835_File {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.txtFile = new System.Windows.Forms.RichTextBox();
            this.ediDocumentViewer1 = new SolnoVel.UI.Winforms.Controls.EDIDocumentViewer();
            this.btnCreateEDIFile = new MaterialSkin.Controls.MaterialRaisedButton();
            this.lnk = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // txtFile
            // 
            this.txtFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txtFile.Location = new System.Drawing.Point(7, 63);
            this.txtFile.Name = "txtFile";
            this.txtFile.Size = new System.Drawing.Size(654, 573);
            this.txtFile.TabIndex = 6;
            this.txtFile.Text = "";
            // 
            // ediDocumentViewer1
            // 
            this.ediDocumentViewer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ediDocumentViewer1.Location = new System.Drawing.Point(668, 63);
            this.ediDocumentViewer1.Name = "ediDocumentViewer1";
            this.ediDocumentViewer1.Size = new System.Drawing.Size(309, 570);
            this.ediDocumentViewer1.TabIndex = 8;
            // 
            // btnCreateEDIFile
            // 
            this.btnCreateEDIFile.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnCreateEDIFile.BackColor = System.Drawing.Color.Transparent;
            this.btnCreateEDIFile.Depth = 0;
            this.btnCreateEDIFile.Icon = null;
            this.btnCreateEDIFile.Location = new System.Drawing.Point(10, 13);
            this.btnCreateEDIFile.MouseState = MaterialSkin.MouseState.HOVER;
            this.btnCreateEDIFile.Name = "btnCreateEDIFile";
            this.btnCreateEDIFile.Primary = true;
            this.btnCreateEDIFile.Size = new System.Drawing.Size(288, 41);
            this.btnCreateEDIFile.TabIndex = 11;
            this.btnCreateEDIFile.Text = "Create 835 File";
            this.btnCreateEDIFile.UseVisualStyleBackColor = false;
            this.btnCreateEDIFile.Click += new System.EventHandler(this.btnCreateEDIFile_Click);
            // 
            // lnk
            // 
            this.lnk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lnk.AutoSize = true;
            this.lnk.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnk.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.lnk.Location = new System.Drawing.Point(710, 23);
            this.lnk.Name = "lnk";
            this.lnk.Size = new System.Drawing.Size(270, 18);
            this.lnk.TabIndex = 26;
            this.lnk.TabStop = true;
            this.lnk.Text = "Find Out More About Typed Documents";
            this.lnk.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnk_LinkClicked);
            // 
            // Create_5010_835_File
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lnk);
            this.Controls.Add(this.btnCreateEDIFile);
            this.Controls.Add(this.ediDocumentViewer1);
            this.Controls.Add(this.txtFile);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "Create_5010_835_File";
            this.Size = new System.Drawing.Size(992, 646);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.RichTextBox txtFile;
        private SolnoVel.UI.Winforms.Controls.EDIDocumentViewer ediDocumentViewer1;
        private MaterialSkin.Controls.MaterialRaisedButton btnCreateEDIFile;
        private System.Windows.Forms.LinkLabel lnk;
    }
}
