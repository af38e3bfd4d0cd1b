namespace FastColoredTextBoxNS
{
    /// <summary>
    /// Constants of WordWrap mode
    /// </summary>
    public enum WordWrapMode
    {
        /// <summary>
        /// WordWrapControlWidth is 0, so it is the default value.
        /// </summary>
        WordWrapControlWidth,
        WordWrapPreferredWidth,
        CharWrapControlWidth,
        CharWrapPreferredWidth,
        Custom
    }
}
