/*
 * Builds one fixed sample 5010 837 professional claim as an X12 document tree when the button is
 * clicked, turns it into text, and shows that text both raw and parsed. The click handler creates
 * the interchange, functional group and transaction envelope segments. It then calls one helper
 * per top-level loop. Each helper creates a child loop under the DocumentLoop it is given and
 * fills its segments with literal values, and some helpers call further helpers to nest deeper
 * levels. The order of the calls is the order in which sibling loops are created, and the trailer
 * loops are created only after all content loops. Helpers share no state; only the text box,
 * viewer and loader fields carry the result of a click.
 */
using System;
using System.Windows.Forms;
using SolnoVel;
using SolnoVel.Docs.x5010;
using GE = SolnoVel.Documents.X12.IG5010.Segments.GE;
using GS = SolnoVel.Documents.X12.IG5010.Segments.GS;
using IEA = SolnoVel.Documents.X12.IG5010.Segments.IEA;
using ISA = SolnoVel.Documents.X12.IG5010.Segments.ISA;
using LX = SolnoVel.Documents.X12.IG5010.Segments.LX;
using PS1 = SolnoVel.Documents.X12.IG5010.Segments.PS1;
using REF = SolnoVel.Documents.X12.IG5010.Segments.REF;
using SBR = SolnoVel.Documents.X12.IG5010.Segments.SBR;
using SE = SolnoVel.Documents.X12.IG5010.Segments.SE;
using ST = SolnoVel.Documents.X12.IG5010.Segments.ST;

namespace NorviZo.UserControls
{
    /// <summary>
    /// A WinForms user control whose designer layout puts the generated text on the left and a
    /// tabbed EDI viewer on the right. Every value in the generated document is a literal in the
    /// methods below, so nothing typed into the control feeds into it.
    /// </summary>
    public class Create_5010_837P_From_HCFA_Fields : UserControl
    {
        /// <summary>
        /// Holds the serialized EDI string. It is overwritten on each generation and then read back
        /// as the loader's input, so any edits made in the box before a click are replaced.
        /// </summary>
        private RichTextBox txtFile;
        /// <summary>
        /// Docked to fill the single tab page; it receives whatever the loader parses from the text
        /// box contents.
        /// </summary>
        SolnoVel.UI.Winforms.Controls.EDIDocumentViewer ediDocumentViewer1;
        MaterialSkin.Controls.MaterialRaisedButton btnCreateEDIFile;
        System.Windows.Forms.TabControl tabControl1;
        System.Windows.Forms.TabPage tabPage2;

        /// <summary>
        /// A single loader instance lives as long as the control; each click assigns its
        /// EDIDataString before calling Load.
        /// </summary>
        EDIFileLoader ediFileLoader = new EDIFileLoader();
        /// <summary>
        /// Filled by InitializeComponent and released in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Create_5010_837P_From_HCFA_Fields()
        {
            // Creates the child controls and wires the button's Click event to
            // btnCreateEDIFile_Click, so it must run before any click can happen.
            InitializeComponent();
        }



