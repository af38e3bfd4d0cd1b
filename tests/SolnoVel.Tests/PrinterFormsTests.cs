using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using SolnoVel.PrinterForms;
using Xunit;

namespace SolnoVel.Tests
{
    /// <summary>
    /// Renders CMS-1500 pages through the form's PrintDocument and reads the pixels back: grey or black
    /// is a printed value, the form's own boxes are red. Regions are given in inches of the page.
    /// The machine's printer is the PDF stand-in that .ci/printer sets up.
    /// </summary>
    public class PrinterFormsTests
    {
        // Value areas: box 2 (patient's name), box 3 "F", box 24 lines 1, 2 and 6, box 28.
        static readonly RectangleF Box2 = new RectangleF(.3f, 2f, 3f, .16f);
        static readonly RectangleF Box3F = new RectangleF(4.85f, 2f, .2f, .16f);
        static readonly RectangleF Line1 = new RectangleF(.3f, 7.67f, 7.9f, .16f);
        static readonly RectangleF Line2 = new RectangleF(.3f, 8f, 7.9f, .16f);
        static readonly RectangleF Line6 = new RectangleF(.3f, 9.33f, 7.9f, .16f);
        static readonly RectangleF Box28 = new RectangleF(5.3f, 9.67f, 1.1f, .16f);

        [Fact]
        public void PreviewDrawsFormAndValues()
        {
            CMS1500Form cms = new CMS1500Form();
            int beforePrint = 0;
            cms.BeforePrint += (s, e) => beforePrint++;
            CMSFormData data = new CMSFormData { Box2 = "Doe Jane", Box3C = true, Box28 = 125 };
            data.Box24.Add(new Box24 { Box24Aa = new DateTime(2026, 1, 5), Box24D = "99213", Box24F = 125 });
            cms.Data.Add(data);

            Bitmap page = Preview(cms).Single();
            Bitmap empty = Preview(new CMS1500Form()).Single();

            Assert.Equal(1, beforePrint);
            foreach (RectangleF area in new[] { Box2, Box3F, Line1, Box28 })
            {
                Assert.True(Count(page, area, IsInk) > 5, area.ToString());
                Assert.True(Count(empty, area, IsInk) == 0, "empty " + area);
            }
            Assert.Equal(0, Count(page, Line2, IsInk));
            Assert.True(Count(empty, new RectangleF(0, 0, 8.5f, 11f), IsRed) > 10000);
        }

        [Fact]
        public void PrinterGetsValuesWithoutForm()
        {
            CMS1500Form cms = new CMS1500Form();
            cms.Data.Add(new CMSFormData { Box2 = "Doe Jane" });
            BitmapPrintController printer = new BitmapPrintController();
            cms.PrintDocument.PrintController = printer;
            cms.PrintDocument.Print();

            Bitmap page = printer.Pages.Single();
            Assert.True(Count(page, Box2, IsInk) > 5);
            Assert.Equal(0, Count(page, new RectangleF(0, 0, 8.5f, 11f), IsRed));
        }

        [Fact]
        public void SeventhServiceLineContinuesOnNextPage()
        {
            CMS1500Form cms = new CMS1500Form();
            CMSFormData data = new CMSFormData();
            for (int i = 0; i < 7; i++)
                data.Box24.Add(new Box24 { Box24D = "9921" + i, Box24F = 10 + i });
            cms.Data.Add(data);
            cms.Data.Add(new CMSFormData());

            List<Bitmap> pages = Preview(cms);

            Assert.Equal(3, pages.Count);
            Assert.True(Count(pages[0], Line6, IsInk) > 5);
            Assert.True(Count(pages[1], Line1, IsInk) > 5);
            Assert.Equal(0, Count(pages[1], Line2, IsInk));
            Assert.Equal(0, Count(pages[2], Line1, IsInk));
        }

        /// <summary>
        /// The preview path the screens' PrintPreviewControl takes.
        /// </summary>
        internal static List<Bitmap> Preview(CMS1500Form cms)
        {
            PreviewPrintController preview = new PreviewPrintController();
            cms.PrintDocument.PrintController = preview;
            cms.PrintDocument.Print();
            return preview.GetPreviewPageInfo().Select(p => new Bitmap(p.Image)).ToList();
        }

        /// <summary>
        /// Black or the grey of thin antialiased strokes, not the form's red or its pink shading.
        /// </summary>
        internal static bool IsInk(Color c)
        {
            return c.R < 200 && Math.Abs(c.R - c.G) < 30 && Math.Abs(c.R - c.B) < 30;
        }

        static bool IsRed(Color c)
        {
            return c.R > 150 && c.G < 100 && c.B < 100;
        }

        internal static int Count(Bitmap page, RectangleF inches, Func<Color, bool> match)
        {
            float scale = page.Width / 8.5f;
            int count = 0;
            for (int x = (int)(inches.Left * scale); x < (int)(inches.Right * scale); x++)
                for (int y = (int)(inches.Top * scale); y < (int)(inches.Bottom * scale); y++)
                    if (match(page.GetPixel(x, y)))
                        count++;
            return count;
        }

        /// <summary>
        /// A printer's controller (not a preview) that keeps each page as a bitmap.
        /// </summary>
        class BitmapPrintController : PrintController
        {
            public readonly List<Bitmap> Pages = new List<Bitmap>();

            public override Graphics OnStartPage(PrintDocument document, PrintPageEventArgs e)
            {
                Bitmap page = new Bitmap(850, 1100);
                Pages.Add(page);
                Graphics graphics = Graphics.FromImage(page);
                graphics.Clear(Color.White);
                return graphics;
            }
        }
    }
}
