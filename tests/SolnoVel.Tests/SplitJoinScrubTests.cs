/*
 * Tests that split X12 and EDIFACT data into parts at three levels, join parts back into one
 * envelope, and mask chosen elements with the scrubber. Most inputs come from FileJobTests.Multi.
 * Outputs are checked by their list of segment names: Names reads them from strings and
 * LoadedNames from files read back through the loader. Split and join output puts a line break
 * after each segment, which the assertions strip or include. Some tests first run a
 * newline-terminated input and then expect the normal result, so nothing left from an earlier call
 * may change a later one.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using SolnoVel;
using Xunit;

namespace SolnoVel.Tests
{
    public class SplitJoinScrubTests : TempFolderTest
    {

        private static string Names(string edi)
        {
            // Trims each ~-separated piece so the line breaks written after terminators stay out
            // of the names, takes the text before the first * as the name, and drops the empty
            // piece after the final ~; only fits ~ and * delimited data.
            return string.Join(",", edi.Split('~').Select(s => s.Trim().Split('*')[0]).Where(n => n != ""));
        }

        /// <summary>
        /// A written file read back through the library, which takes a byte-order mark for part of
        /// the first segment's name.
        /// </summary>
        private static string LoadedNames(string file)
        {
            return string.Join(",", new EDIFileLoader().LoadFile(file).Loops[0].Segments.Select(s => s.Name));
        }

        [Theory]
        [InlineData(FileSplitLevel.HEADER, 1, 4, "GE*1*1~IEA*1*000000901~")]
        [InlineData(FileSplitLevel.FUNCTIONALGROUP, 1, 3, "GE*2*1~IEA*1*000000901~")]
        [InlineData(FileSplitLevel.ENVELOPE, 1, 2, "GE*1*2~IEA*2*000000901~")]
        public void SplitterSplitsStrings(FileSplitLevel level, int itemsPerFile, int parts, string firstPartEnd)
        {
            var splitter = new EDIFileSplitter();
            splitter.FileSplitLevel = level;
            splitter.NumberOfItemsPerFile = itemsPerFile;
            // With one item per part, HEADER gives one part per transaction (4), FUNCTIONALGROUP
            // one per group (3) and ENVELOPE one per interchange (2). The first part's trailers
            // show the counts: at HEADER it holds one set, so GE*2 becomes GE*1 and IEA*2 becomes
            // IEA*1; at FUNCTIONALGROUP GE*2 stays and IEA drops to 1; at ENVELOPE the first
            // interchange is copied whole.
            List<string> split = splitter.SplitString(FileJobTests.Multi());
            Assert.Equal(parts, split.Count);
            Assert.EndsWith(firstPartEnd, split[0].Replace("\r", "").Replace("\n", ""));
            // Every part must be a whole envelope, and across the parts the four transactions must
            // each appear once.
            Assert.All(split, part => Assert.Matches("^ISA,GS,ST,.*,GE,IEA$", Names(part)));
            Assert.Equal(4, split.Sum(part => Names(part).Split(',').Count(n => n == "ST")));

            // A split of data whose segment terminator is a line break leaves later splits alone.
            splitter.SplitString(FileJobTests.Multi().Replace('~', '\n'));
            // The line-break split's result is ignored; afterwards ~ followed by CRLF must split
            // exactly like the plain string.
            Assert.Equal(split, splitter.SplitString(FileJobTests.Multi().Replace("~", "~\r\n")));

            // STC (claim status) and SES are data segments: they open no part and count as no transaction.
            Assert.Equal(split.Select(p => p.Replace("BHT*", "STC*A1:20*20030101~" + Environment.NewLine + "SES*1*2~" + Environment.NewLine + "BHT*")),
                splitter.SplitString(FileJobTests.Multi().Replace("BHT*", "STC*A1:20*20030101~SES*1*2~BHT*")));
        }

        [Fact]
        public void SplitterSplitsFileAndStringsAsync()
        {
            string file = Path.Combine(dir, "multi.edi");
            File.WriteAllText(file, FileJobTests.Multi());
            var splitter = new EDIFileSplitter();

            // One operation at a time: a splitter keeps its working state in its fields.
            var done = new AutoResetEvent(false);
            var results = new List<FileOperationCompletedEventArgs>();
            // The handler records each result and sets done; an AutoResetEvent lets one WaitOne
            // through per Set, so each wait matches one finished operation and results grows in
            // call order.
            splitter.OnFileOperationCompleted += (s, e) => { results.Add(e); done.Set(); };
            splitter.FileSplitLevel = FileSplitLevel.ENVELOPE;
            // The state argument comes back on the event args, which is how the results are told
            // apart below.
            splitter.SplitAsync(file, dir, "file");
            Assert.True(done.WaitOne(20000));
            splitter.SplitStringsAsync(FileJobTests.Multi(), "string");
            Assert.True(done.WaitOne(20000));
            Assert.All(results, r => Assert.Equal(FileOperationStatus.Success, r.Status));
            Assert.Equal(new[] { "ISA,GS,ST,BHT,SE,ST,BHT,SE,GE,GS,ST,BHT,SE,GE,IEA", "ISA,GS,ST,BHT,SE,GE,IEA" },
                results.Single(r => (string)r.State == "file").SplitFiles.Select(LoadedNames));
            Assert.Equal(2, results.Single(r => (string)r.State == "string").SplitStrings.Count);

            // Failures before the split starts (a missing file, empty data) reach the event too.
            splitter.SplitAsync(Path.Combine(dir, "missing.edi"), dir, "missing");
            Assert.True(done.WaitOne(20000));
            splitter.SplitStringsAsync("", "empty");
            Assert.True(done.WaitOne(20000));
            // The failures are the third and fourth results, after the two successes.
            Assert.Equal(new[] { FileOperationStatus.Failure, FileOperationStatus.Failure }, results.Skip(2).Select(r => r.Status).ToArray());
        }

        [Theory]
        [InlineData(FileSplitLevel.HEADER, "UNT+5+2'UNZ+1+1'")]
        [InlineData(FileSplitLevel.FUNCTIONALGROUP, "UNT+5+2'UNE+1+8'UNZ+1+1'")]
        public void SplitterKeepsEdifactTrailers(FileSplitLevel level, string secondPartEnd)
        {
            // Two messages; the group level puts each in a group of its own. The sender's letter
            // beyond ASCII is written back as it was read.
            string data = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "ORDERS.edi")).Replace("SENDER", "M\u00DCLLER");
            // At group level each message gets its own UNG/UNE pair, references 7 and 8, and
            // UNE+1+8 goes before UNZ.
            if (level == FileSplitLevel.FUNCTIONALGROUP)
                data = data.Replace("'UNH+1", "'UNG+ORDERS+S+R+030101:1253+7'UNH+1").Replace("'UNH+2", "'UNE+1+7'UNG+ORDERS+S+R+030101:1253+8'UNH+2")
                    .Replace("UNZ+2+1", "UNE+1+8'UNZ+2+1");
            var splitter = new EDIFileSplitter { EDIFileType = FileType.EDIFACT, FileSplitLevel = level };
            List<string> split = splitter.SplitString(data);
            // The sample's two messages give two parts at either level; the second part ends in
            // its own UNT and UNE with the UNZ count cut from 2 to 1.
            Assert.Equal(2, split.Count);
            Assert.EndsWith(secondPartEnd, split[1].Replace("\r", "").Replace("\n", ""));

            File.WriteAllText(Path.Combine(dir, "orders.edi"), data);
            splitter.Split(Path.Combine(dir, "orders.edi"), dir);
            // Split writes into dir with names taken from the input file, orders2.txt for the
            // second part, holding the same text the string split returned, including the
            // non-ASCII letter.
            Assert.Equal(split[1], File.ReadAllText(Path.Combine(dir, "orders2.txt")));
        }

        [Fact]
        public void JoinerJoinsStringsIntoOneEnvelope()
        {
            var splitter = new EDIFileSplitter();
            // Default splitter settings; the parts are then joined back.
            List<string> parts = splitter.SplitString(FileJobTests.Multi());
            var joiner = new EDIFileJoiner();
            joiner.AutoGenerateSTControlNumber = true;
            // A join of data whose segment terminator is a line break comes first.
            joiner.JoinStrings(new List<string> { FileJobTests.Multi().Replace('~', '\n') });
            // After the discarded line-break join, the four parts must come back as one
            // interchange with one group of four sets, so GE counts 4.
            string joined = joiner.JoinStrings(parts);
            Assert.Equal("ISA,GS,ST,BHT,SE,ST,BHT,SE,ST,BHT,SE,ST,BHT,SE,GE,IEA", Names(joined));
            Assert.Contains("GE*4*", joined);
            Assert.Contains("ST*837*0004~", joined);

            // STC (claim status) and SES are data segments: kept as they are and not counted as ST or SE.
            string status = joiner.JoinStrings(parts.Select(p => p.Replace("BHT*", "STC*A1:20*20030101~SES*1*2~BHT*")).ToList());
            // The expected text is the plain join with the inserted segments each followed by
            // Environment.NewLine, so STC and SES pass through and are not counted as ST or SE.
            Assert.Equal(joined.Replace("BHT*", "STC*A1:20*20030101~" + Environment.NewLine + "SES*1*2~" + Environment.NewLine + "BHT*"), status);
        }

        [Fact]
        public void JoinerJoinsFilesAtGroupLevel()
        {
            var files = new List<string>();
            var splitter = new EDIFileSplitter();
            splitter.FileSplitLevel = FileSplitLevel.FUNCTIONALGROUP;
            foreach (string part in splitter.SplitString(FileJobTests.Multi()))
            {
                files.Add(Path.Combine(dir, "in" + files.Count + ".edi"));
                // Each of the three group-level parts gets a C with cedilla in BHT's last element
                // and an STC before BHT, to check that a non-ASCII letter and the STC name survive
                // the join.
                File.WriteAllText(files.Last(), part.Replace("*CH~", "*\u00C7H~").Replace("BHT*", "STC*A1:20*20030101~BHT*"));
            }
            var joiner = new EDIFileJoiner();
            joiner.FileJoinLevel = FileJoinLevel.FUNCTIONALGROUP;
            joiner.AutoGenerateGSControlNumber = true;
            // The inputs use the default delimiters, so the joiner's own Delimiters read them.
            joiner.AutoDetectDelimiters = false;
            string output = Path.Combine(dir, "joined.edi");
            // At group level the three groups keep their own GS/GE under one ISA; IEA counts the 3
            // groups and keeps the first interchange's control number 000000901.
            joiner.Join(files, output);
            Assert.Equal("ISA,GS,ST,STC,BHT,SE,ST,STC,BHT,SE,GE,GS,ST,STC,BHT,SE,GE,GS,ST,STC,BHT,SE,GE,IEA", LoadedNames(output));
            Assert.Contains("IEA*3*000000901~", File.ReadAllText(output));
            Assert.Contains("*\u00C7H~", File.ReadAllText(output));
            // ST followed by a line break shows that the joined file has one segment per line.
            Assert.Contains("ST*837*0004~" + Environment.NewLine + "STC*A1:20*20030101~", File.ReadAllText(output));
        }

        [Fact]
        public void ScrubberMasksElementsAndComponents()
        {
            var scrubber = new EDIFileScrubber();
            var name = new ScrubRule();
            name.SegmentName = "NM1";
            // Position 2 is the third element after NM1; with the default replace character the
            // masked value keeps its length, one X per character.
            name.ScrubPositions.Add(new ScrubPosition(2));
            var diagnosis = new ScrubRule();
            diagnosis.SegmentName = "HI";
            diagnosis.ReplaceCharacter = '#';
            // Element 0, component 1 of HI: the code after BK: becomes #### while the qualifier
            // and the second element BF:V7389 stay as they are.
            diagnosis.ScrubPositions.Add(new ScrubPosition(0, 1));
            scrubber.ScrubRules.Add(name);
            scrubber.ScrubRules.Add(diagnosis);

            EDILightWeightDocument doc = scrubber.ScrubFile(FileJobTests.EdiFile);
            Assert.Null(scrubber.ErrorString);
            string data = doc.GenerateEDIData();
            Assert.Contains("NM1*IL*1*XXXXX*TED", data);
            Assert.Contains("HI*BK:####*BF:V7389~", data);
            // Segments without a rule, such as N3, are left unchanged.
            Assert.Contains("N3*234 SEAWAY ST~", data);
            // The same scrubber, after a data string, scrubs the file it is given.
            scrubber.Scrub(FileJobTests.Multi());
            // After a scrub of an unrelated string, scrubbing the sample again must give the same
            // output.
            Assert.Equal(data, scrubber.ScrubFile(FileJobTests.EdiFile).GenerateEDIData());

            var missing = new EDIFileScrubber();
            missing.ScrubFile(Path.Combine(dir, "none.edi"));
            Assert.Equal("EDI File or data does not exist", missing.ErrorString);
        }

        [Fact]
        public void ScrubberStopsAtDoubledTerminatorsAtTheEnd()
        {
            var scrubber = new EDIFileScrubber();
            // A terminator after the final IEA leaves an empty piece; the scrub must still end at
            // IEA with no error.
            EDILightWeightDocument doc = scrubber.Scrub(FileJobTests.Multi() + "~");
            Assert.Null(scrubber.ErrorString);
            Assert.Equal("IEA", doc.Loops[0].Segments.Last().Name);
        }
    }
}
