namespace FastColoredTextBoxNS
{
    /// <summary>
    /// Stored as one byte; Visible is 0 and the default.
    /// </summary>
    public enum VisibleState : byte
    {
        /// <summary>Visible line of text</summary>
        Visible,
        /// <summary>Start of hidden block</summary>
        StartOfHiddenBlock,
        /// <summary>Hidden line of text</summary>
        Hidden
    }
}
