using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using SolnoVel;
using Xunit;

namespace SolnoVel.Tests
{
    public class SplitJoinScrubTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "solnovel-" + Guid.NewGuid());

        public SplitJoinScrubTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        private static string Names(string edi)
        {
            return string.Join(",", edi.Split('~').Select(s => s.Trim().Split('*')[0]).Where(n => n != ""));
        }

        [Theory]
        [InlineData(FileSplitLevel.HEADER, 1, 4, "GE*1*1~IEA*1*000000901~")]
        [InlineData(FileSplitLevel.FUNCTIONALGROUP, 1, 3, "GE*2*1~IEA*1*000000901~")]
        [InlineData(FileSplitLevel.FUNCTIONALGROUP, 2, 2, "GE*1*2~IEA*2*000000901~")]
        [InlineData(FileSplitLevel.ENVELOPE, 1, 2, "GE*1*2~IEA*2*000000901~")]
        public void SplitterSplitsStrings(FileSplitLevel level, int itemsPerFile, int parts, string firstPartEnd)
        {
            var splitter = new EDIFileSplitter();
            splitter.FileSplitLevel = level;
            splitter.NumberOfItemsPerFile = itemsPerFile;
            List<string> split = splitter.SplitString(FileJobTests.Multi());
            Assert.Equal(parts, split.Count);
            Assert.EndsWith(firstPartEnd, split[0].Replace("\r", "").Replace("\n", ""));
            Assert.All(split, part => Assert.Matches("^ISA,GS,ST,.*,GE,IEA$", Names(part)));
            Assert.Equal(4, split.Sum(part => Names(part).Split(',').Count(n => n == "ST")));
        }

        [Fact]
        public void SplitterWritesFilesSyncAndAsync()
        {
            string file = Path.Combine(dir, "multi.edi");
            File.WriteAllText(file, FileJobTests.Multi());
            var splitter = new EDIFileSplitter();
            splitter.OutputFilename = "part.edi";
            splitter.Split(file, dir);
            Assert.Equal(4, Directory.GetFiles(dir, "part*.txt").Length);
            Assert.Equal("ISA,GS,ST,BHT,SE,GE,IEA", Names(File.ReadAllText(Path.Combine(dir, "part4.txt"))));

            var done = new ManualResetEventSlim();
            var results = new List<FileOperationCompletedEventArgs>();
            splitter.OnFileOperationCompleted += (s, e) => { results.Add(e); if (results.Count == 2) done.Set(); };
            splitter.FileSplitLevel = FileSplitLevel.ENVELOPE;
            splitter.OutputFilename = null;
            splitter.SplitAsync(file, dir, "file");
            splitter.SplitStringsAsync(FileJobTests.Multi(), "string");
            Assert.True(done.Wait(20000));
            Assert.All(results, r => Assert.Equal(FileOperationStatus.Success, r.Status));
            Assert.Equal(2, results.Single(r => (string)r.State == "file").SplitFiles.Count);
            Assert.Equal(2, results.Single(r => (string)r.State == "string").SplitStrings.Count);
        }
    }
}