        /// <summary>
        /// Builds the document top-down: the ISA, GS and ST/BHT headers first, then the submitter,
        /// receiver, billing provider and subscriber loops under the transaction header, then the
        /// SE, GE and IEA trailer loops. Any exception thrown while building, serializing or
        /// loading is caught and shown. If the failure happens after the text box is set, the text
        /// box shows the new string while the viewer keeps its earlier content.
        /// </summary>
        private void btnCreateEDIFile_Click(object sender, EventArgs e)
        {
            try
            {

                #region  MainSection

                //Create a Document
                var doc = new Typed5010Document();

                //PlaceCorrectSegmentCounts
                doc.AutoPlaceCorrectNumOfSegments = true;
                //Place correct number of transaction counts
                doc.AutoPlaceNumOfTransactions = true;
                //Place correct number of Functional groups
                doc.AutoPlaceNumOfFunctionalGroups = true;
                // Pad Element Values in ISA segment with proper spaces, if shorter than the expected length
                doc.PadISAElementValues = true;

                //Interchange Header Loop
                DocumentLoop loopInterchangeHeader = doc.MainSection.CreateLoop("Interchange Header");

                //ISA, Interchange Control Header
                ISA ISA = loopInterchangeHeader.CreateSegment<SolnoVel.Documents.X12.IG5010.Segments.ISA>();

                ISA.AuthorizationInformationQualifier = "00";
                ISA.AuthorizationInformation = "";

                ISA.SecurityInformationQualifier = "00";
                ISA.SecurityInformation = "";

                // The sender and receiver IDs are shorter than the fixed 15-character ISA ID
                // fields. For example, "SenderID" has 8 characters, so the padding flag above must
                // add 7 trailing spaces to keep the ISA segment at its fixed layout.
                ISA.InterchangeIDQualifier1 = "ZZ";
                ISA.InterchangeSenderID = "SenderID";

                ISA.InterchangeIDQualifier2 = "ZZ";
                ISA.InterchangeReceiverID = "ReceiverID";

                // ISA takes a six-character date with a two-digit year and a four-character
                // 24-hour time, while GS and BHT below take an eight-character, year-first date.
                ISA.InterchangeDate = DateTime.Today.ToString("yyMMdd"); // "140119"
                ISA.InterchangeTime = DateTime.Now.ToString("HHmm"); // "2158"

                ISA.RepetitionSeparator = "^";

                // Version 00501 in the interchange header goes with the 005010X222 implementation
                // strings set in GS and ST.
                ISA.InterchangeControlVersionNumber = "00501";
                // IEA at the end of this method repeats this interchange control number verbatim;
                // the two literals must be changed together.
                ISA.InterchangeControlNumber = "000000001";
                ISA.AcknowledgmentRequested = "1";
                // T flags the interchange as test data under the X12 usage indicator.
                ISA.InterchangeUsageIndicator = "T";
                ISA.ComponentElementSeparator = ":";


                //Functional Header Loop
                DocumentLoop loopFunctionalHeader = loopInterchangeHeader.CreateLoop("Functional Header");

                //Visit the content map and look at the required fields for GS segment
                GS GS = loopFunctionalHeader.CreateSegment<SolnoVel.Documents.X12.IG5010.Segments.GS>();

                // HC is the functional identifier for health care claims, which matches the 837
                // transaction set declared in ST.
                GS.FunctionalIdentifierCode = "HC";
                GS.ApplicationSenderCode = "ApplicationSenderCode";
                GS.ApplicationReceiverCode = "ApplicationReceiverCode";
                GS.Date = DateTime.Today.ToString("yyyyMMdd"); // "20140119";
                GS.Time = DateTime.Now.ToString("HHmm");
                // GE further down repeats "1234", so the group header and trailer must stay equal.
                GS.GroupControlNumber = "1234";
                GS.ResponsibleAgencyCode = "X";
                GS.VersionReleaseIndustryIdentifierCode = "005010X222";


                //Transaction Header
                DocumentLoop loopTransactionHeader = loopFunctionalHeader.CreateLoop("Transaction Header");

                //ST Segment
                ST ST = loopTransactionHeader.CreateSegment<SolnoVel.Documents.X12.IG5010.Segments.ST>();
                // ST and SE share the control number 0021. SE sets only that number, and the flags
                // at the top supply its segment count.
                ST.TransactionSetIdentifierCode = "837";
                ST.TransactionSetControlNumber = "0021";
                ST.ImplementationConventionReference = "005010X222";

                //BHT
                BHT BHT = loopTransactionHeader.CreateSegment<SolnoVel.Docs.x5010.BHT>();
                BHT.HierarchicalStructureCode = "0019";
                BHT.TransactionSetPurposeCode = "00";
                // The batch reference is a fixed literal, so every generated file carries the same
                // value.
                BHT.ReferenceIdentification = "244579";
                BHT.Date = DateTime.Today.ToString("yyyyMMdd");// "20140119";
                BHT.Time = DateTime.Now.ToString("HHmm");
                BHT.TransactionTypeCode = "CH";


                //Submitter
                AddSubmitter(loopTransactionHeader);

                //Receiver
                AddReceiver(loopTransactionHeader);


                //Billing Provider
                AddBillingProvider(loopTransactionHeader);


                //Sbscriber
                AddSubscriber(loopTransactionHeader);


                //End of Transaction
                DocumentLoop loopTransactionEnd = loopTransactionHeader.CreateLoop("End Of Transaction");

                // This loop is created only after all four content helpers have returned, as the
                // last child of the transaction header loop.
                SE se = loopTransactionEnd.CreateSegment<SolnoVel.Documents.X12.IG5010.Segments.SE>();
                se.TransactionSetControlNumber = "0021";

                //End of Functional Group
                DocumentLoop loopFunctionalEnd = loopFunctionalHeader.CreateLoop("End Functional Group");

                // GE sets only its control number; the transaction count is left to
                // AutoPlaceNumOfTransactions.
                GE GE = loopFunctionalEnd.CreateSegment<SolnoVel.Documents.X12.IG5010.Segments.GE>();
                GE.GroupControlNumber = "1234";

                //End of Interchange
                DocumentLoop loopInterchangeEnd = loopInterchangeHeader.CreateLoop("End Interchange");

                // IEA likewise leaves its functional-group count to AutoPlaceNumOfFunctionalGroups
                // and gives only the control number.
                IEA interchangeEnd = loopInterchangeEnd.CreateSegment<SolnoVel.Documents.X12.IG5010.Segments.IEA>();
                interchangeEnd.InterchangeControlNumber = "000000001";

                #endregion

                // Output final EDI file
                txtFile.Text = doc.ToEDIString(new Delimiters());
                // The loader parses the serialized string rather than the in-memory tree, so the
                // viewer shows what the text actually contains.
                ediFileLoader.EDIDataString = txtFile.Text;

                // Load EDI data into EDI Viewer
                ediDocumentViewer1.LoadDocument(ediFileLoader.Load());


            }
            catch (Exception ex)
            {
                // Only the exception message is shown; the exception type, stack trace and any
                // inner exception are not displayed.
                MessageBox.Show(ex.Message, "DorreNor EDI Library");
            }
        }

