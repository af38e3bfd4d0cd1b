/*
 * Builds one X12 5010 835 interchange from hard-coded literal values when the button is clicked,
 * turns it into EDI text for the rich text box, and parses that same text back through the loader
 * into the document viewer. The click handler creates the interchange, group and transaction
 * envelope loops and their end loops. The static helpers each add one block of loops to the
 * transaction loop: payer, then payee, then claim, and the claim helper adds the service line. The
 * helpers are called between the ST segment and the end loops, so their content falls inside the
 * transaction envelope.
 */
using SolnoVel;
using SolnoVel.Docs.x5010;
using GE = SolnoVel.Documents.X12.IG5010.Segments.GE;
using GS = SolnoVel.Documents.X12.IG5010.Segments.GS;
using IEA = SolnoVel.Documents.X12.IG5010.Segments.IEA;
using ISA = SolnoVel.Documents.X12.IG5010.Segments.ISA;
using LX = SolnoVel.Documents.X12.IG5010.Segments.LX;
using REF = SolnoVel.Documents.X12.IG5010.Segments.REF;
using SE = SolnoVel.Documents.X12.IG5010.Segments.SE;
using ST = SolnoVel.Documents.X12.IG5010.Segments.ST;
using TS3 = SolnoVel.Documents.X12.IG5010.Segments.TS3;
using System;
using System.Windows.Forms;

namespace NorviZo.UserControls {
    public partial class Create_5010_835_File : UserControl {
        /// <summary>
        /// One loader lasts as long as the control and is reused on every click; each click
        /// overwrites its EDIDataString before calling Load.
        /// </summary>
        private EDIFileLoader ediFileLoader = new EDIFileLoader();

        public Create_5010_835_File() {
            InitializeComponent();
        }

