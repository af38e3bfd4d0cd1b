// Stand-in for MaterialSkin's MaterialLabel (the library is served by no registry here): a plain Label;
// the screens set its Font and ForeColor themselves.
using System.Windows.Forms;

namespace MaterialSkin.Controls
{
    public class MaterialLabel : Label, IMaterialControl
    {
        public int Depth { get; set; }
        public MaterialSkinManager SkinManager => MaterialSkinManager.Instance;
        public MouseState MouseState { get; set; }
    }
}
