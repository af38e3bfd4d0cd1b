using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SolnoVel;

namespace EDIValidatorTester
{
    public class frmAddNewElement : System.Windows.Forms.Form
    {
        private Element element;
        private bool editMode;
        private IContainer components;
        private Label label1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbxElementDataType;
        private Label label2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor neMin;
        private Label label3;
        private Label label4;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor neMax;
        private Infragistics.Win.Misc.UltraButton btnSave;
        private Infragistics.Win.Misc.UltraButton btnClose;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor neElementID;
        private TextBox txtDescription;
        private Label label5;
        private Infragistics.Win.Misc.UltraButton btnID22;
        private Infragistics.Win.Misc.UltraButton btnID11;
        private Infragistics.Win.Misc.UltraButton btnID23;
        private Infragistics.Win.Misc.UltraButton btnDT;
        private Infragistics.Win.Misc.UltraButton btnR;
        private Infragistics.Win.Misc.UltraButton btnN;
        private Infragistics.Win.Misc.UltraButton btnAN;
        private Infragistics.Win.Misc.UltraButton btnID;
        private Infragistics.Win.Misc.UltraButton btnMin2;
        private Infragistics.Win.Misc.UltraButton btnMin3;
        private Infragistics.Win.Misc.UltraButton btnMin15;
        private Infragistics.Win.Misc.UltraButton btnMax8;
        private Infragistics.Win.Misc.UltraButton btnMax3;
        private Infragistics.Win.Misc.UltraButton btnMax2;
        private Infragistics.Win.Misc.UltraButton btnMax15;
        private Infragistics.Win.Misc.UltraButton btnMin8;
        private Infragistics.Win.Misc.UltraButton btnMax30;

        public frmAddNewElement()
        {
            this.InitializeComponent();

            this.Init();
        }

        private void Init()
        {
	        // Index 2 is "String" in the item list, so new elements start as String.
	        this.cbxElementDataType.SelectedIndex = 2;
        }

        public int ElementNumber
        {
            set
            {
                // Any failure while setting the editor is ignored, and the previously shown number
                // is kept.
                try
                {
                    this.neElementID.Value = value;
                }
                catch { }
            }
        }

        public void DisplayElement(Element element)
        {
	        // Setting editMode makes Save update this object instead of adding a new one.
	        this.editMode = true;
	        this.element = element;
	        this.Text = "Element [ " + element.ElementNumber + " ]";

	        this.neElementID.Value = element.ElementNumber;
	        this.neMin.Value = element.Min;
	        this.neMax.Value = element.Max;
	        // This is the same positional mapping used when saving, so a stored type shows as the
	        // item at that index.
	        this.cbxElementDataType.SelectedIndex = (int)element.DataType;
	        this.txtDescription.Text = element.Description;

	        this.btnSave.Text = "Update";
        }

        private bool IsDataValid()
        {
            // Both editors are limited to 0–999, so the values always fit in an int.
            int min = Convert.ToInt32(neMin.Value);
            int max = Convert.ToInt32(neMax.Value);
            // The order of checks matters. Min 3 with max 2 is refused here; min 0 with max 0
            // passes this check and is caught by the zero test below.
            if (min > max)
            {
                Utility.ShowExclamation("Minimum length cannot be greater than maximum length", "Invalid Data");
                return false;
            }
            if (max == 0)
            {
                Utility.ShowExclamation("Maximum length cannot be zero", "Invalid Data");
                return false;
            }
            return true;
        }


        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!IsDataValid())
                return;
            try
            {
                // In edit mode the element passed to DisplayElement is changed in place. A new or
                // renumbered element is refused when its number is taken.
                if (editMode)
                {
                    // A renumbered element is kept under its new number only (Add throws if the
                    // number is taken, before anything changes).
                    int number = Convert.ToInt32(this.neElementID.Value);
                    if (number != this.element.ElementNumber)
                    {
                        frmRuleCreator.ediRuleCreator.Elements.Add(number, this.element);
                        frmRuleCreator.ediRuleCreator.Elements.Remove(this.element.ElementNumber);
                    }
                    this.element.ElementNumber = number;
                    this.element.Min = Convert.ToInt32(this.neMin.Value);
                    this.element.Max = Convert.ToInt32(this.neMax.Value);
                    // The cast relies on the combo items being in the same order as
                    // ElementDataType: index 0 Alphabetic Characters, 1 Identifier, 2 String, 3
                    // Numeric, 7 Time, 8 Date, and so on. Reordering or inserting items changes which type
                    // gets saved.
                    this.element.DataType = (ElementDataType)this.cbxElementDataType.SelectedIndex;
                    this.element.Description = this.txtDescription.Text;

                    // The dialog closes only after the values are stored. On an exception it stays
                    // open with the entered data.
                    this.Close();
                }
                else
                {
                    // The number is checked before any element is built, so nothing is added when
                    // the number is already taken and the dialog stays open.
                    if (frmRuleCreator.ediRuleCreator.Elements.ContainsKey(Convert.ToInt32(this.neElementID.Value)))
                    {
                        MessageBox.Show("Element already exists");

                        return;
                    }
                    Element element = new Element();
                    element.ElementNumber = Convert.ToInt32(this.neElementID.Value);
                    element.Min = Convert.ToInt32(this.neMin.Value);
                    element.Max = Convert.ToInt32(this.neMax.Value);
                    element.DataType = (ElementDataType)this.cbxElementDataType.SelectedIndex;
                    element.Description = this.txtDescription.Text;
                    frmRuleCreator.ediRuleCreator.Elements.Add(element.ElementNumber, element);
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                Utility.ShowStop("An expected error occurred while saving element\n" + ex.Message, "Error");
            }
        }

