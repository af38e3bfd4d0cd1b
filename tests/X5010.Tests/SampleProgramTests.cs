/*
 * Runs three sample Windows Forms programs through reflection and checks the X12 text they write.
 * Each test builds a form and passes it to ClickCreate, which invokes the private Create handler
 * and reads the private text box as trimmed segments. For the two standard transactions,
 * AssertEnvelope checks the control counts and numbers, and each test then checks segment order
 * and chosen values.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SolnoVel;
using Xunit;

namespace X5010.Tests
{
    /// <summary>
    /// The Create buttons of the 5010 samples 005, 008 and 009, run as the programs run them.
    /// </summary>
    public class SampleProgramTests
    {
        /// <summary>
        /// Creates nothing itself: clicks the form's Create button through its handler, on the
        /// trial key (set after the form, whose constructor sets a placeholder serial), and
        /// returns the text box's segments.
        /// </summary>
        internal static string[] ClickCreate(Form form)
        {
            PackageLicense.Key = "";
            const BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
            // The handler is invoked with a null sender, so it must not use its sender argument.
            form.GetType().GetMethod("btnCreateEDIFile_Click", flags).Invoke(form, new object[] { null, EventArgs.Empty });
            var text = ((Control)form.GetType().GetField("txtFile", flags).GetValue(form)).Text;
            // A trailing '~' leaves an empty last piece, which the length filter drops.
            return text.Split('~').Select(s => s.Trim()).Where(s => s.Length > 0).ToArray();
        }

        /// <summary>
        /// The id is the text before the first '*', so "HL*1**20*1" gives "HL".
        /// </summary>
        static string[] Ids(string[] segments) => segments.Select(s => s.Split('*')[0]).ToArray();

        static void AssertEnvelope(string[] segments)
        {
            // The ISA segment must be exactly 105 characters once its '~' is split off.
            Assert.Equal(105, segments[0].Length);
            int st = Array.FindIndex(segments, s => s.StartsWith("ST*"));
            int se = Array.FindIndex(segments, s => s.StartsWith("SE*"));
            // SE01 counts segments from ST to SE inclusive: in the 837P output ST is at index 2
            // and SE at 37, so 37 - 2 + 1 = 36.
            Assert.Equal((se - st + 1).ToString(), segments[se].Split('*')[1]);
            // GE01 and IEA01, read from the last two segments, must each count one enclosed item.
            Assert.Equal("1", segments[segments.Length - 2].Split('*')[1]);
            Assert.Equal("1", segments[segments.Length - 1].Split('*')[1]);
            // SE02, GE02 and IEA02 repeat the control numbers of ST02, GS06 and ISA13.
            Func<string, string[]> seg = id => segments.Single(s => s.StartsWith(id + "*")).Split('*');
            Assert.Equal(new[] { seg("ST")[2], seg("GS")[6], seg("ISA")[13] }, new[] { seg("SE")[2], seg("GE")[2], seg("IEA")[2] });
        }

        [Fact]
        public void Create837P_WritesTheClaimInterchange()
        {
            string[] segs;
            using (var form = new Create837ProfessionalEDIFile.Form1())
                segs = ClickCreate(form);

            Assert.Equal(("ISA GS ST BHT NM1 PER NM1 HL PRV NM1 N3 N4 REF NM1 N3 N4 HL SBR NM1 DMG NM1 REF " +
                "HL PAT NM1 N3 N4 DMG CLM REF HI LX SV1 DTP LX SV1 DTP SE GE IEA").Split(' '), Ids(segs));
            AssertEnvelope(segs);
            Assert.Equal("SE*36*0021", segs[segs.Length - 3]);
            // Each HL02 points to the previous HL01, and only the last level has HL04 = 0, meaning
            // no child levels.
            Assert.Equal(new[] { "HL*1**20*1", "HL*2*1*22*1", "HL*3*2*23*0" }, segs.Where(s => s.StartsWith("HL*")));
            Assert.Contains("PER*IC*JERRY*TE*3055552222*EX*231", segs);
            Assert.Contains("PRV*BI*PXC*203BF0100Y", segs);
            Assert.Contains("SBR*P**2222-SJ******CI", segs);
            Assert.Contains("CLM*26463774*80***11:B:1*Y*A*Y*I", segs);
            // Both service lines carry the same SV1 text, so the test counts exact matches.
            Assert.Equal(2, segs.Count(s => s == "SV1*HC:99213*40*UN*1***1"));
        }

        [Fact]
        public void Create270_WritesTheEligibilityInquiry()
        {
            string[] segs;
            using (var form = new Create270EDIFile.Form1())
                segs = ClickCreate(form);

            Assert.Equal("ISA GS ST BHT HL NM1 HL NM1 HL TRN NM1 DMG DTP EQ SE GE IEA".Split(' '), Ids(segs));
            AssertEnvelope(segs);
            Assert.Equal("SE*13*000", segs[segs.Length - 3]);
            Assert.Equal(new[] { "HL*1**20*1", "HL*2*1*21*1", "HL*3*2*22*0" }, segs.Where(s => s.StartsWith("HL*")));
            // Index 13 is the segment after DTP, the last segment before SE.
            Assert.Equal("EQ*30", segs[13]);
        }

        [Fact]
        public void CustomTypedDocument_WritesHeaderAndTenCS3Loops()
        {
            string[] segs;
            using (var form = new SampleProgram_ExtendingTypedDocument.Form1())
                segs = ClickCreate(form);

            // The output is one header segment, one CS2 and ten CS3, so the envelope checks are
            // not used here.
            Assert.Equal(12, segs.Length);
            Assert.Equal("CS2*123-12-1222*38", segs[1]);
            // Loop i writes its digit into both fields, so i = 3 gives "CS3*New
            // York*NY*1113*3:3:3:3".
            Assert.Equal(Enumerable.Range(0, 10).Select(i => $"CS3*New York*NY*111{i}*{i}:{i}:{i}:{i}"), segs.Skip(2));
        }
    }
}
