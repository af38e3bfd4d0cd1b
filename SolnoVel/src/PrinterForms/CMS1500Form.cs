using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Windows.Forms;

namespace SolnoVel.PrinterForms
{
    /// <summary>
    /// Prints CMS-1500 (02/12) health insurance claim forms: one page per entry of Data, and one
    /// more for every further six service lines of a claim. The values are FormPrinter cells drawn
    /// by FormPrinter.PrintToImage. A print preview also draws the form's boxes and captions in
    /// the form's red; a printer gets the values only, for the pre-printed form in its tray.
    /// </summary>
    public class CMS1500Form : Component
    {
        /// <summary>
        /// Service lines in box 24 of one page.
        /// </summary>
        private const int LINES_PER_PAGE = 6;

        /// <summary>
        /// The layout is in inches; FormPrinter takes centimetres and multiplies them by .3937.
        /// </summary>
        private const float INCH_TO_CENTIMETER = 1 / .3937f;

        /// <summary>
        /// PrintToImage draws at the resolution of its copy of the image, which is the screen's.
        /// The page image is made this many times larger, with cells, fonts and the form scaled
        /// alike, so the values stay sharp on paper.
        /// </summary>
        private const float SCALE = 2f;

        /// <summary>
        /// The form is a letter-size page, ruled at six lines per inch; a box row is two lines.
        /// </summary>
        private const float PAGE_WIDTH = 8.5f;
        private const float PAGE_HEIGHT = 11f;
        private const float LINE = 1 / 6f;
        private const float ROW = 2 * LINE;
        private const float CHECK = .11f;
        private const float CENTS_WIDTH = .28f;

        /// <summary>
        /// Left edge, the two column borders and the right edge of the form's boxes, and the top
        /// of box 1.
        /// </summary>
        private const float X0 = .25f;
        private const float XA = 3.35f;
        private const float XB = 5.25f;
        private const float X3 = 8.25f;
        private const float TOP = 1.5f;

        private readonly List<CMSFormData> data = new List<CMSFormData>();
        private readonly PrintDocument printDocument = new PrintDocument();
        private readonly FormPrinter formPrinter = new FormPrinter();

        /// <summary>
        /// The pages of the current print run: a form and the index of its first service line.
        /// </summary>
        private readonly List<KeyValuePair<CMSFormData, int>> pages = new List<KeyValuePair<CMSFormData, int>>();
        private int pageIndex = 0;

        /// <summary>
        /// Set only while a page is laid out for a preview: the form is drawn on it, in pixels of
        /// the page image (Mono places strings by pixels whatever the page unit).
        /// </summary>
        private Graphics form = null;
        private float pixelsPerInchX;
        private float pixelsPerInchY;
        private Font captionFont = new Font("Arial", 5f * SCALE);
        private Font titleFont = new Font("Arial", 11f * SCALE, FontStyle.Bold);
        private Pen formPen = new Pen(Color.FromArgb(204, 32, 32), SCALE);
        private Brush formBrush = new SolidBrush(Color.FromArgb(204, 32, 32));
        private Brush shadeBrush = new SolidBrush(Color.FromArgb(255, 228, 228));

        /// <summary>
        /// Raised when the document starts printing or previewing, before its pages are laid out.
        /// </summary>
        public event EventHandler<FormEventArgs> BeforePrint;

        public CMS1500Form()
        {
            printDocument.DocumentName = "CMS-1500";
            printDocument.DefaultPageSettings.PaperSize = new PaperSize("Letter", 850, 1100);
            printDocument.BeginPrint += printDocument_BeginPrint;
            printDocument.PrintPage += printDocument_PrintPage;

            Font font = formPrinter.Font;
            formPrinter.Font = new Font(font.FontFamily, font.Size * SCALE, font.Style);
            font.Dispose();
        }

        /// <summary>
        /// The claims to print, one form each.
        /// </summary>
        public List<CMSFormData> Data
        {
            get { return data; }
        }

        /// <summary>
        /// The document that prints Data; give it to print, preview and page setup dialogs.
        /// </summary>
        public PrintDocument PrintDocument
        {
            get { return printDocument; }
        }

