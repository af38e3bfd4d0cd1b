/*
 * Tests that the loader reads X12 and EDIFACT from strings and from files, and that each licensed
 * job refuses a placeholder serial. Multi builds a small two-interchange X12 string, and the
 * split, join and scrub tests in the next file reuse it. EdiFile points at the 837P sample in the
 * Data folder beside the test binaries. Several tests load one input with a loader and then a
 * different one, and expect the same result a fresh loader would give.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using SolnoVel;
using Xunit;

namespace SolnoVel.Tests
{
    public class FileJobTests : TempFolderTest
    {
        internal static readonly string EdiFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "837P.edi");

        /// <summary>
        /// Two interchanges: the first with two groups (two transactions, then one), the second
        /// with one group of one transaction.
        /// </summary>
        internal static string Multi()
        {
            // st(n) builds a three-segment transaction set (ST, BHT, SE) with n as its control
            // number, so SE*3 counts the set's own segments.
            Func<string, string> st = n => "ST*837*" + n + "~BHT*0019*00*" + n + "*20030101*1253*CH~SE*3*" + n + "~";
            // isa(n) appends n to a fixed prefix, so isa("1") carries interchange control number
            // 000000901, which the matching IEA repeats.
            Func<string, string> isa = n => "ISA*00*          *00*          *ZZ*SENDER         *ZZ*RECEIVER       *030101*1253*U*00401*00000090" + n + "*1*T*:~";
            // Interchange 1 is ISA, GS, two sets, GE*2, GS, one set, GE*1, IEA*2 (15 segments);
            // interchange 2 is ISA, GS, one set, GE*1, IEA*1 (7 segments), so the string holds 22
            // segments.
            return isa("1") + "GS*HC*S*R*20030101*1253*1*X*004010X098A1~" + st("0001") + st("0002") + "GE*2*1~" +
                "GS*HC*S*R*20030101*1253*2*X*004010X098A1~" + st("0003") + "GE*1*2~IEA*2*000000901~" +
                isa("2") + "GS*HC*S*R*20030101*1253*3*X*004010X098A1~" + st("0004") + "GE*1*3~IEA*1*000000902~";
        }

        /// <summary>
        /// The UNA header sets component separator ':', element separator '+', decimal '.', release
        /// '?' and terminator '\'', so A?+B reads as A+B and 9?? as 9 followed by a literal
        /// question mark.
        /// </summary>
        internal const string Edifact = "UNA:+.? 'UNB+UNOA:1+SENDER+RECEIVER+030101:1253+1'UNH+1+ORDERS:D:96A:UN'BGM+220+A?+B+9??'UNT+3+1'UNZ+1+1'";

        private static string[] Names(LightWeightLoop loop)
        {
            // Segment names in order, so two loads can be compared by structure.
            return loop.Segments.Select(s => s.Name).ToArray();
        }

        [Fact]
        public void LoaderReadsStringAndFile()
        {
            var loader = new EDIFileLoader();
            EDILightWeightDocument fromString = loader.Load(File.ReadAllText(EdiFile));
            Assert.Null(loader.ErrorString);
            // With the default flat structure the first loop holds all 26 segments of the sample;
            // the segment indexer counts elements from zero after the segment name.
            Assert.Equal(26, fromString.Loops[0].Segments.Count);
            Assert.Equal("SMITH", fromString.Loops[0].Segments[15][2]);

            EDILightWeightDocument fromFile = new EDIFileLoader().LoadFile(EdiFile);
            Assert.Equal(Names(fromString.Loops[0]), Names(fromFile.Loops[0]));
            Assert.Equal('*', fromFile.Delimiters.ElementTerminatorCharacter);
            // The same loader, after a data string, reads the file it is given.
            loader.Load(Multi());
            Assert.Equal(Names(fromFile.Loops[0]), Names(loader.LoadFile(EdiFile).Loops[0]));
        }

        [Fact]
        public void LoaderGroupsInterchanges()
        {
            var loader = new EDIFileLoader();
            // With FlatStructure off, each interchange becomes a child loop; the second holds ISA,
            // GS, ST, BHT, SE, GE and IEA, 7 segments ending in IEA.
            loader.FlatStructure = false;
            EDILightWeightDocument doc = loader.Load(Multi());
            List<LightWeightLoop> messages = doc.Loops[0].Loops;
            Assert.Equal(2, messages.Count);
            Assert.Equal("IEA", messages[1].LastSegment.Name);
            Assert.Equal(7, messages[1].Segments.Count);
        }

        [Fact]
        public void LoaderStopsAtDoubledTerminatorsAtTheEnd()
        {
            var loader = new EDIFileLoader();
            // A terminator after the final IEA leaves an empty last piece; the names must match
            // the plain string and no error may be set.
            EDILightWeightDocument doc = loader.Load(Multi() + "~");
            Assert.Null(loader.ErrorString);
            Assert.Equal(Names(new EDIFileLoader().Load(Multi()).Loops[0]), Names(doc.Loops[0]));
        }

        [Fact]
        public void LoaderReadsEdifact()
        {
            string file = Path.Combine(dir, "orders.edi");
            File.WriteAllText(file, Edifact);
            var loader = new EDIFileLoader();
            // Set before loading, so the data is read with the EDIFACT delimiters from its UNA
            // header.
            loader.EDIFileType = FileType.EDIFACT;
            EDILightWeightDocument doc = loader.Load(Edifact);
            Assert.Equal(new[] { "UNB", "UNH", "BGM", "UNT", "UNZ" }, Names(doc.Loops[0]));
            // Segments[2] is BGM; its first data element A?+B loses the release character.
            Assert.Equal("A+B", doc.Loops[0].Segments[2][1]);
            // A release character left at the end of the segment is dropped, and the element kept.
            Assert.Equal("9", loader.Load(Edifact.Replace("9??'", "9? '")).Loops[0].Segments[2][2]);
            // No terminator after the last segment, and blank lines after it.
            foreach (string data in new[] { Edifact.TrimEnd('\''), Edifact + "\r\n\r\n" })
            {
                // Both variants must give the same five names as the clean string and leave
                // ErrorString null.
                Assert.Equal(Names(doc.Loops[0]), Names(loader.Load(data).Loops[0]));
                Assert.Null(loader.ErrorString);
            }
            loader = new EDIFileLoader();
            loader.EDIFileType = FileType.EDIFACT;
            EDILightWeightDocument fromFile = loader.LoadFile(file);
            Assert.Null(loader.ErrorString);
            Assert.Equal(Names(doc.Loops[0]), Names(fromFile.Loops[0]));
            // A file in a Latin-1 character set keeps its letters.
            File.WriteAllBytes(file, Encoding.GetEncoding("ISO-8859-1").GetBytes(Edifact.Replace("UNOA:1+SENDER", "UNOC:3+M\u00DCLLER")));
            // UNOC syntax: the Ü written as one Latin-1 byte must come back as Ü in UNB's second
            // element.
            Assert.Equal("M\u00DCLLER", loader.LoadFile(file).Loops[0].Segments[0][1]);
        }

        [Fact]
        public void LoaderReportsMissingFile()
        {
            var loader = new EDIFileLoader();
            loader.LoadFile(Path.Combine(dir, "none.edi"));
            // A missing path is reported through ErrorString with this exact text rather than by
            // an exception; the scrubber test expects the same text.
            Assert.Equal("EDI File or data does not exist", loader.ErrorString);
        }

        [Fact]
        public void TextThatIsNotEdiGivesNoSegments()
        {
            const string letter = "This is a plain letter, not EDI.\nRegards";
            var loader = new EDIFileLoader();
            // Text with no envelope gives an empty segment list, and the specification lookup
            // finds no X12 version.
            Assert.Empty(loader.Load(letter).Loops[0].Segments);
            Assert.Null(EDISpecification.FindSpecificationFromString(letter).X12Version);
        }

        [Fact]
        public void LicensedJobsRefuseAPlaceholderSerial()
        {
            // PackageLicense.Key is static, so the finally block resets it even when an assertion
            // fails, and the placeholder does not stay set for tests that run later.
            try
            {
                // The serial the sample programs set.
                PackageLicense.Key = "Enter Serial Here";
                Assert.Throws<LicenseException>(() => new EDIFileLoader().Load(Multi()));
                Assert.Throws<LicenseException>(() => new EDIFileSplitter().SplitString(Multi()));
                Assert.Throws<LicenseException>(() => new EDIFileJoiner().Join(new List<string> { EdiFile }, Path.Combine(dir, "j.edi")));
                Assert.Throws<LicenseException>(() => new EDIFileScrubber().Scrub(Multi()));
                Assert.Throws<LicenseException>(() => new EDIFileParser(EdiFile).BeginFileLoad());
                Assert.Throws<LicenseException>(() => new EDIDocument().GenerateEDIData());
                Assert.Throws<LicenseException>(() => new EDILightWeightDocument().GenerateEDIData());
                // The refused join must not have created its output file.
                Assert.False(File.Exists(Path.Combine(dir, "j.edi")));
            }
            finally
            {
                PackageLicense.Key = "";
            }
        }
    }
}
