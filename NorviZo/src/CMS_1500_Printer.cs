/*
 * A WinForms user control that loads two sample CMS-1500 claim records into a CMS1500Form and lets
 * the user print, preview or set up pages for them. The constructor builds the child controls
 * first, then adds the data. It then points the print dialog, the preview dialog, the page-setup
 * dialog and the embedded preview control at the single PrintDocument the form object exposes.
 * Each button handler opens one of those dialogs or calls Print on the form object.
 */
using SolnoVel;
using SolnoVel.PrinterForms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;

namespace NorviZo.UserControls
{
    public class CMS_1500_Printer : UserControl
    {
        private PrintDialog printDialog;
        private PrintPreviewDialog printPreviewDialog;
        private PageSetupDialog pageSetupDialog;
        private PrintPreviewControl ppc;
        private Button btnPrintDialog;
        private Button btnPrintPreview;
        private Button btnPageSetup;
        private Button btnPrint;
        private Label label1;
        private LinkLabel lnk;

        /// <summary>
        /// Created during field initialization, before the constructor body runs, so it already
        /// exists when data is added and the dialogs are wired.
        /// </summary>
        private CMS1500Form cmsForm = new CMS1500Form();

        private IContainer components = null;

        public CMS_1500_Printer()
        {
            InitializeComponent();
            // Each GenerateTestData call builds a new object, so the two entries hold equal values
            // but are separate instances.
            cmsForm.Data.Add(GenerateTestData());
            cmsForm.Data.Add(GenerateTestData());
            cmsForm.BeforePrint += cmsForm_BeforePrint;
            // All four consumers share one PrintDocument, so page and printer settings changed in
            // one dialog are the ones the others show or use.
            printDialog.Document = cmsForm.PrintDocument;
            printPreviewDialog.Document = cmsForm.PrintDocument;
            pageSetupDialog.Document = cmsForm.PrintDocument;            
            ppc.Document = cmsForm.PrintDocument;
        }

        private void btnPrintDialog_Click(object sender, EventArgs e)
        {           
            // PrintDialog only edits the shared document's printer settings; it sends nothing to
            // the printer itself.
            printDialog.ShowDialog();
        }

        private void btnPrintPreview_Click(object sender, EventArgs e)
        {            
            printPreviewDialog.ShowDialog();
        }