        /// <summary>
        /// Sends the forms to the printer of PrintDocument.PrinterSettings.
        /// </summary>
        public void Print()
        {
            // A preview control may have left its preview controller on the shared document.
            printDocument.PrintController = new StandardPrintController();
            try
            {
                printDocument.Print();
            }
            catch (InvalidPrinterException printerErr)
            {
                MessageBox.Show("Invalid Printer: " + printerErr.Message, "CMS 1500 Form");
            }
        }

        protected virtual void OnBeforePrint(FormEventArgs e)
        {
            if (BeforePrint != null)
                BeforePrint(this, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                printDocument.Dispose();
                formPrinter.Dispose();
                captionFont.Dispose();
                titleFont.Dispose();
                formPen.Dispose();
                formBrush.Dispose();
                shadeBrush.Dispose();
            }
            base.Dispose(disposing);
        }

        private void printDocument_BeginPrint(object sender, PrintEventArgs e)
        {
            OnBeforePrint(new FormEventArgs());

            // With no data an empty form is laid out, so a preview still shows the form.
            pages.Clear();
            foreach (CMSFormData claim in data.Count > 0 ? data : new List<CMSFormData> { new CMSFormData() })
            {
                int firstLine = 0;
                do
                {
                    pages.Add(new KeyValuePair<CMSFormData, int>(claim, firstLine));
                    firstLine += LINES_PER_PAGE;
                }
                while (firstLine < claim.Box24.Count);
            }
            pageIndex = 0;
        }

        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            KeyValuePair<CMSFormData, int> page = pages[pageIndex];
            using (Bitmap probe = new Bitmap(1, 1))
            using (Graphics graphics = Graphics.FromImage(probe))
            {
                pixelsPerInchX = graphics.DpiX * SCALE;
                pixelsPerInchY = graphics.DpiY * SCALE;
            }

            using (Bitmap image = new Bitmap((int)(PAGE_WIDTH * pixelsPerInchX), (int)(PAGE_HEIGHT * pixelsPerInchY)))
            {
                PrintController controller = printDocument.PrintController;
                if (controller != null && controller.IsPreview)
                    form = Graphics.FromImage(image);

                formPrinter.Cells.Clear();
                try
                {
                    LayOut(page.Key, page.Value, page.Value + LINES_PER_PAGE >= page.Key.Box24.Count);
                }
                finally
                {
                    if (form != null)
                        form.Dispose();
                    form = null;
                }

                formPrinter.Image = image;
                formPrinter.PrintToImage();
                // The page's graphics count in hundredths of an inch, printer and preview alike.
                e.Graphics.DrawImage(formPrinter.FormBitmap, new Rectangle(0, 0, (int)(PAGE_WIDTH * 100), (int)(PAGE_HEIGHT * 100)));
                formPrinter.Image = null;
            }

            pageIndex++;
            e.HasMorePages = pageIndex < pages.Count;
        }

