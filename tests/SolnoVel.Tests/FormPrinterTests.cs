/*
 * Builds a FormPrinter with two cells and cell rectangles turned on, then checks both of its
 * outputs. PrintToImage draws onto a copy of a blank white bitmap, whose pixels are checked
 * directly. Print sends one page, which the test captures through a preview controller and reads
 * with PrinterFormsTests' pixel helpers.
 */
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using SolnoVel;
using Xunit;

namespace SolnoVel.Tests
{
    public class FormPrinterTests
    {
        private static FormPrinter Form()
        {
            var printer = new FormPrinter();
            printer.CreateCell("Smith", 1, 1, 6, 1);
            printer.CreateCell("12345", 1, 3, SizeF.Empty);
            printer.PrintCellRectangle = true;
            return printer;
        }

        [Fact]
        public void PrintToImageDrawsTheCellsOnACopy()
        {
            FormPrinter printer = Form();
            var blank = new Bitmap(600, 400);
            using (Graphics g = Graphics.FromImage(blank))
            {
                g.Clear(Color.White);
            }
            printer.Image = blank;
            printer.PrintToImage();

            // FormBitmap has the blank's size, and the blank's centre pixel is still white
            // afterwards, so the drawing went onto a separate bitmap.
            Bitmap drawn = printer.FormBitmap;
            Assert.Equal(blank.Size, drawn.Size);
            int dark = 0;
            for (int x = 0; x < drawn.Width; x++)
            {
                for (int y = 0; y < drawn.Height; y++)
                {
                    if (drawn.GetPixel(x, y).GetBrightness() < 0.5f)
                    {
                        dark++;
                    }
                }
            }
            // More than twenty pixels with brightness below 0.5 count as drawn text and
            // rectangles.
            Assert.True(dark > 20);
            Assert.Equal(Color.White.ToArgb(), blank.GetPixel(300, 200).ToArgb());
        }

        [Fact]
        public void PrintSendsOnePageToThePrinter()
        {
            FormPrinter printer = Form();
            // The document prints to a preview controller instead of the printer, so each page is
            // kept as an image.
            var document = (PrintDocument)typeof(FormPrinter).GetField("document", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(printer);
            var standIn = new PreviewPrintController();
            document.PrintController = standIn;
            printer.Print();
            // Single fails unless exactly one page was produced; the page image is copied into a
            // Bitmap so that its pixels can be read.
            var page = new Bitmap(standIn.GetPreviewPageInfo().Single().Image);
            // Inside each cell (inches, the page margin included): "SMITH", and "12345" below it.
            Assert.True(PrinterFormsTests.Count(page, new RectangleF(1.45f, 1.45f, 2.2f, .3f), PrinterFormsTests.IsInk) > 20);
            Assert.True(PrinterFormsTests.Count(page, new RectangleF(1.4f, 2.2f, .5f, .15f), PrinterFormsTests.IsInk) > 20);
        }
    }
}
