/*
 * Border styles for the text area: none, single line, or shadow.
 */
namespace FastColoredTextBoxNS
{
    public enum TextAreaBorderType
    {
        None,
        Single,
        Shadow
    }
}