        /// <summary>
        /// Creates loop 2000A under the transaction header and fills its HL and PRV segments and
        /// loop 2010AA. It then hands the same 2000A loop to AddPayToProvider, so 2010AB becomes a
        /// sibling of 2010AA rather than a child of it.
        /// </summary>
        private void AddBillingProvider(DocumentLoop transactionHeader)
        {
            #region Billing Provider: Loop 2000A: Billing Provider Hierarchical Level


            //Create Loop 2000A
            DocumentLoop loop2000A = transactionHeader.CreateLoop("2000A BILLING PROVIDER HIERARCHICAL LEVEL");

            //HL Segment
            HL HL = loop2000A.CreateSegment<SolnoVel.Docs.x5010.HL>();
            // HL ID 1 is the root of the hierarchy. AddSubscriber's HL names 1 as its parent, so
            // these two literals must stay in step. Child code 1 says a lower level follows.
            HL.HierarchicalIDNumber = "1";
            HL.HierarchicalLevelCode = "20";
            HL.HierarchicalChildCode = "1";

            //PRV Segment
            PRV PRV = loop2000A.CreateSegment<SolnoVel.Docs.x5010.PRV>();
            PRV.ProviderCode = "BI";
            PRV.ReferenceIdentificationQualifier = "PXC";
            PRV.ReferenceIdentification = "203BF0100Y";

            #region Loop 2010AA: Billing Provider Name

            //Create Loop 2010AA
            DocumentLoop loop2010AA = loop2000A.CreateLoop("2010AA BILLING PROVIDER NAME");

            //NM1 Segment
            NM1 NM1 = loop2010AA.CreateSegment<SolnoVel.Docs.x5010.NM1>();
            NM1.EntityIdentifierCode = "85";
            // Entity type 2 marks an organization, so only the last-or-organization name is filled
            // and FirstName is left unset; compare the person entries using type 1 further down.
            NM1.EntityTypeQualifier = "2";
            NM1.NameLastOrOrganizationName = "BEN KILDARE SERVICE";
            NM1.IdentificationCodeQualifier = "XX";
            NM1.IdentificationCode = "9876543210";

            //N3 Segment
            N3 N3 = loop2010AA.CreateSegment<SolnoVel.Docs.x5010.N3>();
            N3.AddressInformation1 = "234 SEAWAY ST";

            //N4 Segment
            N4 N4 = loop2010AA.CreateSegment<SolnoVel.Docs.x5010.N4>();
            N4.CityName = "MIAMI";
            N4.StateOrProvinceCode = "FL";
            N4.PostalCode = "33111";

            //REF Segment
            REF REF = loop2010AA.CreateSegment<SolnoVel.Documents.X12.IG5010.Segments.REF>();
            REF.ReferenceIdentificationQualifier = "SS";
            REF.ReferenceIdentification = "12345";

            //PER Segment
            PER PER = loop2010AA.CreateSegment<SolnoVel.Docs.x5010.PER>();
            PER.ContactFunctionCode = "IC";
            PER.CommunicationNumberQualifier1 = "TE";
            PER.CommunicationNumber1 = "2123222222";


            #endregion

            // Called last, so 2010AB is created after 2010AA inside 2000A.
            AddPayToProvider(loop2000A);

            #endregion
        }

