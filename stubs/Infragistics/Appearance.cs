// Stand-in for the Infragistics WinForms controls: appearance, value-list items and the shared
// enums of Infragistics.Win, as the EDI Rules Creator uses them.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }

    public enum DropDownStyle { DropDown, DropDownList }

    public enum ButtonDisplayStyle { Always }

    /// <summary>Colours and image of an item; Changed tells the owner to repaint.</summary>
    public class Appearance
    {
        private Color backColor = Color.Empty;
        private Color foreColor = Color.Empty;
        private object image;

        public event EventHandler Changed;

        public Color BackColor
        {
            get { return backColor; }
            set { backColor = value; OnChanged(); }
        }

        public Color ForeColor
        {
            get { return foreColor; }
            set { foreColor = value; OnChanged(); }
        }

        public object Image
        {
            get { return image; }
            set { image = value; OnChanged(); }
        }

        private void OnChanged()
        {
            if (Changed != null)
            {
                Changed(this, EventArgs.Empty);
            }
        }
    }

    /// <summary>An item of a combo editor: the value kept and the text shown.</summary>
    public class ValueListItem
    {
        public ValueListItem()
        {
        }

        public ValueListItem(object dataValue, string displayText)
        {
            DataValue = dataValue;
            DisplayText = displayText;
        }

        public object DataValue { get; set; }

        public string DisplayText { get; set; }

        public override string ToString()
        {
            return DisplayText ?? (DataValue == null ? string.Empty : DataValue.ToString());
        }
    }

    /// <summary>The items of a combo editor; Changed tells the editor to refill its list.</summary>
    public class ValueListItemsCollection : List<ValueListItem>
    {
        internal event EventHandler Changed;

        public new ValueListItem Add(ValueListItem item)
        {
            base.Add(item);
            OnChanged();
            return item;
        }

        public ValueListItem Add(object dataValue, string displayText)
        {
            return Add(new ValueListItem(dataValue, displayText));
        }

        public new void AddRange(IEnumerable<ValueListItem> items)
        {
            base.AddRange(items);
            OnChanged();
        }

        public new void Clear()
        {
            base.Clear();
            OnChanged();
        }

        private void OnChanged()
        {
            if (Changed != null)
            {
                Changed(this, EventArgs.Empty);
            }
        }
    }
}
