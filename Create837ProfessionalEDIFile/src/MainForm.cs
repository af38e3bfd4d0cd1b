/*
 * Builds a sample HIPAA 5010 837 Professional claim as an X12 document tree and shows its EDI text
 * in a small Windows form. Program starts the message loop with Form1, and clicking the create
 * button builds the ISA, GS and ST headers, then calls helper methods that each append one loop
 * under a parent loop passed in: submitter, receiver, billing provider with pay-to, then
 * subscriber with payer and patient, claim and service lines. Output order follows the order in
 * which loops and segments are created, so the trailer loops (SE, GE, IEA) are made last and copy
 * their control numbers from the matching headers. A second button opens a folder above the
 * running executable.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using SolnoVel;
using SolnoVel.Documents;
using SolnoVel.Documents.X12;
using SolnoVel.Documents.X12.IG5010.Segments;

namespace Create837ProfessionalEDIFile
{
    static class Program
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment for COM-based features such as the
        /// clipboard and common dialogs.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // .NET shows the message of an exception a handler leaves (e.g. the licence-expired
            // message); Mono would end the program instead.
            Application.ThreadException += (sender, e) => MessageBox.Show(e.Exception.Message);
            // This must run before any control is created, so it comes before Form1 is
            // constructed.
            Application.EnableVisualStyles();
            // This throws if called after the first window exists, which is why it comes before
            // Form1 is constructed.
            Application.SetCompatibleTextRenderingDefault(false);
            // Blocks until the form closes; button handlers run inside this loop, so an exception
            // they throw reaches the ThreadException handler above.
            Application.Run(new Form1());
        }
    }

    /// <summary>
    /// Keeps no document state between clicks: each click builds a new document and replaces the
    /// text box content.
    /// </summary>
    public class Form1 : Form
    {
        private Button btnSource;
        /// <summary>
        /// Receives the generated EDI text; any previous output is overwritten on each click.
        /// </summary>
        private RichTextBox txtFile;
        private Button btnCreateEDIFile;

        /// <summary>
        /// Designer container for disposable components; InitializeComponent never assigns it, so
        /// it stays null here.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Form1()
        {
            // Controls must exist before the handlers wired up here can fire.
            InitializeComponent();
            // Set this to your purchased License Key or for evaluation purposes, this will show a evaluation EDI file
            PackageLicense.Key = "Enter Serial Here";
        }

        /// <summary>
        /// Builds the whole interchange from scratch on each click and serializes it into txtFile.
        /// </summary>
        private void btnCreateEDIFile_Click(object sender, EventArgs e)
        {
            // Create main document interchange section
            X125010Document interchange = new X125010Document();
            // The trailer segments below set only control numbers, leaving segment, transaction
            // and group counts to these flags.
            interchange.AutoPlaceCorrectNumOfSegments = true;
            interchange.AutoPlaceNumOfTransactions = true;
            interchange.AutoPlaceNumOfFunctionalGroups = true;
            // ISA elements are fixed-width in X12, and values here such as the sender and receiver
            // IDs are shorter, so padding is requested.
            interchange.PadISAElementValues = true;
            // Nesting comes from calling CreateLoop on the parent loop; the string is the loop's
            // label.
            DocumentLoop interchangeHeader = interchange.MainSection.CreateLoop("Interchange Header");

            // Add segment ISA0 - INTERCHANGE CONTROL HEADER
            ISA isa1 = interchangeHeader.CreateSegment<ISA>();
            isa1.AuthorizationInformationQualifier = "00";
            isa1.AuthorizationInformation = "";
            isa1.SecurityInformationQualifier = "00";
            isa1.SecurityInformation = "";
            isa1.InterchangeIDQualifier1 = "ZZ";
            isa1.InterchangeSenderID = "SenderID";
            isa1.InterchangeIDQualifier2 = "ZZ";
            isa1.InterchangeReceiverID = "ReceiverID";
            isa1.InterchangeDate = "030101";    //YYMMDD  format
            isa1.InterchangeTime = "1253";      //HHMM format
            isa1.RepetitionSeparator = "^";
            isa1.InterchangeControlVersionNumber = "00501";
            // Copied into IEA at the end, so a change here carries over to the trailer.
            isa1.InterchangeControlNumber = "000000905";
            isa1.AcknowledgmentRequested = "1";
            isa1.InterchangeUsageIndicator = "T";   //Test: "T",  Production: "P"
            isa1.ComponentElementSeparator = ":";

            // Group: Functional Group Header (GS..GE)
            DocumentLoop functionalHeader = interchangeHeader.CreateLoop("Functional Header");

            GS gs1 = new GS();
            // The segment is added before its fields are set; later assignments still apply
            // because the loop holds this same object.
            functionalHeader.Add(gs1);
            gs1.FunctionalIdentifierCode = "HC";
            gs1.ApplicationSenderCode = "ApplicationSenderCode";
            gs1.ApplicationReceiverCode = "ApplicationReceiverCode";
            gs1.Date = "20150303"; // must be 8 bytes CCYYMMDD format
            gs1.Time = "1424";
            // GE copies this value, keeping the header and trailer numbers equal.
            gs1.GroupControlNumber = "1234";
            gs1.ResponsibleAgencyCode = "X";
            // Matches the implementation reference given to ST; keep both equal when changing
            // versions.
            gs1.VersionReleaseIndustryIdentifierCode = "005010X222";

            // Group: Transaction Set Header (ST..SE)
            // This is where the document sections begin!
            DocumentLoop transactionHeader = functionalHeader.CreateLoop("Transaction Header");

            // Add segment ST
            ST st1 = transactionHeader.CreateSegment<ST>();
            st1.TransactionSetIdentifierCode = "837";
            // SE copies this value, so header and trailer stay paired.
            st1.TransactionSetControlNumber = "0021";
            st1.ImplementationConventionReference = "005010X222";

            // Add segment BHT
            BHT bht1 = transactionHeader.CreateSegment<BHT>();
            bht1.HierarchicalStructureCode = "0019";
            bht1.TransactionSetPurposeCode = "10";
            bht1.ReferenceIdentification = "244579";
            bht1.Date = "20061015";
            bht1.Time = "1023";
            bht1.TransactionTypeCode = "CH";

            // Call order fixes output order: submitter, receiver, billing provider, then
            // subscriber, all before the SE loop.
            AddSubmitter(transactionHeader);
            AddReceiver(transactionHeader);
            AddBillingProvider(transactionHeader);
            AddSubscriber(transactionHeader);

            // Add loop - Ending
            DocumentLoop endOfTransactionSetLoop = transactionHeader.CreateLoop("End Of Transaction");
            // Created after all content loops so SE is written last within the transaction.
            SE se1 = endOfTransactionSetLoop.CreateSegment<SE>();
            se1.TransactionSetControlNumber = st1.TransactionSetControlNumber;

            //  Add loop - End Functional Group
            DocumentLoop endOfGroupLoop1 = functionalHeader.CreateLoop("End Functional Group");
            // Created on the functional group loop after the transaction loop, so GE follows SE.
            GE ge1 = endOfGroupLoop1.CreateSegment<GE>();
            ge1.GroupControlNumber = gs1.GroupControlNumber;

            //  Add loop - End Interchange (ISA/IEA)
            DocumentLoop endOfGroupLoop2 = interchangeHeader.CreateLoop("End Interchange");
            // Created last on the outer loop, so IEA closes the interchange.
            IEA iea1 = endOfGroupLoop2.CreateSegment<IEA>();
            iea1.InterchangeControlNumber = isa1.InterchangeControlNumber;

            // Serializes the entire tree with a new Delimiters instance on each call.
            txtFile.Text =
                interchange.ToEDIString(new Delimiters());
        }

        /// <summary>
        /// Top of the HL chain: ID 1 has no parent, and child code 1 says lower levels follow,
        /// since the subscriber level names ID 1 as its parent.
        /// </summary>
        private void AddBillingProvider(DocumentLoop transactionHeader)
        {
            DocumentLoop bihl = transactionHeader.CreateLoop("2000A BILLING PROVIDER HIERARCHICAL LEVEL");
            HL hl2000a = bihl.CreateSegment<HL>();
            hl2000a.HierarchicalIDNumber = "1";
            hl2000a.HierarchicalLevelCode = "20";
            hl2000a.HierarchicalChildCode = "1";
            PRV prv1 = bihl.CreateSegment<PRV>();
            prv1.ProviderCode = "BI";
            prv1.ReferenceIdentificationQualifier = "PXC";
            prv1.ReferenceIdentification = "203BF0100Y";

            DocumentLoop bpnml = bihl.CreateLoop("2010AA BILLING PROVIDER NAME");
            NM1 nm1 = bpnml.CreateSegment<NM1>();
            nm1.EntityIdentifierCode = "85";
            nm1.EntityTypeQualifier = "2";
            nm1.NameLastOrOrganizationName = "BEN KILDARE SERVICE";
            nm1.IdentificationCodeQualifier = "XX";
            nm1.IdentificationCode = "9876543210";

            N3 n3_1 = bpnml.CreateSegment<N3>();
            n3_1.AddressInformation1 = "234 SEAWAY ST";
            N4 n4_1 = bpnml.CreateSegment<N4>();
            n4_1.CityName = "MIAMI";
            n4_1.StateOrProvinceCode = "FL";
            n4_1.PostalCode = "33111";
            REF ref1 = bpnml.CreateSegment<REF>();
            ref1.ReferenceIdentificationQualifier = "EI";
            ref1.ReferenceIdentification = "587654321";

            // Nested inside 2000A and created after 2010AA, so the pay-to loop follows the billing
            // provider name in the output.
            AddPayToProvider(bihl);
        }

        /// <summary>
        /// Second HL level: ID 2 points to parent 1, and its child code of 1 announces the patient
        /// level below it.
        /// </summary>
        private void AddSubscriber(DocumentLoop transactionHeader)
        {
            DocumentLoop shl = transactionHeader.CreateLoop("2000B SUBSCRIBER HIERARCHICAL LEVEL");
            HL hl2000a = shl.CreateSegment<HL>();
            hl2000a.HierarchicalIDNumber = "2";
            hl2000a.HierarchicalParentIDNumber = "1";
            hl2000a.HierarchicalLevelCode = "22";
            hl2000a.HierarchicalChildCode = "1";
            SBR sbr1 = shl.CreateSegment<SBR>();
            sbr1.PayerResponsibilitySequenceNumberCode = "P";
            sbr1.ReferenceIdentification = "2222-SJ";
            sbr1.ClaimFilingIndicatorCode = "CI";
            // Order here sets the output order: subscriber name, then payer name, then the nested
            // patient level.
            AddSubscriberName(shl);
            AddPayerName(shl);
            AddPatient(shl);
        }

        /// <summary>
        /// Last HL level: ID 3 points to parent 2 and has child code 0 because nothing sits beneath
        /// it; new levels must keep IDs unique and parents matching.
        /// </summary>
        private void AddPatient(DocumentLoop loop2000B)
        {
            DocumentLoop phl = loop2000B.CreateLoop("2000C PATIENT HIERARCHICAL LEVEL");
            HL hl1 = phl.CreateSegment<HL>();
            hl1.HierarchicalIDNumber = "3";
            hl1.HierarchicalParentIDNumber = "2";
            hl1.HierarchicalLevelCode = "23";
            hl1.HierarchicalChildCode = "0";
            PAT pat1 = phl.CreateSegment<PAT>();
            pat1.IndividualRelationshipCode = "19";

            DocumentLoop phnml = phl.CreateLoop("2010CA PATIENT NAME");
            NM1 nm1_3 = phnml.CreateSegment<NM1>();
            nm1_3.EntityIdentifierCode = "QC";
            nm1_3.EntityTypeQualifier = "1";
            nm1_3.NameLastOrOrganizationName = "SMITH";
            nm1_3.FirstName = "TED";

            N3 n3 = phnml.CreateSegment<N3>();
            n3.AddressInformation1 = "236 N MAIN ST";
            N4 n4 = phnml.CreateSegment<N4>();
            n4.CityName = "MIAMI";
            n4.StateOrProvinceCode = "FL";
            n4.PostalCode = "33413";
            DMG dmg = phnml.CreateSegment<DMG>();
            dmg.DateTimePeriodFormatQualifier = "D8";
            dmg.DateTimePeriod = "19730501";
            dmg.GenderCode = "M";

            // The claim hangs under the patient level, so it is written after the patient name,
            // address and demographics.
            AddClaim(phl);
        }

        /// <summary>
        /// Adds one claim loop with its reference and diagnosis segments, then the service lines
        /// beneath it.
        /// </summary>
        private static void AddClaim(DocumentLoop loop2000C)
        {
            // Claim - Loop 2300
            DocumentLoop clml = loop2000C.CreateLoop("2300 CLAIM INFORMATION");
            CLM clm = clml.CreateSegment<CLM>();
            clm.ClaimSubmitterIdentifier = "26463774";
            // The claim total must equal the sum of the service lines: two lines of 40 from
            // AddServiceLine give 80.
            clm.MonetaryAmount = "80";
            clm.HealthCareServiceLocation.FacilityCodeValue = "11";
            clm.HealthCareServiceLocation.FacilityCodeQualifier = "B";
            clm.HealthCareServiceLocation.ClaimFrequencyTypeCode = "1";
            clm.YesNoConditionOrResponseCode1 = "Y";
            clm.AssignmentOrPlanParticipationCode = "A";
            clm.YesNoConditionOrResponseCode2 = "Y";
            clm.ReleaseOfInformationCode = "I";

            // Add REF segment
            REF ref1 = clml.CreateSegment<REF>();
            ref1.ReferenceIdentificationQualifier = "D9";
            ref1.ReferenceIdentification = "17312345600006351";

            // Add HI code segment
            HI hi = clml.CreateSegment<HI>();
            // Two diagnosis composites are filled; each service line refers to the first one
            // through its pointer of 1.
            hi.HealthCareCodeInformation1.CodeListQualifierCode = "BK";
            hi.HealthCareCodeInformation1.IndustryCode1 = "0340";
            hi.HealthCareCodeInformation2.CodeListQualifierCode = "BF";
            hi.HealthCareCodeInformation2.IndustryCode1 = "V7389";

            // Service line - Loop 2400
            AddServiceLine(clml);
        }

        /// <summary>
        /// Adds one service line loop per iteration under the claim loop.
        /// </summary>
        private static void AddServiceLine(DocumentLoop loop2300)
        {
            // Repeat below for 2 procedure codes
            for (int i = 1; i < 3; i++)
            {
                // Runs for i = 1 and 2, giving two sibling service line loops in that order.
                DocumentLoop sln = loop2300.CreateLoop("2400 SERVICE LINE NUMBER");
                LX lx = sln.CreateSegment<LX>();
                // Service lines are numbered 1 and 2 from the loop counter, so changing the bounds
                // renumbers them.
                lx.AssignedNumber = i.ToString();
                SV1 sv1 = sln.CreateSegment<SV1>();
                sv1.CompositeMedicalProcedureIdentifier.ProductServiceIDQualifier = "HC";
                sv1.CompositeMedicalProcedureIdentifier.ProductServiceID1 = "99213";
                // Each line charges 40; with two lines the total of 80 must match the claim amount
                // in AddClaim.
                sv1.MonetaryAmount1 = "40";
                sv1.UnitOrBasisForMeasurementCode = "UN";
                sv1.Quantity = "1";
                sv1.CompositeDiagnosticCodePointer.DiagnosisCodePointer1 = "1";
                DTP dtp = sln.CreateSegment<DTP>();
                dtp.DateTimeQualifier = "472";
                dtp.DateTimePeriodFormatQualifier = "D8";
                dtp.DateTimePeriod = "20061003";
            }
        }

        /// <summary>
        /// Adds the subscriber name loop with demographics inside the given subscriber level.
        /// </summary>
        private static void AddSubscriberName(DocumentLoop loop2000B)
        {
            // Create next loop
            DocumentLoop l2010ba = loop2000B.CreateLoop("2010BA SUBSCRIBER NAME");
            NM1 nm1 = l2010ba.CreateSegment<NM1>();
            nm1.EntityIdentifierCode = "IL";
            nm1.EntityTypeQualifier = "1";
            nm1.NameLastOrOrganizationName = "Smith";
            nm1.FirstName = "Jane";
            nm1.IdentificationCodeQualifier = "MI";
            nm1.IdentificationCode = "JS00111223333";
            // Add next segment
            DMG dmg = l2010ba.CreateSegment<DMG>();
            dmg.DateTimePeriodFormatQualifier = "D8";
            dmg.DateTimePeriod = "19430501";
            dmg.GenderCode = "F";
        }
        /// <summary>
        /// Adds the payer name loop after the subscriber name loop, within the same subscriber
        /// level.
        /// </summary>
        private static void AddPayerName(DocumentLoop loop2000B)
        {
            // Create next loop
            DocumentLoop l2010bb = loop2000B.CreateLoop("2010BB PAYER NAME");
            NM1 nm1 = l2010bb.CreateSegment<NM1>();
            nm1.EntityIdentifierCode = "PR";
            nm1.EntityTypeQualifier = "2";
            nm1.NameLastOrOrganizationName = "KEY INSURANCE COMPANY";
            nm1.IdentificationCodeQualifier = "PI";
            nm1.IdentificationCode = "999996666";
            // Add next segment
            REF ref1 = l2010bb.CreateSegment<REF>();
            ref1.ReferenceIdentificationQualifier = "G2";
            ref1.ReferenceIdentification = "KA6663";
        }
        /// <summary>
        /// Adds the pay-to loop under the billing provider level passed in; it carries an entity
        /// code and address but no name or ID.
        /// </summary>
        private void AddPayToProvider(DocumentLoop billingProviderHLLevel)
        {
            DocumentLoop l2010ab = billingProviderHLLevel.CreateLoop(
                "2010AB PAY-TO ADDRESS NAME");
            NM1 nm1 = l2010ab.CreateSegment<NM1>();
            nm1.EntityIdentifierCode = "87";
            nm1.EntityTypeQualifier = "2";
            N3 n3_1 = l2010ab.CreateSegment<N3>();
            n3_1.AddressInformation1 = "2345 OCEAN BLVD";
            N4 n4_1 = l2010ab.CreateSegment<N4>();
            n4_1.CityName = "MIAMI";
            n4_1.StateOrProvinceCode = "FL";
            n4_1.PostalCode = "33111";
        }

        /// <summary>
        /// Adds the submitter name and contact segments directly under the transaction, ahead of
        /// the receiver.
        /// </summary>
        private void AddSubmitter(DocumentLoop transactionHeader)
        {
            DocumentLoop l1000a = transactionHeader.CreateLoop("1000A SUBMITTER NAME");
            NM1 nm1_11 = l1000a.CreateSegment<NM1>();
            nm1_11.EntityIdentifierCode = "41";
            nm1_11.EntityTypeQualifier = "2";
            nm1_11.NameLastOrOrganizationName = "PREMIER BILLING SERVICE";
            nm1_11.IdentificationCodeQualifier = "46";
            nm1_11.IdentificationCode = "TGJ23";

            // Run PER segment for L1000A
            PER per = l1000a.CreateSegment<PER>();
            per.ContactFunctionCode = "IC";
            per.ContactName = "JERRY";
            per.CommunicationNumberQualifier1 = "TE";
            per.CommunicationNumber1 = "3055552222";
            per.CommunicationNumberQualifier2 = "EX";
            per.CommunicationNumber2 = "231";
        }

        /// <summary>
        /// Adds the receiver name loop directly under the transaction, after the submitter.
        /// </summary>
        private void AddReceiver(DocumentLoop transactionHeader)
        {
            // Create loop
            DocumentLoop l1000b = transactionHeader.CreateLoop("1000B RECEIVER NAME");
            NM1 nm1_01 = l1000b.CreateSegment<NM1>();
            nm1_01.EntityIdentifierCode = "40";
            nm1_01.EntityTypeQualifier = "2";
            nm1_01.NameLastOrOrganizationName = "KEY INSURANCE COMPANY";
            nm1_01.IdentificationCodeQualifier = "46";
            nm1_01.IdentificationCode = "66783JJT";
        }

        private void btnSource_Click(object sender, EventArgs e)
        {
            // Open source code directory
            string sourcePath = Assembly.GetExecutingAssembly().Location;
            // The assembly file path is treated as a directory, so the first Parent is the folder
            // that holds the executable.
            DirectoryInfo di1 = new DirectoryInfo(sourcePath);
            // For a path such as X\A\B\app.exe this yields X, two levels above the executable's
            // folder.
            DirectoryInfo di2 = di1.Parent.Parent.Parent;
            // Passing a folder path makes the shell open it in its default file browser.
            Process.Start(di2.FullName);
        }

        protected override void Dispose(bool disposing)
        {
            // Only when disposing from code and the container exists; base.Dispose then releases
            // the form and its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while the controls are configured and resumed once at the end;
        /// btnSource anchors top-right and txtFile to all four sides, so both follow resizing.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnSource = new System.Windows.Forms.Button();
            this.txtFile = new System.Windows.Forms.RichTextBox();
            this.btnCreateEDIFile = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnSource
            // 
            this.btnSource.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSource.Location = new System.Drawing.Point(513, 6);
            this.btnSource.Name = "btnSource";
            this.btnSource.Size = new System.Drawing.Size(84, 23);
            this.btnSource.TabIndex = 7;
            this.btnSource.Text = "Source Code";
            this.btnSource.UseVisualStyleBackColor = true;
            this.btnSource.Click += new System.EventHandler(this.btnSource_Click);
            // 
            // txtFile
            // 
            this.txtFile.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFile.Location = new System.Drawing.Point(6, 35);
            this.txtFile.Name = "txtFile";
            this.txtFile.Size = new System.Drawing.Size(593, 406);
            this.txtFile.TabIndex = 6;
            this.txtFile.Text = "";
            // 
            // btnCreateEDIFile
            // 
            this.btnCreateEDIFile.Location = new System.Drawing.Point(6, 6);
            this.btnCreateEDIFile.Name = "btnCreateEDIFile";
            this.btnCreateEDIFile.Size = new System.Drawing.Size(113, 23);
            this.btnCreateEDIFile.TabIndex = 5;
            this.btnCreateEDIFile.Text = "Create 837 File";
            this.btnCreateEDIFile.UseVisualStyleBackColor = true;
            this.btnCreateEDIFile.Click += new System.EventHandler(this.btnCreateEDIFile_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(603, 453);
            this.Controls.Add(this.btnSource);
            this.Controls.Add(this.txtFile);
            this.Controls.Add(this.btnCreateEDIFile);
            this.Name = "Form1";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Create HIPAA 5010 837 Professional EDI File";
            this.ResumeLayout(false);

        }
    }
}