        /// <summary>
        /// Lays out one page: the form's boxes when previewing, and a cell for every value. Totals
        /// go on the last page of a claim only; its other pages say CONTINUED in box 28.
        /// </summary>
        private void LayOut(CMSFormData d, int firstLine, bool lastPage)
        {
            float y;

            Text("1500", X0, .35f, titleFont);
            Text("HEALTH INSURANCE CLAIM FORM", X0, .95f, titleFont);
            Caption("APPROVED BY NATIONAL UNIFORM CLAIM COMMITTEE (NUCC) 02/12", X0, 1.2f);
            Check(false, X0, TOP - LINE, "PICA");
            Check(false, X3 - .45f, TOP - LINE, "PICA");
            Lines(d.BoxHeader, 4.4f, .35f, X3 - 4.4f);

            // 1 - 4
            y = TOP;
            Box(X0, y, XB - X0, ROW, "1.");
            Check(d.Box1A, .35f, y + LINE, "MEDICARE");
            Check(d.Box1B, .95f, y + LINE, "MEDICAID");
            Check(d.Box1C, 1.55f, y + LINE, "TRICARE");
            Check(d.Box1D, 2.1f, y + LINE, "CHAMPVA");
            Check(false, 2.7f, y + LINE, "GROUP HEALTH PLAN");
            Check(false, 3.75f, y + LINE, "FECA BLK LUNG");
            Check(d.Box1E, 4.55f, y + LINE, "OTHER");
            Box(XB, y, X3 - XB, ROW, "1a. INSURED'S I.D. NUMBER");
            Value(d.Box1Aa, XB + .1f, y + LINE, X3 - XB - .2f);

            y += ROW;
            Box(X0, y, XA - X0, ROW, "2. PATIENT'S NAME (Last Name, First Name, Middle Initial)");
            Value(d.Box2, X0 + .05f, y + LINE, XA - X0 - .1f);
            Box(XA, y, XB - XA, ROW, "3. PATIENT'S BIRTH DATE (MM DD YYYY)          SEX");
            Date(d.Box3A, XA + .05f, y + LINE, true);
            Check(d.Box3B, XA + 1.2f, y + LINE, "M");
            Check(d.Box3C, XA + 1.55f, y + LINE, "F");
            Box(XB, y, X3 - XB, ROW, "4. INSURED'S NAME (Last Name, First Name, Middle Initial)");
            Value(d.Box4, XB + .05f, y + LINE, X3 - XB - .1f);

            // 5 - 8
            y += ROW;
            Box(X0, y, XA - X0, ROW, "5. PATIENT'S ADDRESS (No., Street)");
            Value(d.Box5A, X0 + .05f, y + LINE, XA - X0 - .1f);
            Box(XA, y, XB - XA, ROW, "6. PATIENT RELATIONSHIP TO INSURED");
            Check(d.Box6A, XA + .05f, y + LINE, "Self");
            Check(d.Box6B, XA + .5f, y + LINE, "Spouse");
            Check(d.Box6C, XA + 1f, y + LINE, "Child");
            Check(d.Box6D, XA + 1.4f, y + LINE, "Other");
            Box(XB, y, X3 - XB, ROW, "7. INSURED'S ADDRESS (No., Street)");
            Value(d.Box7A, XB + .05f, y + LINE, X3 - XB - .1f);

            y += ROW;
            Box(X0, y, 2.5f, ROW, "CITY");
            Value(d.Box5B, X0 + .05f, y + LINE, 2.4f);
            Box(X0 + 2.5f, y, XA - X0 - 2.5f, ROW, "STATE");
            Value(d.Box5C, X0 + 2.55f, y + LINE, XA - X0 - 2.6f);
            Box(XA, y, XB - XA, 2 * ROW, "8. RESERVED FOR NUCC USE");
            Box(XB, y, 2.3f, ROW, "CITY");
            Value(d.Box7B, XB + .05f, y + LINE, 2.2f);
            Box(XB + 2.3f, y, X3 - XB - 2.3f, ROW, "STATE");
            Value(d.Box7C, XB + 2.35f, y + LINE, X3 - XB - 2.4f);

            y += ROW;
            Box(X0, y, 1.35f, ROW, "ZIP CODE");
            Value(d.Box5D, X0 + .05f, y + LINE, 1.25f);
            Box(X0 + 1.35f, y, XA - X0 - 1.35f, ROW, "TELEPHONE (Include Area Code)");
            Value(d.Box5E, X0 + 1.4f, y + LINE, XA - X0 - 1.45f);
            Box(XB, y, 1.35f, ROW, "ZIP CODE");
            Value(d.Box7D, XB + .05f, y + LINE, 1.25f);
            Box(XB + 1.35f, y, X3 - XB - 1.35f, ROW, "TELEPHONE (Include Area Code)");

            // 9 - 11
            y += ROW;
            Box(X0, y, XA - X0, ROW, "9. OTHER INSURED'S NAME (Last Name, First Name, Middle Initial)");
            Value(d.Box9, X0 + .05f, y + LINE, XA - X0 - .1f);
            Box(XA, y, XB - XA, ROW, "10. IS PATIENT'S CONDITION RELATED TO:");
            Box(XB, y, X3 - XB, ROW, "11. INSURED'S POLICY GROUP OR FECA NUMBER");
            Value(d.Box11, XB + .05f, y + LINE, X3 - XB - .1f);

            y += ROW;
            Box(X0, y, XA - X0, ROW, "a. OTHER INSURED'S POLICY OR GROUP NUMBER");
            Value(d.Box9A, X0 + .05f, y + LINE, XA - X0 - .1f);
            Box(XA, y, XB - XA, ROW, "a. EMPLOYMENT? (Current or Previous)");
            Check(d.Box10Aa, XA + .4f, y + LINE, "YES");
            Check(d.Box10Ab, XA + 1f, y + LINE, "NO");
            Box(XB, y, X3 - XB, ROW, "a. INSURED'S DATE OF BIRTH (MM DD YYYY)             SEX");
            Date(d.Box11A, XB + .3f, y + LINE, true);
            Check(d.Box11Ab, XB + 1.8f, y + LINE, "M");
            Check(d.Box11Ac, XB + 2.3f, y + LINE, "F");

            y += ROW;
            Box(X0, y, XA - X0, ROW, "b. RESERVED FOR NUCC USE");
            Box(XA, y, XB - XA, ROW, "b. AUTO ACCIDENT?               PLACE (State)");
            Check(d.Box10Ba, XA + .4f, y + LINE, "YES");
            Check(d.Box10Bb, XA + 1f, y + LINE, "NO");
            Value(d.Box10Bc, XA + 1.45f, y + LINE, .4f);
            Box(XB, y, X3 - XB, ROW, "b. OTHER CLAIM ID (Designated by NUCC)");
            Value(d.Box11B, XB + .05f, y + LINE, X3 - XB - .1f);

            y += ROW;
            Box(X0, y, XA - X0, ROW, "c. RESERVED FOR NUCC USE");
            Box(XA, y, XB - XA, ROW, "c. OTHER ACCIDENT?");
            Check(d.Box10Ca, XA + .4f, y + LINE, "YES");
            Check(d.Box10Cb, XA + 1f, y + LINE, "NO");
            Box(XB, y, X3 - XB, ROW, "c. INSURANCE PLAN NAME OR PROGRAM NAME");
            Value(d.Box11C, XB + .05f, y + LINE, X3 - XB - .1f);

            y += ROW;
            Box(X0, y, XA - X0, ROW, "d. INSURANCE PLAN NAME OR PROGRAM NAME");
            Value(d.Box9D, X0 + .05f, y + LINE, XA - X0 - .1f);
            Box(XA, y, XB - XA, ROW, "10d. CLAIM CODES (Designated by NUCC)");
            Box(XB, y, X3 - XB, ROW, "d. IS THERE ANOTHER HEALTH BENEFIT PLAN?");
            Check(d.Box11Da, XB + .1f, y + LINE, "YES");
            Check(d.Box11Db, XB + .6f, y + LINE, "NO");
            Caption("If yes, complete items 9, 9a, and 9d.", XB + 1f, y + LINE + .04f);

            // 12 - 13
            y += ROW;
            Box(X0, y, XB - X0, 2 * ROW, "READ BACK OF FORM BEFORE COMPLETING & SIGNING THIS FORM.");
            Caption("12. PATIENT'S OR AUTHORIZED PERSON'S SIGNATURE  I authorize the release of any medical or other information necessary", X0 + .03f, y + .6f * LINE);
            Caption("to process this claim. I also request payment of government benefits either to myself or to the party who accepts assignment below.", X0 + .03f, y + 1.2f * LINE);
            Caption("SIGNED", X0 + .05f, y + 3 * LINE + .04f);
            Value(d.Box12A, X0 + .5f, y + 3 * LINE, 3f);
            Caption("DATE", X0 + 3.6f, y + 3 * LINE + .04f);
            Box(XB, y, X3 - XB, 2 * ROW, "13. INSURED'S OR AUTHORIZED PERSON'S SIGNATURE I authorize");
            Caption("payment of medical benefits to the undersigned physician or supplier for", XB + .03f, y + .6f * LINE);
            Caption("services described below.", XB + .03f, y + 1.2f * LINE);
            Caption("SIGNED", XB + .05f, y + 3 * LINE + .04f);
            Value(d.Box13, XB + .5f, y + 3 * LINE, X3 - XB - .55f);

            // 14 - 20
            y += 2 * ROW;
            Box(X0, y, XA - X0, ROW, "14. DATE OF CURRENT ILLNESS, INJURY, or PREGNANCY (LMP)");
            Date(d.Box14A, X0 + .1f, y + LINE, false);
            Caption("QUAL.", X0 + 1f, y + LINE + .04f);
            Value(d.Box14B, X0 + 1.3f, y + LINE, .5f);
            Box(XA, y, XB - XA, ROW, "15. OTHER DATE");
            Caption("QUAL.", XA + .05f, y + LINE + .04f);
            Date(d.Box15B, XA + .9f, y + LINE, false);
            Box(XB, y, X3 - XB, ROW, "16. DATES PATIENT UNABLE TO WORK IN CURRENT OCCUPATION");
            FromTo(d.Box16A, d.Box16B, y + LINE);

            y += ROW;
            Box(X0, y, XA - X0, ROW, "17. NAME OF REFERRING PROVIDER OR OTHER SOURCE");
            Value(d.Box17, X0 + .3f, y + LINE, XA - X0 - .35f);
            Box(XA, y, XB - XA, LINE, "17a.");
            Value(d.Box17A, XA + .3f, y, XB - XA - .35f);
            Box(XA, y + LINE, XB - XA, LINE, "17b. NPI");
            Value(d.Box17B, XA + .45f, y + LINE, XB - XA - .5f);
            Box(XB, y, X3 - XB, ROW, "18. HOSPITALIZATION DATES RELATED TO CURRENT SERVICES");
            FromTo(d.Box18A, d.Box18B, y + LINE);

            y += ROW;
            Box(X0, y, XB - X0, ROW, "19. ADDITIONAL CLAIM INFORMATION (Designated by NUCC)");
            Value(d.Box19, X0 + .05f, y + LINE, XB - X0 - .1f);
            Box(XB, y, 1.3f, ROW, "20. OUTSIDE LAB?");
            Check(d.Box20Aa, XB + .1f, y + LINE, "YES");
            Check(false, XB + .6f, y + LINE, "NO");
            Box(XB + 1.3f, y, X3 - XB - 1.3f, ROW, "$ CHARGES");
            Amount(d.Box20B != 0 ? d.Box20B : (decimal?)null, XB + 1.35f, y + LINE, X3 - XB - 1.4f);

            // 21 - 23
            y += ROW;
            Box(X0, y, XB - X0, 4 * LINE, "21. DIAGNOSIS OR NATURE OF ILLNESS OR INJURY Relate A-L to service line below (24E)          ICD Ind.");
            string[] codes = { d.Box21A, d.Box21B, d.Box21C, d.Box21D, d.Box21E, d.Box21F, d.Box21G, d.Box21H, d.Box21I, d.Box21J, d.Box21K, d.Box21L };
            for (int i = 0; i < codes.Length; i++)
            {
                float x = X0 + .1f + (i % 4) * 1.25f;
                float codeY = y + (1 + i / 4) * LINE;
                Caption((char)('A' + i) + ".", x, codeY + .04f);
                Value(codes[i], x + .15f, codeY, 1f);
            }
            Box(XB, y, X3 - XB, ROW, "22. RESUBMISSION CODE            ORIGINAL REF. NO.");
            Value(d.Box22B, XB + 1.3f, y + LINE, X3 - XB - 1.35f);
            Box(XB, y + ROW, X3 - XB, ROW, "23. PRIOR AUTHORIZATION NUMBER");
            Value(d.Box23, XB + .1f, y + ROW + LINE, X3 - XB - .2f);

            // 24
            y += 2 * ROW;
            ServiceLines(d, firstLine, y);

            // 25 - 30
            y += ROW + LINES_PER_PAGE * ROW;
            Box(X0, y, 2.2f, ROW, "25. FEDERAL TAX I.D. NUMBER");
            Value(d.Box25A, X0 + .05f, y + LINE, 1.4f);
            Check(d.Box25B, X0 + 1.45f, y + LINE, "SSN");
            Check(d.Box25C, X0 + 1.8f, y + LINE, "EIN");
            Box(X0 + 2.2f, y, 1.6f, ROW, "26. PATIENT'S ACCOUNT NO.");
            Value(d.Box26, X0 + 2.25f, y + LINE, 1.5f);
            Box(X0 + 3.8f, y, XB - X0 - 3.8f, ROW, "27. ACCEPT ASSIGNMENT?");
            Check(d.Box27A, X0 + 3.9f, y + LINE, "YES");
            Check(d.Box27B, X0 + 4.4f, y + LINE, "NO");
            Box(XB, y, 1.2f, ROW, "28. TOTAL CHARGE");
            Box(XB + 1.2f, y, .9f, ROW, "29. AMOUNT PAID");
            Box(XB + 2.1f, y, X3 - XB - 2.1f, ROW, "30. Rsvd for NUCC Use");
            Amount(lastPage && d.Box28 != 0 ? d.Box28 : (decimal?)null, XB + .05f, y + LINE, 1.1f);
            Amount(lastPage && d.Box29 != 0 ? d.Box29 : (decimal?)null, XB + 1.25f, y + LINE, .8f);
            Amount(lastPage ? d.Box30 : null, XB + 2.15f, y + LINE, X3 - XB - 2.2f);
            if (!lastPage)
                Value("CONTINUED", XB + .05f, y + LINE, 1.1f);

            // 31 - 33
            y += ROW;
            Box(X0, y, 2.2f, 5 * LINE, "31. SIGNATURE OF PHYSICIAN OR SUPPLIER");
            Caption("INCLUDING DEGREES OR CREDENTIALS", X0 + .03f, y + .6f * LINE);
            Value(d.Box31A, X0 + .05f, y + 2 * LINE, 2.1f);
            Caption("SIGNED", X0 + .05f, y + 4 * LINE + .04f);
            Caption("DATE", X0 + 1.4f, y + 4 * LINE + .04f);
            Box(X0 + 2.2f, y, XB - X0 - 2.2f, 5 * LINE, "32. SERVICE FACILITY LOCATION INFORMATION");
            Lines(d.Box32, X0 + 2.25f, y + .7f * LINE, XB - X0 - 2.3f);
            Box(X0 + 2.2f, y + 4 * LINE, 1.4f, LINE, "a.");
            Value(d.Box32A, X0 + 2.35f, y + 4 * LINE, 1.2f);
            Box(X0 + 3.6f, y + 4 * LINE, XB - X0 - 3.6f, LINE, "b.");
            Box(XB, y, X3 - XB, 5 * LINE, "33. BILLING PROVIDER INFO & PH #");
            Value(d.Box33C, XB + 1.6f, y, X3 - XB - 1.65f);
            Lines(d.Box33, XB + .05f, y + .7f * LINE, X3 - XB - .1f);
            Box(XB, y + 4 * LINE, 1.3f, LINE, "a.");
            Value(d.Box33A, XB + .15f, y + 4 * LINE, 1.1f);
            Box(XB + 1.3f, y + 4 * LINE, X3 - XB - 1.3f, LINE, "b.");
            Value(d.Box33B, XB + 1.45f, y + 4 * LINE, X3 - XB - 1.5f);

            Caption("PLEASE PRINT OR TYPE", 3.6f, y + 5 * LINE + .05f);
            Caption("FORM 1500 (02-12)", X3 - .8f, y + 5 * LINE + .05f);
        }

