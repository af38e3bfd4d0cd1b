/*
 * A user control that rebuilds a local SQLite file on each button click and validates a fixed X12
 * 5010 sample claim file. It then copies patients, claims and service lines into three tables and
 * shows them in linked grids. The click runs CreateDatabaseTables, InitializeEDI and LoadEDI in
 * that order. LoadEDI hands the 2000A loops of each transaction set to SaveAllClaims, which writes
 * the rows. The rows are tied together only by the shared patientID, claimID and serviceLineID
 * counters, which are read while inserting children and advanced after them. Selecting a patient
 * row then queries its claims, and selecting a claim row queries its service lines.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using SolnoVel;
using SolnoVel.Docs.x5010;
using REF = SolnoVel.Documents.X12.IG5010.Segments.REF;
using SBR = SolnoVel.Documents.X12.IG5010.Segments.SBR;
using SolnoVel.UI.Winforms.Controls;

namespace NorviZo.UserControls
{
    public class Save_5010_837D_To_Database : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Opened by CreateDatabaseTables and kept open afterwards. LoadEDI, SaveAllClaims and both
        /// selection handlers run their commands on it, so they rely on a load having opened it.
        /// </summary>
        private SQLiteConnection dbConnection;
        // LoadEDI calls SaveAllClaims once per transaction set, so the ids run on across the sets
        // of one load. CreateDatabaseTables starts them again at 1 with the new tables.
        private int patientID, claimID, serviceLineID;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage3;
        private EDIDocumentViewer ediDocumentViewer;
        private System.Windows.Forms.DataGridView dgPatients;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.DataGridView dgClaims;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.DataGridView dgServiceLines;
        /// <summary>
        /// A single validator is reused for every load. InitializeEDI sets its rules file and input
        /// file before each Validate call.
        /// </summary>
        private EDIValidator ediValidator = new EDIValidator();
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.RichTextBox txtEDIData;
        private MaterialSkin.Controls.MaterialRaisedButton btnLoad;
        private System.Windows.Forms.PictureBox pctDiagram;
        private System.Windows.Forms.LinkLabel lnk;

        /// <summary>
        /// Container for designer components, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Save_5010_837D_To_Database()
        {
            // Only builds and wires the child controls. No database file is created until the load
            // button is clicked.
            this.InitializeComponent();
        }

        /// <summary>
        /// Gives each load an empty database. Any previous connection is closed, the file is
        /// replaced with a new empty one, the three tables are created, and the id counters start
        /// again at 1.
        /// </summary>
        private void CreateDatabaseTables()
        {
            if(this.dbConnection != null)
                dbConnection.Close();

            // The connection to this file was closed just above, before the file is removed.
            // File.Delete does not throw when the file is missing, so the first load needs no
            // check. The path is relative to the working directory.
            File.Delete("MyDatabase.sqlite1");
            //Create a database and open the connection
            SQLiteConnection.CreateFile("MyDatabase.sqlite1");
            this.dbConnection = new SQLiteConnection("Data Source=MyDatabase.sqlite1;Version=3;");
            this.dbConnection.Open(); //Open the connection to the database...
            patientID = claimID = serviceLineID = 1;

            //Create our patient table
            string sql = "CREATE TABLE Patients (Id INT PRIMARY KEY, First TEXT, Last TEXT, Insurance TEXT, RelationShip TEXT, InsuranceType TEXT, DOB TEXT, Gender TEXT)";

            //Create our claims table
            string sql1 = "CREATE TABLE Claims (Id INT, PatientID INT, ClaimID TEXT, Amount REAL, Diagnosis1 TEXT, OfcName TEXT, OfcTaxID TEXT)";

            //Create our service lines table
            string sql2 = "CREATE TABLE ServiceLines (Id INT, ClaimID INT, Procedure TEXT, Charge REAL, ToothNo TEXT, ServiceDate TEXT)";

            //Run our queries for creating our 3 tables
            SQLiteCommand command = new SQLiteCommand(sql, dbConnection);
            // Only Patients has a primary key, so a repeated patientID would make an insert throw.
            // Claims and ServiceLines accept duplicate ids.
            command.ExecuteNonQuery();

            command = new SQLiteCommand(sql1, dbConnection);
            command.ExecuteNonQuery();

            command = new SQLiteCommand(sql2, dbConnection);
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// Points the validator at the rules file and the sample file, and shows the raw text on
        /// the third tab. Both paths are relative to the working directory, and a missing file
        /// throws here, before LoadEDI runs.
        /// </summary>
        private void InitializeEDI()
        {
            this.ediValidator.EDIRulesFile = @"ValidationRules/Rules_5010_837D_005010X224A2.Rules";
            this.txtEDIData.Text = File.ReadAllText(@"EDIFiles\Sample_5010_837D_For_Database.txt");
            this.ediValidator.EDIFile = @"EDIFiles\Sample_5010_837D_For_Database.txt";
        }

        /// <summary>
        /// Validates the file, saves every transaction set's claims through SaveAllClaims and binds
        /// the Patients table to the top grid. Any exception ends in a message box. Rows already
        /// inserted before the failure stay in the file, since no transaction wraps the inserts.
        /// </summary>
        private void LoadEDI()
        {
            try
            {
                // Validation must run first, because it fills the EDILightWeightDocument that the
                // null check below depends on. When that document is null, nothing is saved or
                // shown.
                this.ediValidator.Validate();

                //Get our EDI document
                if(this.ediValidator.EDILightWeightDocument != null)
                {
                    // Wraps the validated document in a typed view, so loops can be found by path
                    // and segments read as typed classes.
                    Typed5010Document tdoc = new Typed5010Document(this.ediValidator.EDILightWeightDocument);

                    //Get all of our transaction sets
                    List<DocumentLoop> billingProviders = tdoc.MainSection.GetLoops("INTERCHANGE HEADER/FUNCTIONAL GROUP/ST HEADER");

                    // Each ST loop found under the interchange and functional group headers is one
                    // transaction set. The counters are not reset between sets, so ids keep
                    // growing across the file.
                    foreach(DocumentLoop dl in billingProviders)
                    {
                        // Each 2000A loop is passed to SaveAllClaims as a billing provider. Its
                        // 2000B children give the subscribers and its 2010AA child gives the office
                        // name and tax id.
                        List<DocumentLoop> submitters = dl.GetLoops("2000A");

                        SaveAllClaims(submitters);
                    }

                    // Reads back only the Patients table. The claim and service grids stay empty
                    // until the user selects rows.
                    using(SQLiteCommand command = new SQLiteCommand("Select * from Patients", dbConnection))
                    {
                        DataTable dt = new DataTable();
                        dt.Load(command.ExecuteReader());
                        this.dgPatients.DataSource = dt;
                    }

                    //Load our document into our EDI Document Viewer

                    this.ediDocumentViewer.LoadDocument(this.ediValidator.EDILightWeightDocument);
                }
            }
            catch(ValidationException x)
            {
                // The ValidationException catch has to come before the general Exception catch.
                // Both show the same message box.
                MessageBox.Show(x.Message, "DorreNor EDI Library");
            }
            catch(Exception x)
            {
                MessageBox.Show(x.Message, "DorreNor EDI Library");
            }
        }

        /// <summary>
        /// Turns a null field into an empty string so it can be bound as a parameter value.
        /// Anything else is stored as its ToString text.
        /// </summary>
        private static object TextValue(object value)
        {
            return value == null ? "" : value.ToString();
        }

        /// <summary>
        /// Each entry in the list is a 2000A loop. The office name and tax id read from it are
        /// copied onto every claim row written beneath it.
        /// </summary>
        private void SaveAllClaims(List<DocumentLoop> billingProviders)
        {
            // One patient row is written per 2000B loop of each 2000A. Claims and lines for that
            // patient are written before patientID moves on.
            foreach(DocumentLoop dl in billingProviders)
            {
                //Get the provider name and provider id
                DocumentLoop loop2010aa = dl.GetLoop("2010AA");
                // The first NM1 of 2010AA gives the office name stored in OfcName.
                NM1 providerName = loop2010aa.GetSegment<NM1>();
                string ofcName = providerName.NameLastOrOrganizationName;
                string npiNumber = providerName.IdentificationCode;

                // Stays empty when no REF with qualifier EI is present.
                string taxNumber = "";
                string providerUIN = " ";
                List<REF> lstREFs = loop2010aa.GetSegments<REF>("REF");

                // A later REF with the same qualifier overwrites an earlier one, so the last match
                // wins.
                foreach(REF refB in lstREFs)
                {                    
                    var r = refB;
                    if(r.ReferenceIdentificationQualifier == "EI") taxNumber = r.ReferenceIdentification;
                    if(r.ReferenceIdentificationQualifier == "0B") providerUIN = r.ReferenceIdentification;
                }

                // Each 2000B produces exactly one Patients row. The subscriber's payer and
                // relationship come from its SBR and 2010BB.
                foreach(DocumentLoop loop2000b in dl.GetLoops("2000B"))
                {
                    SBR sbr = loop2000b.GetSegment<SBR>();

                    DocumentLoop loop2010ba = loop2000b.GetLoop("2010BA");
                    NM1 patientName = loop2010ba.GetSegment<NM1>();

                    DocumentLoop loop2010bb = loop2000b.GetLoop("2010BB");
                    NM1 payerName = loop2010bb.GetSegment<NM1>();

                    string relationShip = sbr.IndividualRelationshipCode;
                    // A missing relationship code becomes a single space. That value cannot equal
                    // 18, so the 2000C branch is taken.
                    if(relationShip == null) relationShip = " ";

                    string dob = null;
                    string gender = null;
                    List<DocumentLoop> claims = null;

                    // For code 18, the subscriber loop 2010BA supplies the patient's birth date
                    // and gender, and claims are read directly under 2000B.
                    if(relationShip == "18")
                    {
                        DMG dmg = loop2010ba.GetSegment<DMG>();
                        dob = dmg.DateTimePeriod.ToString();
                        gender = dmg.GenderCode;
                        claims = loop2000b.GetLoops("2300");
                    }
                    else
                    {
                        // For any other code, the patient is read from 2000C instead. If 2000C is
                        // absent, dob and gender stay null and are stored as empty strings.
                        DocumentLoop loop2000c = loop2000b.GetLoop("2000C");

                        if(loop2000c != null)
                        {
                            claims = loop2000c.GetLoops("2300");

                            PAT pat = loop2000c.GetSegment<PAT>();


                            DocumentLoop loop2010ca = loop2000c.GetLoop("2010CA");
                            // Overwrites the subscriber name from 2010BA, so First and Last hold
                            // the 2010CA patient's name.
                            patientName = loop2010ca.GetSegment<NM1>();
                            DMG dmgCA = loop2010ca.GetSegment<DMG>();
                            dob = dmgCA.DateTimePeriod.ToString();
                            gender = dmgCA.GenderCode;

                            // The PAT relationship code replaces the SBR one in the stored row.
                            relationShip = pat.IndividualRelationshipCode;
                        }
                    }


                    // InsuranceType comes from the SBR claim filing code and Insurance from the
                    // 2010BB payer name.
                    string sql = "INSERT INTO Patients (Id, First, Last, Insurance, InsuranceType, RelationShip, DOB, Gender) VALUES (@id,@first,@last,@insurance,@insuranceType,@relationShip,@dob,@gender)";

                    SQLiteCommand command = new SQLiteCommand(sql, dbConnection);
                    command.Parameters.AddWithValue("@id", patientID);
                    command.Parameters.AddWithValue("@first", TextValue(patientName.FirstName));
                    command.Parameters.AddWithValue("@last", TextValue(patientName.NameLastOrOrganizationName));
                    command.Parameters.AddWithValue("@insurance", TextValue(payerName.NameLastOrOrganizationName));
                    command.Parameters.AddWithValue("@insuranceType", TextValue(sbr.ClaimFilingIndicatorCode));
                    command.Parameters.AddWithValue("@relationShip", TextValue(relationShip));
                    command.Parameters.AddWithValue("@dob", TextValue(dob));
                    command.Parameters.AddWithValue("@gender", TextValue(gender));
                    command.ExecuteNonQuery();


                    //Loop through all claims and add to our database
                    foreach(DocumentLoop dlClaim in claims)
                    {
                        CLM claim = dlClaim.GetSegment<CLM>();

                        string diagnosisCode = "";
                        // Only the first code of the first HI segment is kept. The column holds an
                        // empty string when the claim has no HI.
                        HI hi = dlClaim.GetSegment<HI>();

                        if(hi != null)
                        {
                            diagnosisCode = hi.HealthCareCodeInformation1.IndustryCode1;
                        }

                        string yourReferenceProvider = "";
                        string orderingProvider = "";
                        lstREFs = dlClaim.GetSegments<REF>("REF");

                        foreach(REF refB in lstREFs)
                        {
                            var r = refB;
                            if(r.ReferenceIdentificationQualifier == "D9") yourReferenceProvider = r.ReferenceIdentification;
                            if(r.ReferenceIdentificationQualifier == "G3") orderingProvider = r.ReferenceIdentification;
                        }


                        string toothNumber = "";
                        //Get the tooth number if it is available
                        List<DN2> dn2s = dlClaim.GetSegments<DN2>("DN2");

                        foreach(DN2 dn2 in dn2s)
                        {
                            toothNumber = dn2.ToothNumber;
                            break;
                        }

                        string treatmentNote = "";
                        NTE nte = dlClaim.GetSegment<NTE>();

                        if(nte != null)
                        {
                            treatmentNote = nte.Description;
                        }

                        sql = "INSERT INTO Claims (Id, PatientID, ClaimID, Amount, Diagnosis1, OfcName, OfcTaxID) VALUES (@id,@patientID,@claimID,@amount,@diagnosis,@ofcName,@ofcTaxID)";

                        command = new SQLiteCommand(sql, dbConnection);
                        // Ties the claim to the patient row just inserted. Example: a first
                        // patient with two claims gets claim Ids 1 and 2, and the next patient's
                        // first claim gets Id 3.
                        command.Parameters.AddWithValue("@id", claimID);
                        command.Parameters.AddWithValue("@patientID", patientID);
                        command.Parameters.AddWithValue("@claimID", TextValue(claim.ClaimSubmitterIdentifier));
                        // Bound as the library's amount value into the REAL column, not passed
                        // through TextValue.
                        command.Parameters.AddWithValue("@amount", claim.MonetaryAmount);
                        command.Parameters.AddWithValue("@diagnosis", TextValue(diagnosisCode));
                        command.Parameters.AddWithValue("@ofcName", TextValue(ofcName));
                        command.Parameters.AddWithValue("@ofcTaxID", TextValue(taxNumber));
                        command.ExecuteNonQuery();

                        //Get all service lines...
                        List<DocumentLoop> serviceLines = dlClaim.GetLoops("2400");

                        // Each 2400 loop is one service line. Its SV3 supplies the procedure code
                        // and charge.
                        foreach(DocumentLoop service in serviceLines)
                        {
                            SV3 sv3 = service.GetSegment<SV3>();

                            // The first TOO tooth code goes into ToothNo. It is empty when the
                            // line has no TOO.
                            TOO too = service.GetSegment<TOO>();

                            string toothCode = "";
                            string toothSurface = "";

                            if(too != null)
                            {
                                toothCode = too.ToothCode;

                                if(too.ToothSurface.ToothSurfaceCode1 != null)
                                {
                                    toothSurface = too.ToothSurface.ToothSurfaceCode1;
                                }
                            }

                            string oralCavityDesignation = "";

                            if(sv3.OralCavityDesign.OralCavityDesignCode1 != null)
                            {
                                oralCavityDesignation = sv3.OralCavityDesign.OralCavityDesignCode1;
                            }


                            // A single space is stored when no DTP carries qualifier 472.
                            string serviceDate = " ";

                            List<DTP> dtps = service.GetSegments<DTP>("DTP");

                            // The first DTP with qualifier 472 wins, and later ones are ignored.
                            foreach(DTP dtp in dtps)
                            {
                                if(dtp.DateTimeQualifier == "472")
                                {
                                    serviceDate = dtp.DateTimePeriod;
                                    break;
                                }
                            }

                            // SQLite matches column names without regard to case, so toothno and
                            // servicedate fill ToothNo and ServiceDate.
                            sql = "INSERT INTO ServiceLines (Id, ClaimID, Procedure, Charge, toothno, servicedate) VALUES (@id,@claimID,@procedure,@charge,@toothNo,@serviceDate)";

                            command = new SQLiteCommand(sql, dbConnection);
                            // Service line ids are pre-incremented from a start of 1, so the first
                            // line stored gets Id 2 and ids run 2, 3, 4 across all claims and patients
                            // of one load. They do not reset per claim.
                            command.Parameters.AddWithValue("@id", ++serviceLineID);
                            // claimID has not been advanced yet, so each line points at the claim
                            // row written just above.
                            command.Parameters.AddWithValue("@claimID", claimID);
                            command.Parameters.AddWithValue("@procedure", TextValue(sv3.CompositeMedicalProcedureIdentifier.ProductServiceID1));
                            command.Parameters.AddWithValue("@charge", sv3.MonetaryAmount);
                            command.Parameters.AddWithValue("@toothNo", TextValue(toothCode));
                            command.Parameters.AddWithValue("@serviceDate", TextValue(serviceDate));
                            command.ExecuteNonQuery();
                        }

                        // Advanced only after the claim's lines are stored, which keeps their
                        // ClaimID equal to the claim's Id.
                        claimID++;
                    }

                    // Advanced after all of this patient's claims, so they share one PatientID.
                    patientID++;
                }
            }
        }

        /// <summary>
        /// The order matters. Tables must exist before LoadEDI inserts into them, and the validator
        /// needs its files set before Validate.
        /// </summary>
        private void btnLoad_Click(object sender, System.EventArgs e)
        {
            this.CreateDatabaseTables();

            this.InitializeEDI();

            this.LoadEDI();
        }

        private void dgPatients_SelectionChanged(object sender, System.EventArgs e)
        {
            // Runs only when a row is selected. MultiSelect is off, so only the first selected row
            // is read.
            if(dgPatients.SelectedRows.Count > 0)
            {
                // Cell 0 is the Id column, because Select * returns the Patients columns in
                // creation order.
                DataGridViewCell cell = dgPatients.SelectedRows[0].Cells[0];

                using(SQLiteCommand command = new SQLiteCommand("Select * from Claims where patientID=@patientID", dbConnection))
                {
                    // The Patients Id is matched against the PatientID stored on each claim.
                    command.Parameters.AddWithValue("@patientID", cell.Value);
                    DataTable dt = new DataTable();
                    dt.Load(command.ExecuteReader());
                    this.dgClaims.DataSource = dt;
                }

                // Clears the selection so no claim's service lines appear until the user picks a
                // claim.
                dgClaims.ClearSelection();
                dgServiceLines.ClearSelection();
            }
        }

        private void dgClaims_SelectionChanged(object sender, System.EventArgs e)
        {
            if(this.dgClaims.SelectedRows.Count > 0)
            {
                // Cell 0 is the claim's Id, which the ServiceLines ClaimID column refers to.
                DataGridViewCell cell = dgClaims.SelectedRows[0].Cells[0];

                using(SQLiteCommand command = new SQLiteCommand("Select * from ServiceLines where claimID=@claimID", dbConnection))
                {
                    command.Parameters.AddWithValue("@claimID", cell.Value);
                    DataTable dt = new DataTable();
                    dt.Load(command.ExecuteReader());
                    this.dgServiceLines.DataSource = dt;
                }
            }
        }

        private void lnk_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Hands the address to the shell, which opens it with the default handler.
            Process.Start("http://www.edi-tutorials.example/loading-edi-data-into-a-database/");
        }

        /// <summary>
        /// Releases the designer components, then lets the base class dispose the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NorviZo.UserControls.Save_5010_837D_To_Database));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.dgPatients = new System.Windows.Forms.DataGridView();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.dgClaims = new System.Windows.Forms.DataGridView();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.dgServiceLines = new System.Windows.Forms.DataGridView();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.ediDocumentViewer = new SolnoVel.UI.Winforms.Controls.EDIDocumentViewer();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.txtEDIData = new System.Windows.Forms.RichTextBox();
            this.btnLoad = new MaterialSkin.Controls.MaterialRaisedButton();
            this.pctDiagram = new System.Windows.Forms.PictureBox();
            this.lnk = new System.Windows.Forms.LinkLabel();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPatients)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgClaims)).BeginInit();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgServiceLines)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctDiagram)).BeginInit();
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
            this.tabControl1.Location = new System.Drawing.Point(239, 67);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1039, 610);
            this.tabControl1.TabIndex = 3;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.splitContainer1);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1031, 583);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "SQL Database Tables Created";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(3, 3);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupBox7);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(1025, 577);
            this.splitContainer1.SplitterDistance = 284;
            this.splitContainer1.TabIndex = 9;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.dgPatients);
            this.groupBox7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox7.Location = new System.Drawing.Point(0, 0);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Padding = new System.Windows.Forms.Padding(12, 5, 12, 11);
            this.groupBox7.Size = new System.Drawing.Size(1025, 284);
            this.groupBox7.TabIndex = 0;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Patients";
            // 
            // dgPatients
            // 
            this.dgPatients.AllowUserToAddRows = false;
            this.dgPatients.AllowUserToDeleteRows = false;
            this.dgPatients.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgPatients.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgPatients.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            // Fill-mode columns never need a horizontal scroll bar. Under Mono one that comes and
            // goes with the vertical bar makes the grid repaint without end.
            this.dgPatients.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgPatients.BackgroundColor = System.Drawing.Color.White;
            this.dgPatients.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgPatients.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgPatients.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgPatients.Location = new System.Drawing.Point(12, 20);
            this.dgPatients.MultiSelect = false;
            this.dgPatients.Name = "dgPatients";
            this.dgPatients.ReadOnly = true;
            this.dgPatients.RowHeadersVisible = false;
            this.dgPatients.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgPatients.Size = new System.Drawing.Size(1001, 253);
            this.dgPatients.TabIndex = 8;
            this.dgPatients.SelectionChanged += new System.EventHandler(this.dgPatients_SelectionChanged);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.groupBox4);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.groupBox8);
            this.splitContainer2.Size = new System.Drawing.Size(1025, 289);
            this.splitContainer2.SplitterDistance = 165;
            this.splitContainer2.TabIndex = 0;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.dgClaims);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Location = new System.Drawing.Point(0, 0);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(12, 5, 12, 11);
            this.groupBox4.Size = new System.Drawing.Size(1025, 165);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Claims";
            // 
            // dgClaims
            // 
            this.dgClaims.AllowUserToAddRows = false;
            this.dgClaims.AllowUserToDeleteRows = false;
            this.dgClaims.AllowUserToResizeRows = false;
            this.dgClaims.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgClaims.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgClaims.BackgroundColor = System.Drawing.Color.White;
            this.dgClaims.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgClaims.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgClaims.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgClaims.Location = new System.Drawing.Point(12, 20);
            this.dgClaims.MultiSelect = false;
            this.dgClaims.Name = "dgClaims";
            this.dgClaims.ReadOnly = true;
            this.dgClaims.RowHeadersVisible = false;
            this.dgClaims.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgClaims.Size = new System.Drawing.Size(1001, 134);
            this.dgClaims.TabIndex = 8;
            this.dgClaims.SelectionChanged += new System.EventHandler(this.dgClaims_SelectionChanged);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.dgServiceLines);
            this.groupBox8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox8.Location = new System.Drawing.Point(0, 0);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Padding = new System.Windows.Forms.Padding(12, 5, 12, 11);
            this.groupBox8.Size = new System.Drawing.Size(1025, 120);
            this.groupBox8.TabIndex = 2;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Service Line";
            // 
            // dgServiceLines
            // 
            this.dgServiceLines.AllowUserToAddRows = false;
            this.dgServiceLines.AllowUserToDeleteRows = false;
            this.dgServiceLines.AllowUserToResizeRows = false;
            this.dgServiceLines.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgServiceLines.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgServiceLines.BackgroundColor = System.Drawing.Color.White;
            this.dgServiceLines.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgServiceLines.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgServiceLines.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgServiceLines.Location = new System.Drawing.Point(12, 20);
            this.dgServiceLines.MultiSelect = false;
            this.dgServiceLines.Name = "dgServiceLines";
            this.dgServiceLines.ReadOnly = true;
            this.dgServiceLines.RowHeadersVisible = false;
            this.dgServiceLines.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgServiceLines.Size = new System.Drawing.Size(1001, 89);
            this.dgServiceLines.TabIndex = 8;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.ediDocumentViewer);
            this.tabPage3.Location = new System.Drawing.Point(4, 23);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(1031, 583);
            this.tabPage3.TabIndex = 4;
            this.tabPage3.Text = "EDI Document Tree";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // ediDocumentViewer
            // 
            this.ediDocumentViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ediDocumentViewer.Location = new System.Drawing.Point(0, 0);
            this.ediDocumentViewer.Name = "ediDocumentViewer";
            this.ediDocumentViewer.Size = new System.Drawing.Size(1031, 583);
            this.ediDocumentViewer.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.txtEDIData);
            this.tabPage2.Location = new System.Drawing.Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(1031, 583);
            this.tabPage2.TabIndex = 5;
            this.tabPage2.Text = "Original EDI File";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // txtEDIData
            // 
            this.txtEDIData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtEDIData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEDIData.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEDIData.Location = new System.Drawing.Point(0, 0);
            this.txtEDIData.Name = "txtEDIData";
            this.txtEDIData.Size = new System.Drawing.Size(1031, 583);
            this.txtEDIData.TabIndex = 10;
            this.txtEDIData.Text = "";
            // 
            // btnLoad
            // 
            this.btnLoad.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnLoad.BackColor = System.Drawing.Color.Transparent;
            this.btnLoad.Depth = 0;
            this.btnLoad.Icon = null;
            this.btnLoad.Location = new System.Drawing.Point(12, 13);
            this.btnLoad.MouseState = MaterialSkin.MouseState.OUT;
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Primary = true;
            this.btnLoad.Size = new System.Drawing.Size(230, 41);
            this.btnLoad.TabIndex = 24;
            this.btnLoad.Text = "Load & Create Tables";
            this.btnLoad.UseVisualStyleBackColor = false;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // pctDiagram
            // 
            this.pctDiagram.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pctDiagram.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pctDiagram.Image = ((System.Drawing.Image)(resources.GetObject("pctDiagram.Image")));
            this.pctDiagram.Location = new System.Drawing.Point(12, 67);
            this.pctDiagram.Name = "pctDiagram";
            this.pctDiagram.Padding = new System.Windows.Forms.Padding(12, 11, 12, 11);
            this.pctDiagram.Size = new System.Drawing.Size(193, 568);
            this.pctDiagram.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pctDiagram.TabIndex = 25;
            this.pctDiagram.TabStop = false;
            // 
            // lnk
            // 
            this.lnk.AutoSize = true;
            this.lnk.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnk.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.lnk.Location = new System.Drawing.Point(255, 23);
            this.lnk.Name = "lnk";
            this.lnk.Size = new System.Drawing.Size(125, 18);
            this.lnk.TabIndex = 31;
            this.lnk.TabStop = true;
            this.lnk.Text = "Read The Tutorial";
            this.lnk.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnk_LinkClicked);
            // 
            // Save_5010_837D_To_Database
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lnk);
            this.Controls.Add(this.pctDiagram);
            this.Controls.Add(this.btnLoad);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "Save_5010_837D_To_Database";
            this.Size = new System.Drawing.Size(1294, 681);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgPatients)).EndInit();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgClaims)).EndInit();
            this.groupBox8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgServiceLines)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pctDiagram)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