        private void btnCreateEDIFile_Click(object sender, EventArgs e) {
            // Any exception from building, serializing or parsing ends up in a message box; if
            // parsing fails, the rich text box already holds the new text while the viewer keeps
            // whatever it showed before.
            try {
                /* Example:
                                * -------------------------------
                                * Interchange Header
                                *      Functional Header
                                *          Transaction Header                      
                                *      End Functional Group
                                * End Interchange
                                * -------------------------------            
                                */

                #region Document

                Typed5010Document doc = new Typed5010Document();
                // With these flags set, the code below gives SE, GE and IEA only their control
                // numbers; the segment, transaction and group counts those trailers also carry are
                // left to the document.
                doc.AutoPlaceCorrectNumOfSegments = true;
                doc.AutoPlaceNumOfTransactions = true;
                doc.AutoPlaceNumOfFunctionalGroups = true;
                // ISA elements are fixed-width in X12, so short values such as the eight-character
                // sender ID need padding to their field length; this flag lets the document do
                // that instead of padding each value here.
                doc.PadISAElementValues = true;

                // The loop nesting follows the outline above: the interchange holds the functional
                // group, which holds the transaction, and each envelope's end loop is created on
                // the same parent after its content.
                DocumentLoop documentHeader = doc.MainSection.CreateLoop("Interchange Header");
                ISA isa = documentHeader.CreateSegment<ISA>();
                isa.AuthorizationInformationQualifier = "00";
                isa.AuthorizationInformation = "";
                isa.SecurityInformationQualifier = "00";
                isa.SecurityInformation = "";
                isa.InterchangeIDQualifier1 = "ZZ";
                isa.InterchangeSenderID = "SenderID";
                isa.InterchangeIDQualifier2 = "ZZ";
                isa.InterchangeReceiverID = "ReceiverID";
                // ISA takes a six-digit date and a four-digit time, unlike the eight-digit date GS
                // uses below.
                isa.InterchangeDate = "030101";
                isa.InterchangeTime = "1253";
                isa.RepetitionSeparator = "^";
                isa.InterchangeControlVersionNumber = "00501";
                // The same number is set on IEA at the end; X12 requires the interchange header
                // and trailer control numbers to match, so change both together.
                isa.InterchangeControlNumber = "000000905";
                isa.AcknowledgmentRequested = "1";
                isa.InterchangeUsageIndicator = "T";
                isa.ComponentElementSeparator = ":";

                DocumentLoop functionalHeader = documentHeader.CreateLoop("Functional Header");
                // Unlike the other segments, GS is built directly and then added to the loop; its
                // fields are filled in afterwards on that same instance.
                GS gs = new GS();
                functionalHeader.Add(gs);
                gs.FunctionalIdentifierCode = "HP";
                gs.ApplicationSenderCode = "Sender";
                gs.ApplicationReceiverCode = "Receiver";
                gs.Date = "20150303";
                gs.Time = "1424";
                // Must equal the GE group control number set further down.
                gs.GroupControlNumber = "1234";
                gs.ResponsibleAgencyCode = "X";
                gs.VersionReleaseIndustryIdentifierCode = "005010X221A1";

                DocumentLoop transactionHeader = functionalHeader.CreateLoop("Transaction Header");
                ST st = transactionHeader.CreateSegment<ST>();
                st.TransactionSetIdentifierCode = "835";
                // Must equal the SE control number set at the end of the transaction.
                st.TransactionSetControlNumber = "0021";

                BPR bpr = transactionHeader.CreateSegment<BPR>();
                bpr.TransactionHandlingCode = "H";
                bpr.MonetaryAmount = "500";
                bpr.CreditDebitFlagCode = "C";
                bpr.PaymentMethodCode = "NON";
                bpr.Date = "20061015";

                TRN trn = transactionHeader.CreateSegment<TRN>();
                trn.TraceTypeCode = "1";
                trn.ReferenceIdentification1 = "0000010305";
                trn.OriginatingCompanyIdentifier = "1234567890";

                DTM dtm = transactionHeader.CreateSegment<DTM>();
                dtm.DateTimeQualifier = "405";
                dtm.Date ="20110706";

                // Each helper creates its loops directly on the transaction loop, so the order of
                // these calls sets the order of the payer, payee and claim blocks.
                AddPayerName(transactionHeader);
                AddPayToProvider(transactionHeader);

                AddClaimPay(transactionHeader);
                
                // A second loop labelled 2100 is created here, after the claim and service-line
                // loops, to hold the PLB segment with its adjustment reason and amount.
                DocumentLoop loop2100 = transactionHeader.CreateLoop("2100");
                PLB plb = loop2100.CreateSegment<PLB>();
                plb.ReferenceIdentification = "NPI No";
                plb.Date = "20111231";
                plb.AdjustmentIdentifier1.AdjustmentReasonCode = "50";
                plb.AdjustmentIdentifier1.ReferenceIdentification = "111";
                plb.MonetaryAmount1 = "6173.4";

                DocumentLoop endTransaction = transactionHeader.CreateLoop("End Of Transaction");
                SE se = endTransaction.CreateSegment<SE>();
                se.TransactionSetControlNumber = "0021";

                DocumentLoop endFunctionalGroup = functionalHeader.CreateLoop("End Functional Group");
                GE ge = endFunctionalGroup.CreateSegment<GE>();
                ge.GroupControlNumber = "1234";

                DocumentLoop footer = documentHeader.CreateLoop("End Interchange");
                IEA iea = footer.CreateSegment<IEA>();
                iea.InterchangeControlNumber = "000000905";  

                #endregion

                // The viewer is loaded from the serialized text rather than from doc, so it shows
                // what parsing the output produces.
                txtFile.Text = doc.ToEDIString(new Delimiters());

                ediFileLoader.EDIDataString = txtFile.Text;
                ediDocumentViewer1.LoadDocument(ediFileLoader.Load());
            } catch(Exception ex) {
                MessageBox.Show(ex.Message, "DorreNor EDI Library");
            }
        }

