// Stand-in for MaterialSkin's MaterialLabel (the library is served by no registry here): a plain Label
// that starts in the skin's text colour and font; the caller's Font and ForeColor still win.
using System.Windows.Forms;

namespace MaterialSkin.Controls
{
    public class MaterialLabel : Label, IMaterialControl
    {
        public int Depth { get; set; }
        public MaterialSkinManager SkinManager => MaterialSkinManager.Instance;
        public MouseState MouseState { get; set; }

        public MaterialLabel()
        {
            ForeColor = MaterialSkinManager.ToColor(SkinManager.TextShade);
            Font = SkinManager.Font;
        }
    }
}