        /// <summary>
        /// Static because it uses no instance fields. It creates 2010BB under the subscriber loop
        /// it is passed, with the payer's name, identifier and address.
        /// </summary>
        static void AddPayerName(DocumentLoop loop2000B)
        {
            //Create Loop 2010BB
            DocumentLoop loop2010BB = loop2000B.CreateLoop("2010BB PAYER NAME");

            //NM1 Segment
            NM1 NM1 = loop2010BB.CreateSegment<SolnoVel.Docs.x5010.NM1>();
            NM1.EntityIdentifierCode = "PR";
            NM1.EntityTypeQualifier = "2";
            NM1.NameLastOrOrganizationName = "KEY INSURANCE COMPANY";
            NM1.IdentificationCodeQualifier = "PI";
            NM1.IdentificationCode = "Payer Id";

            //N3 Segment
            N3 N3 = loop2010BB.CreateSegment<SolnoVel.Docs.x5010.N3>();
            N3.AddressInformation1 = "123 Main Street";

            //N4 Segment
            N4 N4 = loop2010BB.CreateSegment<SolnoVel.Docs.x5010.N4>();
            N4.CityName = "New York";
            N4.StateOrProvinceCode = "NY";
            N4.PostalCode = "11223";

        }

        /// <summary>
        /// Creates 2000B as the next sibling of 2000A under the transaction header. It then nests
        /// the subscriber name, payer name and claim loops in that order.
        /// </summary>
        private void AddSubscriber(DocumentLoop transactionHeader)
        {
            #region Subscriber Info: Loop 2000B: Subscriber HL Level

            //Create Loop 2000B
            DocumentLoop loop2000B = transactionHeader.CreateLoop("2000B SUBSCRIBER HIERARCHICAL LEVEL");

            //HL Segment
            HL HL = loop2000B.CreateSegment<SolnoVel.Docs.x5010.HL>();
            // ID 2 with parent 1 links this level to the billing provider HL. Child code 0 marks
            // that no dependent level follows, so the claim hangs directly off the subscriber.
            HL.HierarchicalIDNumber = "2";
            HL.HierarchicalParentIDNumber = "1";
            HL.HierarchicalLevelCode = "22";
            HL.HierarchicalChildCode = "0";

            //SBR Segment
            SBR SBR = loop2000B.CreateSegment<SolnoVel.Documents.X12.IG5010.Segments.SBR>();
            SBR.PayerResponsibilitySequenceNumberCode = "P";
            SBR.ReferenceIdentification = "Policy Id";
            SBR.Name1 = "Program Name";
            SBR.ClaimFilingIndicatorCode = "CI";
            SBR.IndividualRelationshipCode = "18";


            #region Loop 2010BA: Subscriber Name

            AddSubscriberName(loop2000B);

            #endregion

            #region Loop 2010BB: Payer Name

            AddPayerName(loop2000B);

            #endregion

            #region Loop 2300: Claim

            AddClaim(loop2000B);

            #endregion

            #endregion
        }


