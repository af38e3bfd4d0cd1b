using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Collections.ObjectModel;

namespace SolnoVel
{
    /// <summary>
    /// Print Component for printing strings in given areas, used for printing forms.
    /// </summary>
    [ToolboxBitmap(typeof(FormPrinter), "CrystalForm.png")]
    public class FormPrinter : System.ComponentModel.Component
    {
        /// <summary>
        /// Multiplying centimetres by this gives inches, e.g. 2.54 cm * .3937 ≈ 1.0 in.
        /// </summary>
        private const float CENTIMETER_TO_INCH = .3937f;

        private float imageX = 0;
        private float imageY = 0;
        /// <summary>
        /// Disposed in Dispose only if something assigned it.
        /// </summary>
        private System.ComponentModel.Container components = null;
        private Image image = null;

        private PrintDocument document = null;
        private PrintDialog printDialog = null;
        private PrintPreviewDialog printPreview = null;
        private Bitmap formBitmap = null;

        private bool printCellRectangle = false;
        /// <summary>
        /// Handed to every page through QueryPageSettings, so replacing it changes all pages.
        /// </summary>
        private PageSettings pageSettings = new PageSettings();
        private GraphicsUnit graphicUnit = GraphicsUnit.Inch;
        /// <summary>
        /// Cells are printed in insertion order; later cells draw over earlier ones where they
        /// overlap.
        /// </summary>
        private Collection<FormCell> cells = new Collection<FormCell>();
        /// <summary>
        /// Owned by this component and disposed with it, including a font assigned through the Font
        /// property.
        /// </summary>
        private Font font = new Font("Courier", 10);
        private bool printUpperCase = true;
        private Color fontColor = Color.Black;

        public FormPrinter(System.ComponentModel.IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);
            InitializeComponent();
        }

        public FormPrinter()
        {
            ///
            /// This call is required by the Windows.Forms Component Designer.
            ///
            InitializeComponent();
        }

        /// <summary>
        /// Releases the print document, dialogs, font and last rendered bitmap when disposing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();

                if (document != null)
                    document.Dispose();

                if (formBitmap != null)
                    formBitmap.Dispose();

                if (font != null)
                    font.Dispose();

                if (printPreview != null)
                    printPreview.Dispose();

