// Stand-in for the Infragistics WinForms controls: the stand-alone editors (combo, numeric, check,
// text), each a plain WinForms control with the members the EDI Rules Creator uses.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    /// <summary>A combo box whose items are ValueListItems (value + display text).</summary>
    public class UltraComboEditor : ComboBox, ISupportInitialize
    {
        private readonly ValueListItemsCollection items = new ValueListItemsCollection();
        private int updating;

        public UltraComboEditor()
        {
            items.Changed += delegate { if (updating == 0) FillList(); };
            base.DropDownStyle = ComboBoxStyle.DropDown;
        }

        public event EventHandler SelectionChanged;

        public event EventHandler ValueChanged;

        public new ValueListItemsCollection Items
        {
            get { return items; }
        }

        public new ValueListItem SelectedItem
        {
            get { return base.SelectedItem as ValueListItem; }
        }

        public new DropDownStyle DropDownStyle
        {
            get { return base.DropDownStyle == ComboBoxStyle.DropDownList ? DropDownStyle.DropDownList : DropDownStyle.DropDown; }
            set { base.DropDownStyle = value == DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }

        public new void BeginUpdate()
        {
            updating++;
            base.BeginUpdate();
        }

        public new void EndUpdate()
        {
            updating--;
            if (updating == 0)
            {
                FillList();
            }
            base.EndUpdate();
        }

        private void FillList()
        {
            int index = base.SelectedIndex;
            base.Items.Clear();
            base.Items.AddRange(items.ToArray());
            if (index >= 0 && index < base.Items.Count)
            {
                base.SelectedIndex = index;
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (SelectionChanged != null)
            {
                SelectionChanged(this, e);
            }
            if (ValueChanged != null)
            {
                ValueChanged(this, e);
            }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    /// <summary>A spin box whose value is an object, with a digit mask and min/max as objects.</summary>
    public class UltraNumericEditor : NumericUpDown
    {
        public UltraNumericEditor()
        {
            Maximum = int.MaxValue;
        }

        public new object Value
        {
            get { return (int)base.Value; }
            set
            {
                decimal d = Convert.ToDecimal(value);
                base.Value = Math.Max(Minimum, Math.Min(Maximum, d));
            }
        }

        public object MinValue
        {
            get { return Minimum; }
            set { Minimum = Convert.ToDecimal(value); }
        }

        public object MaxValue
        {
            get { return Maximum; }
            set { Maximum = Convert.ToDecimal(value); }
        }

        /// <summary>"n" stands for one digit: the mask limits the largest value that can be typed.</summary>
        public string MaskInput
        {
            get { return maskInput; }
            set
            {
                maskInput = value;
                int digits = (value ?? string.Empty).Split('n').Length - 1;
                if (digits > 0 && digits < 10)
                {
                    Maximum = Math.Min(Maximum, (decimal)Math.Pow(10, digits) - 1);
                }
            }
        }

        private string maskInput;

        /// <summary>
        /// PromptChar is only stored in this stub. Infragistics shows it in the mask positions not
        /// yet filled.
        /// </summary>
        public char PromptChar { get; set; }

        /// <summary>
        /// SpinButtonDisplayStyle is only stored in this stub, and the NumericUpDown always shows
        /// its spin buttons. In Infragistics this setting decides when the spin buttons appear.
        /// </summary>
        public ButtonDisplayStyle SpinButtonDisplayStyle { get; set; }
    }

    public class UltraCheckEditor : CheckBox
    {
    }

    public class UltraTextEditor : TextBox, ISupportInitialize
    {
        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}
