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
        private static readonly string DataDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");

        public TypedDocumentTests()
        {
            PackageLicense.Key = "";
        }

        private static string[] Segments(string edi)
        {
            // The writer puts a line break after each segment terminator.
            return edi.Split('~').Select(s => s.Trim()).Where(s => s != "").ToArray();
        }

        /// <summary>
        /// The 837P that 001 and 004 carry: parsed by EDIFileLoader, loaded into typed segments and
        /// written back. Every segment comes back as it was, SV107 and QTY-like single-value
        /// composites included.
        /// </summary>
        [Fact]
        public void Sample837PLoadsIntoTypedSegmentsAndWritesBackSegmentForSegment()
        {
            string edi = File.ReadAllText(Path.Combine(DataDir, "837P_4010.txt"));
            EDILightWeightDocument lightWeight = new EDIFileLoader().Load(edi);

            var document = new Typed4010Document();
            document.Load(lightWeight);

            Assert.Equal(Segments(edi).Length, document.MainSection.DocumentSegments.Count);
            SV1 sv1 = document.MainSection.GetSegment<SV1>();
            Assert.Equal("87086", sv1.CompositeMedicalProcedureIdentifier.ProductServiceID);
            Assert.Equal("1", sv1.CompositeDiagnosisCodePointer.DiagnosisCodePointer);
            Assert.Equal("JANE DOE", document.MainSection.GetSegment<PER>().ContactName);

            string written = document.ToEDIString(lightWeight.Delimiters);

            // Empty trailing components are not written back (CLM11 "AA>>>>>>" becomes "AA").
            Assert.Equal(Segments(Regex.Replace(edi, "(?<=\\w)>+(?=[*~])", "")), Segments(written));
        }
    }
}