        private void frmAddNewElement_Load(object sender, EventArgs e)
        {
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Each preset sets the type and both lengths together, so min never exceeds max. For
        /// example, "ID 2 3" gives Identifier with lengths 2 to 3.
        /// </summary>
        private void btnID11_Click(object sender, EventArgs e)
        {
	        this.cbxElementDataType.SelectedIndex = 1;
	        this.neMin.Value = 1;
	        this.neMax.Value = 1;
        }

        private void btnID22_Click(object sender, EventArgs e)
        {
	        this.cbxElementDataType.SelectedIndex = 1;
	        this.neMin.Value = 2;
	        this.neMax.Value = 2;
        }

        private void btnID23_Click(object sender, EventArgs e)
        {
	        this.cbxElementDataType.SelectedIndex = 1;
	        this.neMin.Value = 2;
	        this.neMax.Value = 3;
        }

        private void btnDate88_Click(object sender, EventArgs e)
        {
	        this.cbxElementDataType.SelectedIndex = 8;
	        this.neMin.Value = 8;
	        this.neMax.Value = 8;
        }

        /// <summary>
        /// Index 8 is "Date" in the item list (DATETIME); 6 is "Decimal", 3 is "Numeric" and 1 is
        /// "Identifier".
        /// </summary>
        private void btnDT_Click(object sender, EventArgs e)
        {
	        this.cbxElementDataType.SelectedIndex = 8;
        }

        private void btnR_Click(object sender, EventArgs e)
        {
	        this.cbxElementDataType.SelectedIndex = 6;
        }

        private void btnN_Click(object sender, EventArgs e)
        {
	        this.cbxElementDataType.SelectedIndex = 3;
        }

        private void btnAN_Click(object sender, EventArgs e)
        {
	        this.cbxElementDataType.SelectedIndex = 2;
        }

        private void btnID_Click(object sender, EventArgs e)
        {
	        this.cbxElementDataType.SelectedIndex = 1;
        }

        private void btnMin2_Click(object sender, EventArgs e)
        {
	        this.neMin.Value = 2;
        }

        private void btnMin3_Click(object sender, EventArgs e)
        {
	        this.neMin.Value = 3;
        }

        private void btnMin15_Click(object sender, EventArgs e)
        {
	        this.neMin.Value = 15;
        }

        private void btnMax2_Click(object sender, EventArgs e)
        {
	        this.neMax.Value = 2;
        }

        private void btnMax3_Click(object sender, EventArgs e)
        {
	        this.neMax.Value = 3;
        }

        private void btnMax8_Click(object sender, EventArgs e)
        {
	        this.neMax.Value = 8;
        }

        private void btnMax15_Click(object sender, EventArgs e)
        {
	        this.neMax.Value = 15;
        }

        private void btnMin8_Click(object sender, EventArgs e)
        {
	        this.neMin.Value = 8;
        }

        private void btnMax30_Click(object sender, EventArgs e)
        {
	        this.neMax.Value = 30;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddNewElement));
            this.label1 = new System.Windows.Forms.Label();
            this.cbxElementDataType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.neMin = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.neMax = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.btnSave = new Infragistics.Win.Misc.UltraButton();
            this.btnClose = new Infragistics.Win.Misc.UltraButton();
            this.neElementID = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btnID22 = new Infragistics.Win.Misc.UltraButton();
            this.btnID11 = new Infragistics.Win.Misc.UltraButton();
            this.btnID23 = new Infragistics.Win.Misc.UltraButton();
            this.btnDT = new Infragistics.Win.Misc.UltraButton();
            this.btnR = new Infragistics.Win.Misc.UltraButton();
            this.btnN = new Infragistics.Win.Misc.UltraButton();
            this.btnAN = new Infragistics.Win.Misc.UltraButton();
            this.btnID = new Infragistics.Win.Misc.UltraButton();
            this.btnMin2 = new Infragistics.Win.Misc.UltraButton();
            this.btnMin3 = new Infragistics.Win.Misc.UltraButton();
            this.btnMin15 = new Infragistics.Win.Misc.UltraButton();
            this.btnMax8 = new Infragistics.Win.Misc.UltraButton();
            this.btnMax3 = new Infragistics.Win.Misc.UltraButton();
            this.btnMax2 = new Infragistics.Win.Misc.UltraButton();
            this.btnMax15 = new Infragistics.Win.Misc.UltraButton();
            this.btnMin8 = new Infragistics.Win.Misc.UltraButton();
            this.btnMax30 = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.cbxElementDataType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.neMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.neMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.neElementID)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(4, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Number:";
            // 
            // cbxElementDataType
            // 
            this.cbxElementDataType.AutoSize = true;
            this.cbxElementDataType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            valueListItem1.DataValue = "ValueListItem7";
            valueListItem1.DisplayText = "Alphabetic Characters";
            valueListItem2.DataValue = "ValueListItem1";
            valueListItem2.DisplayText = "Identifier";
            valueListItem3.DataValue = "ValueListItem0";
            valueListItem3.DisplayText = "String";
            valueListItem4.DataValue = "ValueListItem2";
            valueListItem4.DisplayText = "Numeric";
            valueListItem5.DataValue = "ValueListItem7";
            valueListItem5.DisplayText = "Positive Numeric";
            valueListItem6.DataValue = "ValueListItem8";
            valueListItem6.DisplayText = "Negative Numeric";
            valueListItem7.DataValue = "ValueListItem4";
            valueListItem7.DisplayText = "Decimal";
            valueListItem8.DataValue = "ValueListItem3";
            valueListItem8.DisplayText = "Date";
            valueListItem9.DataValue = "ValueListItem5";
            valueListItem9.DisplayText = "Time";
            this.cbxElementDataType.Items.Add(valueListItem1);
            this.cbxElementDataType.Items.Add(valueListItem2);
            this.cbxElementDataType.Items.Add(valueListItem3);
            this.cbxElementDataType.Items.Add(valueListItem4);
            this.cbxElementDataType.Items.Add(valueListItem5);
            this.cbxElementDataType.Items.Add(valueListItem6);
            this.cbxElementDataType.Items.Add(valueListItem7);
            this.cbxElementDataType.Items.Add(valueListItem9);
            this.cbxElementDataType.Items.Add(valueListItem8);
            this.cbxElementDataType.Location = new System.Drawing.Point(74, 29);
            this.cbxElementDataType.Name = "cbxElementDataType";
            this.cbxElementDataType.Size = new System.Drawing.Size(160, 22);
            this.cbxElementDataType.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(4, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Data Type:";
            // 
            // neMin
            // 
            this.neMin.Location = new System.Drawing.Point(74, 54);
            this.neMin.MaxValue = 999;
            this.neMin.MinValue = 0;
            this.neMin.Name = "neMin";
            this.neMin.PromptChar = ' ';
            this.neMin.Size = new System.Drawing.Size(160, 22);
            this.neMin.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.neMin.TabIndex = 4;
            this.neMin.Value = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(4, 58);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Min Length:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(4, 83);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Max Length:";
            // 
            // neMax
            // 
            this.neMax.Location = new System.Drawing.Point(74, 79);
            this.neMax.MaxValue = 999;
            this.neMax.MinValue = 0;
            this.neMax.Name = "neMax";
            this.neMax.PromptChar = ' ';
            this.neMax.Size = new System.Drawing.Size(160, 22);
            this.neMax.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.neMax.TabIndex = 6;
            this.neMax.Value = 1;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(70, 130);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(148, 130);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // neElementID
            // 
            this.neElementID.Location = new System.Drawing.Point(74, 4);
            this.neElementID.MaxValue = 999999999;
            this.neElementID.MinValue = 0;
            this.neElementID.Name = "neElementID";
            this.neElementID.PromptChar = ' ';
            this.neElementID.Size = new System.Drawing.Size(160, 22);
            this.neElementID.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.neElementID.TabIndex = 1;
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(74, 104);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(336, 21);
            this.txtDescription.TabIndex = 10;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(4, 108);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(64, 13);
            this.label5.TabIndex = 11;
            this.label5.Text = "Description:";
            // 
            // btnID22
            // 
            this.btnID22.Location = new System.Drawing.Point(297, 4);
            this.btnID22.Name = "btnID22";
            this.btnID22.Size = new System.Drawing.Size(52, 23);
            this.btnID22.TabIndex = 12;
            this.btnID22.Text = "ID 2 2";
            this.btnID22.Click += new System.EventHandler(this.btnID22_Click);
            // 
            // btnID11
            // 
            this.btnID11.Location = new System.Drawing.Point(240, 4);
            this.btnID11.Name = "btnID11";
            this.btnID11.Size = new System.Drawing.Size(51, 23);
            this.btnID11.TabIndex = 13;
            this.btnID11.Text = "ID 1 1";
            this.btnID11.Click += new System.EventHandler(this.btnID11_Click);
            // 
            // btnID23
            // 
            this.btnID23.Location = new System.Drawing.Point(354, 4);
            this.btnID23.Name = "btnID23";
            this.btnID23.Size = new System.Drawing.Size(56, 23);
            this.btnID23.TabIndex = 14;
            this.btnID23.Text = "ID 2 3";
            this.btnID23.Click += new System.EventHandler(this.btnID23_Click);
            // 
            // btnDT
            // 
            this.btnDT.Location = new System.Drawing.Point(342, 28);
            this.btnDT.Name = "btnDT";
            this.btnDT.Size = new System.Drawing.Size(28, 23);
            this.btnDT.TabIndex = 16;
            this.btnDT.Text = "DT";
            this.btnDT.Click += new System.EventHandler(this.btnDT_Click);
            // 
            // btnR
            // 
            this.btnR.Location = new System.Drawing.Point(274, 28);
            this.btnR.Name = "btnR";
            this.btnR.Size = new System.Drawing.Size(28, 23);
            this.btnR.TabIndex = 17;
            this.btnR.Text = "R";
            this.btnR.Click += new System.EventHandler(this.btnR_Click);
            // 
            // btnN
            // 
            this.btnN.Location = new System.Drawing.Point(308, 28);
            this.btnN.Name = "btnN";
            this.btnN.Size = new System.Drawing.Size(28, 23);
            this.btnN.TabIndex = 18;
            this.btnN.Text = "N";
            this.btnN.Click += new System.EventHandler(this.btnN_Click);
            // 
            // btnAN
            // 
            this.btnAN.Location = new System.Drawing.Point(376, 28);
            this.btnAN.Name = "btnAN";
            this.btnAN.Size = new System.Drawing.Size(34, 23);
            this.btnAN.TabIndex = 19;
            this.btnAN.Text = "AN";
            this.btnAN.Click += new System.EventHandler(this.btnAN_Click);
            // 
            // btnID
            // 
            this.btnID.Location = new System.Drawing.Point(240, 28);
            this.btnID.Name = "btnID";
            this.btnID.Size = new System.Drawing.Size(28, 23);
            this.btnID.TabIndex = 20;
            this.btnID.Text = "ID";
            this.btnID.Click += new System.EventHandler(this.btnID_Click);
            // 
            // btnMin2
            // 
            this.btnMin2.Location = new System.Drawing.Point(240, 54);
            this.btnMin2.Name = "btnMin2";
            this.btnMin2.Size = new System.Drawing.Size(28, 23);
            this.btnMin2.TabIndex = 21;
            this.btnMin2.Text = "2";
            this.btnMin2.Click += new System.EventHandler(this.btnMin2_Click);
            // 
            // btnMin3
            // 
            this.btnMin3.Location = new System.Drawing.Point(274, 54);
            this.btnMin3.Name = "btnMin3";
            this.btnMin3.Size = new System.Drawing.Size(28, 23);
            this.btnMin3.TabIndex = 22;
            this.btnMin3.Text = "3";
            this.btnMin3.Click += new System.EventHandler(this.btnMin3_Click);
            // 
            // btnMin15
            // 
            this.btnMin15.Location = new System.Drawing.Point(342, 53);
            this.btnMin15.Name = "btnMin15";
            this.btnMin15.Size = new System.Drawing.Size(28, 23);
            this.btnMin15.TabIndex = 23;
            this.btnMin15.Text = "15";
            this.btnMin15.Click += new System.EventHandler(this.btnMin15_Click);
            // 
            // btnMax8
            // 
            this.btnMax8.Location = new System.Drawing.Point(308, 79);
            this.btnMax8.Name = "btnMax8";
            this.btnMax8.Size = new System.Drawing.Size(28, 23);
            this.btnMax8.TabIndex = 26;
            this.btnMax8.Text = "8";
            this.btnMax8.Click += new System.EventHandler(this.btnMax8_Click);
            // 
            // btnMax3
            // 
            this.btnMax3.Location = new System.Drawing.Point(274, 79);
            this.btnMax3.Name = "btnMax3";
            this.btnMax3.Size = new System.Drawing.Size(28, 23);
            this.btnMax3.TabIndex = 25;
            this.btnMax3.Text = "3";
            this.btnMax3.Click += new System.EventHandler(this.btnMax3_Click);
            // 
            // btnMax2
            // 
            this.btnMax2.Location = new System.Drawing.Point(240, 79);
            this.btnMax2.Name = "btnMax2";
            this.btnMax2.Size = new System.Drawing.Size(28, 23);
            this.btnMax2.TabIndex = 24;
            this.btnMax2.Text = "2";
            this.btnMax2.Click += new System.EventHandler(this.btnMax2_Click);
            // 
            // btnMax15
            // 
            this.btnMax15.Location = new System.Drawing.Point(342, 79);
            this.btnMax15.Name = "btnMax15";
            this.btnMax15.Size = new System.Drawing.Size(28, 23);
            this.btnMax15.TabIndex = 27;
            this.btnMax15.Text = "15";
            this.btnMax15.Click += new System.EventHandler(this.btnMax15_Click);
            // 
            // btnMin8
            // 
            this.btnMin8.Location = new System.Drawing.Point(308, 53);
            this.btnMin8.Name = "btnMin8";
            this.btnMin8.Size = new System.Drawing.Size(28, 23);
            this.btnMin8.TabIndex = 28;
            this.btnMin8.Text = "8";
            this.btnMin8.Click += new System.EventHandler(this.btnMin8_Click);
            // 
            // btnMax30
            // 
            this.btnMax30.Location = new System.Drawing.Point(376, 79);
            this.btnMax30.Name = "btnMax30";
            this.btnMax30.Size = new System.Drawing.Size(28, 23);
            this.btnMax30.TabIndex = 29;
            this.btnMax30.Text = "30";
            this.btnMax30.Click += new System.EventHandler(this.btnMax30_Click);
            // 
            // frmAddNewElement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(416, 157);
            this.Controls.Add(this.btnMax30);
            this.Controls.Add(this.btnMin8);
            this.Controls.Add(this.btnMax15);
            this.Controls.Add(this.btnMax8);
            this.Controls.Add(this.btnMax3);
            this.Controls.Add(this.btnMax2);
            this.Controls.Add(this.btnMin15);
            this.Controls.Add(this.btnMin3);
            this.Controls.Add(this.btnMin2);
            this.Controls.Add(this.btnID);
            this.Controls.Add(this.btnAN);
            this.Controls.Add(this.btnN);
            this.Controls.Add(this.btnR);
            this.Controls.Add(this.btnDT);
            this.Controls.Add(this.btnID23);
            this.Controls.Add(this.btnID11);
            this.Controls.Add(this.btnID22);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.neElementID);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.neMax);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.neMin);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbxElementDataType);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddNewElement";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "New Element";
            this.Load += new System.EventHandler(this.frmAddNewElement_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cbxElementDataType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.neMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.neMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.neElementID)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
