using System;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;

namespace EDIValidatorTester
{
    /// <summary>
    /// Enables the display of the index of a row atop its row selector.
    /// </summary>
    /// <see cref="http://www.infragistics.com/forums/t/61141.aspx"/>
    public class NumbersInRowSelectors
                  : Infragistics.Win.IUIElementCreationFilter
    {
        private string elementName = string.Empty;

        /// <summary>
        /// Creates a new NumbersInRowSelectors filter.
        /// </summary>
        public NumbersInRowSelectors()
        {
        }

        /// <summary>
        /// Creates a new NumbersInRowSelectors filter.
        /// </summary>
        /// <param name="elementName">
        /// Name stored with the filter.
        /// </param>
        public NumbersInRowSelectors(string elementName)
        {
            this.elementName = elementName;
        }

        /// <summary>
        /// Required by IUIElementCreationFilter; not implemented.
        /// </summary>
        public void AfterCreateChildElements(UIElement parent)
        {
            // Nothing to do here.
        }


        /// <summary>
        /// Places the row number as the text child element
        /// of row selector elements.
        /// </summary>
        /// <remarks>
        /// Returns true to draw the element;
        /// returns false to use Ultragrid's default drawing.
        /// </remarks>
        public bool BeforeCreateChildElements(UIElement parent)
        {
            if (parent is RowSelectorUIElement)
            {
                RowSelectorUIElement elem =
                    (RowSelectorUIElement)parent;
                UltraGridRow row = (UltraGridRow)elem.GetContext(
                     typeof(UltraGridRow));

                // Index is zero-based within the row's own collection, so the first row shows 1;
                // rows in child bands restart their numbering.
                int rowNumber = row.Index + 1;
                TextUIElement num;

                // On the first pass the text element is created; later passes reuse it, which
                // assumes the first child is always the text element this filter added.
                if (parent.ChildElements.Count == 0)
                {
                    num = new TextUIElement(parent, FormatRowNumber(rowNumber));
                    parent.ChildElements.Add(num);
                }
                else
                {
                    num = (TextUIElement)parent.ChildElements[0];
                    num.Text = FormatRowNumber(rowNumber);
                }

                // The text rectangle is reset each pass so it follows the selector when rows
                // resize.
                num.Rect = parent.RectInsideBorders;
                // Returning true keeps the grid from building its default selector children.
                return true;
            }
            return false;
        }

        /// <summary>
        /// Formats an integer as a numeral-string with fixed width
        /// (two digits, with leading zeroes if needed).
        /// </summary>
        private string FormatRowNumber(int rowNumber)
        {
            // "D2" pads to at least two digits but never truncates, so row 7 shows "07" while row
            // 100 shows "100" and may overflow a narrow selector.
            return rowNumber.ToString("D2");
        }
    }
}
