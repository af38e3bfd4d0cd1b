/*
 * Builds one fixed sample 837 professional claim as a typed X12 5010 document when the button is
 * clicked, and shows it both as raw text and in a document viewer. The click handler creates the
 * interchange, functional group and transaction loops, then calls helper methods that nest further
 * loops and segments inside them, each helper passing its own new loop down to the next. Every
 * element value is a literal, so each click yields the same content. The finished document is
 * serialized to a string, written to the text box, and then parsed back through a shared loader
 * for the viewer.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;


namespace NorviZo.UserControls
{
	public class Create_5010_837P_File : UserControl
	{
		#region fields
        private RichTextBox txtFile;
		/// <summary>
		/// Created once with the control and reused on every click, so each click overwrites its
		/// EDIDataString before calling Load.
		/// </summary>
		private SolnoVel.EDIFileLoader ediFileLoader = new SolnoVel.EDIFileLoader();
		private SolnoVel.UI.Winforms.Controls.EDIDocumentViewer ediDocumentViewer1;
        private MaterialSkin.Controls.MaterialRaisedButton btnCreateEDIFile;
        private LinkLabel lnk;
       
		/// <summary>
		/// Holds designer components; it is released in Dispose only when disposing is true and it
		/// is not null.
		/// </summary>
		private IContainer components = null;
		#endregion fields

		#region constructors
		public Create_5010_837P_File()
		{
			InitializeComponent();
			
        }

       
		#endregion constructors

		#region events
		/// <summary>
		/// Creation order matters. Headers are created first, then the body loops, and then each
		/// trailer loop is created last inside the parent that holds its header. Any exception
		/// raised while building, serializing or loading is caught below and shown to the user.
		/// </summary>
		private void btnCreateEDIFile_Click(object sender, System.EventArgs e)
		{
			try
			{
				SolnoVel.Docs.x5010.Typed5010Document doc5010 = new SolnoVel.Docs.x5010.Typed5010Document();
                // SE, GE and IEA receive no counts by hand further down; only their control
                // numbers are copied. These flags are the only other settings made on the
                // document.
                doc5010.AutoPlaceCorrectNumOfSegments = true;
                doc5010.AutoPlaceNumOfTransactions = true;
                doc5010.AutoPlaceNumOfFunctionalGroups = true;
                doc5010.PadISAElementValues = true;

				//Interchange Header-----------------------
				SolnoVel.DocumentLoop loop = doc5010.MainSection.CreateLoop("Interchange Header");
				// ISA is created through CreateSegment on the loop, while GS below is built with
				// new and attached with Add; both ways end with the segment inside its loop.
				SolnoVel.Documents.X12.IG5010.Segments.ISA isa = loop.CreateSegment<SolnoVel.Documents.X12.IG5010.Segments.ISA>();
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
				// The repetition and component separators are set on the ISA element values here,
				// apart from the Delimiters object that is passed to ToEDIString later.
				isa.RepetitionSeparator = "^";
				isa.InterchangeControlVersionNumber = "00501";
				isa.InterchangeControlNumber = "000000905";
				isa.AcknowledgmentRequested = "1";
				isa.InterchangeUsageIndicator = "T";
				isa.ComponentElementSeparator = ":";

				//Functional Group Header
				SolnoVel.DocumentLoop ediFunctionHeader = loop.CreateLoop("Functional Header");
				// GS is attached to the functional group loop before its fields are filled in;
				// those fields are set on the same object after it has been added.
				SolnoVel.Documents.X12.IG5010.Segments.GS gs = new SolnoVel.Documents.X12.IG5010.Segments.GS();
				ediFunctionHeader.Add(gs);
				gs.FunctionalIdentifierCode = "HC";
				gs.ApplicationSenderCode = "ApplicationSenderCode";
				gs.ApplicationReceiverCode = "ApplicationReceiverCode";
				gs.Date = "20150303";
				gs.Time = "1424";
                gs.GroupControlNumber = "1234";
				gs.ResponsibleAgencyCode = "X";
				gs.VersionReleaseIndustryIdentifierCode = "005010X222";

              
                //Transaction Set Header
                SolnoVel.DocumentLoop transactionHeader = ediFunctionHeader.CreateLoop("Transaction Header");
                
                //ST----------------
                SolnoVel.Documents.X12.IG5010.Segments.ST st = transactionHeader.CreateSegment<SolnoVel.Documents.X12.IG5010.Segments.ST>();                     
                st.TransactionSetIdentifierCode = "837";
                st.TransactionSetControlNumber = "0021";
                st.ImplementationConventionReference = "005010X222";
                
				//BHT------------------
                SolnoVel.Docs.x5010.BHT bht = transactionHeader.CreateSegment<SolnoVel.Docs.x5010.BHT>();
				bht.HierarchicalStructureCode = "0019";
				bht.TransactionSetPurposeCode = "10";
				bht.ReferenceIdentification = "244579";
				bht.Date = "20061015";
				bht.Time = "1023";
                bht.TransactionTypeCode = "CH";
				
                //Sender/Receiver/Billing Provider/Subscriber--------------------
				AddSubmitter(transactionHeader);
                AddReceiver(transactionHeader);
				AddBillingProvider(transactionHeader);
				AddSubscriber(transactionHeader);

                //Transaction Trailer--------------
                SolnoVel.DocumentLoop transLoopStop = transactionHeader.CreateLoop("End Of Transaction");
                SolnoVel.Documents.X12.IG5010.Segments.SE se = transLoopStop.CreateSegment<SolnoVel.Documents.X12.IG5010.Segments.SE>();               
                // The trailer takes its control number from the header instead of a second
                // literal, so the two always match; with ST set to "0021", SE also gets "0021".
                se.TransactionSetControlNumber = st.TransactionSetControlNumber;

                //Functional Group Trailer---------------
                SolnoVel.DocumentLoop ediFunctionStop = ediFunctionHeader.CreateLoop("End Functional Group");
				SolnoVel.Documents.X12.IG5010.Segments.GE ge = ediFunctionStop.CreateSegment<SolnoVel.Documents.X12.IG5010.Segments.GE>();
				// The same pattern as SE: GE copies "1234" from GS, so changing the GS number
				// changes the trailer too.
				ge.GroupControlNumber = gs.GroupControlNumber;

                //Interchange Trailer--------------------
                SolnoVel.DocumentLoop interchangeStop = loop.CreateLoop("End Interchange");
				SolnoVel.Documents.X12.IG5010.Segments.IEA  iea = interchangeStop.CreateSegment<SolnoVel.Documents.X12.IG5010.Segments.IEA>();
				// IEA copies "000000905" from ISA; this trailer is created last, inside the
				// outermost loop.
				iea.InterchangeControlNumber = isa.InterchangeControlNumber;
				
                // The whole nested document becomes one EDI string, using a new Delimiters
                // instance.
                txtFile.Text = doc5010.ToEDIString(new SolnoVel.Delimiters());

                // The loader parses the text that was just produced, not the doc5010 object, so
                // the viewer shows the result of a serialize and reparse round trip.
                ediFileLoader.EDIDataString = txtFile.Text;

                ediDocumentViewer1.LoadDocument(ediFileLoader.Load());   

			}
			catch (Exception x)
			{
				// If Load throws, the text box already holds the new string, while the viewer may
				// still show the previous document.
				MessageBox.Show(x.Message, "DorreNor EDI Library");
			}
		}

        /// <summary>
        /// Creates the first hierarchical level inside the transaction loop. Its NM1, N3, N4 and
        /// REF go into a 2010AA child loop, and the pay-to loop is added last as a second child of
        /// the same 2000A loop.
        /// </summary>
        private void AddBillingProvider(SolnoVel.DocumentLoop transactionHeader)
        {
            //2000A BILLING PROVIDER HIERARCHICAL LEVEL------------------------------
            SolnoVel.DocumentLoop loop2000A = transactionHeader.CreateLoop("2000A BILLING PROVIDER HIERARCHICAL LEVEL");

            //HL
            SolnoVel.Docs.x5010.HL hl2000A = loop2000A.CreateSegment<SolnoVel.Docs.x5010.HL>();
            // The HL IDs form a chain that must stay in step across helpers: this level is ID 1
            // with no parent, subscriber is ID 2 with parent 1, and patient is ID 3 with parent 2.
            hl2000A.HierarchicalIDNumber = "1";
            hl2000A.HierarchicalLevelCode = "20";
            // The child code is "1" here and in the subscriber HL because each has a nested HL
            // below it; the patient HL sets "0".
            hl2000A.HierarchicalChildCode = "1";

            //PRV
            SolnoVel.Docs.x5010.PRV prv = loop2000A.CreateSegment<SolnoVel.Docs.x5010.PRV>();
            prv.ProviderCode = "BI";
            prv.ReferenceIdentificationQualifier = "PXC";
            prv.ReferenceIdentification = "203BF0100Y";

            //2010AA BILLING PROVIDER NAME------------------
            SolnoVel.DocumentLoop loop2010AA = loop2000A.CreateLoop("2010AA BILLING PROVIDER NAME");
            //NM1
            var nm1 = loop2010AA.CreateSegment<SolnoVel.Docs.x5010.NM1>();
            nm1.EntityIdentifierCode = "85";
            nm1.EntityTypeQualifier = "2";
            nm1.NameLastOrOrganizationName = "BEN KILDARE SERVICE";
            nm1.IdentificationCodeQualifier = "XX";
            nm1.IdentificationCode = "9876543210";
            //N3
            var n3 = loop2010AA.CreateSegment<SolnoVel.Docs.x5010.N3>();
            n3.AddressInformation1 = "234 SEAWAY ST";
            //N4
            var n4 = loop2010AA.CreateSegment<SolnoVel.Docs.x5010.N4>();
            n4.CityName = "MIAMI";
            n4.StateOrProvinceCode = "FL";
            n4.PostalCode = "33111";
            
            //REF
            var ref2010AA = loop2010AA.CreateSegment<SolnoVel.Documents.X12.IG5010.Segments.REF>();
            ref2010AA.ReferenceIdentificationQualifier = "EI";
            ref2010AA.ReferenceIdentification = "587654321";

            // Called after the REF is created, so the pay-to loop follows the whole 2010AA loop
            // inside loop2000A.
            AddPayToProvider(loop2000A);
        }

        /// <summary>
        /// Called after AddBillingProvider, so this 2000B loop follows 2000A as a sibling inside
        /// the transaction loop. Its name, payer and patient loops are nested inside it in that
        /// order.
        /// </summary>
        private void AddSubscriber(SolnoVel.DocumentLoop transactionHeader)
        {
            //2000B SUBSCRIBER HIERARCHICAL LEVEL-------------------------
            SolnoVel.DocumentLoop loop2000B = transactionHeader.CreateLoop("2000B SUBSCRIBER HIERARCHICAL LEVEL");
            
            //HL
            SolnoVel.Docs.x5010.HL hl2000B = loop2000B.CreateSegment<SolnoVel.Docs.x5010.HL>();
            hl2000B.HierarchicalIDNumber = "2";
            // Must equal the billing provider's HierarchicalIDNumber "1"; if either literal
            // changes, the other must change with it.
            hl2000B.HierarchicalParentIDNumber = "1";
            hl2000B.HierarchicalLevelCode = "22";
            hl2000B.HierarchicalChildCode = "1";

            //SBR
            SolnoVel.Documents.X12.IG5010.Segments.SBR sbr = loop2000B.CreateSegment<SolnoVel.Documents.X12.IG5010.Segments.SBR>();
            sbr.PayerResponsibilitySequenceNumberCode = "P";
            sbr.ReferenceIdentification = "2222-SJ";
            sbr.ClaimFilingIndicatorCode = "CI";
            
            // The order of these calls sets the order of the child loops: 2010BA, then 2010BB,
            // then 2000C.
            AddSubscriberName(loop2000B);
            AddPayerName(loop2000B);
            AddPatient(loop2000B);

        }

        /// <summary>
        /// The patient level is created inside loop2000B instead of beside it, and the claim is
        /// nested one level deeper inside loop2000C.
        /// </summary>
        private void AddPatient(SolnoVel.DocumentLoop loop2000B)
        {
            SolnoVel.DocumentLoop loop2000C = loop2000B.CreateLoop("2000C PATIENT HIERARCHICAL LEVEL");
            var hl = loop2000C.CreateSegment<SolnoVel.Docs.x5010.HL>();
            hl.HierarchicalIDNumber = "3";
            // Points to the subscriber HL ID "2" set in AddSubscriber.
            hl.HierarchicalParentIDNumber = "2";
            hl.HierarchicalLevelCode = "23";
            // "0" marks this as the last level in the chain; no HL is created below it.
            hl.HierarchicalChildCode = "0";            

            //PAT
            SolnoVel.Docs.x5010.PAT pat = loop2000C.CreateSegment<SolnoVel.Docs.x5010.PAT>();          
            pat.IndividualRelationshipCode = "19";

            SolnoVel.DocumentLoop loop2010CA = loop2000C.CreateLoop("2010CA PATIENT NAME");
            //NM1
            var nm1 = loop2010CA.CreateSegment<SolnoVel.Docs.x5010.NM1>();
            nm1.EntityIdentifierCode = "QC";
            nm1.EntityTypeQualifier = "1";           
            nm1.NameLastOrOrganizationName = "SMITH";
            nm1.FirstName = "TED";
            //N3
            var n3 = loop2010CA.CreateSegment<SolnoVel.Docs.x5010.N3>();
            n3.AddressInformation1 = "236 N MAIN ST";
            //N4
            var n4 = loop2010CA.CreateSegment<SolnoVel.Docs.x5010.N4>();
            n4.CityName = "MIAMI";
            n4.StateOrProvinceCode = "FL";
            n4.PostalCode = "33413";

            //DMG
            var dmg = loop2010CA.CreateSegment<SolnoVel.Docs.x5010.DMG>();
            dmg.DateTimePeriodFormatQualifier = "D8";
            dmg.DateTimePeriod = "19730501";
            dmg.GenderCode = "M";           

            // The claim loop is created last in loop2000C, after the 2010CA patient name loop.
            AddClaim(loop2000C);
        }


        /// <summary>
        /// Static, as are the service line, subscriber name and payer helpers: they work only on
        /// the loop passed in and use no fields of the control.
        /// </summary>
        private static void AddClaim(SolnoVel.DocumentLoop loop2000C)
        {
            SolnoVel.DocumentLoop loop2300 = loop2000C.CreateLoop("2300 CLAIM INFORMATION");

            //CLM
            SolnoVel.Docs.x5010.CLM clm = loop2300.CreateSegment<SolnoVel.Docs.x5010.CLM>();
            clm.ClaimSubmitterIdentifier = "26463774";
            // The claim total of "80" is a literal. It is not computed from the service lines,
            // which add up to 2 × 40 = 80, so changing a line charge or the number of lines does
            // not change it.
            clm.MonetaryAmount = "80";
            // Facility code, qualifier and frequency code are set on a composite property of CLM
            // rather than on separate top-level fields.
            clm.HealthCareServiceLocation.FacilityCodeValue = "11";
            clm.HealthCareServiceLocation.FacilityCodeQualifier = "B";
            clm.HealthCareServiceLocation.ClaimFrequencyTypeCode = "1";
            clm.YesNoConditionOrResponseCode1 = "Y";
            clm.AssignmentOrPlanParticipationCode = "A";
            clm.YesNoConditionOrResponseCode2 = "Y";
            clm.ReleaseOfInformationCode = "I";
            //REF
            SolnoVel.Documents.X12.IG5010.Segments.REF ref2300 = loop2300.CreateSegment<SolnoVel.Documents.X12.IG5010.Segments.REF>();
            ref2300.ReferenceIdentificationQualifier = "D9";
            ref2300.ReferenceIdentification = "17312345600006351";

            //HI
            SolnoVel.Docs.x5010.HI hi = loop2300.CreateSegment<SolnoVel.Docs.x5010.HI>();         
            // Two diagnosis entries are filled in, in positions 1 and 2 of HI; the service lines
            // below point to position 1.
            hi.HealthCareCodeInformation1.CodeListQualifierCode = "BK";
            hi.HealthCareCodeInformation1.IndustryCode1 = "0340";
            hi.HealthCareCodeInformation2.CodeListQualifierCode = "BF";
            hi.HealthCareCodeInformation2.IndustryCode1 = "V7389";

            // Service lines are created after REF and HI, so the 2400 loops come after every
            // claim-level segment.
            AddServiceLine(loop2300);
        }

        private static void AddServiceLine(SolnoVel.DocumentLoop loop2300)
        {
            // Runs for i = 1 and i = 2, creating two separate 2400 loops. LX becomes "1" and then
            // "2"; SV1 and DTP are the same on both lines.
            for (int i = 1; i < 3; i++)
            {
                SolnoVel.DocumentLoop loop2400 = loop2300.CreateLoop("2400 SERVICE LINE NUMBER");

                SolnoVel.Documents.X12.IG5010.Segments.LX lx = loop2400.CreateSegment<SolnoVel.Documents.X12.IG5010.Segments.LX>();
                // The line number comes from the loop counter, so adding iterations numbers new
                // lines in sequence with no further change.
                lx.AssignedNumber = i.ToString();

                //SV1
                SolnoVel.Docs.x5010.SV1 sv1 = loop2400.CreateSegment<SolnoVel.Docs.x5010.SV1>();
                sv1.CompositeMedicalProcedureIdentifier.ProductServiceIDQualifier = "HC";
                sv1.CompositeMedicalProcedureIdentifier.ProductServiceID1 = "99213";
                sv1.MonetaryAmount1 = "40";
                sv1.UnitOrBasisForMeasurementCode = "UN";
                sv1.Quantity = "1";
                // Refers to the first diagnosis position filled on the claim's HI segment.
                sv1.CompositeDiagnosticCodePointer.DiagnosisCodePointer1 = "1";

                //DTP
                SolnoVel.Docs.x5010.DTP dtp = loop2400.CreateSegment<SolnoVel.Docs.x5010.DTP>();
                dtp.DateTimeQualifier = "472";
                dtp.DateTimePeriodFormatQualifier = "D8";
                dtp.DateTimePeriod = "20061003";
            }
        }

        /// <summary>
        /// Sets both a name and an ID on NM1, then adds DMG to the same 2010BA loop.
        /// </summary>
        private static void AddSubscriberName(SolnoVel.DocumentLoop loop2000B)
        {
            //2010BA SUBSCRIBER NAME------------------
            SolnoVel.DocumentLoop loop2010BA = loop2000B.CreateLoop("2010BA SUBSCRIBER NAME");
           
            //NM1
            SolnoVel.Docs.x5010.NM1 nm1 = loop2010BA.CreateSegment<SolnoVel.Docs.x5010.NM1>();
            nm1.EntityIdentifierCode = "IL";
            nm1.EntityTypeQualifier = "1";
            nm1.NameLastOrOrganizationName = "Smith";
            nm1.FirstName = "Jane";
            nm1.IdentificationCodeQualifier = "MI";
            nm1.IdentificationCode = "JS00111223333";
            

            //DMG
            SolnoVel.Docs.x5010.DMG dmg = loop2010BA.CreateSegment<SolnoVel.Docs.x5010.DMG>();
            dmg.DateTimePeriodFormatQualifier = "D8";
            dmg.DateTimePeriod = "19430501";
            dmg.GenderCode = "F";
        }

        /// <summary>
        /// Called after AddSubscriberName, so the 2010BB loop follows 2010BA inside loop2000B.
        /// </summary>
        private static void AddPayerName(SolnoVel.DocumentLoop loop2000B)
        {
            //2010BB PAYER NAME------------------
            SolnoVel.DocumentLoop loop2010BB = loop2000B.CreateLoop("2010BB PAYER NAME");

            //NM1
            SolnoVel.Docs.x5010.NM1 nm1 = loop2010BB.CreateSegment<SolnoVel.Docs.x5010.NM1>();
            nm1.EntityIdentifierCode = "PR";
            nm1.EntityTypeQualifier = "2";
            nm1.NameLastOrOrganizationName = "KEY INSURANCE COMPANY";
            nm1.IdentificationCodeQualifier = "PI";
            nm1.IdentificationCode = "999996666";

            //REF
            SolnoVel.Documents.X12.IG5010.Segments.REF ref2010BB = loop2010BB.CreateSegment<SolnoVel.Documents.X12.IG5010.Segments.REF>();
            ref2010BB.ReferenceIdentificationQualifier = "G2";
            ref2010BB.ReferenceIdentification = "KA6663";
        }

        /// <summary>
        /// The NM1 here gets only its entity codes, with no name or ID; the address is carried by
        /// the N3 and N4 that follow in the same loop.
        /// </summary>
        private void AddPayToProvider(SolnoVel.DocumentLoop billingProviderHLLevel)
        {
            //2010AB PAY-TO ADDRESS NAME------------------
            SolnoVel.DocumentLoop loop2010AB = billingProviderHLLevel.CreateLoop("2010AB PAY-TO ADDRESS NAME");
            
            //NM1
            SolnoVel.Docs.x5010.NM1 nm1 = loop2010AB.CreateSegment<SolnoVel.Docs.x5010.NM1>();
            nm1.EntityIdentifierCode = "87";
            nm1.EntityTypeQualifier = "2";
            //N3
            SolnoVel.Docs.x5010.N3 n3 = loop2010AB.CreateSegment<SolnoVel.Docs.x5010.N3>();
            n3.AddressInformation1 = "2345 OCEAN BLVD";
            //N4
            SolnoVel.Docs.x5010.N4 n4 = loop2010AB.CreateSegment<SolnoVel.Docs.x5010.N4>();
            n4.CityName = "MIAMI";
            n4.StateOrProvinceCode = "FL";
            n4.PostalCode = "33111";
        }

        /// <summary>
        /// Called before AddReceiver and the hierarchical levels, so the 1000A loop comes right
        /// after BHT in the transaction loop.
        /// </summary>
        private   void AddSubmitter(SolnoVel.DocumentLoop transactionHeader)
        {
            //Submitter------------------
            SolnoVel.DocumentLoop submitterName = transactionHeader.CreateLoop("1000A SUBMITTER NAME");
            SolnoVel.Docs.x5010.NM1 nm1 = submitterName.CreateSegment<SolnoVel.Docs.x5010.NM1>();
            //entity identifier code
            nm1.EntityIdentifierCode = "41";
            //entity type qualifier
            nm1.EntityTypeQualifier = "2";
            //name
            nm1.NameLastOrOrganizationName = "PREMIER BILLING SERVICE";
            //id code qualifier
            nm1.IdentificationCodeQualifier = "46";
            //id code
            nm1.IdentificationCode = "TGJ23";

            //PER
            SolnoVel.Docs.x5010.PER per = submitterName.CreateSegment<SolnoVel.Docs.x5010.PER>();
            //contact function code
            per.ContactFunctionCode = "IC";
            per.ContactName = "JERRY";
            per.CommunicationNumberQualifier1 = "TE";
            per.CommunicationNumber1 = "3055552222";
            // The second qualifier and number pair adds an extension to the first number.
            per.CommunicationNumberQualifier2 = "EX";
            per.CommunicationNumber2 = "231";
            
            
        }

        /// <summary>
        /// Holds only an NM1; unlike the submitter loop, it adds no PER contact segment.
        /// </summary>
        private void AddReceiver(SolnoVel.DocumentLoop transactionHeader)
        {
            //Receiver--------------------------
            SolnoVel.DocumentLoop receiverName = transactionHeader.CreateLoop("1000B RECEIVER NAME");
            SolnoVel.Docs.x5010.NM1 nm1 = receiverName.CreateSegment<SolnoVel.Docs.x5010.NM1>();
            //entity identifier code
            nm1.EntityIdentifierCode = "40";
            //entity type qualifier
            nm1.EntityTypeQualifier = "2";
            //name
            nm1.NameLastOrOrganizationName = "KEY INSURANCE COMPANY";
            //id code qualifier
            nm1.IdentificationCodeQualifier = "46";
            //id code
            nm1.IdentificationCode = "66783JJT";
           
        }


   

        /// <summary>
        /// Passes a fixed web address to Process.Start. Any exception this throws is not caught
        /// here.
        /// </summary>
        private void lnk_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://www.edi-vendor.example/products/edi-library/typed-document/");
        }
		#endregion events


       

        #region plumbing
        /// <summary>
        /// The designer-generated dispose pattern: it releases the components container, and then
        /// the base class releases child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}


        /// <summary>
        /// The constructor must call this before any clicks work, because the button's Click
        /// handler is wired here. The text box is anchored top, bottom and left at a fixed width of
        /// 654. The viewer starts at x 668 and is anchored on all four sides, so it takes up any
        /// change in the control's width.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtFile = new System.Windows.Forms.RichTextBox();
            this.ediDocumentViewer1 = new SolnoVel.UI.Winforms.Controls.EDIDocumentViewer();
            this.btnCreateEDIFile = new MaterialSkin.Controls.MaterialRaisedButton();
            this.lnk = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // txtFile
            // 
            this.txtFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txtFile.Location = new System.Drawing.Point(7, 62);
            this.txtFile.Name = "txtFile";
            this.txtFile.Size = new System.Drawing.Size(654, 571);
            this.txtFile.TabIndex = 6;
            this.txtFile.Text = "";
            // 
            // ediDocumentViewer1
            // 
            this.ediDocumentViewer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ediDocumentViewer1.Location = new System.Drawing.Point(668, 62);
            this.ediDocumentViewer1.Name = "ediDocumentViewer1";
            this.ediDocumentViewer1.Size = new System.Drawing.Size(309, 571);
            this.ediDocumentViewer1.TabIndex = 8;
            // 
            // btnCreateEDIFile
            // 
            this.btnCreateEDIFile.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnCreateEDIFile.BackColor = System.Drawing.Color.Transparent;
            this.btnCreateEDIFile.Depth = 0;
            this.btnCreateEDIFile.Icon = null;
            this.btnCreateEDIFile.Location = new System.Drawing.Point(8, 11);
            this.btnCreateEDIFile.MouseState = MaterialSkin.MouseState.OUT;
            this.btnCreateEDIFile.Name = "btnCreateEDIFile";
            this.btnCreateEDIFile.Primary = true;
            this.btnCreateEDIFile.Size = new System.Drawing.Size(288, 41);
            this.btnCreateEDIFile.TabIndex = 11;
            this.btnCreateEDIFile.Text = "Create 837 File";
            this.btnCreateEDIFile.UseVisualStyleBackColor = false;
            this.btnCreateEDIFile.Click += new System.EventHandler(this.btnCreateEDIFile_Click);
            // 
            // lnk
            // 
            this.lnk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lnk.AutoSize = true;
            this.lnk.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnk.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.lnk.Location = new System.Drawing.Point(710, 21);
            this.lnk.Name = "lnk";
            this.lnk.Size = new System.Drawing.Size(270, 18);
            this.lnk.TabIndex = 25;
            this.lnk.TabStop = true;
            this.lnk.Text = "Find Out More About Typed Documents";
            this.lnk.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnk_LinkClicked);
            // 
            // Create_5010_837P_File
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lnk);
            this.Controls.Add(this.btnCreateEDIFile);
            this.Controls.Add(this.ediDocumentViewer1);
            this.Controls.Add(this.txtFile);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "Create_5010_837P_File";
            this.Size = new System.Drawing.Size(992, 646);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion plumbing
        
    }
}
