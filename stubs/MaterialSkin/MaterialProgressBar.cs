// Stand-in for MaterialSkin's MaterialProgressBar (the library is served by no registry here): a plain
// ProgressBar.
using System.Windows.Forms;

namespace MaterialSkin.Controls
{
    public class MaterialProgressBar : ProgressBar, IMaterialControl
    {
        public int Depth { get; set; }
        public MaterialSkinManager SkinManager => MaterialSkinManager.Instance;
        public MouseState MouseState { get; set; }
    }
}