        private void btnPageSetup_Click(object sender, EventArgs e)
        {            
            pageSetupDialog.ShowDialog();            
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {           
            // Printing goes through the form object rather than through any of the dialogs.
            cmsForm.Print();
        }

        private void cmsForm_BeforePrint(object sender, FormEventArgs e)
        {
        }

        /// <summary>
        /// Returns one fully populated record; every date field takes DateTime.Today, so the sample
        /// dates change with the day it runs.
        /// </summary>
        private CMSFormData GenerateTestData()
        {
            CMSFormData data = new CMSFormData();

            data.BoxHeader = "All Practice" + Environment.NewLine + "New York";
            data.Box1A = true;
            data.Box1Aa = "Insured ID Number";
            data.Box2 = "Jane Doe";
            data.Box3A = DateTime.Today;
            data.Box3C = true;
            data.Box4 = "Same As Patient";
            data.Box5A = "123 Washington Avenue";
            data.Box5B = "SpringField";
            data.Box5C = "IL";
            data.Box5D = "12345";
            data.Box5E = "2122323321";
            data.Box6A = true;
            data.Box7A = "Same";
            data.Box10Ab = true;
            data.Box10Bb = true;
            data.Box10Cb = true;
            data.Box11 = "99999";
            data.Box11A = DateTime.Today;
            data.Box11Ac = true;
            data.Box11Db = true;
            data.Box12A = "PATIENT SIGNATURE ON FILE";
            data.Box13 = "SINGATURE ON FILE";
            data.Box14A = DateTime.Today;
            data.Box15B = DateTime.Today;
            data.Box16A = DateTime.Today;
            data.Box16B = DateTime.Today;
            data.Box17 = "Doctor Smith";
            data.Box17B = "12345";
            data.Box18A = DateTime.Today;
            data.Box18B = DateTime.Today;
            data.Box20Aa = true;
            data.Box20B = 12342;
            data.Box21A = "90210";
            data.Box21B = "90211";
            data.Box21C = "90212";
            data.Box21D = "90213";
            data.Box23 = "None";
            data.Box25A = "123-12-3334";
            data.Box25C = true;
            data.Box26 = "9383333";
            data.Box27A = true;
            data.Box28 = 1024;
            data.Box29 = 456;
            // Box30 is set to null explicitly rather than left unassigned.
            data.Box30 = null;
            data.Box32 = "742 Evergreen Terrace" + Environment.NewLine + "Springfield IL 9999";
            data.Box32A = "99999";
            data.Box33 = "Joe Doe Therapy" + Environment.NewLine + "Springfield IL 9999";
            data.Box33A = "99999";
            data.Box33C = "1233233333";

            // Box24 on the record is a collection; this builds its only entry.
            Box24 b24 = new Box24();
            b24.Box24Aa = System.DateTime.Today;
            b24.Box24Ab = System.DateTime.Today;
            b24.Box24B = "11";
            b24.Box24D = "99990";
            b24.Box24Mod1 = "AH";
            b24.Box24Mod2 = "AH";
            b24.Box24Mod3 = "AH";
            b24.Box24Mod4 = "AH";
            b24.Box24E = "1";
            b24.Box24F = 125;
            b24.Box24G = "1";
            data.Box24.Add(b24);

            return data;
        }

        private void lnk_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://www.edicomponents.example/cms1500form/");
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so this branch is skipped and only the
            // base disposal runs.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the buttons in a row at y=50 and anchors the preview control on all four sides,
        /// so it grows and shrinks with the user control.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CMS_1500_Printer));
            printDialog = new PrintDialog();
            printPreviewDialog = new PrintPreviewDialog();
            pageSetupDialog = new PageSetupDialog();
            ppc = new PrintPreviewControl();
            btnPrintDialog = new Button();
            btnPrintPreview = new Button();
            btnPageSetup = new Button();
            btnPrint = new Button();
            label1 = new Label();
            lnk = new LinkLabel();
            SuspendLayout();

            printDialog.UseEXDialog = true;

            printPreviewDialog.AutoScrollMargin = new Size(0, 0);
            printPreviewDialog.AutoScrollMinSize = new Size(0, 0);
            printPreviewDialog.ClientSize = new Size(400, 300);
            printPreviewDialog.Enabled = true;
            printPreviewDialog.Icon = (Icon)resources.GetObject("printPreviewDialog.Icon");
            printPreviewDialog.Name = "printPreviewDialog";
            printPreviewDialog.Visible = false;

            ppc.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            ppc.Location = new Point(14, 96);
            ppc.Name = "ppc";
            ppc.Size = new Size(1008, 501);
            ppc.TabIndex = 19;

            btnPrintDialog.Location = new Point(192, 50);
            btnPrintDialog.Name = "btnPrintDialog";
            btnPrintDialog.Size = new Size(171, 25);
            btnPrintDialog.TabIndex = 0;
            btnPrintDialog.Text = "Print Dialog";
            btnPrintDialog.UseVisualStyleBackColor = true;
            btnPrintDialog.Click += btnPrintDialog_Click;

            btnPrintPreview.Location = new Point(371, 50);
            btnPrintPreview.Name = "btnPrintPreview";
            btnPrintPreview.Size = new Size(171, 25);
            btnPrintPreview.TabIndex = 1;
            btnPrintPreview.Text = "Print Preview";
            btnPrintPreview.UseVisualStyleBackColor = true;
            btnPrintPreview.Click += btnPrintPreview_Click;

            btnPageSetup.Location = new Point(549, 50);
            btnPageSetup.Name = "btnPageSetup";
            btnPageSetup.Size = new Size(171, 25);
            btnPageSetup.TabIndex = 2;
            btnPageSetup.Text = "Page Setup";
            btnPageSetup.UseVisualStyleBackColor = true;
            btnPageSetup.Click += btnPageSetup_Click;

            btnPrint.Location = new Point(14, 50);
            btnPrint.Name = "btnPrint";
            btnPrint.Size = new Size(171, 25);
            btnPrint.TabIndex = 3;
            btnPrint.Text = "Send directly to printer";
            btnPrint.UseVisualStyleBackColor = true;
            btnPrint.Click += btnPrint_Click;

            label1.AutoSize = true;
            label1.Location = new Point(10, 12);
            label1.Name = "label1";
            label1.Size = new Size(389, 14);
            label1.TabIndex = 4;
            label1.Text = "Place a CMS-1500 Form in your printer before printing any documents";

            lnk.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lnk.AutoSize = true;
            lnk.Font = new Font("Tahoma", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lnk.LinkColor = Color.FromArgb(128, 128, 255);
            lnk.Location = new Point(710, 12);
            lnk.Name = "lnk";
            lnk.Size = new Size(295, 18);
            lnk.TabIndex = 40;
            lnk.TabStop = true;
            lnk.Text = "Find Out More About CMS 1500 Component";
            lnk.LinkClicked += lnk_LinkClicked;

            AutoScaleDimensions = new SizeF(7f, 14f);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(lnk);
            Controls.Add(ppc);
            Controls.Add(label1);
            Controls.Add(btnPrint);
            Controls.Add(btnPageSetup);
            Controls.Add(btnPrintPreview);
            Controls.Add(btnPrintDialog);
            Font = new Font("Tahoma", 9f);
            Name = "CMS_1500_Printer";
            Size = new Size(1036, 610);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
