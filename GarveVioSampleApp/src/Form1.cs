/*
 * A Windows Forms screen validates a built-in X12 837 claim string with the SolnoVel validator and
 * then walks the loop tree the validator produced. It shows the ISA and GS header values as
 * item/value rows, the submitter, receiver and billing provider as text boxes, and subscribers,
 * claims and service lines as three related tables in one grid. Form1_Load points the validator at
 * the rules file. Each Load click clears every table, then calls InitializeEDI to set up the
 * validator and LoadEDI to validate and fill the display. Progress events from the rules reader
 * and the validator go to two progress bars and are re-invoked on the UI thread when
 * InvokeRequired.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

using SolnoVel;

namespace GarveVioSampleApp
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Holds only the subscriber, claim and service-line tables that Init links by relations;
        /// the two header tables stay outside it and are bound straight to their own grids.
        /// </summary>
        DataSet mainDataSet = new DataSet("Claims Information");
        /// <summary>
        /// This exact name, spelling included, is what DisplayAllClaims passes to NavigateTo, so
        /// the two must change together.
        /// </summary>
        DataTable subscriberTable = new DataTable("Subcriber Information");
        DataTable claimsTable = new DataTable("Claims");
        DataTable serviceLineTable = new DataTable("Service Lines");
        /// <summary>
        /// Filled one row per ISA element by CreateInterchangeHeaderItem; rows accumulate until
        /// btnLoad_Click clears them.
        /// </summary>
        DataTable interchangeHeaderTable = new DataTable("Interchange Header");
        DataTable functionalGroupTable = new DataTable("Functional Group");

        /// <summary>
        /// InitializeComponent must run before Init, because Init binds dataGrid, which the
        /// designer code creates.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            PackageLicense.Key = "Enter Serial Here";
            Init();
        }

        /// <summary>
        /// Builds the schemas once per form. The subscriber Claim # is the primary key, claim rows
        /// point to it through RowNum, and service lines point to the claim RowNum, so one
        /// claimCount value links the three levels.
        /// </summary>
        void Init()
        {
            interchangeHeaderTable.Columns.Add("Header Item", typeof(string));
            interchangeHeaderTable.Columns.Add("Header Value", typeof(string));
            functionalGroupTable.Columns.Add("Header Item", typeof(string));
            functionalGroupTable.Columns.Add("Header Value", typeof(string));

            // Typed int and made the primary key, so a duplicate Claim # makes Rows.Add throw; the
            // counter in DisplayAllClaims gives each subscriber a distinct value.
            DataColumn subscriberClaimColumn = subscriberTable.Columns.Add("Claim #", typeof(int));
            subscriberTable.Columns.Add("Subscriber Name");
            subscriberTable.Columns.Add("Insurance Company");
            subscriberTable.Columns.Add("Relation Type");
            subscriberTable.Columns.Add("Insurance Type");
            subscriberTable.PrimaryKey = new DataColumn[] { subscriberClaimColumn };

            // RowNum has no display purpose; it only carries the subscriber's claimCount so the
            // relations can join rows.
            DataColumn claimsTableRowNumber = claimsTable.Columns.Add("RowNum", typeof(int));
            claimsTableRowNumber.ColumnMapping = MappingType.Hidden;
            claimsTable.Columns.Add("Claim ID");
            claimsTable.Columns.Add("Amount");
            claimsTable.Columns.Add("Diagnosis 1");

            DataColumn serviceLineRowNumber = serviceLineTable.Columns.Add("RowNum", typeof(int));
            serviceLineRowNumber.ColumnMapping = MappingType.Hidden;
            serviceLineTable.Columns.Add("Procedure");
            serviceLineTable.Columns.Add("Charge");

            mainDataSet.Tables.Add(subscriberTable);
            mainDataSet.Tables.Add(claimsTable);
            mainDataSet.Tables.Add(serviceLineTable);

            // Adding a relation this way also creates constraints: claim rows need an existing
            // Claim #, and RowNum in claimsTable becomes unique for the second relation, so each
            // claimCount can appear on only one claim row.
            mainDataSet.Relations.Add(
                "Claim Information", subscriberClaimColumn, claimsTableRowNumber);
            mainDataSet.Relations.Add(
                "Service Line Info", claimsTableRowNumber, serviceLineTable.Columns[0]);

            // The grid is bound to the whole DataSet, so it first lists tables and drills down
            // through the two relations.
            dataGrid.DataSource = mainDataSet;
        }

        /// <summary>
        /// Only sets up the validator; nothing is validated or read here, which is why
        /// btnLoad_Click calls LoadEDI right after it.
        /// </summary>
        void InitializeEDI()
        {
            //load edi file
            ediValidator.EDIDataString = @"ISA*00*          *00*          *ZZ*SMITH          *ZZ*BCBSGA         *07011A*1350*U*00401*000000011*1*P*>~GS*HC*SMITH*BCBSGA*20070118*1350*11*Y*004010X098A1~GS*HC*SMITH*BCBSGA*20070118*1350*11*X*004010X098A1~ST*837*000000001~BHT*0019*00*00000*20070118*1350*CH~REF*87*004010X098A1~NM1*41*2*ABC LABORATORY*****46*SMITH~PER*IC*JANE DOE*TE*2125550100~NM1*40*2*A COMPANY*****46*00601~HL*1**20*1~NM1*85*2*ABC LABORATORY*****24*123456789~N3*112 ROAD WAY~N4*A City*NY*11232~REF*AS*00228498B~REF*G2*00228498L~HL*2*1*22*0~SBR*P*18*******CI~NM1*IL*1*SMITH*JOHN****MI*505XXXX~N3*2345 NORTH RD~N4*SPRINGFIELD*NY*11111~DMG*D8*19950101*F~NM1*PR*2*BLUE CROSS*****PI*XX123A~N3*PO BOX 78765~N4*SOUTH BEACH*FL*23466~CLM*1-1178*126.84***81>>1*Y*A*Y*Y*B*AA>>>>>>~HI*BK>6268*BF>78930~NM1*DN*1*SMITH*BOBBY****24*123456789~REF*1G*T32418~NM1*82*2*SMITH*****24*123456789~REF*G2*00228498B~NM1*LI*2*SMITH LANEY*****24*123456789~N3*1111 DRICE PLACE~N4*SOMEWHERE*NY*11119~LX*1~SV1*HC>87086*31.96*UN*1***1~DTP*472*D8*20070118~LX*1~SV1*HC>87086*31.96*UN*1***1~DTP*472*D8*20070118~LX*1~SV1*HC>87086*31.96*UN*1***1~DTP*472*D8*20070118~LX*1~SV1*HC>87086*31.96*UN*1***1~DTP*472*D8*20070118~HL*3*1*22*0~SBR*P*18*******CI~NM1*IL*1*SMITH*SARAH****MI*543XXXX~N3*1111 NORTH LEG RD~N4*ABC PLACE*NY*11223~DMG*D8*19950101*F~NM1*PR*2*AMERIGROUP/MDGA MANAGED CARE*****PI*12CCCA~N3*PO BOX 44344~N4*BRIGHTON*NY*23466~CLM*1-1179*40.1***81>>1*Y*A*Y*Y*B~HI*BK>5990~NM1*DN*1*SMITH*WILLIAM****24*7876666666~REF*1G*T12345~NM1*82*2*SMITH*****24*111212222~REF*G2*00228498B~NM1*LI*2*SMITH LAB*****24*123456789~N3*1111 DRICE PLACE~N4*PLACE CITY*NY*11234~LX*1~SV1*HC>80053*40.1*UN*1***1~DTP*472*D8*20070118~HL*4*1*22*0~SBR*P*18*******CI~NM1*IL*1*SMITH*TEST****MI*505XXXX~N3*1111 A ROAD~N4*PLACE CITY*NY*11234~DMG*D8*19950101*F~NM1*PR*2*ETNA*****PI*9876~N3*PO BOX 61010~N4*VIRGINIA BEACH*VA*23466~CLM*1-1180*27.26***81>>1*Y*A*Y*Y*B~HI*BK>3829~NM1*DN*1*SMITH*WILLIAM****24*123456789~REF*1G*T12345~NM1*82*2*SMITH*****24*123456789~REF*G2*00227448X~NM1*LI*2*SMITH LAB*****24*123456789~N3*1527 NORTH LEG~N4*PLACE CITY*NY*11234~LX*1~SV1*HC>85025*27.26*UN*1***1~DTP*472*D8*20070118~HL*5*1*22*0~SBR*P*18*******CI~NM1*IL*1*LAB*TEST****MI*111XXXX~N3*1111 A ROAD~N4*PLACE CITY*NY*11234~DMG*D8*19880101*M~NM1*PR*2*PRONTO INSURANCE 101*****PI*12345~N3*PO BOX 61010~N4*VIRGINIA BEACH*VA*23466~CLM*1-1181*15.98***81>>1*Y*A*Y*Y*B~HI*BK>05671~NM1*DN*1*SMITH*WILLIAM****24*123456789~REF*1G*T32418~NM1*82*2*SMITH*****24*123456789~REF*G2*00227448X~NM1*LI*2*SMITH LAB*****24*123456789~N3*1111 DRICE PLACE~N4*PLACE CITY*NY*11234~LX*1~SV1*HC>85651*15.98*UN*1***1~DTP*472*D8*20070118~HL*6*1*22*0~SBR*P*18*******CI~NM1*IL*1*LAB*TEST****MI*111XXXX~N3*1111 A ROAD~N4*PLACE CITY*NY*11234~DMG*D8*19880101*M~NM1*PR*2*FAST SERVICE INSURANCE*****PI*12345~N3*PO BOX 61010~N4*VIRGINIA BEACH*VA*23466~CLM*1-1182*40.1***81>>1*Y*A*Y*Y*B~HI*BK>05671~NM1*DN*1*SMITH*WILLIAM****24*123456789~REF*1G*T32418~NM1*82*2*SMITH*****24*123456789~REF*G2*00227448X~NM1*LI*2*SMITH LAB*****24*123456789~N3*1111 DRICE PLACE~N4*PLACE CITY*NY*11234~LX*1~SV1*HC>80053*40.1*UN*1***1~DTP*472*D8*20070118~HL*7*1*22*0~SBR*P*18*******CI~NM1*IL*1*BORAT*LAB****MI*222XXXX~N3*100 MAIN ST~N4*AUGUSTA*GA*30901~DMG*D8*19750101*M~NM1*PR*2*AMERIGROUP/MDGA MANAGED CARE*****PI*12345~N3*PO BOX 61010~N4*VIRGINIA BEACH*VA*23466~CLM*1-1183*27.26***81>>1*Y*A*Y*Y*B~HI*BK>20891~NM1*DN*1*SMITH*WILLIAM****24*123456789~REF*1G*T32418~NM1*82*2*SMITH*****24*123456789~REF*G2*00227448X~NM1*LI*2*SMITH LAB*****24*123456789~N3*1111 DRICE PLACE~N4*PLACE CITY*NY*11234~LX*1~SV1*HC>85025*27.26*UN*1***1~DTP*472*D8*20070118~HL*8*1*22*0~SBR*P*18*******CI~NM1*IL*1*BORAT*LAB****MI*222XXXX~N3*100 MAIN ST~N4*AUGUSTA*GA*30901~DMG*D8*19750101*M~NM1*PR*2*AMERIGROUP/MDGA MANAGED CARE*****PI*12345~N3*PO BOX 61010~N4*VIRGINIA BEACH*VA*23466~CLM*1-1184*32.9***81>>1*Y*A*Y*Y*B~HI*BK>20891~NM1*DN*1*SMITH*WILLIAM****24*123456789~REF*1G*T32418~NM1*82*2*SMITH*****24*123456789~REF*G2*00227448X~NM1*LI*2*SMITH LAB*****24*123456789~N3*1111 DRICE PLACE~N4*PLACE CITY*NY*11234~LX*1~SV1*HC>80048*32.9*UN*1***1~DTP*472*D8*20070118~HL*9*1*22*0~SBR*P*18*******CI~NM1*IL*1*BORAT*LAB****MI*222XXXX~N3*100 MAIN ST~N4*AUGUSTA*GA*30901~DMG*D8*19750101*M~NM1*PR*2*AMERIGROUP/MDGA MANAGED CARE*****PI*12345~N3*PO BOX 61010~N4*VIRGINIA BEACH*VA*23466~CLM*1-1185*74.25***81>>1*Y*A*Y*Y*B~HI*BK>20891~NM1*DN*1*SMITH*WILLIAM****24*123456789~REF*1G*T32418~NM1*82*2*SMITH*****24*123456789~REF*G2*00227448X~NM1*LI*2*SMITH LAB*****24*123456789~N3*1111 DRICE PLACE~N4*PLACE CITY*NY*11234~LX*1~SV1*HC>85060*74.25*UN*1***1~DTP*472*D8*20070118~SE*190*000000001~GE*1*11~IEA*1*000000011~";
            // The data is parsed as X12 with delimiters detected from the data itself, and
            // EDISource.DataString makes the validator read EDIDataString rather than a file.
            ediValidator.EDIFileType = FileType.X12;
            ediValidator.AutoDetectDelimiters = true;
            ediValidator.EDISource = EDISource.DataString;
            // LoadEDI reads EDILightWeightDocument after Validate and shows nothing when it is
            // null.
            ediValidator.LoadValidatedData = true;

            // special test methods for detecting the EDI Spec
            EDISpecification eDISpecification = EDISpecification.FindSpecificationFromString(ediValidator.EDIDataString);
            // The detected specification is only written to the console; it does not change how
            // the validator is configured.
            Console.WriteLine(eDISpecification.EDIFileType);
            Console.WriteLine(eDISpecification.X12TransactionSetCode);
            Console.WriteLine(eDISpecification.X12Version);
            Console.WriteLine(eDISpecification.X12VersionCode);
        }

        /// <summary>
        /// Walks the tree from the outer loop to the interchange header (ISA), the functional group
        /// (GS) and the ST header, then through 1000A, 1000B, 2000A/2010AA and every 2000B loop.
        /// Any exception goes to a message box, so tables can be left partly filled, and "Parsing
        /// Complete" is shown in every case, after an error or an empty result as well.
        /// </summary>
        void LoadEDI()
        {
            try
            {
                //validate EDI
                ediValidator.Validate();
                
                // Check if there is data
                if(ediValidator.EDILightWeightDocument != null)
                {
                EDILightWeightDocument eDILightWeightDocument = ediValidator.EDILightWeightDocument;
                
                // Loops nest in the order the code follows: the interchange header sits under the
                // first top-level loop, the functional group under the interchange header, and the
                // ST header under the functional group.
                LightWeightLoop outerLoop = eDILightWeightDocument.Loops[0];
                LightWeightLoop interchangeHeaderLoop = outerLoop.GetLoop("INTERCHANGE HEADER");
                LightWeightSegment isaSegment = interchangeHeaderLoop.GetSegment("ISA");
                DisplayInterchangeHeader(isaSegment);

                LightWeightLoop functionalHeaderLoop = interchangeHeaderLoop.GetLoop("FUNCTIONAL GROUP");
                LightWeightSegment gsSegment = functionalHeaderLoop.GetSegment("GS");
                DisplayFunctionalHeader(gsSegment);

                LightWeightLoop secondOuterLoop = functionalHeaderLoop.GetLoop("ST HEADER");

                // Retrieving Submitter Information
                LightWeightLoop submitterNameLoop = secondOuterLoop.GetLoop("1000A");
                DisplaySubmitterInformation(submitterNameLoop);

                // Retrieve receiver information
                LightWeightLoop receiverLoop = secondOuterLoop.GetLoop("1000B"); //Receiver Loop 1000B
                DisplayReceiverInformation(receiverLoop);

                // Billing provider name, address and the subscriber loops all sit under this 2000A
                // loop, so it is looked up once and reused for both.
                LightWeightLoop billingProviderLoop = secondOuterLoop.GetLoop("2000A");
                LightWeightLoop billingProviderNameLoop = billingProviderLoop.GetLoop("2010AA");
                DisplayBillingProviderInformation(billingProviderNameLoop);

                // Retrieve all claims.
                LightWeightLoops claims = billingProviderLoop.GetLoopCollection("2000B");
                DisplayAllClaims(claims);
                }
            }
            catch (ValidationException ve)
            {
                MessageBox.Show(ve.Message);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }

            MessageBox.Show("Parsing Complete");
        }

        /// <summary>
        /// Element indexes are zero-based, so Elements[n] is ISA element n+1; for example
        /// Elements[5] is ISA06. Rows are appended in call order, and the grid is bound only after
        /// all sixteen are added.
        /// </summary>
        private void DisplayInterchangeHeader(LightWeightSegment isa)
        {
            CreateInterchangeHeaderItem("Authorization Information Qualifier",  isa.Elements[0].DataValue);
            CreateInterchangeHeaderItem("Authorization Information", isa.Elements[1].DataValue);
            CreateInterchangeHeaderItem("Security Information Qualifier", isa.Elements[2].DataValue);
            CreateInterchangeHeaderItem("Security Information", isa.Elements[3].DataValue);
            CreateInterchangeHeaderItem("Interchange ID Qualifier1", isa.Elements[4].DataValue);
            CreateInterchangeHeaderItem("Interchange Sender ID", isa.Elements[5].DataValue);
            CreateInterchangeHeaderItem("Interchange ID Qualifier2", isa.Elements[6].DataValue);
            CreateInterchangeHeaderItem("Interchange Receiver ID", isa.Elements[7].DataValue);
            CreateInterchangeHeaderItem("Interchange Date", isa.Elements[8].DataValue);
            CreateInterchangeHeaderItem("Interchange Time", isa.Elements[9].DataValue);
            CreateInterchangeHeaderItem("Repetition Separator", isa.Elements[10].DataValue);
            CreateInterchangeHeaderItem("Interchange Control Version Number", isa.Elements[11].DataValue);
            CreateInterchangeHeaderItem("Interchange Control Number", isa.Elements[12].DataValue);
            CreateInterchangeHeaderItem("Acknowledgment Requested", isa.Elements[13].DataValue);
            CreateInterchangeHeaderItem("Interchange Usage Indicator", isa.Elements[14].DataValue);
            CreateInterchangeHeaderItem("Component Element Separator", isa.Elements[15].DataValue);
            dgInterchangeHeader.DataSource = interchangeHeaderTable;
        }

        /// <summary>
        /// Same scheme as the ISA display: Elements[n] is GS element n+1, eight rows in call order,
        /// then the grid is bound.
        /// </summary>
        private void DisplayFunctionalHeader(LightWeightSegment gs)
        {
            CreateFunctionalHeaderItem("Functional Identifier Code", gs.Elements[0].DataValue);
            CreateFunctionalHeaderItem("Application Sender’s Code", gs.Elements[1].DataValue);
            CreateFunctionalHeaderItem("Application Receiver’s Code", gs.Elements[2].DataValue);
            CreateFunctionalHeaderItem("Date", gs.Elements[3].DataValue);
            CreateFunctionalHeaderItem("Time", gs.Elements[4].DataValue);
            CreateFunctionalHeaderItem("Group Control Number", gs.Elements[5].DataValue);
            CreateFunctionalHeaderItem("Responsible Agency Code", gs.Elements[6].DataValue);
            CreateFunctionalHeaderItem("Version / Release / Industry Identifier Code", gs.Elements[7].DataValue);
            dgFunctionalHeader.DataSource = functionalGroupTable;
        }


        /// <summary>
        /// Rows are appended without a check for existing ones, so the table must be cleared before
        /// each load to avoid duplicate header lists.
        /// </summary>
        private void CreateInterchangeHeaderItem(string headerItem, string headerValue)
        {
            DataRow newHeaderItem = interchangeHeaderTable.NewRow();
            newHeaderItem["Header Item"] = headerItem;
            newHeaderItem["Header Value"] = headerValue;
            interchangeHeaderTable.Rows.Add(newHeaderItem);
        }

        private void CreateFunctionalHeaderItem(string headerItem, string headerValue)
        {
            DataRow newHeaderItem = functionalGroupTable.NewRow();
            newHeaderItem["Header Item"] = headerItem;
            newHeaderItem["Header Value"] = headerValue;
            functionalGroupTable.Rows.Add(newHeaderItem);
        }


        /// <summary>
        /// claimCount starts at 1 and rises once per 2000B loop, after that subscriber's claims and
        /// service lines are added. For the third loop the subscriber row gets Claim # 3, its claim
        /// row RowNum 3 and each of its service lines RowNum 3, which is how the grid's relations
        /// tie them together.
        /// </summary>
        void DisplayAllClaims(LightWeightLoops claims)
        {

            int claimCount = 1;
            foreach (LightWeightLoop claim in claims)
            {
                // Extract Subscriber Information
                LightWeightSegment sbrSegment = claim.GetSegment("SBR"); // SBR segment of subscriber loop
                LightWeightLoop subscriberLoop = claim.GetLoop("2010BA"); // Subscriber Name Loop
                LightWeightSegment subscriberNameSegment = subscriberLoop.GetSegment("NM1"); //NM1 segment of subscriber loop

                // Extract payer name from segment NM1
                LightWeightLoop payerLoop = claim.GetLoop("2010BB"); // Payer Loop
                LightWeightSegment payerNameSegment = payerLoop.GetSegment("NM1"); // NM1 segment of Payer Loop

                // Populate Subscriber Information table
                DataRow newSubscriber = subscriberTable.NewRow();
                newSubscriber[0] = claimCount;
                // Last, first and middle name are joined with single spaces, so an empty middle
                // name leaves a trailing space.
                newSubscriber[1] = subscriberNameSegment.Elements[2].DataValue + " " + subscriberNameSegment.Elements[3].DataValue + " " + subscriberNameSegment.Elements[4].DataValue; //Subscriber name Loop NM1 segment Element 3,4,5
                newSubscriber[2] = payerNameSegment.Elements[2].DataValue; //Payer name in NM1 segment Element[3]
                newSubscriber[3] = sbrSegment.Elements[1].DataValue; //Subscriber Relation in SBR segment Element[2]
                newSubscriber[4] = sbrSegment.Elements[8].DataValue; //Insurance Type in SBR segment Element[9]
                subscriberTable.Rows.Add(newSubscriber);

                // Extract claim information
                LightWeightLoops claimsInLoop = claim.GetLoopCollection("2300");
                foreach (LightWeightLoop claimLoop in claimsInLoop)
                {
                    LightWeightSegment claimSegment = claimLoop.GetSegment("CLM");
                    LightWeightSegment hiSegment = claimLoop.GetSegment("HI");

                    // Populate Claim table.
                    DataRow newClaimDataRow = claimsTable.NewRow();
                    // Must equal the subscriber's Claim # added above, or the foreign key
                    // constraint rejects the row.
                    newClaimDataRow[0] = claimCount;
                    newClaimDataRow[1] = claimSegment.Elements[0].DataValue;
                    newClaimDataRow[2] = claimSegment.Elements[1].DataValue;
                    // HI's first element is a composite; index 1 takes the diagnosis code
                    // component after its qualifier.
                    newClaimDataRow[3] = hiSegment.Elements[0].Elements[1].DataValue;
                    claimsTable.Rows.Add(newClaimDataRow);

                    // go through all the service lines
                    LightWeightLoops serviceLineLoopCollection = claimLoop.GetLoopCollection("2400");
                    foreach (LightWeightLoop serviceLineLoop in serviceLineLoopCollection)
                    {
                        // Extract service line information
                        LightWeightSegment sv1Segment = serviceLineLoop.GetSegment("SV1");

                        // populate line detail table
                        DataRow serviceRow = serviceLineTable.NewRow();
                        serviceRow[0] = claimCount;
                        // Index 1 of the SV1 composite is the procedure code after its qualifier,
                        // and Elements[1] below is the line charge.
                        serviceRow[1] = sv1Segment.Elements[0].Elements[1].DataValue;
                        serviceRow[2] = sv1Segment.Elements[1].DataValue;
                        serviceLineTable.Rows.Add(serviceRow);
                    }
                }
                claimCount++;
            }
            // Opens the grid on the subscriber table; this is the navigation that btnLoad_Click
            // undoes before the next load.
            dataGrid.NavigateTo(0, "Subcriber Information");
        }


        private void DisplayBillingProviderInformation(LightWeightLoop billingProviderNameLoop)
        {
            //Billing Provider Name
            LightWeightSegment billingProviderNameSegment = billingProviderNameLoop.GetSegment("NM1");
            // Name parts are joined with no separator, so an organization name with an empty
            // second part shows unchanged.
            txtBillingProviderName.Text = billingProviderNameSegment.Elements[2].DataValue + billingProviderNameSegment.Elements[3].DataValue;


            // Billing Provider Address
            LightWeightSegment providerStreetSegment = billingProviderNameLoop.GetSegment("N3");
            txtProviderStreet.Text = providerStreetSegment.Elements[0].DataValue;

            LightWeightSegment providerAddressSegment = billingProviderNameLoop.GetSegment("N4");
            // City, state and postal code are joined with bare commas and no spaces.
            txtProviderAddress.Text = providerAddressSegment.Elements[0].DataValue + "," + providerAddressSegment.Elements[1].DataValue
                                              + "," + providerAddressSegment.Elements[2].DataValue;
        }

        private void DisplaySubmitterInformation(LightWeightLoop submitterLoop)
        {
            // Submitter Name
            LightWeightSegment submitterDetailSegment = submitterLoop.GetSegment("NM1");
            // Same concatenation as the provider name: name parts joined with no separator.
            txtSubmitterName.Text = submitterDetailSegment.Elements[2].DataValue + submitterDetailSegment.Elements[3].DataValue;

            // Submitter Phone
            LightWeightSegment perSegment = submitterLoop.GetSegment("PER");
            // PER may be absent; then the phone box keeps whatever text it already had.
            if (perSegment != null)
            {
                // Elements[3] is the fourth PER element, the communication number that follows its
                // qualifier.
                txtSubmitterPhone.Text = perSegment.Elements[3].DataValue;
            }
        }

        private void DisplayReceiverInformation(LightWeightLoop receiverLoop)
        {
            LightWeightSegment receiverDetailSegment = receiverLoop.GetSegment("NM1");
            txtReceiverName.Text = receiverDetailSegment.Elements[2].DataValue + receiverDetailSegment.Elements[3].DataValue;
        }

        /// <summary>
        /// One signature serves both progress setters so each can re-invoke itself on the UI
        /// thread.
        /// </summary>
        delegate void SetProgressBarCallback(int progress);
        private void SetRulesProgress(int percentage)
        {
            // When called from another thread, the method calls itself again through Invoke, which
            // blocks until the UI thread has set the value.
            if (pbSEF.InvokeRequired)
            {
                SetProgressBarCallback d = new SetProgressBarCallback(SetRulesProgress);
                this.Invoke(d, new object[] { percentage });
            }
            else
            {
                // Once the bar reaches Maximum, later values are ignored. Nothing shown resets
                // pbSEF, so after its first full run it stays full. Values outside
                // Minimum..Maximum would make the ProgressBar.Value setter throw.
                if (pbSEF.Value != pbSEF.Maximum)
                    pbSEF.Value = percentage;
            }
        }

        private void SetValidationProgress(int percentage)
        {
            if (pb2.InvokeRequired)
            {
                SetProgressBarCallback d = new SetProgressBarCallback(SetValidationProgress);
                this.Invoke(d, new object[] { percentage });
            }
            else
            {
                // Same Maximum guard as the rules bar; btnLoad_Click resets pb2 to 0 so a second
                // load can move it again.
                if (pb2.Value != pb2.Maximum)
                    pb2.Value = percentage;
            }
        }

        /// <summary>
        /// Forwards validator progress; SetValidationProgress handles the thread switch.
        /// </summary>
        private void ediValidator_ProgressChanged(int progress)
        {
            SetValidationProgress(progress);
        }

        private void ediRuleReader_ErrorOccurred(object sender, EDIRulesReaderEventArg e)
        {
            // Shows the rule-file line text and the reader's message in one box, once per reported
            // error.
            MessageBox.Show(e.LineText + "?" + e.Message);
        }

        /// <summary>
        /// Forwards rules-reader progress to pbSEF through SetRulesProgress.
        /// </summary>
        private void ediRuleReader_ProgressChanged(int progress)
        {
            SetRulesProgress(progress);
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Without this reset, the Maximum guard in SetValidationProgress would ignore all
            // progress after the first completed load.
            pb2.Value = 0;

            // NavigateTo adds its relation to the list the grid shows, and a load leaves the grid
            // in the subscriber table (or deeper), so the grid first goes back to the table list.
            // Under Mono going back needs the grid's window, made only when its tab is first shown;
            // reading Handle makes it.
            if (dataGrid.Handle != IntPtr.Zero)
                while (dataGrid.DataMember != "")
                    dataGrid.NavigateBack();
            // The tables are emptied before each load so rows from a previous run are not appended
            // and the restarted claimCount keys do not clash with old ones. Child tables go first:
            // a relation refuses to clear a parent table that still has child rows.
            serviceLineTable.Rows.Clear();
            claimsTable.Rows.Clear();
            subscriberTable.Rows.Clear();
            interchangeHeaderTable.Rows.Clear();
            functionalGroupTable.Rows.Clear();
            // The data string and settings must be in place before LoadEDI calls Validate.
            InitializeEDI();
            LoadEDI();
        }

        /// <summary>
        /// Runs once before any click can reach btnLoad_Click, so the rules path is set before the
        /// first Validate. The relative path is resolved against the process's current directory.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            //load EDI Rule File
            ediValidator.EDIRulesFile = "EDIFiles/Sample837.Rules";
            // A new rules path drops the validator's reader, so the Designer's reader (with its
            // progress and error handlers) is set again after it.
            ediValidator.EDIRulesReader = ediRuleReader;
        }

        private void btnSource_Click(object sender, EventArgs e)
        {
            // Location is the assembly's file path, so the first Parent is its folder. For
            // ...\GarveVioSampleApp\bin\Debug\App.exe the three Parent steps reach
            // GarveVioSampleApp. Near a drive root a Parent is null and the chain throws.
            string pathToExecutable =  Assembly.GetExecutingAssembly().Location;
            DirectoryInfo directoryInfo = new DirectoryInfo(pathToExecutable);
            // Disect the path to the project directory!
            DirectoryInfo results = directoryInfo.Parent.Parent.Parent;

            // The project folder path is passed to Process.Start to be opened; the shell decides
            // what opens it.
            System.Diagnostics.Process.Start(results.FullName);
        }
    }
}