        /// <summary>
        /// Box 24: the column captions, then six lines whose shaded upper halves take supplemental
        /// information (24I/24J other ID) and whose lower halves take the service.
        /// </summary>
        private void ServiceLines(CMSFormData d, int firstLine, float y)
        {
            // Left edges of columns A (from, to), B, C, D (code, four modifiers), E, F, G, H, I, J.
            float[] columns = { X0, 1.05f, 1.85f, 2.2f, 2.45f, 3.15f, 3.4f, 3.65f, 3.9f, 4.15f, 4.75f, 5.55f, 5.95f, 6.2f, 6.55f };
            string[] captions = { "24. A. DATE(S) OF SERVICE", "", "B. PLACE", "C.", "D. PROCEDURES, SERVICES, OR SUPPLIES", "", "", "", "", "E. DIAGNOSIS", "F.", "G. DAYS", "H.", "I. ID.", "J. RENDERING" };
            string[] captions2 = { "From   MM  DD  YY", "To   MM  DD  YY", "OF SERV.", "EMG", "CPT/HCPCS", "MODIFIER", "", "", "", "POINTER", "$ CHARGES", "OR UNITS", "EPSDT", "QUAL.", "PROVIDER ID. #" };

            if (form != null)
            {
                Rectangle(X0, y, X3 - X0, ROW + LINES_PER_PAGE * ROW);
                for (int k = 0; k < LINES_PER_PAGE; k++)
                {
                    float lineY = y + ROW + k * ROW;
                    form.FillRectangle(shadeBrush, X0 * pixelsPerInchX, lineY * pixelsPerInchY, (X3 - X0) * pixelsPerInchX, LINE * pixelsPerInchY);
                    Line(X0, lineY, X3, lineY);
                    Caption("NPI", columns[13] + .05f, lineY + LINE + .04f);
                }
                for (int c = 0; c < columns.Length; c++)
                {
                    // Captions spanning columns keep the borders under them short.
                    float top = c >= 6 && c <= 8 ? y + ROW : c == 1 || c == 5 ? y + LINE : y;
                    Line(columns[c], top, columns[c], y + ROW + LINES_PER_PAGE * ROW);
                    Caption(captions[c], columns[c] + .03f, y + .04f);
                    Caption(captions2[c], columns[c] + .03f, y + LINE + .04f);
                }
            }

            for (int k = 0; k < LINES_PER_PAGE; k++)
            {
                float lineY = y + ROW + k * ROW;
                int index = firstLine + k;
                Box24 line = index < d.Box24.Count ? d.Box24[index] : null;
                Amount(line != null ? line.Box24F : (decimal?)null, columns[10] + .02f, lineY + LINE, columns[11] - columns[10] - .04f);
                if (line == null)
                    continue;

                Date(line.Box24Aa, columns[0] + .05f, lineY + LINE, false);
                Date(line.Box24Ab, columns[1] + .05f, lineY + LINE, false);
                Value(line.Box24B, columns[2] + .03f, lineY + LINE, columns[3] - columns[2] - .05f);
                Value(line.Box24C, columns[3] + .03f, lineY + LINE, columns[4] - columns[3] - .05f);
                Value(line.Box24D, columns[4] + .05f, lineY + LINE, columns[5] - columns[4] - .1f);
                string[] modifiers = { line.Box24Mod1, line.Box24Mod2, line.Box24Mod3, line.Box24Mod4 };
                for (int m = 0; m < modifiers.Length; m++)
                    Value(modifiers[m], columns[5 + m] + .02f, lineY + LINE, columns[6 + m] - columns[5 + m] - .03f);
                Value(line.Box24E, columns[9] + .03f, lineY + LINE, columns[10] - columns[9] - .05f);
                Value(line.Box24G, columns[11] + .03f, lineY + LINE, columns[12] - columns[11] - .06f, StringAlignment.Far);
                Value(line.Box24H, columns[12] + .03f, lineY + LINE, columns[13] - columns[12] - .05f);
                Value(line.Box24IShaded, columns[13] + .03f, lineY, columns[14] - columns[13] - .05f);
                Value(line.Box24JShaded, columns[14] + .05f, lineY, X3 - columns[14] - .1f);
                Value(line.Box24J, columns[14] + .05f, lineY + LINE, X3 - columns[14] - .1f);
            }
        }

