using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EDIValidatorTester
{
    /// <summary>
    /// Dialog that adds a property to the rules file's FILE DATA, or edits one after
    /// DisplayFileData. The caller hands in the dictionary through FileData.
    /// </summary>
    public class frmNewFileData : Form
    {
        private Dictionary<string, string> fileData;
        private string oldKey;
        private bool editMode = false;
        private System.ComponentModel.IContainer components = null;

        public frmNewFileData()
        {
            InitializeComponent();
        }

        public Dictionary<string, string> FileData
        {
            set { this.fileData = value; }
        }

        /// <summary>
        /// Switches to edit mode and shows the property; Save then replaces it.
        /// </summary>
        public void DisplayFileData(string key, string value)
        {
            this.editMode = true;
            this.oldKey = key;
            this.Text = "File Data [ " + key + " ]";
            this.txtName.Text = key;
            this.txtValue.Text = value;
            this.btnSave.Text = "Update";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The property is written as the key of a "key=value" line, so it cannot hold '='.
            string key = txtName.Text.Trim();
            if (key == string.Empty || key.Contains("="))
            {
                Utility.ShowRequiredField("Please enter a property name (without '=')");
                return;
            }
            if ((!editMode || key != oldKey) && fileData.ContainsKey(key))
            {
                Utility.ShowExclamation("File data " + key + " already exists", "Duplicate File Data");
                return;
            }
            if (editMode)
            {
                fileData.Remove(oldKey);
            }
            fileData[key] = txtValue.Text;
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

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
            this.label1 = new System.Windows.Forms.Label();
            this.txtName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.txtValue = new System.Windows.Forms.TextBox();
            this.btnSave = new Infragistics.Win.Misc.UltraButton();
            this.btnClose = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Property:";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(96, 8);
            this.txtName.MaxLength = 100;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(280, 22);
            this.txtName.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Data:";
            // 
            // txtValue
            // 
            this.txtValue.Location = new System.Drawing.Point(96, 38);
            this.txtValue.MaxLength = 500;
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new System.Drawing.Size(280, 21);
            this.txtValue.TabIndex = 3;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(220, 70);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(301, 70);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmNewFileData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(386, 100);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtValue);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNewFileData";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "New File Data";
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtValue;
        private Infragistics.Win.Misc.UltraButton btnSave;
        private Infragistics.Win.Misc.UltraButton btnClose;
    }
}
