// Stand-in for MaterialSkin's MaterialSkinManager (the library is served by no registry here): only
// what IMaterialControl and the three controls use, the shared theme colours and font (fixed: no
// caller sets them).
using System.Drawing;

namespace MaterialSkin
{
    public class MaterialSkinManager
    {
        public static MaterialSkinManager Instance { get; } = new MaterialSkinManager();

        public Color PrimaryColor { get; } = Color.FromArgb(0x3F, 0x51, 0xB5);
        public Color DarkPrimaryColor { get; } = Color.FromArgb(0x30, 0x3F, 0x9F);
        public TextShade PrimaryTextShade { get; } = TextShade.WHITE;
        public TextShade TextShade { get; } = TextShade.BLACK;
        public Font Font { get; } = new Font(FontFamily.GenericSansSerif, 10f);

        public static Color ToColor(TextShade shade)
        {
            return Color.FromArgb(255, Color.FromArgb((int)shade));
        }
    }
}
