// Stand-in for MaterialSkin's MaterialProgressBar (the library is served by no registry here): a plain
// ProgressBar painted as a flat bar, the done part in the skin's primary colour.
using System.Drawing;
using System.Windows.Forms;

namespace MaterialSkin.Controls
{
    public class MaterialProgressBar : ProgressBar, IMaterialControl
    {
        public int Depth { get; set; }
        public MaterialSkinManager SkinManager => MaterialSkinManager.Instance;
        public MouseState MouseState { get; set; }

        public MaterialProgressBar()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            int done = Maximum > Minimum ? (int)((long)Width * (Value - Minimum) / (Maximum - Minimum)) : 0;
            using (var back = new SolidBrush(Color.FromArgb(0x60, SkinManager.PrimaryColor)))
                e.Graphics.FillRectangle(back, done, 0, Width - done, Height);
            using (var bar = new SolidBrush(SkinManager.PrimaryColor))
                e.Graphics.FillRectangle(bar, 0, 0, done, Height);
        }
    }
}
