namespace SampleProgram_EDIFileJoiner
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
            this.btnCombile = new System.Windows.Forms.Button();
            this.txtEDIFile = new System.Windows.Forms.TextBox();
            this.btnCombineGroup = new System.Windows.Forms.Button();
            this.btnSource = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnCombile
            // 
            this.btnCombile.Location = new System.Drawing.Point(12, 12);
            this.btnCombile.Name = "btnCombile";
            this.btnCombile.Size = new System.Drawing.Size(221, 23);
            this.btnCombile.TabIndex = 0;
            this.btnCombile.Text = "Combine EDI files by ST ";
            this.btnCombile.UseVisualStyleBackColor = true;
            this.btnCombile.Click += new System.EventHandler(this.btnCombile_Click);
            // 
            // txtEDIFile
            // 
            this.txtEDIFile.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEDIFile.Location = new System.Drawing.Point(12, 44);
            this.txtEDIFile.Multiline = true;
            this.txtEDIFile.Name = "txtEDIFile";
            this.txtEDIFile.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtEDIFile.Size = new System.Drawing.Size(825, 521);
            this.txtEDIFile.TabIndex = 1;
            // 
            // btnCombineGroup
            // 
            this.btnCombineGroup.Location = new System.Drawing.Point(239, 12);
            this.btnCombineGroup.Name = "btnCombineGroup";
            this.btnCombineGroup.Size = new System.Drawing.Size(221, 23);
            this.btnCombineGroup.TabIndex = 2;
            this.btnCombineGroup.Text = "Combine EDI files GS";
            this.btnCombineGroup.UseVisualStyleBackColor = true;
            this.btnCombineGroup.Click += new System.EventHandler(this.btnCombineGroup_Click);
            // 
            // btnSource
            // 
            this.btnSource.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSource.Location = new System.Drawing.Point(757, 12);
            this.btnSource.Name = "btnSource";
            this.btnSource.Size = new System.Drawing.Size(80, 23);
            this.btnSource.TabIndex = 11;
            this.btnSource.Text = "Source Code";
            this.btnSource.UseVisualStyleBackColor = true;
            this.btnSource.Click += new System.EventHandler(this.btnSource_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(849, 577);
            this.Controls.Add(this.btnSource);
            this.Controls.Add(this.btnCombineGroup);
            this.Controls.Add(this.txtEDIFile);
            this.Controls.Add(this.btnCombile);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "EDI File Joiner";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnCombile;
        private System.Windows.Forms.TextBox txtEDIFile;
        private System.Windows.Forms.Button btnCombineGroup;
        private System.Windows.Forms.Button btnSource;
    }
}
