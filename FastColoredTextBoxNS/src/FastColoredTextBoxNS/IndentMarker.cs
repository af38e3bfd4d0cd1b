/*
 * Marks whether indentation stays the same, increases, or decreases.
 */
namespace FastColoredTextBoxNS
{
    public enum IndentMarker
    {
        None,
        Increased,
        Decreased
    }
}