        /// <summary>
        /// Receives the subscriber's 2000B loop from AddSubscriber, so loop 2300 nests there. It
        /// fills the CLM, HI, DTP, AMT, REF and NTE segments at the 2300 level first, and only then
        /// adds the referring provider loop and the service lines.
        /// </summary>
        private static void AddClaim(DocumentLoop loop2000C)
        {
            //Create Loop 2300
            DocumentLoop loop2300 = loop2000C.CreateLoop("2300 CLAIM INFORMATION");

            //CLM Segment
            CLM CLM = loop2300.CreateSegment<SolnoVel.Docs.x5010.CLM>();
            CLM.ClaimSubmitterIdentifier = "Patient Account Number";
            // This is the claim total, the sum of the two service lines of 40. It is kept as a
            // string and is not computed from the service line charges.
            CLM.MonetaryAmount = "80";
            // Place-of-service value 11 in this composite is also written to each service line's
            // SV1 FacilityCodeValue.
            CLM.HealthCareServiceLocation.FacilityCodeValue = "11";
            CLM.HealthCareServiceLocation.FacilityCodeQualifier = "B";
            CLM.HealthCareServiceLocation.ClaimFrequencyTypeCode = "1";
            CLM.YesNoConditionOrResponseCode1 = "Y";
            CLM.AssignmentOrPlanParticipationCode = "A";
            CLM.YesNoConditionOrResponseCode2 = "Y";
            CLM.ReleaseOfInformationCode = "Y";
            CLM.ProviderAgreementCode = "A";
            CLM.RelatedCausesInformation.RelatedCausesCode1 = "OA";
            CLM.RelatedCausesInformation.RelatedCausesCode2 = "OA";
            CLM.RelatedCausesInformation.StateOrProvinceCode = "NY";
            CLM.RelatedCausesInformation.RelatedCausesCode3 = "";

            CLM.HealthCareServiceLocation.FacilityCodeValue = "11";
            CLM.HealthCareServiceLocation.FacilityCodeQualifier = "B";
            CLM.HealthCareServiceLocation.ClaimFrequencyTypeCode = "1";



            //HI segment
            HI HI = loop2300.CreateSegment<SolnoVel.Docs.x5010.HI>();
            HI.HealthCareCodeInformation1.CodeListQualifierCode = "ABK";


            //DTP Segment
            DTP DTP = loop2300.CreateSegment<SolnoVel.Docs.x5010.DTP>();
            // Six DTP segments follow. Each uses format D8, an eight-digit year-first date, and
            // the same fixed date; only the qualifier differs, so changing a date means editing
            // each segment.
            DTP.DateTimeQualifier = "431";
            DTP.DateTimePeriodFormatQualifier = "D8";
            DTP.DateTimePeriod = "20050108";

            //DTP Segment
            DTP DTP1 = loop2300.CreateSegment<SolnoVel.Docs.x5010.DTP>();
            DTP1.DateTimeQualifier = "304";
            DTP1.DateTimePeriodFormatQualifier = "D8";
            DTP1.DateTimePeriod = "20050108";


            //DTP Segment
            DTP DTP2 = loop2300.CreateSegment<SolnoVel.Docs.x5010.DTP>();
            DTP2.DateTimeQualifier = "314";
            DTP2.DateTimePeriodFormatQualifier = "D8";
            DTP2.DateTimePeriod = "20050108";

            //DTP Segment
            DTP DTP3 = loop2300.CreateSegment<SolnoVel.Docs.x5010.DTP>();
            DTP3.DateTimeQualifier = "296";
            DTP3.DateTimePeriodFormatQualifier = "D8";
            DTP3.DateTimePeriod = "20050108";


            //DTP Segment
            DTP DTP4 = loop2300.CreateSegment<SolnoVel.Docs.x5010.DTP>();
            DTP4.DateTimeQualifier = "435";
            DTP4.DateTimePeriodFormatQualifier = "D8";
            DTP4.DateTimePeriod = "20050108";

            //DTP Segment
            DTP DTP5 = loop2300.CreateSegment<SolnoVel.Docs.x5010.DTP>();
            DTP5.DateTimeQualifier = "096";
            DTP5.DateTimePeriodFormatQualifier = "D8";
            DTP5.DateTimePeriod = "20050108";


            //AMT Segment
            AMT AMT = loop2300.CreateSegment<SolnoVel.Docs.x5010.AMT>();
            AMT.AmountQualifierCode = "F5";
            // This amount is its own literal and is not derived from the CLM total or the line
            // charges.
            AMT.MonetaryAmount = "50";


            //REF Segment
            REF REF = loop2300.CreateSegment<SolnoVel.Documents.X12.IG5010.Segments.REF>();
            REF.ReferenceIdentificationQualifier = "G1";
            REF.ReferenceIdentification = "Prior Auth Number";

            //NTE Segment
            NTE NTE = loop2300.CreateSegment<SolnoVel.Docs.x5010.NTE>();
            NTE.NoteReferenceCode = "ADD";
            NTE.Description = "test";

            // The second HI segment carries two diagnosis codes. The service lines'
            // DiagnosisCodePointer1 value of 1 refers to a diagnosis by its position rather than
            // by its code.
            HI HI1 = loop2300.CreateSegment<SolnoVel.Docs.x5010.HI>();
            HI1.HealthCareCodeInformation1.CodeListQualifierCode = "ABF";
            HI1.HealthCareCodeInformation1.IndustryCode1 = "0340";
            HI1.HealthCareCodeInformation2.CodeListQualifierCode = "ABF";
            HI1.HealthCareCodeInformation2.IndustryCode1 = "V7389";

            #region Loop 2310A: Referring Provider

            // The referring provider loop is created before the service lines, so it comes ahead
            // of them among the children of 2300.
            AddReferringProviderName(loop2300);

            #endregion

            #region Loop 2400: Service Line

            AddServiceLine(loop2300);

            #endregion
        }