                if (printDialog != null)
                    printDialog.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormPrinter));
            this.document = new System.Drawing.Printing.PrintDocument();
            this.printDialog = new System.Windows.Forms.PrintDialog();
            this.printPreview = new System.Windows.Forms.PrintPreviewDialog();
            // 
            // document
            // 
            this.document.QueryPageSettings += new System.Drawing.Printing.QueryPageSettingsEventHandler(this.document_QueryPageSettings);
            this.document.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.document_PrintPage);
            // 
            // printDialog
            // 
            this.printDialog.AllowSelection = true;
            this.printDialog.AllowSomePages = true;
            this.printDialog.Document = this.document;
            this.printDialog.PrintToFile = true;
            // 
            // printPreview
            // 
            this.printPreview.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreview.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreview.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreview.Document = this.document;
            this.printPreview.Enabled = true;
            this.printPreview.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreview.Icon")));
            this.printPreview.Location = new System.Drawing.Point(118, 17);
            this.printPreview.MinimumSize = new System.Drawing.Size(375, 250);
            this.printPreview.Name = "printPreview";
            this.printPreview.TransparencyKey = System.Drawing.Color.Empty;
            this.printPreview.Visible = false;

        }
        #endregion

        #region Properties

        /// <summary>
        /// Unit of measure for the printing: Graphics.Unit enum
        /// </summary>
        [DefaultValue(GraphicsUnit.Inch)]
        private GraphicsUnit GraphicUnit
        {
            get { return graphicUnit; }
            set { graphicUnit = value; }
        }

        /// <summary>
        /// Image to fill with form printer cells.
        /// </summary>
        [Description("Image to draw cells on")]
        [Browsable(true)]
        public Image Image
        {
            get { return this.image; }
            set { this.image = value; }
        }

        /// <summary>
        /// Adjust the X location to start printing
        /// </summary>
        [DefaultValue(0)]
        [Description("X position to start printing on the image")]
        public float ImageX
        {
            get { return imageX; }
            set { imageX = value; }
        }

        /// <summary>
        /// Adjust the Y location to start printing
        /// </summary>
        [Description("Y position to start printing on the image")]
        [DefaultValue(0)]
        public float ImageY
        {
            get { return imageY; }
            set	{imageY = value; }
        }

        /// <summary>
        /// Most recent image with the strings printed on it.
        /// </summary>
        [Browsable(false)]
        [Description("Read Only runtime property. The image with all cells drawn on it")]
        public Bitmap FormBitmap
        {
            get { return formBitmap; }
        }

        /// <summary>
        /// Color of the font
        /// </summary>
        [Description("the color of font of cells")]
        [DefaultValue(typeof(Color), "Black")]
        public  Color FontColor
        {
            get { return fontColor; }
            set { fontColor = value; }
        }
				
        /// <summary>
        /// PageSetup to set paper type and orientation
        /// </summary>
        [Browsable(false)]
        public PageSettings PageSettings
        {
            get { return pageSettings; }
            set { pageSettings = value; }
        }

        /// <summary>
        /// Font for the cell data
        /// </summary>
        [Description("Font of the cells")]
        [DefaultValue(typeof(Font), "Courier,10")]
        public Font Font
        {
            get { return font; }
            set	{ font = value; }
        }

        /// <summary>
        /// True prints a rectangle around each cell
        /// </summary>
        [DefaultValue(false)]
        [Description("Prints a rectangle around each cell")]
        public bool PrintCellRectangle
        {
            get { return printCellRectangle; }
            set	{ printCellRectangle = value; }
        }

        /// <summary>
        /// true - prints all characters as uppercase
        /// </summary>
        [DefaultValue(true)]
        [Description("Prints the contents in each cell in uppercase")]
        public bool PrintUppercase
        {
            get { return printUpperCase; }
            set { printUpperCase = value; }
        }

        /// <summary>
        /// Collection of cells that should be printed with each print command.
        /// </summary>
        [Description("FormCell collection to print")]
        public Collection<FormCell> Cells 
        {
            get { return this.cells; }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Each CreateCell overload adds the new cell to Cells and returns it so callers can set
        /// more properties.
        /// </summary>
        public FormCell CreateCell(string data, double x, double y, double width, double height)
        {
            FormCell cell = new FormCell(data, x, y, width, height);
            Cells.Add(cell);
            return cell;
        }

        public FormCell CreateCell(string data, double x, double y, double width, double height, StringAlignment sa)
        {
            FormCell cell = new FormCell(data, x, y, width, height, sa);
            Cells.Add(cell);
            return cell;
        }

        public FormCell CreateCell(string data, double x, double y, double width, double height, StringAlignment sa, StringAlignment lineAlignment)
        {
            FormCell cell = new FormCell(data, x, y, width, height, sa, lineAlignment);
            Cells.Add(cell);
            return cell;
        }

        public FormCell CreateCell(string data)
        {
            FormCell cell = new FormCell(data);
            Cells.Add(cell);
            return cell;
        }

        /// <summary>
        /// The size is treated as centimetres and copied into a new cell like the width/height
        /// overloads.
        /// </summary>
        public FormCell CreateCell(string data, double x, double y, SizeF size)
        {
            FormCell cell = new FormCell(data, x, y, size.Width, size.Height);
            Cells.Add(cell);
            return cell;
        }

        public FormCell CreateCell(string data, double x, double y, SizeF size, StringAlignment sa)
        {
            FormCell cell = new FormCell(data, x, y, size.Width, size.Height, sa);
            Cells.Add(cell);
            return cell;
        }

        public FormCell CreateCell(string data, double x, double y, SizeF size, StringAlignment sa, StringAlignment lineAlignment)
        {
            FormCell cell = new FormCell(data, x, y, size.Width, size.Height, sa, lineAlignment);
            Cells.Add(cell);
            return cell;
        }
       
        /// <summary>
        /// prints cells to the printer, on top of the image, if it exists and if the cell location is not outside the image size.
        /// </summary>
        public void Print()
        {
            try
            {
                // Raises QueryPageSettings and PrintPage on the document for each page.
                document.Print();
            }
            catch(InvalidPrinterException printerErr)
            {
                MessageBox.Show("Invalid Printer: " + printerErr.Message, "Crystal Forms");
            }
            catch(Exception e)
            {
                MessageBox.Show(e.Message, "Crystal Forms");
            }
        }

        /// <summary>
        /// Displays the cell collection in the dialog. optionally displays the cell rectangle, viewable cell data, and normal, uppercase, or fixed width letters.
        /// </summary>
        public void PrintPreview()
        {
            // The preview renders through the same PrintPage handler as Print, so it matches
            // printed output.
            printPreview.ShowDialog();
        }
		
        /// <summary>
        /// Produces an image with the cell data drawn on it, use the FormBitmap property to see it.
        /// </summary>
        public void PrintToImage()
        {
            // Nothing is rendered without a source image; FormBitmap keeps any previous result.
            if(this.image == null)
            {
                MessageBox.Show("Bitmap is null.No Image Specified", "Crystal Forms");
                return;
            }

            // Draws on a copy so the source Image stays unchanged; the previous FormBitmap is
            // replaced.
            this.formBitmap = new Bitmap(image);
            Graphics graphics = Graphics.FromImage(formBitmap);
            // Each cell is turned from inches into the image's pixels below: Mono draws strings at
            // unconverted positions under an Inch page unit.
            StringFormat strFormat = new StringFormat();
            strFormat.FormatFlags = StringFormatFlags.NoWrap;
            RectangleF rect = new RectangleF();
            Pen blackPen = new Pen(Brushes.Black, 0);
            SolidBrush fontBrush = new SolidBrush(fontColor);

            foreach(FormCell cell in Cells)
            {
                // ImageX and ImageY are in inches, since they are added after conversion.
                rect = Place(cell, imageX, imageY, graphics.DpiX, graphics.DpiY);

                strFormat.Alignment = cell.StringAlignment;
                strFormat.LineAlignment = cell.LineAlignment;
                // Unlike PrintPage, this path applies the cell's own format flags.
                strFormat.FormatFlags = cell.StringFormatFlags;


                if(printCellRectangle)
                    graphics.DrawRectangle(blackPen, rect.X, rect.Y, rect.Width, rect.Height);

                // Text is drawn in FontColor, as on the printed page.
                if(this.PrintUppercase)
                    graphics.DrawString(cell.Data.ToUpper(), font, fontBrush, rect, strFormat);
                else
                    graphics.DrawString(cell.Data, font, fontBrush, rect, strFormat);
            }
            fontBrush.Dispose();
        }

        #endregion

        /// <summary>
        /// The cell's rectangle in units of which there are perInchX and perInchY to the inch,
        /// placed offsetX and offsetY inches in; the cell's stored values stay unchanged.
        /// </summary>
        private static RectangleF Place(FormCell cell, float offsetX, float offsetY, float perInchX, float perInchY)
        {
            // Example: a cell at X = 5 cm lands at 5 * .3937 ≈ 1.97 in before the offset is added.
            return new RectangleF((cell.RectangleF.X * CENTIMETER_TO_INCH + offsetX) * perInchX,
                (cell.RectangleF.Y * CENTIMETER_TO_INCH + offsetY) * perInchY,
                cell.RectangleF.Width * CENTIMETER_TO_INCH * perInchX,
                cell.RectangleF.Height * CENTIMETER_TO_INCH * perInchY);
        }

        #region Event Handlers

        /// <summary>
        /// Fills document with cells in the cell collection
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void document_PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics graphics = e.Graphics;
            // Each cell is turned from inches into the page's own units, as in PrintToImage: Mono
            // places strings by those whatever the page unit (a preview page's pixels are
            // hundredths of an inch, a printer's page counts in points).
            bool preview = document.PrintController.IsPreview;
            graphics.PageUnit = preview ? GraphicsUnit.Display : GraphicsUnit.Point;
            float unitsPerInch = preview ? 100 : 72;

            // MarginBounds is in hundredths of an inch, so 100 becomes 1.0 in.
            float leftMargin = e.MarginBounds.Left/100f;
            float topMargin = e.MarginBounds.Top/100f;

            StringFormat strFormat = new StringFormat();
            strFormat.FormatFlags = StringFormatFlags.NoWrap;
            RectangleF rect = new RectangleF();
            Pen blackPen = new Pen(Brushes.Black, 0);
            SolidBrush fontBrush = new SolidBrush(fontColor);

            // Every page draws the full cell collection; HasMorePages is never set, so only one
            // page is produced.
            foreach(FormCell cell in cells)
            {
                // Cells are placed relative to the page margins, not the paper edge.
                rect = Place(cell, leftMargin, topMargin, unitsPerInch, unitsPerInch);

                strFormat.Alignment = cell.StringAlignment;
                // Cell format flags are not applied here, so the printed page always uses NoWrap.
                strFormat.LineAlignment = cell.LineAlignment;

                if(printCellRectangle)
                    graphics.DrawRectangle(blackPen, rect.X, rect.Y, rect.Width, rect.Height);
				
                if(PrintUppercase)
                    graphics.DrawString(cell.Data.ToUpper(), font, fontBrush, rect, strFormat);
                else
                    graphics.DrawString(cell.Data, font, fontBrush, rect, strFormat);
            }
            fontBrush.Dispose();
        }

        /// <summary>
        /// adjusts the pagesetup object for each page
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void document_QueryPageSettings(object sender, QueryPageSettingsEventArgs e)
        {
            // Applies the shared PageSettings to each page before it prints.
            e.PageSettings = pageSettings;
        }
        #endregion

    }
}
