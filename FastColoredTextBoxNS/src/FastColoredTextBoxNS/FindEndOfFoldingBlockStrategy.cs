/*
 * Two selectable strategies for finding where a folding block ends.
 */
namespace FastColoredTextBoxNS
{
    public enum FindEndOfFoldingBlockStrategy
    {
        Strategy1,
        Strategy2
    }
}