        /// <summary>
        /// Builds loop 2310A for a person (entity type 1, so FirstName is set) with an identifier
        /// and one secondary REF.
        /// </summary>
        private static void AddReferringProviderName(DocumentLoop loop)
        {
            #region Referring Provider Name

            //Create Loop 2310A
            DocumentLoop loop2310A = loop.CreateLoop("2310A Referring Provider");

            //NM1 Segment
            NM1 NM1 = loop2310A.CreateSegment<SolnoVel.Docs.x5010.NM1>();
            NM1.EntityIdentifierCode = "DN";
            NM1.EntityTypeQualifier = "1";
            NM1.NameLastOrOrganizationName = "Provider";
            NM1.FirstName = "Referring";
            NM1.IdentificationCodeQualifier = "XX";
            NM1.IdentificationCode = "1111";

            //REF Segment
            REF REF = loop2310A.CreateSegment<SolnoVel.Documents.X12.IG5010.Segments.REF>();
            REF.ReferenceIdentificationQualifier = "0B";
            REF.ReferenceIdentification = "Provider ID";

            #endregion
        }

        /// <summary>
        /// Runs the body for i = 1 and i = 2, creating two separate 2400 loops under the claim.
        /// Each one gets LX, SV1, DTP and PS1 segments and its own rendering provider loop.
        /// </summary>
        private static void AddServiceLine(DocumentLoop loop2300)
        {
            #region Service Line

            //Create Loop 2400
            for (int i = 1; i < 3; i++)
            {
                DocumentLoop loop2400 = loop2300.CreateLoop("2400 SERVICE LINE NUMBER");


                //LX Segment
                LX LX = loop2400.CreateSegment<SolnoVel.Documents.X12.IG5010.Segments.LX>();
                // LX numbers each line from the loop counter: the first pass writes "1" and the
                // second writes "2". Raising the loop bound adds lines at 40 each, and the literal
                // CLM total would then have to be changed by hand.
                LX.AssignedNumber = i.ToString();


                //SV1 Segment
                SV1 SV1 = loop2400.CreateSegment<SolnoVel.Docs.x5010.SV1>();
                SV1.CompositeMedicalProcedureIdentifier.ProductServiceIDQualifier = "HC";
                SV1.CompositeMedicalProcedureIdentifier.ProductServiceID1 = "99213";
                SV1.MonetaryAmount1 = "40";
                SV1.UnitOrBasisForMeasurementCode = "UN";
                SV1.Quantity = "1";
                SV1.CompositeDiagnosticCodePointer.DiagnosisCodePointer1 = "1";
                SV1.FacilityCodeValue = "11";
                SV1.YesNoConditionOrResponseCode1 = "Y";
                SV1.YesNoConditionOrResponseCode2 = "Y";
                SV1.YesNoConditionOrResponseCode3 = "Y";


                //DTP Segment
                DTP DTP = loop2400.CreateSegment<SolnoVel.Docs.x5010.DTP>();
                DTP.DateTimeQualifier = "472";
                DTP.DateTimePeriodFormatQualifier = "D8";
                DTP.DateTimePeriod = "20061003";


                //PS1
                PS1 PS1 = loop2400.CreateSegment<SolnoVel.Documents.X12.IG5010.Segments.PS1>();
                PS1.ReferenceIdentification = "test";
                PS1.MonetaryAmount = "100";



                #region Loop 2420A: Rendering Provider

                // Called inside the loop, so every service line gets its own 2420A loop nested in
                // its own 2400.
                AddRenderingProvider(loop2400);

                #endregion
            }

            #endregion
        }

