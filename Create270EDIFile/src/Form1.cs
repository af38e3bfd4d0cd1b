/*
 * Builds one fixed HIPAA 5010 270 eligibility inquiry as an X12 document tree when the create
 * button is clicked, then renders it to EDI text in the rich text box. The click handler nests
 * loops as interchange, then functional group, then transaction. It adds the three HL levels as
 * sibling loops under the transaction and closes each envelope with a trailer loop whose control
 * number is copied from its header. A second button opens the folder three levels above the
 * running executable, and the constructor builds the controls before setting the license key.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SolnoVel;
using SolnoVel.Documents;
using SolnoVel.Documents.X12;
using X12 = SolnoVel.Documents.X12;

namespace Create270EDIFile
{
    /// <summary>
    /// Sample 270 project
    /// </summary>
	public class Form1 : System.Windows.Forms.Form
	{
        /// <summary>
        /// Designer container that Dispose releases only when non-null; InitializeComponent adds
        /// nothing to it, so it stays null here.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Controls are built first, then the library's static license key is assigned, so it is
        /// already set before any click handler builds a document.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            PackageLicense.Key = "Enter Key Here";
        }

		/// <summary>
		/// Each click builds a new document from literal values and overwrites the text box, so
		/// repeated clicks produce the same output rather than appending to it.
		/// </summary>
		private void btnCreateEDIFile_Click(object sender, System.EventArgs e)
		{
            // Create the X12.5010 document.
            X125010Document myX125010Doc = new X125010Document();
            // These document-level options are set before any segment exists; the SE, GE and IEA
            // trailers below are given only control numbers, never counts.
            myX125010Doc.AutoPlaceCorrectNumOfSegments = true;
            myX125010Doc.AutoPlaceNumOfTransactions = true;
            myX125010Doc.AutoPlaceNumOfFunctionalGroups = true;
            myX125010Doc.PadISAElementValues = true;

            // Create the interchange header loop
            DocumentLoop interchangeHeader = myX125010Doc.MainSection.CreateLoop("Interchange Header");
            // ISA is the first segment of the outermost loop; every other loop in the document is
            // created on this loop or on one of its descendants.
            X12.IG5010.Segments.ISA isaSeg = interchangeHeader.CreateSegment<X12.IG5010.Segments.ISA>();
            isaSeg.AuthorizationInformationQualifier = "00";
            isaSeg.AuthorizationInformation = "";
            isaSeg.SecurityInformationQualifier = "00";
            isaSeg.SecurityInformation = "";
            isaSeg.InterchangeIDQualifier1 = "ZZ";
            isaSeg.InterchangeSenderID = "SenderID";
            isaSeg.InterchangeIDQualifier2 = "ZZ";
            isaSeg.InterchangeReceiverID = "ReceiverID";
            // The ISA date takes six digits while the GS and BHT dates below take eight, so values
            // cannot be shared between them unchanged.
            isaSeg.InterchangeDate = "030101";
            isaSeg.InterchangeTime = "1253";
            // These separators are stored as ISA element values; the text itself is rendered later
            // with a separately constructed Delimiters object.
            isaSeg.RepetitionSeparator = "^";
            isaSeg.InterchangeControlVersionNumber = "00501";
            isaSeg.InterchangeControlNumber = "000000905";
            isaSeg.AcknowledgmentRequested = "1";
            isaSeg.InterchangeUsageIndicator = "T";
            isaSeg.ComponentElementSeparator = ":";

            // Create the functional group header loop
            DocumentLoop functionalGroupHeader = interchangeHeader.CreateLoop("Functional Header");
            X12.IG5010.Segments.GS gsSeg = functionalGroupHeader.CreateSegment<X12.IG5010.Segments.GS>();
            gsSeg.FunctionalIdentifierCode = "HS";
            gsSeg.ApplicationSenderCode = "ApplicationSenderCode";
            gsSeg.ApplicationReceiverCode = "ApplicationReceiverCode";
            gsSeg.Date = "20150303";
            gsSeg.Time = "1424";
            // GE copies this value later, so changing it here changes both ends of the functional
            // group.
            gsSeg.GroupControlNumber = "1234";
            gsSeg.ResponsibleAgencyCode = "X";
            gsSeg.VersionReleaseIndustryIdentifierCode = "005010X279";

            // Create the transaction header loop
            DocumentLoop transactionHeader = functionalGroupHeader.CreateLoop("Transaction Header");
            X12.IG5010.Segments.ST stSeg = transactionHeader.CreateSegment<X12.IG5010.Segments.ST>();
            stSeg.TransactionSetIdentifierCode = "270";
            // SE copies this value, so header and trailer always carry the same transaction
            // control number.
            stSeg.TransactionSetControlNumber = "000";
            stSeg.ImplementationConventionReference = "005010X279";

            // Create the transaction header's BHT segment
            X12.IG5010.Segments.BHT bhtSeg = transactionHeader.CreateSegment<X12.IG5010.Segments.BHT>();
            bhtSeg.HierarchicalStructureCode = "0022";
            bhtSeg.TransactionSetPurposeCode = "13";
            bhtSeg.ReferenceIdentification = "10001234";
            bhtSeg.Date = "20060501";
            bhtSeg.Time = "1319";

            // Create the information source loop.
            DocumentLoop infosrc = transactionHeader.CreateLoop("INFORMATION SOURCE LEVEL");
            X12.IG5010.Segments.HL hlInfoSrcSeg = infosrc.CreateSegment<X12.IG5010.Segments.HL>();
            hlInfoSrcSeg.HierarchicalIDNumber = "1";
            hlInfoSrcSeg.HierarchicalLevelCode = "20";
            // Child code is 1 on the two levels that have a child level and 0 on the subscriber
            // level, which has none.
            hlInfoSrcSeg.HierarchicalChildCode = "1";

            // Create inforamtion source name loop
            DocumentLoop infosrcname = infosrc.CreateLoop("INFORMATION SOURCE NAME");
            X12.IG5010.Segments.NM1 nm1InfoSrc = infosrcname.CreateSegment<X12.IG5010.Segments.NM1>();
            nm1InfoSrc.EntityIdentifierCode = "PR";
            nm1InfoSrc.EntityTypeQualifier = "2";
            nm1InfoSrc.NameLastOrOrganizationName = "ABC COMPANY";
            nm1InfoSrc.IdentificationCodeQualifier = "PI";
            nm1InfoSrc.IdentificationCode = "842610001";

            // Create information receiver loop
            DocumentLoop infoReceiver = transactionHeader.CreateLoop("INFORMATION RECEIVER LEVEL");
            X12.IG5010.Segments.HL hlInfoRecSeg = infoReceiver.CreateSegment<X12.IG5010.Segments.HL>();
            hlInfoRecSeg.HierarchicalIDNumber = "2";
            hlInfoRecSeg.HierarchicalParentIDNumber = "1";
            hlInfoRecSeg.HierarchicalLevelCode = "21";
            hlInfoRecSeg.HierarchicalChildCode = "1";

            // Create the information receiver name loop
            DocumentLoop infoRecName = infoReceiver.CreateLoop("INFORMATION RECEIVER NAME");
            X12.IG5010.Segments.NM1 nm1InfoRecSeg = infoRecName.CreateSegment<X12.IG5010.Segments.NM1>();
            nm1InfoRecSeg.EntityIdentifierCode = "1P";
            nm1InfoRecSeg.EntityTypeQualifier = "2";
            nm1InfoRecSeg.NameLastOrOrganizationName = "BONE AND JOINT CLINIC";
            nm1InfoRecSeg.IdentificationCodeQualifier = "SV";
            nm1InfoRecSeg.IdentificationCode = "2000035";

            // Create the subscriber information loop
            DocumentLoop subscriber = transactionHeader.CreateLoop("SUBSCRIBER LEVEL");
            X12.IG5010.Segments.HL hlSubscriberLevelSeg = subscriber.CreateSegment<X12.IG5010.Segments.HL>();
            hlSubscriberLevelSeg.HierarchicalIDNumber = "3";
            hlSubscriberLevelSeg.HierarchicalParentIDNumber = "2";
            hlSubscriberLevelSeg.HierarchicalLevelCode = "22";
            hlSubscriberLevelSeg.HierarchicalChildCode = "0";

            // TRN is created directly in the subscriber loop, after its HL and before the
            // subscriber name loop, keeping it at the subscriber level rather than under the name.
            X12.IG5010.Segments.TRN trnSubscriber = subscriber.CreateSegment<X12.IG5010.Segments.TRN>();
            trnSubscriber.TraceTypeCode = "1";
            trnSubscriber.ReferenceIdentification1 = "93175-012547";
            trnSubscriber.OriginatingCompanyIdentifier = "9877281234";

            DocumentLoop subscriberName = subscriber.CreateLoop("SUBSCRIBER NAME");
            X12.IG5010.Segments.NM1 nm1SubscriberNameSeg = subscriberName.CreateSegment<X12.IG5010.Segments.NM1>();
            nm1SubscriberNameSeg.EntityIdentifierCode = "IL";
            nm1SubscriberNameSeg.EntityTypeQualifier = "1";
            nm1SubscriberNameSeg.NameLastOrOrganizationName = "SMITH";
            nm1SubscriberNameSeg.FirstName = "ROBERT";
            nm1SubscriberNameSeg.IdentificationCodeQualifier = "MI";
            nm1SubscriberNameSeg.IdentificationCode = "11122333301";

            X12.IG5010.Segments.DMG dmgSubscriberName = subscriberName.CreateSegment<X12.IG5010.Segments.DMG>();
            dmgSubscriberName.DateTimePeriodFormatQualifier = "D8";
            dmgSubscriberName.DateTimePeriod = "19430519";

            X12.IG5010.Segments.DTP dtpSubscriberName = subscriberName.CreateSegment<X12.IG5010.Segments.DTP>();
            dtpSubscriberName.DateTimeQualifier = "291";
            dtpSubscriberName.DateTimePeriodFormatQualifier = "D8";
            dtpSubscriberName.DateTimePeriod = "20060501";

            // Create the subscriber elegibility or benefit inquiry loop.
            DocumentLoop subscriberEligibilityOrBenefitInquiry = subscriberName.CreateLoop("SUBSCRIBER ELIGIBILITY OR BENEFIT INQUIRY");
            X12.IG5010.Segments.EQ eqBenefitInquiry = subscriberEligibilityOrBenefitInquiry.CreateSegment<X12.IG5010.Segments.EQ>();
            eqBenefitInquiry.ServiceTypeCode = "30";

            // Create the end of transaction loop.
            DocumentLoop endOfTransaction = transactionHeader.CreateLoop("End Of Transaction");
            X12.IG5010.Segments.SE seSeg = endOfTransaction.CreateSegment<X12.IG5010.Segments.SE>();
            // Copying from the header rather than retyping keeps the pair equal if the ST value is
            // edited later.
            seSeg.TransactionSetControlNumber = stSeg.TransactionSetControlNumber;

            // Create the end of functional group loop
            DocumentLoop endFunctionalGroup = functionalGroupHeader.CreateLoop("End Functional Group");
            X12.IG5010.Segments.GE geSeg = endFunctionalGroup.CreateSegment<X12.IG5010.Segments.GE>();
            geSeg.GroupControlNumber = gsSeg.GroupControlNumber;

            // Create the end of interchange loop
            DocumentLoop endOfInterchange = interchangeHeader.CreateLoop("End Interchange");
            X12.IG5010.Segments.IEA ieaSeg = endOfInterchange.CreateSegment<X12.IG5010.Segments.IEA>();
            ieaSeg.InterchangeControlNumber = isaSeg.InterchangeControlNumber;


            // Serialization happens once, after the whole tree is complete; nothing above writes
            // text.
            txtFile.Text = myX125010Doc.ToEDIString(new Delimiters());
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Releases the designer container only on explicit disposal, then always lets the base
		/// form clean up its own controls.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
        /// <summary>
        /// Lays out a 605 by 431 client area; the text box is anchored on all four sides so it
        /// grows with the form, while the source button is anchored top-right so it stays at the
        /// right edge.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnCreateEDIFile = new System.Windows.Forms.Button();
            this.txtFile = new System.Windows.Forms.RichTextBox();
            this.btnSource = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnCreateEDIFile
            // 
            this.btnCreateEDIFile.Location = new System.Drawing.Point(4, 4);
            this.btnCreateEDIFile.Name = "btnCreateEDIFile";
            this.btnCreateEDIFile.Size = new System.Drawing.Size(113, 23);
            this.btnCreateEDIFile.TabIndex = 0;
            this.btnCreateEDIFile.Text = "Create 270 File";
            this.btnCreateEDIFile.UseVisualStyleBackColor = true;
            this.btnCreateEDIFile.Click += new System.EventHandler(this.btnCreateEDIFile_Click);
            // 
            // txtFile
            // 
            this.txtFile.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFile.Location = new System.Drawing.Point(4, 31);
            this.txtFile.Name = "txtFile";
            this.txtFile.Size = new System.Drawing.Size(594, 396);
            this.txtFile.TabIndex = 2;
            this.txtFile.Text = "";
            // 
            // btnSource
            // 
            this.btnSource.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSource.Location = new System.Drawing.Point(516, 3);
            this.btnSource.Name = "btnSource";
            this.btnSource.Size = new System.Drawing.Size(86, 23);
            this.btnSource.TabIndex = 4;
            this.btnSource.Text = "Source Code";
            this.btnSource.UseVisualStyleBackColor = true;
            this.btnSource.Click += new System.EventHandler(this.btnSource_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(605, 431);
            this.Controls.Add(this.btnSource);
            this.Controls.Add(this.txtFile);
            this.Controls.Add(this.btnCreateEDIFile);
            this.Name = "Form1";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Create HIPAA 5010 270 EDI File";
            this.ResumeLayout(false);

        }
		#endregion

        private System.Windows.Forms.Button btnCreateEDIFile;
        private System.Windows.Forms.RichTextBox txtFile;
        private Button btnSource;

        private void btnSource_Click(object sender, EventArgs e)
        {
            // Location is the full path of the executable file itself, not its folder.
            string fi = System.Reflection.Assembly.GetExecutingAssembly().Location;
            // The first Parent is the executable's folder, so three steps climb two folders above
            // it: for src/bin/Debug/app.exe this yields src. If the path is too shallow, a Parent
            // is null and this line throws.
            System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(fi).Parent.Parent.Parent;
            // Passing a directory path asks the shell to open that folder.
            System.Diagnostics.Process.Start(di.FullName);
        }
	}
}
