/*
 * Holds one form field: a text value, an optional name and description, a rectangle stored as
 * float, two alignments and format flags. The constructors differ only in how much of this they
 * set. Anything left out keeps its default: an empty rectangle at the origin, near horizontal
 * alignment, centred vertical alignment and no wrapping. FormPrinter's Place multiplies the
 * rectangle by 0.3937 to get inches, so its values are treated as centimetres. Of the format
 * settings, FormPrinter's image path uses all three, while its page path uses only the two
 * alignments.
 */
using System;
using System.Drawing;

namespace SolnoVel
{
    public class FormCell
    {
        /// <summary>
        /// Horizontal placement of the text inside rect, passed to StringFormat.Alignment when
        /// drawing.
        /// </summary>
        private StringAlignment sa = StringAlignment.Near;
        /// <summary>
        /// Vertical placement of the text inside rect, passed to StringFormat.LineAlignment; it
        /// defaults to Center, unlike the horizontal default.
        /// </summary>
        private StringAlignment la = StringAlignment.Center;
        private string data = String.Empty;
        private string name = String.Empty;
        private string description = String.Empty;
        /// <summary>
        /// RectangleF is a struct, so the X, Y, Width and Height setters write straight into this
        /// field.
        /// </summary>
        private RectangleF rect = new RectangleF(0, 0, 0, 0);
        private StringFormatFlags ff = StringFormatFlags.NoWrap;

        public FormCell()
        {
        }

        public FormCell(string data)
        {
            this.data = data;
        }

        /// <summary>
        /// Each double is narrowed to float, so very precise inputs are rounded; for example
        /// 1.23456789 is stored as about 1.2345679.
        /// </summary>
        public FormCell(string data, double x, double y, double width, double height)
        {
            this.data = data;
            rect.X = (float)x;
            rect.Y = (float)y;
            rect.Width = (float)width;
            rect.Height = (float)height;
        }

        public FormCell(string data, double x, double y, double width, double height, StringAlignment sa)
        {
            this.data = data;
            rect.X = (float)x;
            rect.Y = (float)y;
            rect.Width = (float)width;
            rect.Height = (float)height;
            this.sa = sa;
        }

        public FormCell(string data, double x, double y, double width, double height, StringAlignment sa, StringAlignment lineAlignment)
        {
            this.data = data;
            rect.X = (float)x;
            rect.Y = (float)y;
            rect.Width = (float)width;
            rect.Height = (float)height;
            this.sa = sa;
            this.la = lineAlignment;
        }

        /// <summary>
        /// The SizeF parts are already float and are copied without a cast.
        /// </summary>
        public FormCell(string data, double x, double y, SizeF size)
        {
            this.data = data;
            rect.X = (float)x;
            rect.Y = (float)y;
            rect.Width = size.Width;
            rect.Height = size.Height;
        }

        public FormCell(string data, double x, double y, SizeF size, StringAlignment sa)
        {
            this.data = data;
            rect.X = (float)x;
            rect.Y = (float)y;
            rect.Width = size.Width;
            rect.Height = size.Height;
            this.sa = sa;
        }

        public FormCell(string data, double x, double y, SizeF size, StringAlignment sa, StringAlignment lineAlignment)
        {
            this.data = data;
            rect.X = (float)x;
            rect.Y = (float)y;
            rect.Width = size.Width;
            rect.Height = size.Height;
            this.sa = sa;
            this.la = lineAlignment;
        }

        public StringFormatFlags StringFormatFlags
        {
            get { return ff; }	
            set { ff = value; }
        }

        public StringAlignment StringAlignment
        {
            get { return sa; }
            set { sa = value; }
        }

        public StringAlignment LineAlignment
        {
            get { return la; }
            set { la = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        public string Data
        {
            get { return data; }
            set { data = value; }
        }

        /// <summary>
        /// The getter widens the stored float, so a value set as 0.1 reads back as about
        /// 0.10000000149.
        /// </summary>
        public double X
        {
            get { return rect.X; }
            set { rect.X = (float)value; }
        }

        public double Y
        {
            get { return rect.Y; }
            set { rect.Y = (float)value; }
        }

        public double Width
        {
            get { return rect.Width; }
            set	{ rect.Width = (float)value; }
        }

        public double Height
        {
            get { return rect.Height; }
            set { rect.Height = (float)value; }
        }

        /// <summary>
        /// Hidden from the property grid. Because RectangleF is a struct, callers get a copy, and
        /// changing that copy leaves the cell as it was.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public RectangleF RectangleF
        {
            get { return this.rect; }
        }
    }
}