        /// <summary>
        /// Every call writes identical name and ID values, so both service lines carry the same
        /// rendering provider.
        /// </summary>
        private static void AddRenderingProvider(DocumentLoop loop2400)
        {
            //Create Loop 2420A
            DocumentLoop loop2420A = loop2400.CreateLoop("2420A RENDERING PROVIDER");

            //NM1 Segment
            NM1 NM1 = loop2420A.CreateSegment<SolnoVel.Docs.x5010.NM1>();
            NM1.EntityIdentifierCode = "82";
            NM1.EntityTypeQualifier = "1";
            NM1.NameLastOrOrganizationName = "Smith";
            NM1.FirstName = "Jane";
            NM1.IdentificationCodeQualifier = "XX";
            NM1.IdentificationCode = "JS00111223333";

            //REF Segment
            REF REF = loop2420A.CreateSegment<SolnoVel.Documents.X12.IG5010.Segments.REF>();
            REF.ReferenceIdentificationQualifier = "1G";
            REF.ReferenceIdentification = "112122343";
        }

        /// <summary>
        /// Creates 2010BA as the first child loop of 2000B, holding the person's name, address,
        /// demographics and a secondary ID.
        /// </summary>
        private static void AddSubscriberName(DocumentLoop loop2000B)
        {
            //Create Loop 2010BA
            DocumentLoop loop2010BA = loop2000B.CreateLoop("2010BA SUBSCRIBER NAME");

            //NM1 Segment
            NM1 NM1 = loop2010BA.CreateSegment<SolnoVel.Docs.x5010.NM1>();
            NM1.EntityIdentifierCode = "IL";
            NM1.EntityTypeQualifier = "1";
            NM1.NameLastOrOrganizationName = "Smith";
            NM1.FirstName = "Jane";
            NM1.IdentificationCodeQualifier = "MI";
            NM1.IdentificationCode = "Subscriber Id";

            //N3 Segment
            N3 N3 = loop2010BA.CreateSegment<SolnoVel.Docs.x5010.N3>();
            N3.AddressInformation1 = "236 N MAIN ST";

            //N4 Segment
            N4 N4 = loop2010BA.CreateSegment<SolnoVel.Docs.x5010.N4>();
            N4.CityName = "MIAMI";
            N4.StateOrProvinceCode = "FL";
            N4.PostalCode = "33413";

            //DMG Segment
            DMG DMG = loop2010BA.CreateSegment<SolnoVel.Docs.x5010.DMG>();
            // Under format D8, DateTimePeriod must be an eight-digit year-first date.
            DMG.DateTimePeriodFormatQualifier = "D8";
            DMG.DateTimePeriod = "19730501";
            DMG.GenderCode = "M";

            //REF Segment
            REF REF = loop2010BA.CreateSegment<SolnoVel.Documents.X12.IG5010.Segments.REF>();
            REF.ReferenceIdentificationQualifier = "SY";
            REF.ReferenceIdentification = "112-12-2343";
        }

        /// <summary>
        /// Creates 2010AB inside 2000A. Its NM1 sets only the entity code and type, with no name or
        /// identifier, and is followed by the street line and the city, state and postal code.
        /// </summary>
        private void AddPayToProvider(DocumentLoop billingProviderHLLevel)
        {
            #region Pay-To Address Name: Loop 2010AB

            //Create Loop 2010AB
            DocumentLoop loop2010AB = billingProviderHLLevel.CreateLoop("2010AB PAY-TO ADDRESS NAME");

            //NM1 Segment
            NM1 NM1 = loop2010AB.CreateSegment<SolnoVel.Docs.x5010.NM1>();
            NM1.EntityIdentifierCode = "87";
            NM1.EntityTypeQualifier = "2";

            //N3 Segment
            N3 N3 = loop2010AB.CreateSegment<SolnoVel.Docs.x5010.N3>();
            N3.AddressInformation1 = "2345 OCEAN BLVD";

            //N4 Segment
            N4 N4 = loop2010AB.CreateSegment<SolnoVel.Docs.x5010.N4>();
            N4.CityName = "MIAMI";
            N4.StateOrProvinceCode = "FL";
            N4.PostalCode = "33111";

            #endregion
        }

