/*
 * Checks writing of both document models: EDIDocument built by hand through CreateLoop and
 * CreateSegment, and EDILightWeightDocument loaded from the 837P sample. Output goes to a string,
 * to a FileStream set beforehand, to a path and to XML, and the routes are compared with each
 * other so they must give the same text. Specification detection from X12 and EDIFACT headers and
 * the chunked EDIFileParser are checked here too.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using SolnoVel;
using Xunit;

namespace SolnoVel.Tests
{
    public class WriteTests : TempFolderTest
    {
        /// <summary>
        /// An interchange with one transaction, its counts left at 0 for the writer to fill in.
        /// </summary>
        private static EDIDocument Build()
        {
            // Loops nest as ISA, then GS, then ST; GE and IEA are child loops that each hold their
            // trailer.
            var doc = new EDIDocument();
            var isa = new Loop("ISA");
            doc.Loops.Add(isa);
            isa.CreateSegment("ISA").Elements.Add("00", "          ", "00", "          ", "ZZ", "SENDER         ", "ZZ", "RECEIVER       ", "030101", "1253", "U", "00401", "000000905", "1", "T", ":");
            Loop gs = isa.CreateLoop("GS");
            gs.CreateSegment("GS").Elements.Add("HC", "SENDER", "RECEIVER", "20030101", "1253", "1", "X", "004010X098A1");
            Loop st = gs.CreateLoop("ST");
            st.CreateSegment("ST").Elements.Add(new[] { "837", "0001" });
            DataSegment hi = st.CreateSegment("HI");
            // DataElement(true) makes a composite, whose components are written with the ':'
            // separator.
            var composite = new DataElement(true);
            composite.Elements.Add(new[] { "BK", "0340" });
            hi.Elements.Add(composite);
            // SE, GE and IEA start at "0" so the test can tell whether the writer sets the counts.
            st.CreateSegment("SE").Elements.Add(new[] { "0", "0001" });
            gs.CreateLoop("GE").CreateSegment("GE").Elements.Add(new[] { "0", "1" });
            isa.CreateLoop("IEA").CreateSegment("IEA").Elements.Add(new[] { "0", "000000905" });
            return doc;
        }

        [Fact]
        public void EDIDocumentWritesWithCounts()
        {
            string data = Build().GenerateEDIData();
            // Traced: SE*3 counts ST, HI and SE; GE*1 counts one transaction; IEA*1 counts one
            // group; the HI composite is written as BK:0340.
            Assert.EndsWith("~ST*837*0001~HI*BK:0340~SE*3*0001~GE*1*1~IEA*1*000000905~", data.Replace("\r", "").Replace("\n", ""));

            string file = Path.Combine(dir, "built.edi");
            Build().GenerateEDIFile(file);
            Assert.Equal(data, File.ReadAllText(file));
        }

        [Fact]
        public void EDIDocumentWritesToAPathAfterAStream()
        {
            EDIDocument doc = Build();
            string first = Path.Combine(dir, "first.edi"), second = Path.Combine(dir, "second.edi");
            doc.FileStream = new FileStream(first, FileMode.Create);
            // With no argument, output goes to the FileStream set above; the path overload must
            // write the same text.
            doc.GenerateEDIFile();
            doc.GenerateEDIFile(second);
            Assert.Equal(File.ReadAllText(first), File.ReadAllText(second));
        }

        [Fact]
        public void LoopSeenAsLightWeightLoopWritesItsSegments()
        {
            LightWeightLoop isa = Build().Loops[0];
            // A Loop can be used as a LightWeightLoop, and default Delimiters write '*', ':' and
            // '~'.
            Assert.StartsWith("ISA*00*", isa.ToEDIString(new Delimiters()));
            Assert.Contains("HI*BK:0340~", isa.ToEDIString(new Delimiters()));
        }

        [Fact]
        public void LightWeightDocumentWritesBackWhatWasLoaded()
        {
            string text = File.ReadAllText(FileJobTests.EdiFile).Replace("\n", "");
            EDILightWeightDocument doc = new EDIFileLoader().Load(text);
            // With newlines removed, a load followed by GenerateEDIData must return the input
            // exactly, adding nothing.
            Assert.Equal(text, doc.GenerateEDIData());
        }

        [Fact]
        public void LightWeightDocumentWritesToAPathAfterAStream()
        {
            EDILightWeightDocument doc = new EDIFileLoader().LoadFile(FileJobTests.EdiFile);
            string first = Path.Combine(dir, "first.edi"), second = Path.Combine(dir, "second.edi");
            doc.GenerateEDIFile(new FileStream(first, FileMode.Create));
            // The file is prefilled with 5000 characters, more than the output, so a write that
            // did not truncate would leave a tail and fail.
            File.WriteAllText(second, new string('x', 5000));
            doc.GenerateEDIFile(second);
            Assert.Equal(File.ReadAllText(first), File.ReadAllText(second));
            // EDIFileString holds the text of the last write.
            Assert.Equal(File.ReadAllText(second), doc.EDIFileString);

            File.WriteAllText(second, new string('x', 5000));
            // With no argument this writes to second, the path of the previous call; second is
            // refilled first so a stale copy cannot pass.
            doc.GenerateEDIFileWithBatchWrite();
            Assert.Equal(File.ReadAllText(first), File.ReadAllText(second));
        }

        [Fact]
        public void BothTreesTurnIntoXml()
        {
            XmlDocument fromEdi = Build().ToXml();
            // The last descendant of the HI segment node is the component "0340".
            Assert.Equal("0340", fromEdi.SelectNodes("//Segment[@Name='HI']//*").Cast<XmlNode>().Last().InnerText);

            EDILightWeightDocument light = new EDIFileLoader().LoadFile(FileJobTests.EdiFile);
            var options = new XmlConfigOptions();
            options.LoopNodeName = "L";
            XmlDocument xml = light.ToXml(options);
            // LoopNodeName renames the root loop element; its 26 children are the sample's 26
            // segments.
            Assert.Equal(26, xml.SelectNodes("/L/*").Count);
        }

        [Fact]
        public void SpecificationIsFoundFromFileAndString()
        {
            EDISpecification spec = EDISpecification.FindSpecificationFromFile(FileJobTests.EdiFile);
            Assert.Equal(FileType.X12, spec.EDIFileType);
            Assert.Equal("004010X098A1", spec.X12Version);
            Assert.Equal("837", spec.X12TransactionSetCode);
            Assert.Equal("SENDER         ", spec.InterchangeSenderID);
            Assert.Equal('~', spec.Delimiters.SegmentTerminatorCharacter);

            EDISpecification edifact = EDISpecification.FindSpecificationFromString(FileJobTests.Edifact);
            Assert.Equal("ORDERS", edifact.EDIFACTMessageType);
            Assert.Equal(FileType.EDIFACT, EDISpecification.FindFileTypeFromString(FileJobTests.Edifact));
            // Delimiters.Parse reads the UNA string advice, which names '?' as the release
            // character.
            Assert.Equal('?', Delimiters.Parse(FileJobTests.Edifact, "\r\n").ReleaseCharacter);
        }

        [Theory]
        [InlineData("UNH+1+ORDERS:D", "ORDERS")]
        [InlineData("UNH+1", null)]
        public void SpecificationOfACutEdifactHeaderIsFound(string cut, string messageType)
        {
            // Keeps the interchange up to UNH and adds a cut header: "UNH+1+ORDERS:D" still names
            // the message type, while "UNH+1" stops before it, so the type is null.
            string header = FileJobTests.Edifact.Substring(0, FileJobTests.Edifact.IndexOf("UNH")) + cut;
            Assert.Equal(messageType, EDISpecification.FindSpecificationFromString(header).EDIFACTMessageType);
        }

        [Fact]
        public void ParserReadsAFileInChunks()
        {
            var parser = new EDIFileParser(FileJobTests.EdiFile);
            parser.BeginFileLoad();
            var names = new System.Collections.Generic.List<string>();
            // After BeginFileLoad, NextLine returns one segment per call until Finished reports
            // the end.
            while (!parser.Finished())
            {
                names.Add(parser.NextLine().Split('*')[0]);
            }
            // 26 lines, the same as the loader's segment count for this file.
            Assert.Equal(26, names.Count);
            Assert.Equal("IEA", names.Last());
        }
    }
}
