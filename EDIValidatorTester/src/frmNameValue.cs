using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EDIValidatorTester
{
    /// <summary>
    /// The layout frmNewFormat and frmNewFileData share: a name, its value, Save and Close. Each
    /// dialog sets the captions, checks the pair and saves it in its own dictionary.
    /// </summary>
    public class frmNameValue : Form
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Stays null until Display runs, so null means a new pair and Save removes nothing.
        /// </summary>
        private string oldName;

        public frmNameValue()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Switches to edit mode and shows the pair; Save then replaces it.
        /// </summary>
        protected void Display(string title, string name, string value)
        {
            this.oldName = name;
            this.Text = title;
            this.txtName.Text = name;
            this.txtValue.Text = value;
            this.btnSave.Text = "Update";
        }

        /// <summary>
        /// Puts the pair in entries (an edited pair under its new name only) and closes, unless
        /// another entry has the name ("kind name already exists").
        /// </summary>
        protected void Save(Dictionary<string, string> entries, string kind, string duplicateCaption)
        {
            string name = txtName.Text.Trim();
            // Comparing with oldName first lets an edit that keeps its name pass, since that key
            // is its own entry and not a duplicate.
            if (name != oldName && entries.ContainsKey(name))
            {
                Utility.ShowExclamation(kind + " " + name + " already exists", duplicateCaption);
                return;
            }
            // Removing the old key before writing means a renamed pair leaves no entry behind
            // under its former name.
            if (oldName != null)
            {
                entries.Remove(oldName);
            }
            // The name is trimmed but the value is stored as typed.
            entries[name] = txtValue.Text;
            this.Close();
        }

        /// <summary>
        /// Left empty; each dialog overrides it to call Save with its own dictionary.
        /// </summary>
        protected virtual void btnSave_Click(object sender, EventArgs e)
        {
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
            this.label1.Text = "Name:";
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
            this.label2.Text = "Value:";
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
            // frmNameValue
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
            this.Name = "frmNameValue";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected System.Windows.Forms.Label label1;
        protected Infragistics.Win.UltraWinEditors.UltraTextEditor txtName;
        protected System.Windows.Forms.Label label2;
        protected System.Windows.Forms.TextBox txtValue;
        protected Infragistics.Win.Misc.UltraButton btnSave;
        protected Infragistics.Win.Misc.UltraButton btnClose;
    }
}
