namespace EDIFileSplitter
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
            this.components = new System.ComponentModel.Container();
            this.btnCombile = new System.Windows.Forms.Button();
            this.ediFileSplitter1 = new SolnoVel.EDIFileSplitter(this.components);
            this.btnSource = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // btnCombile
            //
            this.btnCombile.Location = new System.Drawing.Point(2, 42);
            this.btnCombile.Name = "btnCombile";
            this.btnCombile.Size = new System.Drawing.Size(278, 70);
            this.btnCombile.TabIndex = 1;
            this.btnCombile.Text = "Split EDI file";
            this.btnCombile.UseVisualStyleBackColor = true;
            this.btnCombile.Click += new System.EventHandler(this.btnCombile_Click);
            //
            // ediFileSplitter1
            // 
            this.ediFileSplitter1.OutputFilename = null;
            this.ediFileSplitter1.OutputFilenameFormat = "{0}{1}{2}";
            this.ediFileSplitter1.ReadBlockSize = ((long)(1000));
            //
            // btnSource
            //
            this.btnSource.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSource.Location = new System.Drawing.Point(202, 3);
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
            this.ClientSize = new System.Drawing.Size(284, 115);
            this.Controls.Add(this.btnSource);
            this.Controls.Add(this.btnCombile);
            this.Name = "Form1";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Split HIPAA EDI Files";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button btnCombile;
        private SolnoVel.EDIFileSplitter ediFileSplitter1;
        private System.Windows.Forms.Button btnSource;
    }
}
