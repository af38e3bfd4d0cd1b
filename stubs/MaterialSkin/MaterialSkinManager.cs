// Stand-in for MaterialSkin's MaterialSkinManager (the library is served by no registry here): only
// what IMaterialControl and the three controls use, the shared theme colours and font.
using System.Drawing;

namespace MaterialSkin
{
    public class MaterialSkinManager
    {
        private static MaterialSkinManager instance;

        public static MaterialSkinManager Instance
        {
            get { return instance ?? (instance = new MaterialSkinManager()); }
        }

        public Color PrimaryColor { get; set; } = Color.FromArgb(0x3F, 0x51, 0xB5);
        public Color DarkPrimaryColor { get; set; } = Color.FromArgb(0x30, 0x3F, 0x9F);
        public TextShade PrimaryTextShade { get; set; } = TextShade.WHITE;
        public TextShade TextShade { get; set; } = TextShade.BLACK;
        public Font Font { get; set; } = new Font(FontFamily.GenericSansSerif, 10f);

        public static Color ToColor(TextShade shade)
        {
            return Color.FromArgb(255, Color.FromArgb((int)shade));
        }
    }
}
