/*
 * Builds one fixed 5010 transaction set 270 in memory when the button is clicked, shows its EDI
 * text in a rich text box and loads the same text into a document viewer. The click handler nests
 * loops for the interchange, the functional group, the transaction and three hierarchical levels,
 * filling each segment from literal values. Each envelope is closed by a trailer whose control
 * number is copied from its header. The text then passes from the text box through a shared file
 * loader into the viewer, and any exception on the way ends in a message box. The designer method
 * lays out the controls and wires both event handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using SolnoVel;
using SolnoVel.Docs.x5010;
using GE = SolnoVel.Documents.X12.IG5010.Segments.GE;
using GS = SolnoVel.Documents.X12.IG5010.Segments.GS;
using IEA = SolnoVel.Documents.X12.IG5010.Segments.IEA;
using ISA = SolnoVel.Documents.X12.IG5010.Segments.ISA;
using SE = SolnoVel.Documents.X12.IG5010.Segments.SE;
using ST = SolnoVel.Documents.X12.IG5010.Segments.ST;
using SolnoVel.UI.Winforms.Controls;

namespace NorviZo.UserControls
{
    /// <summary>
    /// A user control with no public members beyond its constructor; all of its work happens in the
    /// two event handlers wired by InitializeComponent.
    /// </summary>
    public class Create_5010_270_File : UserControl
    {
        private RichTextBox txtFile;
        private MaterialSkin.Controls.MaterialRaisedButton btnCreateEDIFile;
        private EDIDocumentViewer ediDocumentViewer;
        private LinkLabel lnk;
        /// <summary>
        /// Created once with the control and reused on every click; each click overwrites its data
        /// string before calling Load.
        /// </summary>
        private EDIFileLoader ediFileLoader = new EDIFileLoader();
        private IContainer components = null;
        
        /// <summary>
        /// InitializeComponent must run first: it creates every child control and attaches the
        /// Click and LinkClicked handlers, so until it runs the control fields are null.
        /// </summary>
        public Create_5010_270_File()
        {
            InitializeComponent();
        }

        private void btnCreateEDIFile_Click(object source, EventArgs e)
        {
            try
            {
                // A new document is built on each click, so repeated clicks replace the output
                // instead of adding segments to an earlier document.
                Typed5010Document document = new Typed5010Document();

                // The SE, GE and IEA trailers below are given only their control numbers, so the
                // counts those trailers carry are left to these three flags.
                document.AutoPlaceCorrectNumOfSegments = true;
                document.AutoPlaceNumOfTransactions = true;
                document.AutoPlaceNumOfFunctionalGroups = true;

                document.PadISAElementValues = true;

                // Create the ISA Loop
                DocumentLoop isaLoop = document.MainSection.CreateLoop("Interchange Header");

                // Create the ISA Segment in the ISA Loop
                ISA isa = isaLoop.CreateSegment<ISA>();
                isa.AuthorizationInformationQualifier = "00";
                isa.AuthorizationInformation = "";
                isa.SecurityInformationQualifier = "00";
                isa.SecurityInformation = "";
                isa.InterchangeIDQualifier1 = "ZZ";
                isa.InterchangeSenderID = "SenderID";
                isa.InterchangeIDQualifier2 = "ZZ";
                isa.InterchangeReceiverID = "ReceiverID";
                isa.InterchangeDate = "030101";
                isa.InterchangeTime = "1253";
                isa.RepetitionSeparator = "^";
                isa.InterchangeControlVersionNumber = "00501";
                isa.InterchangeControlNumber = "000000905";
                isa.AcknowledgmentRequested = "1";
                isa.InterchangeUsageIndicator = "T";
                isa.ComponentElementSeparator = ":";

                // Create the Functional Group
                DocumentLoop functionalGroupHeaderLoop = isaLoop.CreateLoop("Functional Header");
                // The version code set here is the same literal as the ST implementation reference
                // below; change both together.
                GS functionGroupHeaderSegment = functionalGroupHeaderLoop.CreateSegment<GS>();
                functionGroupHeaderSegment.FunctionalIdentifierCode = "HS";
                functionGroupHeaderSegment.ApplicationSenderCode = "ApplicationSenderCode";
                functionGroupHeaderSegment.ApplicationReceiverCode = "ApplicationReceiverCode";
                functionGroupHeaderSegment.Date = "20150303";
                functionGroupHeaderSegment.Time = "1424";
                functionGroupHeaderSegment.GroupControlNumber = "1234";
                functionGroupHeaderSegment.ResponsibleAgencyCode = "X";
                functionGroupHeaderSegment.VersionReleaseIndustryIdentifierCode = "005010X279";

                // Create the Transaction Set
                DocumentLoop transactionHeaderLoop = functionalGroupHeaderLoop.CreateLoop("Transaction Header");
                ST transactionHeaderSegment = transactionHeaderLoop.CreateSegment<ST>();
                transactionHeaderSegment.TransactionSetIdentifierCode = "270";
                // Equal to the group control number by value only; the two are separate literals,
                // and the SE trailer copies this one.
                transactionHeaderSegment.TransactionSetControlNumber = "1234";
                transactionHeaderSegment.ImplementationConventionReference = "005010X279";

                BHT bht = transactionHeaderLoop.CreateSegment<BHT>();
                bht.HierarchicalStructureCode = "0022";
                bht.TransactionSetPurposeCode = "13";
                bht.ReferenceIdentification = "10001234";
                bht.Date = "20060501";
                bht.Time = "1319";

                // Information Source Loop
                DocumentLoop informationSourceLoop = transactionHeaderLoop.CreateLoop("INFORMATION SOURCE LEVEL");

                // The three hierarchical loops are siblings under the transaction loop, not nested
                // in each other, so parentage exists only in the HL numbers: ID 1 has no parent, 2
                // points to 1 and 3 points to 2.
                HL informationSourceLevel = informationSourceLoop.CreateSegment<HL>();
                informationSourceLevel.HierarchicalIDNumber = "1";
                informationSourceLevel.HierarchicalLevelCode = "20";
                // The child code is "1" on the two levels that have a level under them and "0" on
                // the last; adding or removing a level means updating these codes and the parent
                // IDs together.
                informationSourceLevel.HierarchicalChildCode = "1";

                DocumentLoop senderNameLoop = informationSourceLoop.CreateLoop("INFORMATION SOURCE NAME");

                NM1 sender = senderNameLoop.CreateSegment<NM1>();
                sender.EntityIdentifierCode = "PR";
                sender.EntityTypeQualifier = "2";
                sender.NameLastOrOrganizationName = "ABC COMPANY";
                sender.IdentificationCodeQualifier = "PI";
                sender.IdentificationCode = "842610001";

                // Information Receiver Loop
                DocumentLoop informationReceiverLoop = transactionHeaderLoop.CreateLoop("INFORMATION RECEIVER LEVEL");

                HL receiverSourceLevel = informationReceiverLoop.CreateSegment<HL>();
                receiverSourceLevel.HierarchicalIDNumber = "2";
                receiverSourceLevel.HierarchicalParentIDNumber = "1";
                receiverSourceLevel.HierarchicalLevelCode = "21";
                receiverSourceLevel.HierarchicalChildCode = "1";

                DocumentLoop receiverNameLoop = informationReceiverLoop.CreateLoop("INFORMATION RECEIVER NAME");

                NM1 receiver = receiverNameLoop.CreateSegment<NM1>();
                receiver.EntityIdentifierCode = "1P";
                receiver.EntityTypeQualifier = "2";
                receiver.NameLastOrOrganizationName = "BONE AND JOINT CLINIC";
                receiver.IdentificationCodeQualifier = "SV";
                receiver.IdentificationCode = "2000035";

                // Subscriber Level Loop
                DocumentLoop subscriberLevelLoop = transactionHeaderLoop.CreateLoop("SUBSCRIBER LEVEL");

                HL subscriberLevelSourceLevel = subscriberLevelLoop.CreateSegment<HL>();
                subscriberLevelSourceLevel.HierarchicalIDNumber = "3";
                subscriberLevelSourceLevel.HierarchicalParentIDNumber = "2";
                subscriberLevelSourceLevel.HierarchicalLevelCode = "22";
                // The last level in the chain, so its child code is "0" while the trace, name,
                // demographic, date and inquiry segments hang under it.
                subscriberLevelSourceLevel.HierarchicalChildCode = "0";

                TRN eligibilityInquiryTraceNumber = subscriberLevelLoop.CreateSegment<TRN>();
                eligibilityInquiryTraceNumber.TraceTypeCode = "1";
                eligibilityInquiryTraceNumber.ReferenceIdentification1 = "93175-012547";
                eligibilityInquiryTraceNumber.OriginatingCompanyIdentifier = "9877281234";

                DocumentLoop subscriberNameLoop = subscriberLevelLoop.CreateLoop("SUBSCRIBER NAME");

                NM1 subscriber = subscriberNameLoop.CreateSegment<NM1>();
                subscriber.EntityIdentifierCode = "IL";
                subscriber.EntityTypeQualifier = "1";
                subscriber.NameLastOrOrganizationName = "SMITH";
                subscriber.FirstName = "ROBERT";
                subscriber.IdentificationCodeQualifier = "MI";
                subscriber.IdentificationCode = "11122333301";

                DMG subscriberBirthday = subscriberNameLoop.CreateSegment<DMG>();
                subscriberBirthday.DateTimePeriodFormatQualifier = "D8";
                subscriberBirthday.DateTimePeriod = "19430519";

                DTP serviceDate = subscriberNameLoop.CreateSegment<DTP>();
                serviceDate.DateTimeQualifier = "291";
                serviceDate.DateTimePeriodFormatQualifier = "D8";
                serviceDate.DateTimePeriod = "20060501";

                // Eligibility Or Benefit Loop
                DocumentLoop eligibilityOrBenefitLoop = subscriberNameLoop.CreateLoop("SUBSCRIBER ELIGIBILITY OR BENEFIT INQUIRY");

                EQ eligibilityInquiry = eligibilityOrBenefitLoop.CreateSegment<EQ>();
                eligibilityInquiry.ServiceTypeCode = "30";

                // Tansaction Loop End
                DocumentLoop transactionLoopEnd = transactionHeaderLoop.CreateLoop("End Of Transaction");

                SE transactionEnd = transactionLoopEnd.CreateSegment<SE>();
                // Copied rather than retyped so the trailer always matches the header's control
                // number.
                transactionEnd.TransactionSetControlNumber = transactionHeaderSegment.TransactionSetControlNumber;

                // Functional Group Loop End
                DocumentLoop functionalGroupEnd = functionalGroupHeaderLoop.CreateLoop("End Functional Group");

                GE functionalGroupEndSeg = functionalGroupEnd.CreateSegment<GE>();
                // Same pattern as the transaction trailer: the group trailer takes its control
                // number from the GS segment.
                functionalGroupEndSeg.GroupControlNumber = functionGroupHeaderSegment.GroupControlNumber;

                // ISA Loop End
                DocumentLoop isaLoopEnd = isaLoop.CreateLoop("End Interchange");

                IEA isaLoopEndSeg = isaLoopEnd.CreateSegment<IEA>();
                // The interchange trailer takes the ISA control number, closing the outermost
                // envelope built at the start.
                isaLoopEndSeg.InterchangeControlNumber = isa.InterchangeControlNumber;

                // Load Document into a string
                txtFile.Text = document.ToEDIString(new Delimiters());

                // Use EDIFileLoader to load the document into the EDIDocumentViewer
                ediFileLoader.EDIDataString = txtFile.Text;
                // The loader parses the string just written rather than the in-memory document, so
                // the viewer shows what the serialized text reads back as.
                ediDocumentViewer.LoadDocument(ediFileLoader.Load());
            }
            catch (Exception err)
            {
                // Catches every exception from building, serializing, parsing or loading, and
                // shows only its message text.
                MessageBox.Show(err.Message, "DorreNor EDI Library");
            }
        }

        private void lnk_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Hands a fixed web address to the shell, which opens it in the default handler; the
            // form's state plays no part.
            System.Diagnostics.Process.Start("http://www.dorrenor.com/products/edi-library/typed-document/");
        }

        protected override void Dispose(bool disposing)
        {
            // Only the container is released here; the child controls are in the Controls
            // collection and are disposed by the base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while all four controls are configured and resumed once at the end,
        /// so resizing happens in one pass. The text box is anchored top, bottom and left, so it
        /// keeps its width, while the viewer is also anchored right and takes up any extra width
        /// when the control grows.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.txtFile = new RichTextBox();
            this.btnCreateEDIFile = new MaterialSkin.Controls.MaterialRaisedButton();
            this.ediDocumentViewer = new EDIDocumentViewer();
            this.lnk = new LinkLabel();
            this.SuspendLayout();
            // 
            // txtFile
            // 
            this.txtFile.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left));
            this.txtFile.BorderStyle = BorderStyle.FixedSingle;
            this.txtFile.Location = new Point(14, 72);
            this.txtFile.Name = "txtFile";
            this.txtFile.Size = new Size(623, 552);
            this.txtFile.TabIndex = 2;
            this.txtFile.Text = "";
            // 
            // btnCreateEDIFile
            // 
            this.btnCreateEDIFile.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btnCreateEDIFile.BackColor = Color.Transparent;
            this.btnCreateEDIFile.Depth = 0;
            this.btnCreateEDIFile.Icon = null;
            this.btnCreateEDIFile.Location = new Point(14, 17);
            this.btnCreateEDIFile.MouseState = MaterialSkin.MouseState.HOVER;
            this.btnCreateEDIFile.Name = "btnCreateEDIFile";
            this.btnCreateEDIFile.Primary = true;
            this.btnCreateEDIFile.Size = new Size(299, 41);
            this.btnCreateEDIFile.TabIndex = 7;
            this.btnCreateEDIFile.Text = "Create 270 File";
            this.btnCreateEDIFile.UseVisualStyleBackColor = false;
            this.btnCreateEDIFile.Click += new EventHandler(this.btnCreateEDIFile_Click);
            // 
            // ediDocumentViewer
            // 
            this.ediDocumentViewer.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right));
            this.ediDocumentViewer.Location = new Point(645, 72);
            this.ediDocumentViewer.Name = "ediDocumentViewer";
            this.ediDocumentViewer.Size = new Size(332, 552);
            this.ediDocumentViewer.TabIndex = 5;
            // 
            // lnk
            // 
            this.lnk.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.lnk.AutoSize = true;
            this.lnk.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lnk.LinkColor = Color.FromArgb(128, 128, 255);
            this.lnk.Location = new Point(710, 27);
            this.lnk.Name = "lnk";
            this.lnk.Size = new Size(270, 18);
            this.lnk.TabIndex = 26;
            this.lnk.TabStop = true;
            this.lnk.Text = "Find Out More About Typed Documents";
            this.lnk.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnk_LinkClicked);
            // 
            // Create_5010_270_File
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(255, 255, 255);
            this.Controls.Add(this.lnk);
            this.Controls.Add(this.btnCreateEDIFile);
            this.Controls.Add(this.ediDocumentViewer);
            this.Controls.Add(this.txtFile);
            this.Font = new Font("Tahoma", 9F);
            this.Name = "Create_5010_270_File";
            this.Size = new Size(992, 646);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
