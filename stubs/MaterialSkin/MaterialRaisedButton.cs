// Stand-in for MaterialSkin's MaterialRaisedButton (the library is served by no registry here): a plain
// Button; the members the screens set (Depth, MouseState, Primary, Icon) are kept and change nothing.
using System.Drawing;
using System.Windows.Forms;

namespace MaterialSkin.Controls
{
    public class MaterialRaisedButton : Button, IMaterialControl
    {
        public int Depth { get; set; }
        public MaterialSkinManager SkinManager => MaterialSkinManager.Instance;
        public MouseState MouseState { get; set; }
        public bool Primary { get; set; }
        public Image Icon { get; set; }
    }
}
