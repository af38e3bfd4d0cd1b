using SolnoVel;
using SolnoVel.Docs.x4010;
using SolnoVel.UI.Winforms.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace NorviZo.UserControls
{
    /// <summary>
    /// Demo screen that validates the built-in 837P sample against a rules file. It then fills the
    /// info, header and tree tabs from the typed view of the parsed document. Each click of Load
    /// rebuilds every table from scratch.
    /// </summary>
    public class Load_4010_837P_With_TypedDocuments : UserControl
    {
        /// <summary>
        /// X12 text: segments end with '~', elements are split by '*', and the last ISA element
        /// declares '&gt;' as the component separator used in CLM, HI and SV1. Loops are found by
        /// the validator and rules file, not by any parsing in this class.
        /// </summary>
        public const string SampleEDI837Data = "ISA*00*          *00*          *ZZ*SMITH          *ZZ*BCBSGA         *07011A*1350*U*00401*000000011*1*P*>~"
                                               + "GS*HC*SMITH*BCBSGA*20200118*1350*11*Y*004010X098A1~"
                                               + "GS*HC*SMITH*BCBSGA*20200118*1350*11*X*004010X098A1~"
                                               + "ST*837*000000001~"
                                               + "BHT*0019*00*00000*20200118*1350*CH~"
                                               + "REF*87*004010X098A1~"
                                               + "NM1*41*2*ABC LABORATORY*****46*SMITH~"
                                               + "PER*IC*JANE DOE*TE*2127351234~"
                                               + "NM1*40*2*A COMPANY*****46*00601~"
                                               + "HL*1**20*1~"
                                               + "NM1*85*2*ABC LABORATORY*****24*123456789~"
                                               + "N3*112 ROAD WAY~"
                                               + "N4*A City*NY*11232~"
                                               + "REF*AS*00228498B~"
                                               + "REF*G2*00228498L~"
                                               + "HL*2*1*22*0~"
                                               + "SBR*P*18*******CI~"
                                               + "NM1*IL*1*SMITH*JOHN****MI*505XXXX~"
                                               + "N3*2345 NORTH RD~"
                                               + "N4*SPRINGFIELD*NY*11111~"
                                               + "DMG*D8*19950101*F~"
                                               + "NM1*PR*2*BLUE CROSS*****PI*XX123A~"
                                               + "N3*PO BOX 78765~"
                                               + "N4*SOUTH BEACH*FL*23466~"
                                               + "CLM*1-1178*126.84***81>>1*Y*A*Y*Y*B*AA>>>>>>~"
                                               + "HI*BK>6268*BF>78930~"
                                               + "NM1*DN*1*SMITH*BOBBY****24*123456789~"
                                               + "REF*1G*T32418~"
                                               + "NM1*82*2*SMITH*****24*123456789~"
                                               + "REF*G2*00228498B~"
                                               + "NM1*LI*2*SMITH LANEY*****24*123456789~"
                                               + "N3*1111 DRICE PLACE~"
                                               + "N4*SOMEWHERE*NY*11119~"
                                               + "LX*1~"
                                               + "SV1*HC>87086*31.96*UN*1***1~"
                                               + "DTP*472*D8*20200118~"
                                               + "LX*1~"
                                               + "SV1*HC>87086*31.96*UN*1***1~"
                                               + "DTP*472*D8*20200118~"
                                               + "LX*1~"
                                               + "SV1*HC>87086*31.96*UN*1***1~"
                                               + "DTP*472*D8*20200118~"
                                               + "LX*1~"
                                               + "SV1*HC>87086*31.96*UN*1***1~"
                                               + "DTP*472*D8*20200118~"
                                               + "HL*3*1*22*0~"
                                               + "SBR*P*18*******CI~"
                                               + "NM1*IL*1*SMITH*SARAH****MI*543XXXX~"
                                               + "N3*1111 NORTH LEG RD~"
                                               + "N4*ABC PLACE*NY*11223~"
                                               + "DMG*D8*19950101*F~"
                                               + "NM1*PR*2*AMERIGROUP/MDGA MANAGED CARE*****PI*12CCCA~"
                                               + "N3*PO BOX 44344~"
                                               + "N4*BRIGHTON*NY*23466~"
                                               + "CLM*1-1179*40.1***81>>1*Y*A*Y*Y*B~"
                                               + "HI*BK>5990~"
                                               + "NM1*DN*1*SMITH*WILLIAM****24*7876666666~"
                                               + "REF*1G*T12345~"
                                               + "NM1*82*2*SMITH*****24*111212222~"
                                               + "REF*G2*00228498B~"
                                               + "NM1*LI*2*SMITH LAB*****24*123456789~"
                                               + "N3*1111 DRICE PLACE~"
                                               + "N4*PLACE CITY*NY*11234~"
                                               + "LX*1~"
                                               + "SV1*HC>80053*40.1*UN*1***1~"
                                               + "DTP*472*D8*20200118~"
                                               + "HL*4*1*22*0~"
                                               + "SBR*P*18*******CI~"
                                               + "NM1*IL*1*SMITH*TEST****MI*505XXXX~"
                                               + "N3*1111 A ROAD~"
                                               + "N4*PLACE CITY*NY*11234~"
                                               + "DMG*D8*19950101*F~"
                                               + "NM1*PR*2*ETNA*****PI*9876~"
                                               + "N3*PO BOX 61010~"
                                               + "N4*VIRGINIA BEACH*VA*23466~"
                                               + "CLM*1-1180*27.26***81>>1*Y*A*Y*Y*B~"
                                               + "HI*BK>3829~"
                                               + "NM1*DN*1*SMITH*WILLIAM****24*123456789~"
                                               + "REF*1G*T12345~"
                                               + "NM1*82*2*SMITH*****24*123456789~"
                                               + "REF*G2*00227448X~"
                                               + "NM1*LI*2*SMITH LAB*****24*123456789~"
                                               + "N3*1527 NORTH LEG~"
                                               + "N4*PLACE CITY*NY*11234~"
                                               + "LX*1~"
                                               + "SV1*HC>85025*27.26*UN*1***1~"
                                               + "DTP*472*D8*20200118~"
                                               + "HL*5*1*22*0~"
                                               + "SBR*P*18*******CI~"
                                               + "NM1*IL*1*LAB*TEST****MI*111XXXX~"
                                               + "N3*1111 A ROAD~"
                                               + "N4*PLACE CITY*NY*11234~"
                                               + "DMG*D8*19880101*M~"
                                               + "NM1*PR*2*PRONTO INSURANCE 101*****PI*12345~"
                                               + "N3*PO BOX 61010~"
                                               + "N4*VIRGINIA BEACH*VA*23466~"
                                               + "CLM*1-1181*15.98***81>>1*Y*A*Y*Y*B~"
                                               + "HI*BK>05671~"
                                               + "NM1*DN*1*SMITH*WILLIAM****24*123456789~"
                                               + "REF*1G*T32418~"
                                               + "NM1*82*2*SMITH*****24*123456789~"
                                               + "REF*G2*00227448X~"
                                               + "NM1*LI*2*SMITH LAB*****24*123456789~"
                                               + "N3*1111 DRICE PLACE~"
                                               + "N4*PLACE CITY*NY*11234~"
                                               + "LX*1~"
                                               + "SV1*HC>85651*15.98*UN*1***1~"
                                               + "DTP*472*D8*20200118~"
                                               + "HL*6*1*22*0~"
                                               + "SBR*P*18*******CI~"
                                               + "NM1*IL*1*LAB*TEST****MI*111XXXX~"
                                               + "N3*1111 A ROAD~"
                                               + "N4*PLACE CITY*NY*11234~"
                                               + "DMG*D8*19880101*M~"
                                               + "NM1*PR*2*FAST SERVICE INSURANCE*****PI*12345~"
                                               + "N3*PO BOX 61010~"
                                               + "N4*VIRGINIA BEACH*VA*23466~"
                                               + "CLM*1-1182*40.1***81>>1*Y*A*Y*Y*B~"
                                               + "HI*BK>05671~"
                                               + "NM1*DN*1*SMITH*WILLIAM****24*123456789~"
                                               + "REF*1G*T32418~"
                                               + "NM1*82*2*SMITH*****24*123456789~"
                                               + "REF*G2*00227448X~"
                                               + "NM1*LI*2*SMITH LAB*****24*123456789~"
                                               + "N3*1111 DRICE PLACE~"
                                               + "N4*PLACE CITY*NY*11234~"
                                               + "LX*1~"
                                               + "SV1*HC>80053*40.1*UN*1***1~"
                                               + "DTP*472*D8*20200118~"
                                               + "HL*7*1*22*0~"
                                               + "SBR*P*18*******CI~"
                                               + "NM1*IL*1*BORAT*LAB****MI*222XXXX~"
                                               + "N3*1402 WALTON WAY~"
                                               + "N4*AUGUSTA*GA*30901~"
                                               + "DMG*D8*19750101*M~"
                                               + "NM1*PR*2*AMERIGROUP/MDGA MANAGED CARE*****PI*12345~"
                                               + "N3*PO BOX 61010~"
                                               + "N4*VIRGINIA BEACH*VA*23466~"
                                               + "CLM*1-1183*27.26***81>>1*Y*A*Y*Y*B~"
                                               + "HI*BK>20891~"
                                               + "NM1*DN*1*SMITH*WILLIAM****24*123456789~"
                                               + "REF*1G*T32418~"
                                               + "NM1*82*2*SMITH*****24*123456789~"
                                               + "REF*G2*00227448X~"
                                               + "NM1*LI*2*SMITH LAB*****24*123456789~"
                                               + "N3*1111 DRICE PLACE~"
                                               + "N4*PLACE CITY*NY*11234~"
                                               + "LX*1~"
                                               + "SV1*HC>85025*27.26*UN*1***1~"
                                               + "DTP*472*D8*20200118~"
                                               + "HL*8*1*22*0~"
                                               + "SBR*P*18*******CI~"
                                               + "NM1*IL*1*BORAT*LAB****MI*222XXXX~"
                                               + "N3*1402 WALTON WAY~"
                                               + "N4*AUGUSTA*GA*30901~"
                                               + "DMG*D8*19750101*M~"
                                               + "NM1*PR*2*AMERIGROUP/MDGA MANAGED CARE*****PI*12345~"
                                               + "N3*PO BOX 61010~"
                                               + "N4*VIRGINIA BEACH*VA*23466~"
                                               + "CLM*1-1184*32.9***81>>1*Y*A*Y*Y*B~"
                                               + "HI*BK>20891~"
                                               + "NM1*DN*1*SMITH*WILLIAM****24*123456789~"
                                               + "REF*1G*T32418~"
                                               + "NM1*82*2*SMITH*****24*123456789~"
                                               + "REF*G2*00227448X~"
                                               + "NM1*LI*2*SMITH LAB*****24*123456789~"
                                               + "N3*1111 DRICE PLACE~"
                                               + "N4*PLACE CITY*NY*11234~"
                                               + "LX*1~"
                                               + "SV1*HC>80048*32.9*UN*1***1~"
                                               + "DTP*472*D8*20200118~"
                                               + "HL*9*1*22*0~"
                                               + "SBR*P*18*******CI~"
                                               + "NM1*IL*1*BORAT*LAB****MI*222XXXX~"
                                               + "N3*1402 WALTON WAY~"
                                               + "N4*AUGUSTA*GA*30901~"
                                               + "DMG*D8*19750101*M~"
                                               + "NM1*PR*2*AMERIGROUP/MDGA MANAGED CARE*****PI*12345~"
                                               + "N3*PO BOX 61010~"
                                               + "N4*VIRGINIA BEACH*VA*23466~"
                                               + "CLM*1-1185*74.25***81>>1*Y*A*Y*Y*B~"
                                               + "HI*BK>20891~"
                                               + "NM1*DN*1*SMITH*WILLIAM****24*123456789~"
                                               + "REF*1G*T32418~"
                                               + "NM1*82*2*SMITH*****24*123456789~"
                                               + "REF*G2*00227448X~"
                                               + "NM1*LI*2*SMITH LAB*****24*123456789~"
                                               + "N3*1111 DRICE PLACE~"
                                               + "N4*PLACE CITY*NY*11234~"
                                               + "LX*1~"
                                               + "SV1*HC>85060*74.25*UN*1***1~"
                                               + "DTP*472*D8*20200118~"
                                               + "SE*190*000000001~"
                                               + "GE*1*11~"
                                               + "IEA*1*000000011~";

        private TabControl tabControl1;
        private TabPage tabPage1;
        private TextBox txtSubmitterName;
        private Label label4;
        private Label label5;
        private TextBox txtSubmitterPhone;
        private GroupBox groupBox2;
        private TextBox txtReceiverName;
        private Label label6;
        private GroupBox groupBox1;
        private GroupBox groupBox3;
        private TextBox txtProviderAddress;
        private Label label10;
        private TextBox txtProviderStreet;
        private TextBox txtBillingProviderName;
        private Label label8;
        private Label label9;
        private DataGrid dataGrid;
        private GroupBox groupBox4;
        private TabPage tabPage2;
        private GroupBox groupBox5;
        private DataGrid dgInterchangeHeader;
        private GroupBox groupBox6;
        private DataGrid dgFunctionalHeader;
        private TabPage tabPage3;
        private EDIDocumentViewer ediDocumentViewer;
        private Panel panel3;
        private MaterialSkin.Controls.MaterialProgressBar pbValidator;
        private Label label3;
        private MaterialSkin.Controls.MaterialRaisedButton btnLoad;

        /// <summary>
        /// Only the subscriber, claim and service-line tables join this DataSet, so the grid can
        /// drill down through its relations. The two header tables stay standalone and are bound to
        /// their own grids.
        /// </summary>
        private readonly DataSet mainDataSet = new DataSet("Claims Information");
        /// <summary>
        /// This table name is also the navigation target in DisplayAllClaims. Both spellings must
        /// stay identical or NavigateTo finds no table.
        /// </summary>
        private readonly DataTable subscriberTable = new DataTable("Subcriber Information");
        private readonly DataTable claimsTable = new DataTable("Claims");
        private readonly DataTable serviceLineTable = new DataTable("Service Lines");
        private readonly DataTable interchangeHeaderTable = new DataTable("Interchange Header");
        private readonly DataTable functionalGroupTable = new DataTable("Functional Group");
        /// <summary>
        /// Created once and reused on every click. Its rules file and data string are reassigned
        /// before each Validate call.
        /// </summary>
        private readonly EDIValidator ediValidator = new EDIValidator();

        private System.ComponentModel.IContainer components = null;

        public Load_4010_837P_With_TypedDocuments()
        {
            InitializeComponent();

            InitializeTables();

            // Subscribed once in the constructor. Repeated loads reuse the same handler and add no
            // further subscriptions.
            ediValidator.ProgressChanged += Validation_ProgressChanged;
        }

        /// <summary>
        /// Builds the schema only. Rows are added per load and cleared by btnLoad_Click. Calling
        /// this twice would throw on the duplicate column and relation names.
        /// </summary>
        private void InitializeTables()
        {
            interchangeHeaderTable.Columns.Add("Header Item", typeof(string));
            interchangeHeaderTable.Columns.Add("Header Value", typeof(string));

            functionalGroupTable.Columns.Add("Header Item", typeof(string));
            functionalGroupTable.Columns.Add("Header Value", typeof(string));

            // The subscriber ordinal is an int, unlike the other subscriber columns, which default
            // to string.
            DataColumn subscriberColumn = subscriberTable.Columns.Add("Claim #", typeof(int));
            subscriberTable.Columns.Add("Subscriber Name");
            subscriberTable.Columns.Add("Insurance Company");
            subscriberTable.Columns.Add("Relation Type");
            subscriberTable.Columns.Add("Insurance Type");

            // As the primary key, the ordinal must be unique. A repeated value in DisplayAllClaims
            // would throw ConstraintException.
            subscriberTable.PrimaryKey = new DataColumn[] { subscriberColumn };

            DataColumn claimsTableSubscriber = claimsTable.Columns.Add("RowNum", typeof(int));
            // Hidden mapping marks RowNum as a link key rather than claim data.
            claimsTableSubscriber.ColumnMapping = MappingType.Hidden;

            claimsTable.Columns.Add("Claim ID");
            claimsTable.Columns.Add("Amount");
            claimsTable.Columns.Add("Diagnosis 1");

            DataColumn serviceLineSubscriber = serviceLineTable.Columns.Add("RowNum", typeof(int));
            serviceLineSubscriber.ColumnMapping = MappingType.Hidden;

            serviceLineTable.Columns.Add("Procedure");
            serviceLineTable.Columns.Add("Charge");

            mainDataSet.Tables.Add(subscriberTable);
            mainDataSet.Tables.Add(claimsTable);
            mainDataSet.Tables.Add(serviceLineTable);

            // Links claims to subscribers by ordinal. Adding the relation also creates a
            // foreign-key constraint, so every claim row's RowNum must already exist in
            // subscriberTable.
            mainDataSet.Relations.Add("Claim Information", subscriberColumn, claimsTableSubscriber);
            // The parent side is claimsTable.RowNum, so adding this relation puts a unique
            // constraint on it. Only one claim row per subscriber ordinal can be added, and
            // service lines join to that claim by the same ordinal.
            mainDataSet.Relations.Add("Service Line Info", claimsTableSubscriber, serviceLineTable.Columns[0]);

            // Binding the whole DataSet lets the DataGrid show the relation links for drill-down.
            // The starting table is chosen later with NavigateTo.
            dataGrid.DataSource = mainDataSet;
        }

        private void InitializeEDI()
        {
            // A relative path, resolved against the process's current directory rather than the
            // assembly folder.
            ediValidator.EDIRulesFile = @"ValidationRules/Rules_4010_837P_004010X098A1.Rules";
            ediValidator.EDIDataString = SampleEDI837Data;
        }

        private void LoadEDI()
        {
            try
            {
                // ValidationException and every other exception are caught below and shown in a
                // message box. A failure partway through leaves the tables holding only the rows
                // added so far.
                ediValidator.Validate();

                // When the validator yields no document, nothing is displayed and no message
                // appears. The tables stay empty from the clear in btnLoad_Click.
                if (ediValidator.EDILightWeightDocument != null)
                {
                    // The typed wrapper gives segment classes such as ISA, GS and NM1 over the
                    // lightweight document. The same lightweight document is later handed to the
                    // tree viewer.
                    Typed4010Document typedDoc = new Typed4010Document(ediValidator.EDILightWeightDocument);

                    // Despite the variable name, this is the interchange loop. The functional
                    // group and transaction loops are reached through it by relative path.
                    DocumentLoop functionalGroupSection = typedDoc.MainSection.GetLoop("INTERCHANGE HEADER");

                    DisplayInterchangeHeader(functionalGroupSection);
                    DisplayFunctionalHeader(functionalGroupSection.GetLoop("FUNCTIONAL GROUP"));

                    // A slash-separated path walks two levels down: functional group, then the
                    // transaction set header.
                    DocumentLoop transactionDocument = functionalGroupSection.GetLoop("FUNCTIONAL GROUP/ST HEADER");

                    // 1000A holds the submitter name and contact, 1000B the receiver name.
                    DocumentLoop submitterSection = transactionDocument.GetLoop("1000A");
                    DisplaySubmitterInformation(submitterSection);

                    DocumentLoop receiverSection = transactionDocument.GetLoop("1000B");
                    DisplayReceiverInformation(receiverSection);

                    // 2000A is the billing provider level. Its 2010AA child holds the provider's
                    // name and address, and the subscriber loops are nested beneath it.
                    DocumentLoop claimLoop = transactionDocument.GetLoop("2000A");
                    DocumentLoop billingProviderNameSection = claimLoop.GetLoop("2010AA");
                    DisplayBillingProviderInformation(billingProviderNameSection);

                    // Each 2000B loop is one subscriber. The sample has eight, from HL*2 through
                    // HL*9.
                    List<DocumentLoop> claims = claimLoop.GetLoops("2000B");

                    DisplayAllClaims(claims);

                    // The tree is loaded last, so it shows only when all the typed extraction
                    // above succeeded.
                    ediDocumentViewer.LoadDocument(ediValidator.EDILightWeightDocument); 
                }
            }
            catch (ValidationException ex)
            {
                MessageBox.Show(ex.Message, "DorreNor EDI Library");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "DorreNor EDI Library");
            }
        }

        /// <summary>
        /// Adds one name/value row per ISA element, in element order, then binds the grid.
        /// </summary>
        private void DisplayInterchangeHeader(DocumentLoop header)
        {
            ISA isaSegment = header.GetSegment<ISA>();

            CreateInterchangeHeaderItem("Authorization Information Qualifier", isaSegment.AuthorizationInformationQualifier);
            CreateInterchangeHeaderItem("Authorization Information", isaSegment.AuthorizationInformation);
            CreateInterchangeHeaderItem("Security Information Qualifier", isaSegment.SecurityInformationQualifier);
            CreateInterchangeHeaderItem("Security Information", isaSegment.SecurityInformation);

            CreateInterchangeHeaderItem("Interchange ID Qualifier1", isaSegment.InterchangeIDQualifier1);
            CreateInterchangeHeaderItem("Interchange Sender ID", isaSegment.InterchangeSenderID);
            CreateInterchangeHeaderItem("Interchange ID Qualifier2", isaSegment.InterchangeIDQualifier2);
            CreateInterchangeHeaderItem("Interchange Receiver ID", isaSegment.InterchangeReceiverID);

            CreateInterchangeHeaderItem("Interchange Date", isaSegment.InterchangeDate);
            CreateInterchangeHeaderItem("Interchange Time", isaSegment.InterchangeTime);
            CreateInterchangeHeaderItem("Interchange Control Version Number", isaSegment.InterchangeControlVersionNumber);
            CreateInterchangeHeaderItem("Interchange Control Number", isaSegment.InterchangeControlNumber);
            CreateInterchangeHeaderItem("Acknowledgment Requested", isaSegment.AcknowledgmentRequested);
            CreateInterchangeHeaderItem("Interchange Usage Indicator", isaSegment.InterchangeUsageIndicator);
            CreateInterchangeHeaderItem("Component Element Separator", isaSegment.ComponentElementSeparator);

            // Rebinding after the rows are added is harmless on later loads, since the table
            // object never changes.
            dgInterchangeHeader.DataSource = interchangeHeaderTable;
        }

        /// <summary>
        /// Same shape as the interchange header, but for the GS segment of the functional group
        /// loop.
        /// </summary>
        private void DisplayFunctionalHeader(DocumentLoop header)
        {
            GS gsSegment = header.GetSegment<GS>();

            CreateFunctionalHeaderItem("Functional Identifier Code", gsSegment.FunctionalIdentifierCode);
            CreateFunctionalHeaderItem("Application Sender’s Code", gsSegment.ApplicationSenderCode);
            CreateFunctionalHeaderItem("Application Receiver’s Code", gsSegment.ApplicationReceiverCode);
            CreateFunctionalHeaderItem("Date", gsSegment.Date);
            CreateFunctionalHeaderItem("Time", gsSegment.Time);
            CreateFunctionalHeaderItem("Group Control Number", gsSegment.GroupControlNumber);
            CreateFunctionalHeaderItem("Responsible Agency Code", gsSegment.ResponsibleAgencyCode);
            CreateFunctionalHeaderItem("Version / Release / Industry Identifier Code", gsSegment.VersionReleaseIndustryIdentifierCode);

            dgFunctionalHeader.DataSource = functionalGroupTable;
        }

        /// <summary>
        /// Values are stored as given. A null element becomes DBNull in the string column.
        /// </summary>
        private void CreateInterchangeHeaderItem(string headerItem, string headerValue)
        {
            DataRow row = interchangeHeaderTable.NewRow();

            row["Header Item"] = headerItem;
            row["Header Value"] = headerValue;

            interchangeHeaderTable.Rows.Add(row);
        }

        private void CreateFunctionalHeaderItem(string headerItem, string headerValue)
        {

            DataRow row = functionalGroupTable.NewRow();
            row["Header Item"] = headerItem;
            row["Header Value"] = headerValue;
            functionalGroupTable.Rows.Add(row);
        }

        /// <summary>
        /// Flattens every subscriber loop into three related tables. The 1-based ordinal x links a
        /// subscriber row to its claim and service-line rows.
        /// </summary>
        private void DisplayAllClaims(List<DocumentLoop> claims)
        {
            // Starts at 1 and increases once per subscriber, not per claim. With eight subscribers
            // the keys run from 1 to 8.
            int x = 1;

            foreach (DocumentLoop claim in claims)
            {
                //Subscriber Loop
                SBR claimSubscriberSegment = claim.GetSegment<SBR>();

                // 2010BA is the subscriber's own name loop, 2010BB the payer's. Both are read
                // through their first NM1.
                DocumentLoop individualDetailsSection = claim.GetLoop("2010BA");
                NM1 memberNameNM1Segment = individualDetailsSection.GetSegment<NM1>();

                DocumentLoop insuranceDetailSection = claim.GetLoop("2010BB");
                NM1 insuranceCompany = insuranceDetailSection.GetSegment<NM1>();

                //Subscriber Details
                DataRow subscriberRow = subscriberTable.NewRow();
                subscriberRow[0] = x;
                // Last and first name are joined with a space. "SMITH" and "JOHN" give "SMITH
                // JOHN", and an organization with no first name ends in a trailing space.
                subscriberRow[1] = memberNameNM1Segment.NameLastOrOrganizationName + " " + memberNameNM1Segment.NameFirst;
                subscriberRow[2] = insuranceCompany.NameLastOrOrganizationName;
                subscriberRow[3] = claimSubscriberSegment.IndividualRelationshipCode;
                subscriberRow[4] = claimSubscriberSegment.ClaimFilingIndicatorCode;

                subscriberTable.Rows.Add(subscriberRow);

                //Claims 

                List<DocumentLoop> claimsSection = claim.GetLoops("2300");
                foreach (DocumentLoop claimItem in claimsSection)
                {
                    CLM clmSegment = claimItem.GetSegment<CLM>();

                    DataRow claimRow = claimsTable.NewRow();
                    // The claim carries the subscriber ordinal, not its own number. A second 2300
                    // loop under the same subscriber would break the unique constraint from the
                    // service-line relation.
                    claimRow[0] = x;
                    claimRow[1] = clmSegment.ClaimSubmitterIdentifier;
                    // The amount is kept as text exactly as in CLM02, for example "126.84", so the
                    // grid shows it unformatted.
                    claimRow[2] = clmSegment.MonetaryAmount;
                    claimsTable.Rows.Add(claimRow);

                    //Service Lines
                    List<DocumentLoop> serviceLineSection = claimItem.GetLoops("2400");
                    foreach (DocumentLoop serviceLineItem in serviceLineSection)
                    {
                        SV1 svSegment = serviceLineItem.GetSegment<SV1>();

                        DataRow serviceLineRow = serviceLineTable.NewRow();
                        // Service lines also carry the subscriber ordinal, so they attach to that
                        // subscriber's single claim row. The first sample claim shows four lines
                        // at 31.96 each.
                        serviceLineRow[0] = x;
                        serviceLineRow[1] = svSegment.CompositeMedicalProcedureIdentifier.ProductServiceID;
                        serviceLineRow[2] = svSegment.MonetaryAmount;
                        serviceLineTable.Rows.Add(serviceLineRow);
                    }
                }
                // Incremented at the end so every row added for this subscriber shares one value.
                x++;
            }
            // Opens the grid on the parent table by name. The string must match the DataTable name
            // exactly.
            dataGrid.NavigateTo(0, "Subcriber Information");
        }

        private void DisplayBillingProviderInformation(DocumentLoop billingProviderNameSection)
        {
            NM1 nm1 = billingProviderNameSection.GetSegment<NM1>();
            // Name parts are joined with no separator, unlike the subscriber column. "ABC
            // LABORATORY" plus an empty first name stays "ABC LABORATORY".
            txtBillingProviderName.Text = nm1.NameLastOrOrganizationName + nm1.NameFirst;

            N3 n3 = billingProviderNameSection.GetSegment<N3>();
            txtProviderStreet.Text = n3.AddressInformation1;

            N4 n4 = billingProviderNameSection.GetSegment<N4>();
            // City, state and postal code are joined with commas and no spaces. The sample gives
            // "A City,NY,11232".
            txtProviderAddress.Text = n4.CityName + "," + n4.StateOrProvinceCode + "," + n4.PostalCode;
        }

        private void DisplaySubmitterInformation(DocumentLoop submitterSection)
        {
            NM1 nm1 = submitterSection.GetSegment<NM1>();
            txtSubmitterName.Text = nm1.NameLastOrOrganizationName + nm1.NameFirst;

            PER per = submitterSection.GetSegment<PER>();
            // PER is optional in the submitter loop. Without it the phone box keeps its earlier
            // text, which this method never clears.
            if (per != null)
            {
                txtSubmitterPhone.Text = per.CommunicationNumber1;
            }
        }

        private void DisplayReceiverInformation(DocumentLoop receiverSection)
        {
            NM1 nm1 = receiverSection.GetSegment<NM1>();
            txtReceiverName.Text = nm1.NameLastOrOrganizationName + nm1.NameFirst;
        }

        /// <summary>
        /// The validator may raise progress off the UI thread. BeginInvoke posts the update to the
        /// control's thread so the progress bar is touched only there.
        /// </summary>
        private void Validation_ProgressChanged(int progress)
        {
            BeginInvoke(new Action(() =>
            {
                // Once the bar reaches Maximum, later reports are dropped. btnLoad_Click resets it
                // to 0 before the next run.
                if (pbValidator.Value < (pbValidator.Maximum))
                    pbValidator.Value = progress;
            }));
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            // Resetting first lets the guard in Validation_ProgressChanged accept updates again.
            pbValidator.Value = 0;
            // Child tables are cleared before their parents. Otherwise removing subscriber or
            // claim rows would meet the relation constraints while dependent rows still exist.
            serviceLineTable.Rows.Clear();
            claimsTable.Rows.Clear();
            subscriberTable.Rows.Clear();
            interchangeHeaderTable.Rows.Clear();
            functionalGroupTable.Rows.Clear();

            // Rules and data are set again on each click. LoadEDI then validates and fills
            // everything on the UI thread, so the form is unresponsive until it returns.
            InitializeEDI();
            LoadEDI();
        }

        /// <summary>
        /// Disposes the designer's component container, then the base control with its child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Load_4010_837P_With_TypedDocuments));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.dataGrid = new System.Windows.Forms.DataGrid();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtProviderAddress = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtProviderStreet = new System.Windows.Forms.TextBox();
            this.txtBillingProviderName = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtReceiverName = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtSubmitterPhone = new System.Windows.Forms.TextBox();
            this.txtSubmitterName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.ediDocumentViewer = new SolnoVel.UI.Winforms.Controls.EDIDocumentViewer();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.dgInterchangeHeader = new System.Windows.Forms.DataGrid();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.dgFunctionalHeader = new System.Windows.Forms.DataGrid();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pbValidator = new MaterialSkin.Controls.MaterialProgressBar();
            this.label3 = new System.Windows.Forms.Label();
            this.btnLoad = new MaterialSkin.Controls.MaterialRaisedButton();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgInterchangeHeader)).BeginInit();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgFunctionalHeader)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(11, 62);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(967, 542);
            this.tabControl1.TabIndex = 3;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox4);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(959, 515);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "EDI File Information";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.dataGrid);
            this.groupBox4.Location = new System.Drawing.Point(9, 241);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(944, 268);
            this.groupBox4.TabIndex = 8;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Claims Information";
            // 
            // dataGrid
            // 
            this.dataGrid.AllowSorting = false;
            this.dataGrid.BackgroundColor = System.Drawing.Color.White;
            this.dataGrid.DataMember = "";
            this.dataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGrid.Location = new System.Drawing.Point(3, 18);
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.PreferredColumnWidth = 150;
            this.dataGrid.ReadOnly = true;
            this.dataGrid.Size = new System.Drawing.Size(938, 247);
            this.dataGrid.TabIndex = 7;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtProviderAddress);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.txtProviderStreet);
            this.groupBox3.Controls.Add(this.txtBillingProviderName);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Location = new System.Drawing.Point(9, 103);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(330, 132);
            this.groupBox3.TabIndex = 6;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Billing Provider Information";
            // 
            // txtProviderAddress
            // 
            this.txtProviderAddress.Enabled = false;
            this.txtProviderAddress.Location = new System.Drawing.Point(120, 93);
            this.txtProviderAddress.Name = "txtProviderAddress";
            this.txtProviderAddress.Size = new System.Drawing.Size(181, 22);
            this.txtProviderAddress.TabIndex = 8;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(13, 99);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(117, 25);
            this.label10.TabIndex = 9;
            this.label10.Text = "City/State/Zip";
            // 
            // txtProviderStreet
            // 
            this.txtProviderStreet.Enabled = false;
            this.txtProviderStreet.Location = new System.Drawing.Point(82, 59);
            this.txtProviderStreet.Name = "txtProviderStreet";
            this.txtProviderStreet.Size = new System.Drawing.Size(220, 22);
            this.txtProviderStreet.TabIndex = 6;
            // 
            // txtBillingProviderName
            // 
            this.txtBillingProviderName.Enabled = false;
            this.txtBillingProviderName.Location = new System.Drawing.Point(82, 26);
            this.txtBillingProviderName.Name = "txtBillingProviderName";
            this.txtBillingProviderName.Size = new System.Drawing.Size(220, 22);
            this.txtBillingProviderName.TabIndex = 5;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(13, 29);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(117, 25);
            this.label8.TabIndex = 4;
            this.label8.Text = "Name";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(13, 64);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(117, 25);
            this.label9.TabIndex = 7;
            this.label9.Text = "Street";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtReceiverName);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Location = new System.Drawing.Point(346, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(602, 229);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Receiver Information";
            // 
            // txtReceiverName
            // 
            this.txtReceiverName.Enabled = false;
            this.txtReceiverName.Location = new System.Drawing.Point(82, 25);
            this.txtReceiverName.Name = "txtReceiverName";
            this.txtReceiverName.Size = new System.Drawing.Size(236, 22);
            this.txtReceiverName.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(13, 29);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(117, 25);
            this.label6.TabIndex = 0;
            this.label6.Text = "Name";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtSubmitterPhone);
            this.groupBox1.Controls.Add(this.txtSubmitterName);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Location = new System.Drawing.Point(9, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(330, 91);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Submitter Information";
            // 
            // txtSubmitterPhone
            // 
            this.txtSubmitterPhone.Enabled = false;
            this.txtSubmitterPhone.Location = new System.Drawing.Point(82, 53);
            this.txtSubmitterPhone.Name = "txtSubmitterPhone";
            this.txtSubmitterPhone.Size = new System.Drawing.Size(220, 22);
            this.txtSubmitterPhone.TabIndex = 2;
            // 
            // txtSubmitterName
            // 
            this.txtSubmitterName.Enabled = false;
            this.txtSubmitterName.Location = new System.Drawing.Point(82, 22);
            this.txtSubmitterName.Name = "txtSubmitterName";
            this.txtSubmitterName.Size = new System.Drawing.Size(220, 22);
            this.txtSubmitterName.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(13, 26);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(117, 25);
            this.label4.TabIndex = 0;
            this.label4.Text = "Name";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(13, 55);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(117, 25);
            this.label5.TabIndex = 3;
            this.label5.Text = "Phone";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.ediDocumentViewer);
            this.tabPage3.Location = new System.Drawing.Point(4, 23);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(959, 474);
            this.tabPage3.TabIndex = 4;
            this.tabPage3.Text = "Document Tree";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // ediDocumentViewer
            // 
            this.ediDocumentViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ediDocumentViewer.Location = new System.Drawing.Point(0, 0);
            this.ediDocumentViewer.Name = "ediDocumentViewer";
            this.ediDocumentViewer.Size = new System.Drawing.Size(959, 474);
            this.ediDocumentViewer.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox5);
            this.tabPage2.Controls.Add(this.groupBox6);
            this.tabPage2.Location = new System.Drawing.Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(959, 474);
            this.tabPage2.TabIndex = 3;
            this.tabPage2.Text = "EDI Files Headers";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.dgInterchangeHeader);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox5.Location = new System.Drawing.Point(0, 0);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(959, 276);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Interchange Header";
            // 
            // dgInterchangeHeader
            // 
            this.dgInterchangeHeader.AllowSorting = false;
            this.dgInterchangeHeader.BackgroundColor = System.Drawing.Color.White;
            this.dgInterchangeHeader.DataMember = "";
            this.dgInterchangeHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgInterchangeHeader.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgInterchangeHeader.Location = new System.Drawing.Point(3, 18);
            this.dgInterchangeHeader.Name = "dgInterchangeHeader";
            this.dgInterchangeHeader.PreferredColumnWidth = 150;
            this.dgInterchangeHeader.ReadOnly = true;
            this.dgInterchangeHeader.Size = new System.Drawing.Size(953, 255);
            this.dgInterchangeHeader.TabIndex = 8;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.dgFunctionalHeader);
            this.groupBox6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox6.Location = new System.Drawing.Point(0, 276);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(959, 198);
            this.groupBox6.TabIndex = 1;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Functional Group Header";
            // 
            // dgFunctionalHeader
            // 
            this.dgFunctionalHeader.AllowSorting = false;
            this.dgFunctionalHeader.BackgroundColor = System.Drawing.Color.White;
            this.dgFunctionalHeader.DataMember = "";
            this.dgFunctionalHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgFunctionalHeader.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgFunctionalHeader.Location = new System.Drawing.Point(3, 18);
            this.dgFunctionalHeader.Name = "dgFunctionalHeader";
            this.dgFunctionalHeader.PreferredColumnWidth = 150;
            this.dgFunctionalHeader.ReadOnly = true;
            this.dgFunctionalHeader.Size = new System.Drawing.Size(953, 177);
            this.dgFunctionalHeader.TabIndex = 8;
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.Controls.Add(this.pbValidator);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Location = new System.Drawing.Point(6, 612);
            this.panel3.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(986, 29);
            this.panel3.TabIndex = 23;
            // 
            // pbValidator
            // 
            this.pbValidator.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pbValidator.Depth = 0;
            this.pbValidator.Location = new System.Drawing.Point(134, 10);
            this.pbValidator.MouseState = MaterialSkin.MouseState.HOVER;
            this.pbValidator.Name = "pbValidator";
            this.pbValidator.Size = new System.Drawing.Size(836, 5);
            this.pbValidator.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pbValidator.TabIndex = 12;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(125, 14);
            this.label3.TabIndex = 7;
            this.label3.Text = "Parsing";
            // 
            // btnLoad
            // 
            this.btnLoad.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnLoad.BackColor = System.Drawing.Color.Transparent;
            this.btnLoad.Depth = 0;
            this.btnLoad.Icon = null;
            this.btnLoad.Location = new System.Drawing.Point(11, 10);
            this.btnLoad.MouseState = MaterialSkin.MouseState.HOVER;
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Primary = true;
            this.btnLoad.Size = new System.Drawing.Size(232, 41);
            this.btnLoad.TabIndex = 24;
            this.btnLoad.Text = "Load Document";
            this.btnLoad.UseVisualStyleBackColor = false;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // Load_4010_837P_With_TypedDocuments
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnLoad);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "Load_4010_837P_With_TypedDocuments";
            this.Size = new System.Drawing.Size(992, 646);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgInterchangeHeader)).EndInit();
            this.groupBox6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgFunctionalHeader)).EndInit();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
