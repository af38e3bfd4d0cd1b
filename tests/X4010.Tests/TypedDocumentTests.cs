/*
 * Checks Typed4010Document against 4010 837 data from the Data folder beside the test assembly. It
 * covers loading EDIFileLoader output into typed segments and writing it back, and building an
 * interchange in code with automatic counts and ISA padding. It also covers finding a claim by
 * loop path after EDIValidator has run, mapping a CON segment, and the validation completion event
 * when the rules file is missing. Segments turns both texts into lists of trimmed segments, so
 * line breaks play no part in the comparisons.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using SolnoVel;
using SolnoVel.Docs.x4010;
using Xunit;

namespace X4010.Tests
{
    public class TypedDocumentTests
    {
        /// <summary>
        /// The path is built from the assembly's base directory, so the data files must sit in the
        /// build output.
        /// </summary>
        private static readonly string DataDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");

        public TypedDocumentTests()
        {
            PackageLicense.Key = "";
        }

        /// <summary>
        /// For example, "ST*837~\r\nSE*2~" gives "ST*837" and "SE*2"; the empty piece after the
        /// last '~' is dropped.
        /// </summary>
        private static string[] Segments(string edi)
        {
            // The writer puts a line break after each segment terminator.
            return edi.Split('~').Select(s => s.Trim()).Where(s => s != "").ToArray();
        }

        /// <summary>
        /// The 837P that 001 and 004 carry: parsed by EDIFileLoader, loaded into typed segments and
        /// written back segment for segment, SV107 (a composite holding a single value) included.
        /// </summary>
        [Fact]
        public void Sample837PLoadsIntoTypedSegmentsAndWritesBackSegmentForSegment()
        {
            string edi = File.ReadAllText(Path.Combine(DataDir, "837P_4010.txt"));
            EDILightWeightDocument lightWeight = new EDIFileLoader().Load(edi);

            var document = new Typed4010Document();
            document.Load(lightWeight);

            // One typed segment for each input segment, so none is lost or merged during loading.
            Assert.Equal(Segments(edi).Length, document.MainSection.DocumentSegments.Count);
            SV1 sv1 = document.MainSection.GetSegment<SV1>();
            Assert.Equal("87086", sv1.CompositeMedicalProcedureIdentifier.ProductServiceID);
            Assert.Equal("1", sv1.CompositeDiagnosisCodePointer.DiagnosisCodePointer);
            Assert.Equal("JANE DOE", document.MainSection.GetSegment<PER>().ContactName);

            // Output uses the delimiters read from the input. The expected text drops any run of
            // '>' that follows a word character and ends at '*' or '~', so "AA>>>>>>~" becomes
            // "AA~", while a value such as "A>B" is left alone.
            string written = document.ToEDIString(lightWeight.Delimiters);

            // Empty trailing components are not written back (CLM11 "AA>>>>>>" becomes "AA").
            Assert.Equal(Segments(Regex.Replace(edi, "(?<=\\w)>+(?=[*~])", "")), Segments(written));
        }

        /// <summary>
        /// A document built in code: SE01, GE01 and IEA01 are counted while writing (the values set
        /// here are wrong on purpose) and the ISA elements are padded to their fixed widths.
        /// </summary>
        [Fact]
        public void DocumentBuiltInCodeWritesCountsAndPadsISA()
        {
            var document = new Typed4010Document
            {
                AutoPlaceNumOfTransactions = true,
                AutoPlaceNumOfFunctionalGroups = true,
                PadISAElementValues = true
            };
            DocumentLoop interchange = document.MainSection.CreateLoop("INTERCHANGE HEADER");
            ISA isa = interchange.CreateSegment<ISA>();
            isa.AuthorizationInformationQualifier = "00";
            // The empty ISA02 and ISA04 come out as ten spaces and the sender and receiver IDs as
            // fifteen characters, as the expected ISA shows.
            isa.AuthorizationInformation = "";
            isa.SecurityInformationQualifier = "00";
            isa.SecurityInformation = "";
            isa.InterchangeIDQualifier1 = "ZZ";
            isa.InterchangeSenderID = "SENDER";
            isa.InterchangeIDQualifier2 = "ZZ";
            isa.InterchangeReceiverID = "RECEIVER";
            isa.InterchangeDate = "030101";
            isa.InterchangeTime = "1253";
            isa.InterchangeControlStandardsIdentifier = "U";
            isa.InterchangeControlVersionNumber = "00401";
            isa.InterchangeControlNumber = "000000905";
            isa.AcknowledgmentRequested = "1";
            isa.InterchangeUsageIndicator = "T";
            isa.ComponentElementSeparator = ">";

            DocumentLoop group = interchange.CreateLoop("FUNCTIONAL GROUP");
            GS gs = group.CreateSegment<GS>();
            gs.FunctionalIdentifierCode = "HC";
            gs.ApplicationSenderCode = "SENDER";
            gs.ApplicationReceiverCode = "RECEIVER";
            gs.Date = "20030101";
            gs.Time = "1253";
            gs.GroupControlNumber = "905";
            gs.ResponsibleAgencyCode = "X";
            gs.VersionReleaseIndustryIdentifierCode = "004010X098A1";

            DocumentLoop transaction = group.CreateLoop("ST HEADER");
            ST st = transaction.CreateSegment<ST>();
            st.TransactionSetIdentifierCode = "837";
            st.TransactionSetControlNumber = "0001";
            DocumentLoop submitter = transaction.CreateLoop("1000A");
            NM1 nm1 = submitter.CreateSegment<NM1>();
            nm1.EntityIdentifierCode = "41";
            nm1.EntityTypeQualifier = "2";
            nm1.NameLastOrOrganizationName = "ABC LABORATORY";
            // PER02 is never set, so it is written as an empty element: "PER*IC**TE*…".
            PER per = submitter.CreateSegment<PER>();
            per.ContactFunctionCode = "IC";
            per.CommunicationNumberQualifier1 = "TE";
            per.CommunicationNumber1 = "2125550100";
            // SE, GE and IEA each get their own loop, created under the loop that they close.
            SE se = transaction.CreateLoop("SE").CreateSegment<SE>();
            // The expected output has SE*4 (ST, NM1, PER, SE), GE*1 and IEA*1 in place of the 99s
            // set here.
            se.NumberOfIncludedSegments = "99";
            se.TransactionSetControlNumber = "0001";
            GE ge = group.CreateLoop("GE").CreateSegment<GE>();
            ge.NumberOfTransactionSetsIncluded = "99";
            ge.GroupControlNumber = "905";
            IEA iea = interchange.CreateLoop("IEA").CreateSegment<IEA>();
            iea.NumberOfIncludedFunctionalGroups = "99";
            iea.InterchangeControlNumber = "000000905";

            // Only the component separator is set; the expected text shows '*' between elements
            // and '~' after each segment, and line breaks are removed before comparing.
            string written = document.ToEDIString(new Delimiters { CompositeTerminatorCharacter = '>' });

            Assert.Equal(
                "ISA*00*          *00*          *ZZ*SENDER         *ZZ*RECEIVER       *030101*1253*U*00401*000000905*1*T*>~" +
                "GS*HC*SENDER*RECEIVER*20030101*1253*905*X*004010X098A1~" +
                "ST*837*0001~" +
                "NM1*41*2*ABC LABORATORY~" +
                "PER*IC**TE*2125550100~" +
                "SE*4*0001~" +
                "GE*1*905~" +
                "IEA*1*000000905~",
                written.Replace(Environment.NewLine, ""));
        }

        /// <summary>
        /// The loop names of a path come from the rules file the validator ran with; a document
        /// loaded from EDIFileLoader holds its segments in one "EDI Data" loop instead.
        /// </summary>
        [Fact]
        public void PathLookupFindsTheClaimOfA2300Loop()
        {
            // The loop names used by the path below come from this rules file; the data is
            // 837P.txt, not the 837P_4010.txt used by the other tests.
            var validator = new EDIValidator
            {
                EDIRulesFile = Path.Combine(DataDir, "837P.Rules"),
                EDIDataString = File.ReadAllText(Path.Combine(DataDir, "837P.txt"))
            };
            // EDILightWeightDocument is read only after Validate has returned.
            validator.Validate();

            var document = new Typed4010Document(validator.EDILightWeightDocument);

            DocumentLoop claim = document.MainSection.GetLoop("INTERCHANGE HEADER/FUNCTIONAL GROUP/ST HEADER/2000A/2000B/2300");
            Assert.Equal("A37YH556", claim.GetSegment<CLM>().ClaimSubmitterIdentifier);
        }

        [Fact]
        public void ConSegmentIsLoadedAsCon()
        {
            // A small interchange whose one transaction set holds only CON; SE01 of 3 counts ST,
            // CON and SE.
            EDILightWeightDocument lightWeight = new EDIFileLoader().Load(
                "ISA*00*          *00*          *ZZ*SENDER         *ZZ*RECEIVER       *030101*1253*U*00401*000000905*1*T*>~" +
                "GS*HC*SENDER*RECEIVER*20030101*1253*905*X*004010X098A1~ST*837*0001~CON*CT*12345*A~SE*3*0001~GE*1*905~IEA*1*000000905~");

            CON con = new Typed4010Document(lightWeight).MainSection.GetSegment<CON>();

            // CON02 is read back through ReferenceIdentification.
            Assert.Equal("12345", con.ReferenceIdentification);
        }

        /// <summary>
        /// A rules file that cannot be read makes Validate throw on its worker task; the
        /// completion event must then not report the document as passed.
        /// </summary>
        [Fact]
        public void ValidateWithAMissingRulesFileDoesNotPass()
        {
            var document = new Typed4010Document(new EDIFileLoader().Load(File.ReadAllText(Path.Combine(DataDir, "837P_4010.txt"))));
            // The completion source keeps the event's Passed flag whatever thread raises the
            // event; a second SetResult would throw.
            var passed = new System.Threading.Tasks.TaskCompletionSource<bool>();
            document.OnValidationComplete += (s, e) => passed.SetResult(e.Passed);

            document.Validate(new Delimiters(), Path.Combine(DataDir, "Missing.Rules"));

            // Wait returns false after ten seconds if the event never fires, so the test fails
            // instead of hanging.
            Assert.True(passed.Task.Wait(10000));
            Assert.False(passed.Task.Result);
        }
    }
}
