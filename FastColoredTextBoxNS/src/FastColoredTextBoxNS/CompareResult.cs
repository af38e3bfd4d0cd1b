/*
 * Three comparison outcomes: hidden, visible, or visible and also selected.
 */
namespace FastColoredTextBoxNS
{
    public enum CompareResult
    {
        Hidden, Visible, VisibleAndSelected
    }
}
