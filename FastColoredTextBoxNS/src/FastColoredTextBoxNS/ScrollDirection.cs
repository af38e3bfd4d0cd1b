/*
 * Bit flags, so directions combine; for example, Up | Left equals 5.
 */
using System;

namespace FastColoredTextBoxNS  
{
    [Flags]
    public enum ScrollDirection : ushort
    {
        None = 0,
        Left = 1,
        Right = 2,
        Up = 4,
        Down = 8
    }
}
