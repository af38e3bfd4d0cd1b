namespace SampleProgram_ExtendingTypedDocument
{
    partial class Form1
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
            this.btnSource = new System.Windows.Forms.Button();
            this.txtFile = new System.Windows.Forms.RichTextBox();
            this.btnCreateEDIFile = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnSource
            // 
            this.btnSource.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSource.Location = new System.Drawing.Point(515, 3);
            this.btnSource.Name = "btnSource";
            this.btnSource.Size = new System.Drawing.Size(86, 23);
            this.btnSource.TabIndex = 7;
            this.btnSource.Text = "Source Code";
            this.btnSource.UseVisualStyleBackColor = true;
            this.btnSource.Click += new System.EventHandler(this.btnSource_Click);
            // 
            // txtFile
            // 
            this.txtFile.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFile.Location = new System.Drawing.Point(3, 31);
            this.txtFile.Name = "txtFile";
            this.txtFile.Size = new System.Drawing.Size(594, 396);
            this.txtFile.TabIndex = 6;
            this.txtFile.Text = "";
            // 
            // btnCreateEDIFile
            // 
            this.btnCreateEDIFile.Location = new System.Drawing.Point(3, 4);
            this.btnCreateEDIFile.Name = "btnCreateEDIFile";
            this.btnCreateEDIFile.Size = new System.Drawing.Size(113, 23);
            this.btnCreateEDIFile.TabIndex = 5;
            this.btnCreateEDIFile.Text = "Create Custom File";
            this.btnCreateEDIFile.UseVisualStyleBackColor = true;
            this.btnCreateEDIFile.Click += new System.EventHandler(this.btnCreateEDIFile_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(605, 431);
            this.Controls.Add(this.btnSource);
            this.Controls.Add(this.txtFile);
            this.Controls.Add(this.btnCreateEDIFile);
            this.Name = "Form1";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Extending Typed Documents";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnSource;
        private System.Windows.Forms.RichTextBox txtFile;
        private System.Windows.Forms.Button btnCreateEDIFile;
    }
}