        /// <summary>
        /// Adds the claim block: an LX number with TS3 facility totals in loop 2000, then a 2100
        /// loop with the CLP claim, three NM1 names and an AMT, and finally the service line. Both
        /// loops are siblings on the transaction loop rather than nested.
        /// </summary>
        private static void AddClaimPay(DocumentLoop transactionHeader) {
            DocumentLoop loop2000 = transactionHeader.CreateLoop("2000");
            LX lx = loop2000.CreateSegment<LX>();
            lx.AssignedNumber = "1";

            TS3 ts3 = loop2000.CreateSegment<TS3>();
            ts3.ReferenceIdentification = "89";
            ts3.FacilityCodeValue = "11";
            ts3.Date = "20061231";
            ts3.Quantity1 = "3";
            ts3.MonetaryAmount1 = "745";
            
            DocumentLoop loop2100 = transactionHeader.CreateLoop("2100");
            CLP clp = loop2100.CreateSegment<CLP>();
            clp.ClaimSubmitterIdentifier = "8000002735678";
            clp.ClaimStatusCode = "1";
            // The claim amounts balance: 500 charged minus 325 paid leaves 175, the same 175 that
            // the service line's CAS adjustment reports.
            clp.MonetaryAmount1 = "500";
            clp.MonetaryAmount2 = "325";
            clp.MonetaryAmount3 = "175";
            clp.ClaimFilingIndicatorCode = "HM";
            clp.ReferenceIdentification = "0000000033219";
            clp.FacilityCodeValue = "11";
                     
            // In X12 name segments, entity codes QC, IL and 82 mark the patient, the insured and
            // the rendering provider.
            NM1 nm4 = loop2100.CreateSegment<NM1>();
            nm4.EntityIdentifierCode = "QC";
            nm4.EntityTypeQualifier = "1";
            nm4.NameLastOrOrganizationName = "RIVERA";
            nm4.FirstName = "SAMUEL";
            nm4.MiddleName = "";
            nm4.IdentificationCodeQualifier = "MI";
            nm4.IdentificationCode = "0000672-02";

            NM1 nm5 = loop2100.CreateSegment<NM1>();
            nm5.EntityIdentifierCode = "IL";
            nm5.EntityTypeQualifier = "1";
            nm5.NameLastOrOrganizationName = "MORALES-RIVERA";
            nm5.FirstName = "DANA";
            nm5.MiddleName = "Q";
            nm5.IdentificationCodeQualifier = "MI";
            nm5.IdentificationCode = "0000672-01";

            NM1 nm82 = loop2100.CreateSegment<NM1>();
            nm82.EntityIdentifierCode = "82";
            nm82.EntityTypeQualifier = "1";
            nm82.NameLastOrOrganizationName = "STRANGE";
            nm82.FirstName = "DOCTOR";
            nm82.MiddleName = "X";
            nm82.IdentificationCodeQualifier = "XX";
            nm82.IdentificationCode = "NPI No";
            
            AMT amt = loop2100.CreateSegment<AMT>();
            amt.AmountQualifierCode = "AU";
            amt.MonetaryAmount = "500";

            // Called last, so the 2110 loop is created after this claim's 2100 loop.
            AddServiceLine(transactionHeader);
        }

        /// <summary>
        /// Adds one service line in loop 2110 on the transaction loop: SVC with procedure code and
        /// amounts, then a service date, an adjustment, a line control reference and the allowed
        /// amount.
        /// </summary>
        private static void AddServiceLine(DocumentLoop transactionHeader) {
            DocumentLoop loop2110 = transactionHeader.CreateLoop("2110");
            SVC svc = loop2110.CreateSegment<SVC>();
            svc.CompositeMedicalProcedureIdentifier1.ProductServiceID1 = "D5214";
            svc.CompositeMedicalProcedureIdentifier1.ProductServiceIDQualifier = "AD";
            // Same arithmetic as the claim: the CAS below assigns the remaining 175 to group PR,
            // so 325 paid plus 175 adjusted gives 500, the AMT B6 amount.
            svc.MonetaryAmount1 = "500";
            svc.MonetaryAmount2 = "325";
            svc.Quantity1 = "1";

            DTM dtm = loop2110.CreateSegment<DTM>();
            dtm.DateTimeQualifier = "472";
            dtm.Date = "20110706";

            CAS cas = loop2110.CreateSegment<CAS>();
            cas.ClaimAdjustmentGroupCode = "PR";
            cas.ClaimAdjustmentReasonCode1 = "3";
            cas.MonetaryAmount1 = "175";

            REF ref6R = loop2110.CreateSegment<REF>();
            ref6R.ReferenceIdentificationQualifier = "6R";
            ref6R.ReferenceIdentification = "800000273567801";

            AMT amt = loop2110.CreateSegment<AMT>();
            amt.AmountQualifierCode = "B6";
            amt.MonetaryAmount = "500";
        }