        /// <summary>
        /// Boxes 16 and 18: FROM and TO dates on one line of the right column.
        /// </summary>
        private void FromTo(DateTime? from, DateTime? to, float y)
        {
            Caption("FROM", XB + .05f, y + .04f);
            Date(from, XB + .35f, y, false);
            Caption("TO", XB + 1.5f, y + .04f);
            Date(to, XB + 1.7f, y, false);
        }

        /// <summary>
        /// A box's border and its caption in the upper left corner; form only.
        /// </summary>
        private void Box(float x, float y, float width, float height, string caption)
        {
            if (form == null)
                return;

            Rectangle(x, y, width, height);
            Caption(caption, x + .03f, y + .01f);
        }

        /// <summary>
        /// Printed text of the form itself; form only.
        /// </summary>
        private void Caption(string text, float x, float y)
        {
            Text(text, x, y, captionFont);
        }

        private void Text(string text, float x, float y, Font font)
        {
            if (form != null)
                form.DrawString(text, font, formBrush, x * pixelsPerInchX, y * pixelsPerInchY);
        }

        private void Rectangle(float x, float y, float width, float height)
        {
            form.DrawRectangle(formPen, x * pixelsPerInchX, y * pixelsPerInchY, width * pixelsPerInchX, height * pixelsPerInchY);
        }

