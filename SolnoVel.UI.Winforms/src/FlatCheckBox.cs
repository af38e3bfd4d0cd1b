/*
 * A 16×16 label that acts as a white check box. Each click flips its own Checked flag and
 * repaints, and a bold "X" is drawn while it is checked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace SolnoVel.UI.Winforms;

internal class FlatCheckBox : Label
{
	public bool Checked { get; set; }

	public FlatCheckBox()
	{
		Checked = false;
		BackColor = Color.White;
		Size = new Size(16, 16);
		Font = new Font("Tahoma", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
	}

	protected override void OnClick(EventArgs e)
	{
		// Invalidate makes the new state visible; without it the old mark stays until some other
		// repaint happens.
		Checked = !Checked;
		Invalidate();
	}

	protected override void OnPaint(PaintEventArgs pevent)
	{
		if (!DesignMode)
		{
			pevent.Graphics.Clear(Color.White);
			var rect = new Rectangle(pevent.ClipRectangle.X, pevent.ClipRectangle.Y, pevent.ClipRectangle.Width,
				pevent.ClipRectangle.Height);
			var rect2 = new Rectangle(pevent.ClipRectangle.X + 1, pevent.ClipRectangle.Y + 1,
				pevent.ClipRectangle.Width - 2, pevent.ClipRectangle.Height - 2);
			var brush = new SolidBrush(Color.Black);
			var brush2 = new SolidBrush(Color.White);
			if (DesignMode)
			{
				pevent.Graphics.FillRectangle(brush, rect);
				pevent.Graphics.FillRectangle(brush2, rect2);
				if (Checked)
				{
					pevent.Graphics.DrawString("X", Font, brush, new Point(2, 2));
				}

				return;
			}

			// The fill is inset one pixel on each side of the clip rectangle. The mark is drawn at
			// the control's origin, not at the clip rectangle's.
			pevent.Graphics.FillRectangle(brush2, rect2);
			if (Checked)
			{
				pevent.Graphics.DrawString("X", Font, brush, new Point(0, 0));
			}
		}
	}
}