        /// <summary>
        /// Adds loop 1000A for the payer: N1 with qualifier PR, street and city segments, then two
        /// PER contacts told apart by function codes CX and BL.
        /// </summary>
        private static void AddPayerName(DocumentLoop transactionHeader) {
            DocumentLoop loop1000A = transactionHeader.CreateLoop("1000A");

            N1 n1PR = loop1000A.CreateSegment<N1>();
            n1PR.EntityIdentifierCode1 = "PR";
            n1PR.Name1 = "INDEPENDENCE BLUE CROSS";
            
            N3 n3PR = loop1000A.CreateSegment<N3>();
            n3PR.AddressInformation1 = "1901 MARKET STREET";

            N4 n4PR = loop1000A.CreateSegment<N4>();
            n4PR.CityName = "PHILADELPHIA";
            n4PR.StateOrProvinceCode = "PA";
            n4PR.PostalCode = "19103";

            PER perCX = loop1000A.CreateSegment<PER>();
            perCX.ContactFunctionCode = "CX";
            perCX.ContactName = "IBC Service Desk";
            perCX.CommunicationNumberQualifier1 = "TE";
            perCX.CommunicationNumber1 = "111111111";

            PER perBL = loop1000A.CreateSegment<PER>();
            perBL.ContactFunctionCode = "BL";
            perBL.ContactName = "John Smith";
            perBL.CommunicationNumberQualifier1 = "TE";
            perBL.CommunicationNumber1 = "111111111";
        }

        /// <summary>
        /// Adds loop 1000B for the payee: N1 with qualifier PE and an XX identification code, two
        /// address lines, the city, and REF segments qualified PQ and TJ. Unlike the other helpers
        /// it is an instance method, though it uses no instance state.
        /// </summary>
        private void AddPayToProvider(DocumentLoop transactionHeader) {
            DocumentLoop loop1000B = transactionHeader.CreateLoop("1000B");

            N1 n1PE = loop1000B.CreateSegment<N1>();
            n1PE.EntityIdentifierCode1 = "PE";
            n1PE.Name1 = "CHESTNUT HILL REHAB HOSPITAL";
            n1PE.IdentificationCodeQualifier = "XX";
            n1PE.IdentificationCode ="NPI No";

            N3 n3PR = loop1000B.CreateSegment<N3>();
            n3PR.AddressInformation1 = "ATTENTION JOE SAMPLE";
            n3PR.AddressInformation2 = "8835 MARKET AVENUE";

            N4 n4PR = loop1000B.CreateSegment<N4>();
            n4PR.CityName = "PHILADELPHIA";
            n4PR.StateOrProvinceCode = "PA";
            n4PR.PostalCode = "191182718";

            REF refPQ = loop1000B.CreateSegment<REF>();
            refPQ.ReferenceIdentificationQualifier = "PQ";
            refPQ.ReferenceIdentification = "Lic Number";

            REF refTJ = loop1000B.CreateSegment<REF>();
            refTJ.ReferenceIdentificationQualifier = "TJ";
            refTJ.ReferenceIdentification = "Tax ID";
        }

        /// <summary>
        /// Passes a fixed web address to Process.Start, which opens it with whatever handler the
        /// system associates with it.
        /// </summary>
        private void lnk_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            System.Diagnostics.Process.Start("http://www.vendor.example/products/edi-library/typed-document/");
        }
    }
}
