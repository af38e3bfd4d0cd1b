// Stand-in for MaterialSkin's MaterialRaisedButton (the library is served by no registry here): a plain
// Button drawn flat in the skin's primary colour, darker while hovered or pressed, with an optional icon.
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

        public MaterialRaisedButton()
        {
            MouseState = MouseState.OUT;
        }

        protected override void OnMouseEnter(System.EventArgs e)
        {
            MouseState = MouseState.HOVER;
            base.OnMouseEnter(e);
            Invalidate();
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            MouseState = MouseState.OUT;
            base.OnMouseLeave(e);
            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            MouseState = MouseState.DOWN;
            base.OnMouseDown(e);
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            MouseState = MouseState.HOVER;
            base.OnMouseUp(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            Graphics g = pevent.Graphics;
            Color back = Primary ? SkinManager.PrimaryColor : SystemColors.ControlLight;
            if (MouseState != MouseState.OUT)
                back = Primary ? SkinManager.DarkPrimaryColor : SystemColors.ControlDark;
            g.Clear(Parent != null ? Parent.BackColor : SystemColors.Control);
            using (var brush = new SolidBrush(Enabled ? back : SystemColors.ControlDark))
                g.FillRectangle(brush, ClientRectangle);

            Rectangle textRect = ClientRectangle;
            if (Icon != null)
            {
                g.DrawImage(Icon, 8, (Height - 24) / 2, 24, 24);
                textRect = new Rectangle(36, 0, Width - 44, Height);
            }
            Color fore = MaterialSkinManager.ToColor(Primary ? SkinManager.PrimaryTextShade : SkinManager.TextShade);
            TextRenderer.DrawText(g, Text.ToUpper(), SkinManager.Font, textRect, fore,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
