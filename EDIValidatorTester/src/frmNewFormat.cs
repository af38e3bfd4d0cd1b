using System;
using System.Windows.Forms;

namespace EDIValidatorTester
{
    /// <summary>
    /// Dialog that adds a named format (a regular expression) to ediRuleCreator.ElementFormats,
    /// or edits one after DisplayElementFormat.
    /// </summary>
    public class frmNewFormat : frmNameValue
    {
        public frmNewFormat()
        {
            this.Name = "frmNewFormat";
            this.Text = "New Format";
            this.label1.Text = "Format Name:";
            this.label2.Text = "Pattern:";
        }

        /// <summary>
        /// Presets the name of a new format (used when a grid cell names a format that does not
        /// exist yet).
        /// </summary>
        public string FormatName
        {
            set { this.txtName.Text = value; }
        }

        /// <summary>
        /// Switches to edit mode and shows the format; Save then replaces it.
        /// </summary>
        public void DisplayElementFormat(string name, string pattern)
        {
            Display("Format [ " + name + " ]", name, pattern);
        }

        private bool IsDataValid()
        {
            if (txtName.Text.Trim() == string.Empty)
            {
                Utility.ShowRequiredField("Please enter a format name");
                return false;
            }
            if (txtValue.Text == string.Empty)
            {
                Utility.ShowRequiredField("Please enter the format pattern");
                return false;
            }
            return true;
        }

        protected override void btnSave_Click(object sender, EventArgs e)
        {
            if (!IsDataValid())
                return;
            Save(frmRuleCreator.ediRuleCreator.ElementFormats, "Format", "Duplicate Format");
        }
    }
}
