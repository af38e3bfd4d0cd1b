/*
 * Mouse interaction states, and text shades whose values are 24-bit RGB colours.
 */
using System.Drawing.Drawing2D;

namespace MaterialSkin
{
    public enum MouseState
    {
        HOVER,
        DOWN,
        OUT
    }

    public enum TextShade
    {
        WHITE = 0xffffff,
        BLACK = 0x212121
    }
}
