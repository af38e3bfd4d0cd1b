using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EDIValidatorTester
{
    /// <summary>
    /// Dialog that adds a property to the rules file's FILE DATA, or edits one after
    /// DisplayFileData. The caller hands in the dictionary through FileData.
    /// </summary>
    public class frmNewFileData : frmNameValue
    {
        private Dictionary<string, string> fileData;

        public frmNewFileData()
        {
            this.Name = "frmNewFileData";
            this.Text = "New File Data";
            this.label1.Text = "Property:";
            this.label2.Text = "Data:";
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
            Display("File Data [ " + key + " ]", key, value);
        }

        protected override void btnSave_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim() == string.Empty)
            {
                Utility.ShowRequiredField("Please enter a property name");
                return;
            }
            Save(fileData, "File data", "Duplicate File Data");
        }
    }
}