        private void Line(float x1, float y1, float x2, float y2)
        {
            form.DrawLine(formPen, x1 * pixelsPerInchX, y1 * pixelsPerInchY, x2 * pixelsPerInchX, y2 * pixelsPerInchY);
        }

        /// <summary>
        /// A check box with its caption to the right; a checked box gets an X cell.
        /// </summary>
        private void Check(bool value, float x, float y, string caption)
        {
            if (form != null)
            {
                Rectangle(x, y + (LINE - CHECK) / 2, CHECK, CHECK);
                Caption(caption, x + CHECK + .03f, y + .04f);
            }
            if (value)
                Value("X", x - .05f, y, CHECK + .1f, StringAlignment.Center);
        }

        /// <summary>
        /// Dates print as MM DD YY, or MM DD YYYY for the birth dates.
        /// </summary>
        private void Date(DateTime? date, float x, float y, bool fullYear)
        {
            if (date.HasValue)
                Value(date.Value.ToString(fullYear ? "MM dd yyyy" : "MM dd yy", CultureInfo.InvariantCulture), x, y, fullYear ? 1.05f : .8f);
        }

        /// <summary>
        /// An amount box is split into dollars and cents: the dollars end at the split, the cents
        /// follow it.
        /// </summary>
        private void Amount(decimal? amount, float x, float y, float width)
        {
            float cents = x + width - CENTS_WIDTH;
            if (form != null)
                Line(cents - .02f, y + .3f * LINE, cents - .02f, y + LINE);
            if (!amount.HasValue)
                return;

            decimal dollars = decimal.Truncate(amount.Value);
            Value(dollars.ToString("0", CultureInfo.InvariantCulture), x, y, cents - x - .04f, StringAlignment.Far);
            Value(Math.Abs((int)((amount.Value - dollars) * 100)).ToString("00", CultureInfo.InvariantCulture), cents, y, CENTS_WIDTH);
        }

        /// <summary>
        /// A value of several lines (name and address) prints one cell per line.
        /// </summary>
        private void Lines(string text, float x, float y, float width)
        {
            if (string.IsNullOrEmpty(text))
                return;

            string[] lines = text.Replace("\r\n", "\n").Split('\n');
            for (int i = 0; i < lines.Length; i++)
                Value(lines[i], x, y + i * LINE, width);
        }

        /// <summary>
        /// A value cell one line high; the layout's inches become FormPrinter's centimetres.
        /// </summary>
        private void Value(string text, float x, float y, float width, StringAlignment alignment = StringAlignment.Near)
        {
            if (string.IsNullOrEmpty(text))
                return;

            float toCell = SCALE * INCH_TO_CENTIMETER;
            formPrinter.CreateCell(text.Trim(), x * toCell, y * toCell, width * toCell, LINE * toCell, alignment);
        }
    }
}
