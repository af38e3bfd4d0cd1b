/*
 * Turns a sample 837P claim file into one filled CMS-1500 form that can be previewed and printed.
 * Clicking Load creates a new form-data object, points the validator at the rules and the sample
 * file, and calls LoadEDI. LoadEDI fills the billing-provider boxes, then CreateCMS fills the
 * subscriber and patient boxes, ProcessClaim fills the claim boxes, and ProcessServiceLine adds
 * one service row per line. All of these write into the shared cms field, so they only work after
 * btnLoad_Click has replaced it. The Print button prints whatever data the form object last
 * received.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using MaterialSkin;
using MaterialSkin.Controls;
using SolnoVel;
using SolnoVel.PrinterForms;
using SolnoVel.Docs.x5010;
using ISA = SolnoVel.Documents.X12.IG5010.Segments.ISA;
using REF = SolnoVel.Documents.X12.IG5010.Segments.REF;
using SBR = SolnoVel.Documents.X12.IG5010.Segments.SBR;
using SolnoVel.UI.Winforms.Controls;
using System.Diagnostics;

namespace NorviZo.UserControls
{
	public class CMS1500_From_5010_837P : UserControl
	{
		/// <summary>
		/// One printable form object is kept for the life of the control; each load swaps its data
		/// list rather than creating a new form.
		/// </summary>
		CMS1500Form cms1500 = new CMS1500Form();
		EDIValidator ediValidator = new EDIValidator();
		/// <summary>
		/// Stays null until the first Load click; every fill method dereferences it, so it must be
		/// set before LoadEDI runs.
		/// </summary>
		CMSFormData cms;

		private System.ComponentModel.IContainer components = null;
		private TabControl tabControl1;
		private TabPage tabPage1;
		private TabPage tabPage3;
		private EDIDocumentViewer ediDocumentViewer;
		private TabPage tabPage2;
		private RichTextBox txtEDIData;
		private MaterialRaisedButton btnLoad;
		private PrintPreviewControl printPreview;
		private MaterialRaisedButton btnPrint;
		private LinkLabel lnk;

    public CMS1500_From_5010_837P()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Points the validator at the 5010 837P rule file and the sample claim, and shows the same
    /// file's raw text on the third tab. Both paths are relative, so they resolve against the
    /// process's current directory.
    /// </summary>
    private void InitializeEDI()
    {
      ediValidator.EDIRulesFile = @"ValidationRules/Rules_5010_837P_005010X222A1.Rules";

      // The raw text shown here is read independently; the validator reads the file again from the
      // path set on the next line.
      txtEDIData.Text =System.IO.File.ReadAllText( @"EDIFiles\Sample_5010_837P_To_Convert_To_CMS1500.txt");
      ediValidator.EDIFile = @"EDIFiles\Sample_5010_837P_To_Convert_To_CMS1500.txt";
    }

	 /// <summary>
	 /// Validates the file and, when a document comes back, fills cms from it and hands it to the
	 /// print preview. Any exception from validation or from the fill methods, such as a missing
	 /// loop or a bad date, ends the fill and shows its message instead.
	 /// </summary>
	 private void LoadEDI()
	 {
		  //Loading and validating the document
		  try
		  {
				ediValidator.Validate();
				// When validation yields no document, nothing is loaded, filled or previewed.
				if (ediValidator.EDILightWeightDocument != null)
				{
					 Typed5010Document typedDoc = new Typed5010Document(ediValidator.EDILightWeightDocument);
					 //You can also bind the loaded document on Document viewer control to see the loaded and validated document
					 ediDocumentViewer.LoadDocument(ediValidator.EDILightWeightDocument);
					 //create cms
					 //BoxHeader
					 DocumentLoop headerLoop = typedDoc.MainSection.GetLoop("INTERCHANGE HEADER");
					 ISA isa = headerLoop.GetSegment<ISA>();
					 // The billing provider is read from the first 2000A loop under the
					 // transaction header; the 2010AA loop below it holds its name, address and
					 // identifiers.
					 DocumentLoop billingProviderLoop = typedDoc.MainSection.GetLoop("INTERCHANGE HEADER/FUNCTIONAL GROUP/ST HEADER/2000A");
					 DocumentLoop billingProviderDetailsLoop = billingProviderLoop.GetLoop("2010AA");
					 NM1 billingProviderNM1 = billingProviderDetailsLoop.GetSegment<NM1>();
					 N3 _n3 = billingProviderDetailsLoop.GetSegment<N3>();
					 N4 _n4 = billingProviderDetailsLoop.GetSegment<N4>();
					 // Box33 is three lines: name, street, then city, state and postal code. An
					 // organization with empty first and middle names still gets the two
					 // separating spaces, for example "Name  " followed by the line break.
					 cms.Box33 = billingProviderNM1.NameLastOrOrganizationName + " " + billingProviderNM1.FirstName + " " + billingProviderNM1.MiddleName + Environment.NewLine;
					 cms.Box33 = cms.Box33 + _n3.AddressInformation1 + " " + _n3.AddressInformation2 + Environment.NewLine;
					 cms.Box33 = cms.Box33 + _n4.CityName + " " + _n4.StateOrProvinceCode + " " + _n4.PostalCode;
					 cms.Box33A = billingProviderNM1.IdentificationCode;
					 // SY and EI both write Box25A. If both are present, the later REF wins the
					 // number, but both checkboxes end up ticked.
					 List<REF> aREF = billingProviderDetailsLoop.GetSegments<REF>("REF");
					 foreach (REF _ref in aREF)
					 {
						  if (_ref.ReferenceIdentificationQualifier == "SY")
						  {
								cms.Box25A = _ref.ReferenceIdentification;
								cms.Box25B = true;
						  }
						  else if (_ref.ReferenceIdentificationQualifier == "EI")
						  {
								cms.Box25A = _ref.ReferenceIdentification;
								cms.Box25C = true;
						  }
					 }
					 //Provider qualifier
					 PRV _prv = billingProviderLoop.GetSegment<PRV>();
					 if (_prv != null)
					 {
						  cms.Box33B = _prv.ReferenceIdentification;
					 }
					 PER _per = billingProviderDetailsLoop.GetSegment<PER>();
					 if (_per != null)
					 {
						  cms.Box33C = _per.CommunicationNumber1;
					 }


					 //Get Claim
					 DocumentLoop claimLoop = typedDoc.MainSection.GetLoop("INTERCHANGE HEADER/FUNCTIONAL GROUP/ST HEADER/2000A/2000B");
					 // The 2000B loop is passed as the subscriber loop; its SBR, 2010BA/2010BB
					 // children and either its own 2300 loop or the 2000C loop's 2300 supply the
					 // rest of the form.
					 CreateCMS(claimLoop);

					 // Clearing first keeps exactly one record in the form's data, so a second
					 // load replaces the first instead of adding a second form.
					 cms1500.Data.Clear();
					 cms1500.Data.Add(cms);
					 printPreview.Document = cms1500.PrintDocument;
				}
		  }
		  catch (ValidationException ve)
		  {
				MessageBox.Show(ve.Message, "DorreNor EDI Library");
		  }
		  catch (Exception ex)
		  {
				MessageBox.Show(ex.Message, "DorreNor EDI Library");
		  }
	 }

	 /// <summary>
	 /// Fills the payer header, plan type, insured and patient boxes, and then delegates the claim
	 /// to ProcessClaim. Which loop supplies the patient depends on the SBR relationship code: with
	 /// code 18 the subscriber is also the patient and every patient box comes from 2010BA.
	 /// Otherwise patient boxes come from 2000C/2010CA and only the insured boxes come from 2010BA.
	 /// </summary>
	 private void CreateCMS(DocumentLoop subscriberLoop)
	 {
		  SBR sbr = subscriberLoop.GetSegment<SBR>();
		  //1
		  switch (sbr.ClaimFilingIndicatorCode)
		  {
				case "MA":
				case "MB":
					 cms.Box1A = true;
					 break;
				case "MC":
					 cms.Box1B = true;
					 break;
				case "CH":
					 cms.Box1C = true;
					 break;
				case "VA":
					 cms.Box1D = true;
					 break;
				default:
					 cms.Box1E = true;
					 break;
		  }
		  // These paths are relative to the subscriber loop, so the payer is its 2010BB child.
		  NM1 payerNM = subscriberLoop.GetSegment<NM1>("2010BB/NM1");
		  N3 payerN3 = subscriberLoop.GetSegment<N3>("2010BB/N3");
		  N4 payerN4 = subscriberLoop.GetSegment<N4>("2010BB/N4");
		  cms.BoxHeader = payerNM.NameLastOrOrganizationName + Environment.NewLine + payerN3.AddressInformation1 + Environment.NewLine;
		  cms.BoxHeader += payerN4.CityName + " " + payerN4.StateOrProvinceCode + " " + payerN4.PostalCode;
		  // Code 18 means the subscriber is the patient, so the same NM1, N3, N4 and DMG fill both
		  // the patient and insured boxes, and Box6A is ticked directly.
		  if (sbr.IndividualRelationshipCode == "18")
		  {
				NM1 subscriberNM1 = subscriberLoop.GetSegment<NM1>("2010BA/NM1");
				cms.Box1Aa = subscriberNM1.IdentificationCode;
				//2
				cms.Box2 = subscriberNM1.NameLastOrOrganizationName + " " + subscriberNM1.FirstName + " " + subscriberNM1.MiddleName;
				DMG subscriberDMG = subscriberLoop.GetSegment<DMG>("2010BA/DMG");
				//3
				cms.Box3A = DateTime.ParseExact(subscriberDMG.DateTimePeriod, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
				// A gender code other than M or F leaves both checkboxes unticked.
				switch (subscriberDMG.GenderCode)
				{
					 case "M":
						  cms.Box3B = true;
						  break;
					 case "F":
						  cms.Box3C = true;
						  break;
				}
				//4
				cms.Box4 = subscriberNM1.NameLastOrOrganizationName + " " + subscriberNM1.FirstName + " " + subscriberNM1.MiddleName;
				N3 subscriberN3 = subscriberLoop.GetSegment<N3>("2010BA/N3");
				cms.Box5A = subscriberN3.AddressInformation1 + " " + subscriberN3.AddressInformation2;
				N4 subscriberN4 = subscriberLoop.GetSegment<N4>("2010BA/N4");
				cms.Box5B = subscriberN4.CityName;
				cms.Box5C = subscriberN4.StateOrProvinceCode;
				cms.Box5D = subscriberN4.PostalCode;
				cms.Box6A = true;
				cms.Box7A = subscriberN3.AddressInformation1 + " " + subscriberN3.AddressInformation2;
				cms.Box7B = subscriberN4.CityName;
				cms.Box7C = subscriberN4.StateOrProvinceCode;
				cms.Box7D = subscriberN4.PostalCode;
				cms.Box11A = DateTime.ParseExact(subscriberDMG.DateTimePeriod, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
				switch (subscriberDMG.GenderCode)
				{
					 case "M":
						  cms.Box11Ab = true;
						  break;
					 case "F":
						  cms.Box11Ac = true;
						  break;
				}
				//10
				ProcessClaim(subscriberLoop.GetLoop("2300"));
		  }
		  else
		  {
				NM1 subscriberNM1 = subscriberLoop.GetSegment<NM1>("2010BA/NM1");
				cms.Box1Aa = subscriberNM1.IdentificationCode;
				cms.Box4 = subscriberNM1.NameLastOrOrganizationName + " " + subscriberNM1.FirstName + " " + subscriberNM1.MiddleName;
				N3 subscriberN3 = subscriberLoop.GetSegment<N3>("2010BA/N3");
				cms.Box7A = subscriberN3.AddressInformation1 + " " + subscriberN3.AddressInformation2;
				N4 subscriberN4 = subscriberLoop.GetSegment<N4>("2010BA/N4");
				cms.Box7B = subscriberN4.CityName;
				cms.Box7C = subscriberN4.StateOrProvinceCode;
				cms.Box7D = subscriberN4.PostalCode;
				DMG subscriberDMG = subscriberLoop.GetSegment<DMG>("2010BA/DMG");
				cms.Box11A = DateTime.ParseExact(subscriberDMG.DateTimePeriod, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
				switch (subscriberDMG.GenderCode)
				{
					 case "M":
						  cms.Box11Ab = true;
						  break;
					 case "F":
						  cms.Box11Ac = true;
						  break;
				}
				// In this branch the patient is a dependent, so name, address, birth date and
				// gender come from the 2000C loop under the subscriber.
				DocumentLoop patientLoop = subscriberLoop.GetLoop("2000C");
				NM1 patientNM1 = patientLoop.GetSegment<NM1>("2010CA/NM1");
				cms.Box2 = patientNM1.NameLastOrOrganizationName + " " + patientNM1.FirstName + " " + patientNM1.MiddleName;
				N3 patientN3 = patientLoop.GetSegment<N3>("2010CA/N3");
				cms.Box5A = patientN3.AddressInformation1 + " " + patientN3.AddressInformation2;
				N4 patientN4 = patientLoop.GetSegment<N4>("2010CA/N4");
				cms.Box5B = patientN4.CityName;
				cms.Box5C = patientN4.StateOrProvinceCode;
				cms.Box5D = patientN4.PostalCode;
				PAT pat = patientLoop.GetSegment<PAT>("PAT");
				// PAT 01 ticks Box6B and 19 ticks Box6C; any other relationship ticks Box6D.
				switch (pat.IndividualRelationshipCode)
				{
					 case "01":
						  cms.Box6B = true;
						  break;
					 case "19":
						  cms.Box6C = true;
						  break;
					 default:
						  cms.Box6D = true;
						  break;
				}
				DMG patientDMG = patientLoop.GetSegment<DMG>("2010CA/DMG");
				//3
				cms.Box3A = DateTime.ParseExact(patientDMG.DateTimePeriod, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
				switch (patientDMG.GenderCode)
				{
					 case "M":
						  cms.Box3B = true;
						  break;
					 case "F":
						  cms.Box3C = true;
						  break;
				}
				// In the dependent branch the claim is read from the patient's 2300 loop.
				ProcessClaim(patientLoop.GetLoop("2300"));
		  }
		  //11
		  cms.Box11 = sbr.ReferenceIdentification;
		  List<REF> aREF = subscriberLoop.GetSegments<REF>("2010BA/REF");
		  // Only Y4 references are used; when several exist, the last one in the loop is kept.
		  foreach (REF _ref in aREF)
		  {
				if (_ref.ReferenceIdentificationQualifier == "Y4")
				{
					 cms.Box11B = _ref.ReferenceIdentification;
				}
		  }
		  cms.Box11C = sbr.Name1;
	 }

	 /// <summary>
	 /// Fills the claim-level boxes from the CLM segment and its sibling segments and subloops. It
	 /// then reads the claim-level rendering provider and passes it to ProcessServiceLine as the
	 /// default for every 2400 service line.
	 /// </summary>
	 private void ProcessClaim(DocumentLoop clmLoop)
	 {
		  CLM clm = clmLoop.GetSegment<CLM>();
		  //10
		  if (clm.RelatedCausesInformation.RelatedCausesCode1 == "EM")
		  {
				cms.Box10Aa = true;
		  }
		  else
		  {
				cms.Box10Ab = true;
		  }
		  if (clm.RelatedCausesInformation.RelatedCausesCode1 == "AA")
		  {
				cms.Box10Ba = true;
				cms.Box10Bc = clm.RelatedCausesInformation.StateOrProvinceCode;
		  }
		  else
		  {
				cms.Box10Bb = true;
		  }
		  if (clm.RelatedCausesInformation.RelatedCausesCode1 == "OA")
		  {
				cms.Box10Ca = true;
		  }
		  else
		  {
				cms.Box10Cb = true;
		  }
		  //12
		  if (clm.ReleaseOfInformationCode == "Y")
		  {
				cms.Box12A = "SIGNATURE ON FILE";
		  }
		  //13
		  if (clm.YesNoConditionOrResponseCode2 == "Y")
		  {
				cms.Box13 = "SIGNATURE ON FILE";
		  }
		  DocumentLoop oiLoop = clmLoop.GetLoop("2300/2320");
		  if (oiLoop != null)
		  {
				cms.Box11Da = true;
		  }
		  else
		  {
				cms.Box11Db = true;
		  }
		  // Each recognized qualifier fills its own date box; when a qualifier repeats, the last
		  // DTP wins. Box14B holds the qualifier text itself, not a separate value.
		  List<DTP> aDTP = clmLoop.GetSegments<DTP>("DTP");
		  foreach (DTP dtp in aDTP)
		  {
				if (dtp.DateTimeQualifier == "431")
				{
					 cms.Box14A = DateTime.ParseExact(dtp.DateTimePeriod, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
					 cms.Box14B = dtp.DateTimeQualifier;
				}
				else if (dtp.DateTimeQualifier == "297")
				{
					 cms.Box16A = DateTime.ParseExact(dtp.DateTimePeriod, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
				}
				else if (dtp.DateTimeQualifier == "296")
				{
					 cms.Box16B = DateTime.ParseExact(dtp.DateTimePeriod, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
				}
				else if (dtp.DateTimeQualifier == "435")
				{
					 cms.Box18A = DateTime.ParseExact(dtp.DateTimePeriod, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
				}
				else if (dtp.DateTimeQualifier == "096")
				{
					 cms.Box18B = DateTime.ParseExact(dtp.DateTimePeriod, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
				}
		  }
		  DocumentLoop referringProviderLoop = clmLoop.GetLoop("2310A");
		  // Without a 2310A loop, Box17 and Box17B stay unset.
		  if (referringProviderLoop != null)
		  {
				NM1 nm1 = referringProviderLoop.GetSegment<NM1>();
				cms.Box17 = nm1.NameLastOrOrganizationName + " " + nm1.FirstName + " " + nm1.MiddleName;
				cms.Box17B = nm1.IdentificationCode;
		  }
		  List<REF> aREF = clmLoop.GetSegments<REF>("REF");
		  // Each qualifier maps to one box, and a repeated qualifier keeps its last value.
		  foreach (REF _ref in aREF)
		  {
				if (_ref.ReferenceIdentificationQualifier == "9F")
				{
					 cms.Box17A = _ref.ReferenceIdentification;
				}
				else if (_ref.ReferenceIdentificationQualifier == "F8")
				{
					 cms.Box22B = _ref.ReferenceIdentification;
				}
				else if (_ref.ReferenceIdentificationQualifier == "G1")
				{
					 cms.Box23 = _ref.ReferenceIdentification;
				}
		  }
		  //19
		  NTE nte = clmLoop.GetSegment<NTE>("NTE");
		  // A note is copied only when its reference code is ADD.
		  if (nte != null)
		  {
				if (nte.NoteReferenceCode == "ADD")
				{
					 cms.Box19 = nte.Description;
				}
		  }
		  //26
		  cms.Box26 = clm.ClaimSubmitterIdentifier;
		  //31
		  if (clm.YesNoConditionOrResponseCode1 == "Y")
		  {
				cms.Box31A = "SIGNATURE ON FILE";
		  }
		  //28
		  cms.Box28 = decimal.Parse(clm.MonetaryAmount, System.Globalization.CultureInfo.InvariantCulture);
		  if (clm.AssignmentOrPlanParticipationCode == "Y")
		  {
				cms.Box27A = true;
		  }
		  else
		  {
				cms.Box27B = true;
		  }
		  DocumentLoop otherSubscriberLoop = clmLoop.GetLoop("2320");
		  // An other-subscriber loop fills Box9 from its 2330A name and Box9A/9D from its SBR.
		  // Box29 takes the amount of the last AMT with qualifier D.
		  if (otherSubscriberLoop != null)
		  {
				NM1 _nm1 = otherSubscriberLoop.GetSegment<NM1>("2330A/NM1");
				cms.Box9 = _nm1.NameLastOrOrganizationName + " " + _nm1.FirstName + " " + _nm1.MiddleName;
				SBR pSBR = otherSubscriberLoop.GetSegment<SBR>();
				cms.Box9A = pSBR.ReferenceIdentification;
				cms.Box9D = pSBR.Name1;
				List<AMT> aAMT = otherSubscriberLoop.GetSegments<AMT>("AMT");
				foreach (AMT amt in aAMT)
				{
					 if (amt.AmountQualifierCode == "D")
					 {
						  cms.Box29 = decimal.Parse(amt.MonetaryAmount, System.Globalization.CultureInfo.InvariantCulture);
					 }
				}
				cms.Box11Da = true;
		  }
		  else
		  {
				cms.Box11Db = true;
		  }
		  //21
		  HI hi = clmLoop.GetSegment<HI>();
		  cms.Box21A = hi.HealthCareCodeInformation1.IndustryCode1;
		  cms.Box21B = hi.HealthCareCodeInformation2.IndustryCode1;
		  cms.Box21C = hi.HealthCareCodeInformation3.IndustryCode1;
		  cms.Box21D = hi.HealthCareCodeInformation4.IndustryCode1;
		  cms.Box21E = hi.HealthCareCodeInformation5.IndustryCode1;
		  cms.Box21F = hi.HealthCareCodeInformation6.IndustryCode1;
		  cms.Box21G = hi.HealthCareCodeInformation7.IndustryCode1;
		  cms.Box21H = hi.HealthCareCodeInformation8.IndustryCode1;
		  cms.Box21I = hi.HealthCareCodeInformation9.IndustryCode1;
		  cms.Box21J = hi.HealthCareCodeInformation10.IndustryCode1;
		  cms.Box21K = hi.HealthCareCodeInformation11.IndustryCode1;
		  cms.Box21L = hi.HealthCareCodeInformation12.IndustryCode1;

		  // Empty-string defaults mean a claim without a 2310B loop passes empty, not null,
		  // provider values to every service line.
		  string renderingProviderID = "";
		  string prvID = "";
		  string otherIDQualifier = "";
		  string otherID = "";
		  DocumentLoop renderingLoop = clmLoop.GetLoop("2310B");
		  if (renderingLoop != null)
		  {
				NM1 nm1Rendering = renderingLoop.GetSegment<NM1>();
				renderingProviderID = nm1Rendering.IdentificationCode;
				PRV prv = renderingLoop.GetSegment<PRV>();
				if (prv != null)
				{
					 prvID = prv.ReferenceIdentification;
				}
				aREF = renderingLoop.GetSegments<REF>("REF");
				foreach (REF _ref in aREF)
				{
					 // When several REFs carry one of the three qualifiers, the last one found
					 // becomes the claim-level other ID.
					 if (_ref.ReferenceIdentificationQualifier == "G2" || _ref.ReferenceIdentificationQualifier == "0B" || _ref.ReferenceIdentificationQualifier == "IG")
					 {
						  otherID = _ref.ReferenceIdentification;
						  otherIDQualifier = _ref.ReferenceIdentificationQualifier;
					 }
				}
		  }
		  DocumentLoop serviceLoop = clmLoop.GetLoop("2310C");
		  // Box32 uses the same three-line layout as Box33 but takes only the first street line.
		  if (serviceLoop != null)
		  {
				NM1 nm1ServiceLoop = serviceLoop.GetSegment<NM1>("NM1");
				N3 n3ServiceLoop = serviceLoop.GetSegment<N3>("N3");
				N4 n4ServiceLoop = serviceLoop.GetSegment<N4>("N4");
				cms.Box32 = nm1ServiceLoop.NameLastOrOrganizationName + Environment.NewLine + n3ServiceLoop.AddressInformation1 + Environment.NewLine;
				cms.Box32 += n4ServiceLoop.CityName + " " + n4ServiceLoop.StateOrProvinceCode + " " + n4ServiceLoop.PostalCode;
				cms.Box32A = nm1ServiceLoop.IdentificationCode;
		  }
		  // Each 2400 loop becomes one Box24 row, added in loop order.
		  List<DocumentLoop> desList = clmLoop.GetLoops("2400");
		  foreach (DocumentLoop dl in desList)
		  {
				ProcessServiceLine(clm, dl, renderingProviderID, prvID, otherIDQualifier, otherID);
		  }

	 }
	 /// <summary>
	 /// Builds one Box24 row and appends it to cms.Box24. A line-level 2420A rendering provider
	 /// replaces the claim-level values for this row only. The parameters are local copies, so
	 /// clearing them here does not affect later lines.
	 /// </summary>
	 private void ProcessServiceLine(CLM clm, DocumentLoop slLoop, string renderingProviderID, string prvID, string otherIDQualifier, string otherID)
	 {
		  //24
		  Box24 bx24 = new Box24();
		  cms.Box24.Add(bx24);
		  List<DTP> aDTP = slLoop.GetSegments<DTP>("DTP");
		  foreach (DTP dtp in aDTP)
		  {
				// Only the first 472 DTP is used. D8 gives a single date; RD8 must be two yyyyMMdd
				// dates joined by a hyphen, and a value without the hyphen leaves one element, so
				// reading index 1 throws.
				if (dtp.DateTimeQualifier == "472")
				{
					 if (dtp.DateTimePeriodFormatQualifier == "D8")
					 {
						  bx24.Box24Aa = DateTime.ParseExact(dtp.DateTimePeriod, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
					 }
					 else if (dtp.DateTimePeriodFormatQualifier == "RD8")
					 {
						  string[] dtpDates = dtp.DateTimePeriod.Split('-');
						  bx24.Box24Aa = DateTime.ParseExact(dtpDates[0], "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
						  bx24.Box24Ab = DateTime.ParseExact(dtpDates[1], "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
					 }
					 break;
				}
		  }
		  SV1 sv1 = slLoop.GetSegment<SV1>();
		  // The place-of-service code comes from the CLM segment, so every row of one claim shows
		  // the same value.
		  bx24.Box24B = clm.HealthCareServiceLocation.FacilityCodeValue;
		  bx24.Box24C = sv1.YesNoConditionOrResponseCode1;
		  bx24.Box24D = sv1.CompositeMedicalProcedureIdentifier.ProductServiceID1;
		  bx24.Box24Mod1 = sv1.CompositeMedicalProcedureIdentifier.ProcedureModifier1;
		  bx24.Box24Mod2 = sv1.CompositeMedicalProcedureIdentifier.ProcedureModifier2;
		  bx24.Box24Mod3 = sv1.CompositeMedicalProcedureIdentifier.ProcedureModifier3;
		  bx24.Box24Mod4 = sv1.CompositeMedicalProcedureIdentifier.ProcedureModifier4;
		  // The four diagnosis pointers are joined with single spaces even when some are empty.
		  // For example, pointer 1 alone gives "1" followed by three spaces.
		  bx24.Box24E = sv1.CompositeDiagnosticCodePointer.DiagnosisCodePointer1 + " " + sv1.CompositeDiagnosticCodePointer.DiagnosisCodePointer2 + " " + sv1.CompositeDiagnosticCodePointer.DiagnosisCodePointer3 + " " + sv1.CompositeDiagnosticCodePointer.DiagnosisCodePointer4;
		  bx24.Box24F = decimal.Parse(sv1.MonetaryAmount1, System.Globalization.CultureInfo.InvariantCulture);
		  bx24.Box24G = sv1.Quantity;
		  bx24.Box24H = sv1.YesNoConditionOrResponseCode2;

		  // A line-level rendering provider resets the three inherited values before reading its
		  // own.
		  DocumentLoop renderingLoop = slLoop.GetLoop("2420A");
		  if (renderingLoop != null)
		  {
				prvID = string.Empty;
				otherID = string.Empty;
				otherIDQualifier = string.Empty;
				NM1 nm1Rendering = renderingLoop.GetSegment<NM1>();
				renderingProviderID = nm1Rendering.IdentificationCode;
				PRV prv2 = renderingLoop.GetSegment<PRV>();
				if (prv2 != null)
				{
					 prvID = prv2.ReferenceIdentification;
				}
				if (prvID == string.Empty)
				{
					 List<REF> aREF = renderingLoop.GetSegments<REF>("REF");
					 // Unlike the claim-level loop, this one keeps the first REF with a matching
					 // qualifier and stops.
					 foreach (REF _ref in aREF)
					 {
						  if (_ref.ReferenceIdentificationQualifier == "G2" || _ref.ReferenceIdentificationQualifier == "0B" || _ref.ReferenceIdentificationQualifier == "IG")
						  {
								bx24.Box24IShaded = _ref.ReferenceIdentificationQualifier;
								bx24.Box24JShaded = _ref.ReferenceIdentification;
								break;
						  }
					 }
				}
				else
				{
					bx24.Box24IShaded = otherIDQualifier;
					bx24.Box24JShaded = prvID;
				}
		  }
		  else
		  {
				// Without a line-level provider, the row uses the claim-level values: the
				// qualifier and other ID when no PRV ID was found, otherwise just the PRV ID.
				if (prvID == string.Empty)
				{
					bx24.Box24IShaded = otherIDQualifier;
					bx24.Box24JShaded = otherID;
				}
				else
				{
					bx24.Box24JShaded = prvID;
				}
		  }
		  // Box24J is always set, from the line-level NM1 when present, otherwise from the
		  // claim-level rendering provider or an empty string.
		  bx24.Box24J = renderingProviderID;
	 }


	 /// <summary>
	 /// A new form-data object is created first so that checkboxes ticked by a previous load do not
	 /// carry over. InitializeEDI runs before LoadEDI's try block, so a failure to read the sample
	 /// file is not shown in a message box.
	 /// </summary>
	 private void btnLoad_Click(object sender, EventArgs e)
    {
			cms = new CMSFormData();
			InitializeEDI();
			LoadEDI();
		}

	 

	 /// <summary>
	 /// Prints the form's current data; before any load this is whatever the form object holds
	 /// initially.
	 /// </summary>
	 private void btnPrint_Click(object sender, EventArgs e)
    {
		  //Print CMS 1500 Form
		  cms1500.Print();
		  
    }

    /// <summary>
    /// Hands a fixed web address to Process.Start, which opens it with the system's default
    /// handler.
    /// </summary>
    private void lnk_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      Process.Start("http://www.edi-vendor.example/cms1500form/");
    }

    /// <summary>
    /// Releases the designer component container when disposing, then lets the base control release
    /// the child controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds three tabs, for the print preview, the parsed-document viewer and the raw file text,
    /// and places the two step buttons and the link above them. It also wires the button and link
    /// click handlers.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CMS1500_From_5010_837P));
      this.tabControl1 = new System.Windows.Forms.TabControl();
      this.tabPage1 = new System.Windows.Forms.TabPage();
      this.printPreview = new System.Windows.Forms.PrintPreviewControl();
      this.tabPage3 = new System.Windows.Forms.TabPage();
      this.ediDocumentViewer = new SolnoVel.UI.Winforms.Controls.EDIDocumentViewer();
      this.tabPage2 = new System.Windows.Forms.TabPage();
      this.txtEDIData = new System.Windows.Forms.RichTextBox();
      this.btnLoad = new MaterialSkin.Controls.MaterialRaisedButton();
      this.btnPrint = new MaterialSkin.Controls.MaterialRaisedButton();
      this.lnk = new System.Windows.Forms.LinkLabel();
      this.tabControl1.SuspendLayout();
      this.tabPage1.SuspendLayout();
      this.tabPage3.SuspendLayout();
      this.tabPage2.SuspendLayout();
      this.SuspendLayout();
      // 
      // tabControl1
      // 
      this.tabControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.tabControl1.Controls.Add(this.tabPage1);
      this.tabControl1.Controls.Add(this.tabPage3);
      this.tabControl1.Controls.Add(this.tabPage2);
      this.tabControl1.Location = new System.Drawing.Point(15, 60);
      this.tabControl1.Name = "tabControl1";
      this.tabControl1.SelectedIndex = 0;
      this.tabControl1.Size = new System.Drawing.Size(963, 573);
      this.tabControl1.TabIndex = 3;
      // 
      // tabPage1
      // 
      this.tabPage1.Controls.Add(this.printPreview);
      this.tabPage1.Location = new System.Drawing.Point(4, 23);
      this.tabPage1.Name = "tabPage1";
      this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
      this.tabPage1.Size = new System.Drawing.Size(955, 546);
      this.tabPage1.TabIndex = 0;
      this.tabPage1.Text = "CMS 1500 Form Print";
      this.tabPage1.UseVisualStyleBackColor = true;
      // 
      // printPreview
      // 
      this.printPreview.Dock = System.Windows.Forms.DockStyle.Fill;
      this.printPreview.Location = new System.Drawing.Point(3, 3);
      this.printPreview.Name = "printPreview";
      this.printPreview.Size = new System.Drawing.Size(949, 540);
      this.printPreview.TabIndex = 0;
      // 
      // tabPage3
      // 
      this.tabPage3.Controls.Add(this.ediDocumentViewer);
      this.tabPage3.Location = new System.Drawing.Point(4, 23);
      this.tabPage3.Name = "tabPage3";
      this.tabPage3.Size = new System.Drawing.Size(955, 546);
      this.tabPage3.TabIndex = 4;
      this.tabPage3.Text = "Loaded Document";
      this.tabPage3.UseVisualStyleBackColor = true;
      // 
      // ediDocumentViewer
      // 
      this.ediDocumentViewer.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ediDocumentViewer.Location = new System.Drawing.Point(0, 0);
      this.ediDocumentViewer.Name = "ediDocumentViewer";
      this.ediDocumentViewer.Size = new System.Drawing.Size(955, 546);
      this.ediDocumentViewer.TabIndex = 0;
      // 
      // tabPage2
      // 
      this.tabPage2.Controls.Add(this.txtEDIData);
      this.tabPage2.Location = new System.Drawing.Point(4, 23);
      this.tabPage2.Name = "tabPage2";
      this.tabPage2.Size = new System.Drawing.Size(955, 546);
      this.tabPage2.TabIndex = 5;
      this.tabPage2.Text = "Original EDI Data";
      this.tabPage2.UseVisualStyleBackColor = true;
      // 
      // txtEDIData
      // 
      this.txtEDIData.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.txtEDIData.Dock = System.Windows.Forms.DockStyle.Fill;
      this.txtEDIData.Location = new System.Drawing.Point(0, 0);
      this.txtEDIData.Name = "txtEDIData";
      this.txtEDIData.Size = new System.Drawing.Size(955, 546);
      this.txtEDIData.TabIndex = 10;
      this.txtEDIData.Text = "";
      // 
      // btnLoad
      // 
      this.btnLoad.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.btnLoad.BackColor = System.Drawing.Color.Transparent;
      this.btnLoad.Depth = 0;
      this.btnLoad.Icon = null;
      this.btnLoad.Location = new System.Drawing.Point(15, 13);
      this.btnLoad.MouseState = MaterialSkin.MouseState.HOVER;
      this.btnLoad.Name = "btnLoad";
      this.btnLoad.Primary = true;
      this.btnLoad.Size = new System.Drawing.Size(204, 41);
      this.btnLoad.TabIndex = 24;
      this.btnLoad.Text = "Step 1: Convert To CMS 1500";
      this.btnLoad.UseVisualStyleBackColor = false;
      this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
      // 
      // btnPrint
      // 
      this.btnPrint.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.btnPrint.BackColor = System.Drawing.Color.Transparent;
      this.btnPrint.Depth = 0;
      this.btnPrint.Icon = null;
      this.btnPrint.Location = new System.Drawing.Point(226, 13);
      this.btnPrint.MouseState = MaterialSkin.MouseState.HOVER;
      this.btnPrint.Name = "btnPrint";
      this.btnPrint.Primary = true;
      this.btnPrint.Size = new System.Drawing.Size(192, 41);
      this.btnPrint.TabIndex = 25;
      this.btnPrint.Text = "Step 2: PRINT CMS 1500";
      this.btnPrint.UseVisualStyleBackColor = false;
      this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
      // 
      // lnk
      // 
      this.lnk.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.lnk.AutoSize = true;
      this.lnk.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.lnk.LinkColor = System.Drawing.Color.FromArgb(128, 128, 255);
      this.lnk.Location = new System.Drawing.Point(686, 23);
      this.lnk.Name = "lnk";
      this.lnk.Size = new System.Drawing.Size(295, 18);
      this.lnk.TabIndex = 39;
      this.lnk.TabStop = true;
      this.lnk.Text = "Find Out More About CMS 1500 Component";
      this.lnk.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnk_LinkClicked);
      // 
      // CMS1500_From_5010_837P
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.lnk);
      this.Controls.Add(this.btnPrint);
      this.Controls.Add(this.btnLoad);
      this.Controls.Add(this.tabControl1);
      this.Font = new System.Drawing.Font("Tahoma", 9F);
      this.Name = "CMS1500_From_5010_837P";
      this.Size = new System.Drawing.Size(992, 646);
      this.tabControl1.ResumeLayout(false);
      this.tabPage1.ResumeLayout(false);
      this.tabPage3.ResumeLayout(false);
      this.tabPage2.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }

}
