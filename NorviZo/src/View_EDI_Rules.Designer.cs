namespace NorviZo.UserControls
{
    partial class View_EDI_Rules
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tvRules = new System.Windows.Forms.TreeView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnLoadRules = new MaterialSkin.Controls.MaterialRaisedButton();
            this.materialLabel2 = new MaterialSkin.Controls.MaterialLabel();
            this.materialLabel1 = new MaterialSkin.Controls.MaterialLabel();
            this.lblProgress = new MaterialSkin.Controls.MaterialLabel();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tvRules
            // 
            this.tvRules.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvRules.Location = new System.Drawing.Point( 12, 20 );
            this.tvRules.Name = "tvRules";
            this.tvRules.Size = new System.Drawing.Size( 940, 476 );
            this.tvRules.TabIndex = 3;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
                        | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.groupBox1.Controls.Add( this.tvRules );
            this.groupBox1.Location = new System.Drawing.Point( 14, 103 );
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding( 12, 5, 12, 11 );
            this.groupBox1.Size = new System.Drawing.Size( 964, 507 );
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "EDI Rules";
            // 
            // btnLoadRules
            // 
            this.btnLoadRules.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnLoadRules.BackColor = System.Drawing.Color.Transparent;
            this.btnLoadRules.Depth = 0;
            this.btnLoadRules.Icon = null;
            this.btnLoadRules.Location = new System.Drawing.Point( 23, 17 );
            this.btnLoadRules.MouseState = MaterialSkin.MouseState.HOVER;
            this.btnLoadRules.Name = "btnLoadRules";
            this.btnLoadRules.Primary = true;
            this.btnLoadRules.Size = new System.Drawing.Size( 299, 41 );
            this.btnLoadRules.TabIndex = 15;
            this.btnLoadRules.Text = "Load Rules";
            this.btnLoadRules.UseVisualStyleBackColor = false;
            this.btnLoadRules.Click += new System.EventHandler( this.btnLoadRules_Click );
            // 
            // materialLabel2
            // 
            this.materialLabel2.AutoSize = true;
            this.materialLabel2.Depth = 0;
            this.materialLabel2.Font = new System.Drawing.Font( "Tahoma", 9.75F );
            this.materialLabel2.ForeColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 222 ) ) ) ), ( (int)( ( (byte)( 0 ) ) ) ), ( (int)( ( (byte)( 0 ) ) ) ), ( (int)( ( (byte)( 0 ) ) ) ) );
            this.materialLabel2.Location = new System.Drawing.Point( 22, 72 );
            this.materialLabel2.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialLabel2.Name = "materialLabel2";
            this.materialLabel2.Size = new System.Drawing.Size( 492, 16 );
            this.materialLabel2.TabIndex = 16;
            this.materialLabel2.Text = "This demonstation program will load a sample EDI Rules file and display its struct" +
                "ure\r\n";
            // 
            // materialLabel1
            // 
            this.materialLabel1.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
            this.materialLabel1.AutoSize = true;
            this.materialLabel1.Depth = 0;
            this.materialLabel1.Font = new System.Drawing.Font( "Tahoma", 9.75F );
            this.materialLabel1.ForeColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 222 ) ) ) ), ( (int)( ( (byte)( 0 ) ) ) ), ( (int)( ( (byte)( 0 ) ) ) ), ( (int)( ( (byte)( 0 ) ) ) ) );
            this.materialLabel1.Location = new System.Drawing.Point( 14, 614 );
            this.materialLabel1.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialLabel1.Name = "materialLabel1";
            this.materialLabel1.Size = new System.Drawing.Size( 58, 16 );
            this.materialLabel1.TabIndex = 17;
            this.materialLabel1.Text = "Progress";
            // 
            // lblProgress
            // 
            this.lblProgress.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
            this.lblProgress.AutoSize = true;
            this.lblProgress.Depth = 0;
            this.lblProgress.Font = new System.Drawing.Font( "Tahoma", 9.75F );
            this.lblProgress.ForeColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 222 ) ) ) ), ( (int)( ( (byte)( 0 ) ) ) ), ( (int)( ( (byte)( 0 ) ) ) ), ( (int)( ( (byte)( 0 ) ) ) ) );
            this.lblProgress.Location = new System.Drawing.Point( 89, 614 );
            this.lblProgress.MouseState = MaterialSkin.MouseState.HOVER;
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size( 27, 16 );
            this.lblProgress.TabIndex = 18;
            this.lblProgress.Text = "0%";
            // 
            // View_EDI_Rules
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 7F, 14F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add( this.lblProgress );
            this.Controls.Add( this.materialLabel1 );
            this.Controls.Add( this.materialLabel2 );
            this.Controls.Add( this.btnLoadRules );
            this.Controls.Add( this.groupBox1 );
            this.Font = new System.Drawing.Font( "Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            ( (byte)( 0 ) ) );
            this.Name = "View_EDI_Rules";
            this.Size = new System.Drawing.Size( 992, 646 );
            this.groupBox1.ResumeLayout( false );
            this.ResumeLayout( false );
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.TreeView tvRules;
        private System.Windows.Forms.GroupBox groupBox1;
        private MaterialSkin.Controls.MaterialRaisedButton btnLoadRules;
        private MaterialSkin.Controls.MaterialLabel materialLabel2;
        private MaterialSkin.Controls.MaterialLabel materialLabel1;
        private MaterialSkin.Controls.MaterialLabel lblProgress;
    }
}
