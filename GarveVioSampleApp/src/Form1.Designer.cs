namespace GarveVioSampleApp
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.btnLoad = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.dgInterchangeHeader = new System.Windows.Forms.DataGrid();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.dgFunctionalHeader = new System.Windows.Forms.DataGrid();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.dataGrid = new System.Windows.Forms.DataGrid();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtProviderAddress = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtProviderStreet = new System.Windows.Forms.TextBox();
            this.txtBillingProviderName = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtReceiverName = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtSubmitterPhone = new System.Windows.Forms.TextBox();
            this.txtSubmitterName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pb2 = new System.Windows.Forms.ProgressBar();
            this.pbSEF = new System.Windows.Forms.ProgressBar();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.ediValidator = new SolnoVel.EDIValidator(this.components);
            this.ediRuleReader = new SolnoVel.EDIRulesReader(this.components);
            this.btnSource = new System.Windows.Forms.Button();
            this.centerHeading1 = new SolnoVel.UI.Winforms.Controls.CenterHeading();
            this.tabControl1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgInterchangeHeader)).BeginInit();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgFunctionalHeader)).BeginInit();
            this.tabPage1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnLoad
            // 
            this.btnLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLoad.Location = new System.Drawing.Point(615, 2);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(95, 23);
            this.btnLoad.TabIndex = 0;
            this.btnLoad.Text = "Load Document";
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 32);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(714, 460);
            this.tabControl1.TabIndex = 3;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox5);
            this.tabPage2.Controls.Add(this.groupBox6);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(706, 434);
            this.tabPage2.TabIndex = 3;
            this.tabPage2.Text = "EDI File Headers";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.dgInterchangeHeader);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox5.Location = new System.Drawing.Point(0, 0);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(706, 250);
            this.groupBox5.TabIndex = 2;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Interchange Header";
            // 
            // dgInterchangeHeader
            // 
            this.dgInterchangeHeader.AllowSorting = false;
            this.dgInterchangeHeader.BackgroundColor = System.Drawing.Color.White;
            this.dgInterchangeHeader.DataMember = "";
            this.dgInterchangeHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgInterchangeHeader.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgInterchangeHeader.Location = new System.Drawing.Point(3, 17);
            this.dgInterchangeHeader.Name = "dgInterchangeHeader";
            this.dgInterchangeHeader.PreferredColumnWidth = 150;
            this.dgInterchangeHeader.ReadOnly = true;
            this.dgInterchangeHeader.Size = new System.Drawing.Size(700, 230);
            this.dgInterchangeHeader.TabIndex = 8;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.dgFunctionalHeader);
            this.groupBox6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox6.Location = new System.Drawing.Point(0, 250);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(706, 184);
            this.groupBox6.TabIndex = 3;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Functional Group Header";
            // 
            // dgFunctionalHeader
            // 
            this.dgFunctionalHeader.AllowSorting = false;
            this.dgFunctionalHeader.BackgroundColor = System.Drawing.Color.White;
            this.dgFunctionalHeader.DataMember = "";
            this.dgFunctionalHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgFunctionalHeader.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgFunctionalHeader.Location = new System.Drawing.Point(3, 17);
            this.dgFunctionalHeader.Name = "dgFunctionalHeader";
            this.dgFunctionalHeader.PreferredColumnWidth = 150;
            this.dgFunctionalHeader.ReadOnly = true;
            this.dgFunctionalHeader.Size = new System.Drawing.Size(700, 164);
            this.dgFunctionalHeader.TabIndex = 8;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox4);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(706, 434);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "EDI File Information";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.dataGrid);
            this.groupBox4.Location = new System.Drawing.Point(8, 199);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(688, 212);
            this.groupBox4.TabIndex = 8;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Claims Information";
            // 
            // dataGrid
            // 
            this.dataGrid.AllowSorting = false;
            this.dataGrid.BackgroundColor = System.Drawing.Color.White;
            this.dataGrid.DataMember = "";
            this.dataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGrid.Location = new System.Drawing.Point(3, 17);
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.PreferredColumnWidth = 150;
            this.dataGrid.ReadOnly = true;
            this.dataGrid.Size = new System.Drawing.Size(682, 192);
            this.dataGrid.TabIndex = 7;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtProviderAddress);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.txtProviderStreet);
            this.groupBox3.Controls.Add(this.txtBillingProviderName);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Enabled = false;
            this.groupBox3.Location = new System.Drawing.Point(8, 90);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(283, 106);
            this.groupBox3.TabIndex = 6;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Billing Provider Information";
            // 
            // txtProviderAddress
            // 
            this.txtProviderAddress.Location = new System.Drawing.Point(103, 68);
            this.txtProviderAddress.Name = "txtProviderAddress";
            this.txtProviderAddress.Size = new System.Drawing.Size(156, 21);
            this.txtProviderAddress.TabIndex = 8;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(11, 72);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(100, 23);
            this.label10.TabIndex = 9;
            this.label10.Text = "City/State/Zip:";
            // 
            // txtProviderStreet
            // 
            this.txtProviderStreet.Location = new System.Drawing.Point(70, 44);
            this.txtProviderStreet.Name = "txtProviderStreet";
            this.txtProviderStreet.Size = new System.Drawing.Size(189, 21);
            this.txtProviderStreet.TabIndex = 6;
            // 
            // txtBillingProviderName
            // 
            this.txtBillingProviderName.Location = new System.Drawing.Point(70, 20);
            this.txtBillingProviderName.Name = "txtBillingProviderName";
            this.txtBillingProviderName.Size = new System.Drawing.Size(189, 21);
            this.txtBillingProviderName.TabIndex = 5;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(11, 23);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 23);
            this.label8.TabIndex = 4;
            this.label8.Text = "Name:";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(11, 50);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 23);
            this.label9.TabIndex = 7;
            this.label9.Text = "Street:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtReceiverName);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Enabled = false;
            this.groupBox2.Location = new System.Drawing.Point(297, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(399, 190);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Receiver Information";
            // 
            // txtReceiverName
            // 
            this.txtReceiverName.Location = new System.Drawing.Point(70, 18);
            this.txtReceiverName.Name = "txtReceiverName";
            this.txtReceiverName.Size = new System.Drawing.Size(203, 21);
            this.txtReceiverName.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(11, 21);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 23);
            this.label6.TabIndex = 0;
            this.label6.Text = "Name:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtSubmitterPhone);
            this.groupBox1.Controls.Add(this.txtSubmitterName);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Enabled = false;
            this.groupBox1.Location = new System.Drawing.Point(8, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(283, 81);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Submitter Information";
            // 
            // txtSubmitterPhone
            // 
            this.txtSubmitterPhone.Location = new System.Drawing.Point(70, 42);
            this.txtSubmitterPhone.Name = "txtSubmitterPhone";
            this.txtSubmitterPhone.Size = new System.Drawing.Size(189, 21);
            this.txtSubmitterPhone.TabIndex = 2;
            // 
            // txtSubmitterName
            // 
            this.txtSubmitterName.Location = new System.Drawing.Point(70, 18);
            this.txtSubmitterName.Name = "txtSubmitterName";
            this.txtSubmitterName.Size = new System.Drawing.Size(189, 21);
            this.txtSubmitterName.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(11, 21);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 23);
            this.label4.TabIndex = 0;
            this.label4.Text = "Name:";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(11, 48);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 23);
            this.label5.TabIndex = 3;
            this.label5.Text = "Phone:";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnLoad);
            this.panel3.Controls.Add(this.pb2);
            this.panel3.Controls.Add(this.pbSEF);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 492);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(714, 57);
            this.panel3.TabIndex = 4;
            // 
            // pb2
            // 
            this.pb2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pb2.Location = new System.Drawing.Point(85, 30);
            this.pb2.Name = "pb2";
            this.pb2.Size = new System.Drawing.Size(523, 23);
            this.pb2.TabIndex = 9;
            // 
            // pbSEF
            // 
            this.pbSEF.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pbSEF.Location = new System.Drawing.Point(86, 3);
            this.pbSEF.Name = "pbSEF";
            this.pbSEF.Size = new System.Drawing.Size(522, 23);
            this.pbSEF.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pbSEF.TabIndex = 8;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(7, 33);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(107, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Parsing File";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(7, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(99, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Reading Rules";
            // 
            // ediValidator
            // 
            this.ediValidator.EDIFile = "";
            this.ediValidator.EDIRulesFile = "";
            this.ediValidator.EDIRulesFileData = "";
            this.ediValidator.EDIRulesReader = this.ediRuleReader;
            this.ediValidator.MaxErrorsBeforeThrowingException = ((long)(-1));
            this.ediValidator.ProgressChanged += new SolnoVel.EDIValidator.GeneralEvent(this.ediValidator_ProgressChanged);
            // 
            // ediRuleReader
            // 
            this.ediRuleReader.EDIRulesFile = null;
            this.ediRuleReader.EDIRulesFileData = "";
            this.ediRuleReader.EDIRulesFilePath = "";
            this.ediRuleReader.RuleFileData = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("ediRuleReader.RuleFileData")));
            this.ediRuleReader.ProgressChanged += new SolnoVel.EDIRulesReader.GeneralEvent(this.ediRuleReader_ProgressChanged);
            this.ediRuleReader.OnErrorOccurred += new SolnoVel.EDIRulesReader.ErrorEvent(this.ediRuleReader_ErrorOccurred);
            // 
            // btnSource
            // 
            this.btnSource.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSource.Location = new System.Drawing.Point(631, 2);
            this.btnSource.Name = "btnSource";
            this.btnSource.Size = new System.Drawing.Size(80, 23);
            this.btnSource.TabIndex = 20;
            this.btnSource.Text = "Source Code";
            this.btnSource.UseVisualStyleBackColor = true;
            this.btnSource.Click += new System.EventHandler(this.btnSource_Click);
            // 
            // centerHeading1
            // 
            this.centerHeading1.BackColor = System.Drawing.Color.White;
            this.centerHeading1.BottomColor = System.Drawing.Color.Red;
            this.centerHeading1.Dock = System.Windows.Forms.DockStyle.Top;
            this.centerHeading1.HeaderText = "Loading an EDI File";
            this.centerHeading1.Location = new System.Drawing.Point(0, 0);
            this.centerHeading1.Name = "centerHeading1";
            this.centerHeading1.Size = new System.Drawing.Size(714, 32);
            this.centerHeading1.SubHeaderText = "";
            this.centerHeading1.TabIndex = 5;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(714, 549);
            this.Controls.Add(this.btnSource);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.centerHeading1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Loading HIPAA 4010 837 Professional";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgInterchangeHeader)).EndInit();
            this.groupBox6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgFunctionalHeader)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnLoad;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private SolnoVel.EDIValidator ediValidator;
        private SolnoVel.EDIRulesReader ediRuleReader;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ProgressBar pb2;
        private System.Windows.Forms.ProgressBar pbSEF;
        private System.Windows.Forms.TextBox txtSubmitterName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtSubmitterPhone;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txtReceiverName;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox txtProviderAddress;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtProviderStreet;
        private System.Windows.Forms.TextBox txtBillingProviderName;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.DataGrid dataGrid;
        private System.Windows.Forms.GroupBox groupBox4;
        private SolnoVel.UI.Winforms.Controls.CenterHeading centerHeading1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.DataGrid dgFunctionalHeader;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.DataGrid dgInterchangeHeader;
        private System.Windows.Forms.Button btnSource;
    }
}
