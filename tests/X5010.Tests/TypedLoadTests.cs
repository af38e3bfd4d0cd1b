/*
 * Tests that X12 5010 text parsed by EDIFileLoader loads into typed segments and writes back out.
 * Parse builds a fresh lightweight document from the text, and AssertRoundTrip loads it into four
 * documents: two made by constructor and two by parameterless constructor plus Load. Each document
 * must write text that matches the input once both are normalized.
 */
using System.Linq;
using SolnoVel;
using SolnoVel.Docs.x5010;
using SolnoVel.Documents.X12;
using Xunit;
using IG = SolnoVel.Documents.X12.IG5010.Segments;

namespace X5010.Tests
{
    /// <summary>
    /// 5010 text parsed by EDIFileLoader loads into typed segments through both typed documents
    /// and writes back unchanged.
    /// </summary>
    public class TypedLoadTests
    {
        static EDILightWeightDocument Parse(string text)
        {
            PackageLicense.Key = "";
            // Delimiters are not configured here, and the loader is set to detect them from the
            // text.
            return new EDIFileLoader { AutoDetectDelimiters = true }.Load(text);
        }

        /// <summary>
        /// Trims each piece between '~' terminators and drops empty ones, so line breaks and a
        /// trailing terminator don't count: "A*1~\r\nB*2~" becomes "A*1~B*2".
        /// </summary>
        static string Normalize(string text) =>
            string.Join("~", text.Split('~').Select(s => s.Trim()).Where(s => s.Length > 0));

        /// <summary>
        /// Through the constructors that take the document, and through Load after the
        /// parameterless ones.
        /// </summary>
        static void AssertRoundTrip(string text)
        {
            // Every document gets its own Parse result, so no two of the four share a parsed
            // document.
            var loaded = new X125010Document();
            loaded.Load(Parse(text));
            var typed = new Typed5010Document();
            typed.Load(Parse(text));
            // Each one writes with a newly constructed Delimiters, and the output must still equal
            // the normalized input.
            foreach (TypedDocument doc in new TypedDocument[] { new X125010Document(Parse(text)), new Typed5010Document(Parse(text)), loaded, typed })
                Assert.Equal(Normalize(text), Normalize(doc.ToEDIString(new Delimiters())));
        }

        [Fact]
        public void Sample837P_LoadsIntoTypedSegments()
        {
            string text;
            // The form is disposed after ClickCreate returns its segments, which are joined and
            // given a final terminator.
            using (var form = new Create837ProfessionalEDIFile.Form1())
                text = string.Join("~", SampleProgramTests.ClickCreate(form)) + "~";

            var doc = new X125010Document(Parse(text));
            var message = doc.MainSection;
            var sv1 = message.DocumentSegments.OfType<IG.SV1>().First();
            Assert.Equal("99213", sv1.CompositeMedicalProcedureIdentifier.ProductServiceID1);
            Assert.Equal("1", sv1.CompositeDiagnosticCodePointer.DiagnosisCodePointer1);
            var sbr = message.DocumentSegments.OfType<IG.SBR>().Single();
            Assert.Equal("SBR", sbr.Name);
            // The segment reports its name as "SBR" while Name1 stays null.
            Assert.Null(sbr.Name1);
            Assert.Equal("CI", sbr.ClaimFilingIndicatorCode);

            // The same text is loaded through the other typed document, whose SV1 class must be
            // fully qualified to tell it apart from IG.SV1.
            var typed = new Typed5010Document(Parse(text)).MainSection;
            Assert.Equal("1", typed.DocumentSegments.OfType<SolnoVel.Docs.x5010.SV1>().First().CompositeDiagnosticCodePointer.DiagnosisCodePointer1);
            Assert.Equal("11", typed.DocumentSegments.OfType<CLM>().Single().HealthCareServiceLocation.FacilityCodeValue);

            AssertRoundTrip(text);
        }

        /// <summary>
        /// Segments whose element positions, composite components or one-component composites
        /// went astray on Write or Load.
        /// </summary>
        [Fact]
        public void PositionsAndComposites_SurviveLoadAndWrite()
        {
            // Empty element runs (SBR, SV1, CLM), multi-component composites (STC, EQ, SV3, CTX)
            // and the '^' repetitions in the second EQ must keep their positions on Load and
            // Write.
            AssertRoundTrip(
                "ISA*00*          *00*          *ZZ*SenderID       *ZZ*ReceiverID     *030101*1253*^*00501*000000905*1*T*:~" +
                "GS*HC*SENDER*RECEIVER*20150303*1424*1234*X*005010X222~ST*837*0021*005010X222~" +
                "N1*PR*PAYER NAME*PI*12345~ACT*1234*ACCOUNT NAME*PI*999~RDM*BM*RECIPIENT*5551234~" +
                "SBR*P*18*GRP*GROUP NAME*****CI~III*ZZ*21*1*TEXT*2**A*B*C~" +
                "INS*Y*18*021*20*A**C*FT*N*N*D8*20100101*R*CITY*ST*US*123~" +
                "STC*A1:21:PR:AB*20100101*WQ*100*50~" +
                "EQ*30*HC:99213:25:26:27:28:DESC:99214*FAM*HM*1:2~EQ*35^1^33*AD:D0120*IND**3~" +
                "SV3*AD:D0120:A1:A2:A3:A4:DESC:D0121*100*11*JP*I*1~SV5*HC:E0100:NU:RR:A3:A4:DESC:E0101*DA*1*100*200*1~" +
                "SV1*HC:99213*40*UN*1***1~TOO*JP*3*M~CLM*26463774*100***11:B:1*Y*A*Y*I~" +
                "CTX*SITUATIONAL TRIGGER:CLM01*CLM*5*2300*5:1:2*1234:5678~CTX*CLM01*CLM*5**5~" +
                "SE*18*0021~GE*1*1234~IEA*1*000000905~");
        }
    }
}
