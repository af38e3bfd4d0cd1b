/*
 * Chooses how much text to highlight: changed, visible, or all text.
 */
namespace FastColoredTextBoxNS
{
    public enum HighlightingRangeType
    {
        ChangedRange,
        VisibleRange,
        AllTextRange
    }
}
