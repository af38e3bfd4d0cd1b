// Stand-in for the Infragistics WinForms controls: the drop-down list a combo cell editor shows,
// bound to a DataTable (ValueMember is kept, DisplayMember is shown).
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraDropDown : Control, IValueList
    {
        public object DataSource { get; set; }

        public string ValueMember { get; set; }

        public string DisplayMember { get; set; }

        /// <summary>The list's (value, text) pairs, read afresh from the table.</summary>
        internal List<KeyValuePair<object, string>> GetItems()
        {
            List<KeyValuePair<object, string>> items = new List<KeyValuePair<object, string>>();
            DataTable table = DataSource as DataTable;
            if (table != null)
            {
                string valueMember = string.IsNullOrEmpty(ValueMember) ? table.Columns[0].ColumnName : ValueMember;
                string displayMember = string.IsNullOrEmpty(DisplayMember) ? valueMember : DisplayMember;
                foreach (DataRow row in table.Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                    {
                        items.Add(new KeyValuePair<object, string>(row[valueMember], Convert.ToString(row[displayMember])));
                    }
                }
            }
            return items;
        }

        public object GetValue(string text, ref int index)
        {
            List<KeyValuePair<object, string>> items = GetItems();
            index = items.FindIndex(i => string.Equals(i.Value, text, StringComparison.OrdinalIgnoreCase));
            return index < 0 ? null : items[index].Key;
        }

        /// <summary>The text shown for a value (the value itself when it is not in the list).</summary>
        internal string TextOf(object value)
        {
            string key = Convert.ToString(value);
            foreach (KeyValuePair<object, string> item in GetItems())
            {
                if (Convert.ToString(item.Key) == key)
                {
                    return item.Value;
                }
            }
            return key;
        }
    }
}
