using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using NorviZo.UserControls;
using SolnoVel.PrinterForms;
using Xunit;

namespace NorviZo.Tests
{
    /// <summary>
    /// The two CMS-1500 screens: the form data they fill, and the pages their print preview
    /// renders (Mono previews only with a printer: the PDF stand-in of .ci/printer).
    /// </summary>
    public class CmsScreenTests
    {
        [Fact]
        public void ConvertFillsTheFormFromThe837PAndRendersIt()
        {
            var screen = NorviZoTests.Click<CMS1500_From_5010_837P>("btnLoad");
            CMS1500Form cms1500 = Load4010ScreenTests.Field<CMS1500Form>(screen, "cms1500");
            CMSFormData cms = cms1500.Data.Single();

            // Payer, insured (2010BA) and the dependent patient (2000C).
            Assert.Equal("ACME HEALTH INSURANCE\r\nPO BOX 1000\r\nCHICAGO IL 60601".Replace("\r\n", Environment.NewLine), cms.BoxHeader);
            Assert.True(cms.Box1E);
            Assert.Equal("XYZ123456789", cms.Box1Aa);
            Assert.Equal("SMITH TED ", cms.Box2);
            Assert.Equal(new DateTime(2010, 1, 3), cms.Box3A);
            Assert.True(cms.Box3B);
            Assert.Equal("SMITH JOHN A", cms.Box4);
            Assert.True(cms.Box6C);
            Assert.Equal(new DateTime(1970, 4, 15), cms.Box11A);
            Assert.Equal("PC998877", cms.Box11B);
            Assert.Equal("SMITH JANE ", cms.Box9);
            // CLM11 holds the single related cause EM.
            Assert.True(cms.Box10Aa);
            Assert.True(cms.Box10Bb);
            Assert.Equal(new[] { "J0300", "R509", null }, new[] { cms.Box21A, cms.Box21B, cms.Box21C });
            Assert.Equal("AUTH1234", cms.Box23);
            Assert.Equal(170m, cms.Box28);
            Assert.Equal(30m, cms.Box29);
            Assert.Equal("587654321", cms.Box25A);
            Assert.True(cms.Box25C);
            Assert.Equal("3055551234", cms.Box33C);

            // Service lines: the claim's 2310B provider on the first, the line's 2420A on the second.
            Assert.Equal(2, cms.Box24.Count);
            Box24 first = cms.Box24[0], second = cms.Box24[1];
            Assert.Equal(new object[] { new DateTime(2026, 12, 5), "11", "99213", "1", 125m, "1", "1245319599", "207Q00000X" },
                new object[] { first.Box24Aa, first.Box24B, first.Box24D, first.Box24E.Trim(), first.Box24F, first.Box24G, first.Box24J, first.Box24JShaded });
            Assert.Equal(new object[] { new DateTime(2026, 12, 6), "87070", "QW", "1 2", 45m, "G2", "LIC5566", "1999999976" },
                new object[] { second.Box24Ab, second.Box24D, second.Box24Mod1, second.Box24E.Trim(), second.Box24F, second.Box24IShaded, second.Box24JShaded, second.Box24J });

            PrintPreviewControl preview = NorviZoTests.Find<PrintPreviewControl>(screen);
            Assert.Same(cms1500.PrintDocument, preview.Document);
            Assert.True(Ink(Render(preview.Document).Single()) > 3000);
        }

        /// <summary>
        /// A second load shows one form, not the first one again beside it.
        /// </summary>
        [Fact]
        public void LoadingTwiceShowsOneForm()
        {
            var screen = NorviZoTests.Click<CMS1500_From_5010_837P>("btnLoad");
            ((Button)screen.Controls.Find("btnLoad", true).Single()).PerformClick();

            Assert.Single(Load4010ScreenTests.Field<CMS1500Form>(screen, "cms1500").Data);
        }

        [Fact]
        public void PrinterScreenRendersItsTwoForms()
        {
            var screen = new CMS_1500_Printer();
            CMS1500Form cmsForm = Load4010ScreenTests.Field<CMS1500Form>(screen, "cmsForm");
            PrintPreviewControl preview = NorviZoTests.Find<PrintPreviewControl>(screen);
            Assert.Same(cmsForm.PrintDocument, preview.Document);

            Bitmap[] pages = Render(preview.Document);
            Assert.Equal(2, pages.Length);
            Assert.All(pages, page => Assert.True(Ink(page) > 3000));
        }

        /// <summary>
        /// The pages as the preview control draws them.
        /// </summary>
        private static Bitmap[] Render(PrintDocument document)
        {
            var controller = new PreviewPrintController();
            document.PrintController = controller;
            document.Print();
            return controller.GetPreviewPageInfo().Select(p => new Bitmap(p.Image)).ToArray();
        }

        /// <summary>
        /// Pixels of printed values: grey to black, unlike the form's red boxes and pink shading.
        /// </summary>
        private static int Ink(Bitmap page)
        {
            return Enumerable.Range(0, page.Width * page.Height)
                .Select(i => page.GetPixel(i % page.Width, i / page.Width))
                .Count(c => c.R < 200 && Math.Abs(c.R - c.G) < 30 && Math.Abs(c.R - c.B) < 30);
        }
    }
}