        /// <summary>
        /// Creates 1000A as the first loop under the transaction header after BHT, with the
        /// submitter's name, identifier and one telephone contact.
        /// </summary>
        private void AddSubmitter(DocumentLoop transactionHeader)
        {
            #region Submitter Name: Loop 1000A

            //Create Loop 1000A
            DocumentLoop loop1000A = transactionHeader.CreateLoop("1000A SUBMITTER NAME");

            //NM1 Segment
            NM1 NM1 = loop1000A.CreateSegment<SolnoVel.Docs.x5010.NM1>();
            NM1.EntityIdentifierCode = "41";
            NM1.EntityTypeQualifier = "2";
            NM1.NameLastOrOrganizationName = "PREMIER BILLING SERVICE";
            NM1.IdentificationCodeQualifier = "46";
            NM1.IdentificationCode = "Submitter Id";

            //PER Segment
            PER PER = loop1000A.CreateSegment<SolnoVel.Docs.x5010.PER>();
            PER.ContactFunctionCode = "IC";
            PER.ContactName = "Chris Doe";
            PER.CommunicationNumberQualifier1 = "TE";
            PER.CommunicationNumber1 = "3055552222";
            #endregion
        }

        /// <summary>
        /// Creates 1000B right after 1000A; it holds only the receiver's NM1, with no address or
        /// contact segments.
        /// </summary>
        private void AddReceiver(DocumentLoop transactionHeader)
        {
            #region Receiver Name: Loop 1000B

            //Create Loop 1000B
            DocumentLoop loop1000B = transactionHeader.CreateLoop("1000B RECEIVER NAME");

            //NM1 Segment
            NM1 NM1 = loop1000B.CreateSegment<SolnoVel.Docs.x5010.NM1>();

            NM1.EntityIdentifierCode = "40";
            NM1.EntityTypeQualifier = "2";
            NM1.NameLastOrOrganizationName = "KEY INSURANCE COMPANY";
            NM1.IdentificationCodeQualifier = "46";
            NM1.IdentificationCode = "Receiver Id";

            #endregion
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs in both cases, so the base control still releases its handle and child
            // controls.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtFile = new System.Windows.Forms.RichTextBox();
            this.ediDocumentViewer1 = new SolnoVel.UI.Winforms.Controls.EDIDocumentViewer();
            this.btnCreateEDIFile = new MaterialSkin.Controls.MaterialRaisedButton();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabControl1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtFile
            // 
            this.txtFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txtFile.Location = new System.Drawing.Point(7, 63);
            this.txtFile.Name = "txtFile";
            this.txtFile.Size = new System.Drawing.Size(576, 563);
            this.txtFile.TabIndex = 6;
            this.txtFile.Text = "";
            // 
            // ediDocumentViewer1
            // 
            this.ediDocumentViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ediDocumentViewer1.Location = new System.Drawing.Point(3, 3);
            this.ediDocumentViewer1.Name = "ediDocumentViewer1";
            this.ediDocumentViewer1.Size = new System.Drawing.Size(531, 565);
            this.ediDocumentViewer1.TabIndex = 8;
            // 
            // btnCreateEDIFile
            // 
            this.btnCreateEDIFile.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnCreateEDIFile.BackColor = System.Drawing.Color.Transparent;
            this.btnCreateEDIFile.Depth = 0;
            this.btnCreateEDIFile.Icon = null;
            this.btnCreateEDIFile.Location = new System.Drawing.Point(9, 11);
            this.btnCreateEDIFile.MouseState = MaterialSkin.MouseState.HOVER;
            this.btnCreateEDIFile.Name = "btnCreateEDIFile";
            this.btnCreateEDIFile.Primary = true;
            this.btnCreateEDIFile.Size = new System.Drawing.Size(299, 41);
            this.btnCreateEDIFile.TabIndex = 11;
            this.btnCreateEDIFile.Text = "Create 837 File From CMS 1500 Fields";
            this.btnCreateEDIFile.UseVisualStyleBackColor = false;
            this.btnCreateEDIFile.Click += new System.EventHandler(this.btnCreateEDIFile_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(590, 35);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(545, 598);
            this.tabControl1.TabIndex = 12;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.ediDocumentViewer1);
            this.tabPage2.Location = new System.Drawing.Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(537, 571);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "EDI Data";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // Create_5010_837P_From_HCFA_Fields
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnCreateEDIFile);
            this.Controls.Add(this.txtFile);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "Create_5010_837P_From_HCFA_Fields";
            this.Size = new System.Drawing.Size(1149, 646);
            this.tabControl1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
