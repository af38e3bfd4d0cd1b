/*
 * Splits X12 text into segments on '~' and into elements on '*', then asserts that it is one
 * ISA…IEA interchange whose GS/GE and ST/SE pairs nest and whose trailers match their headers. A
 * single pass over the inner segments keeps the open GS and ST and counts segments and sets. The
 * returned list holds one transaction-set count for each group, in order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace Samples.Tests
{
    // Checks that X12 text is one whole interchange with right control counts, and returns the
    // number of transaction sets in each functional group.
    internal static class Envelope
    {
        internal static List<int> Check(string text)
        {
            // Splitting on '~' leaves empty pieces and line breaks around the terminators; Trim
            // and the length filter drop them.
            List<string[]> segs = text.Split('~').Select(s => s.Trim()).Where(s => s.Length > 0)
                .Select(s => s.Split('*')).ToList();
            Assert.Equal("ISA", segs[0][0]);
            Assert.Equal("IEA", segs[segs.Count - 1][0]);
            Assert.Equal(1, segs.Count(s => s[0] == "ISA"));
            Assert.Equal(1, segs.Count(s => s[0] == "IEA"));

            var groups = new List<int>();
            string[] gs = null, st = null;
            int stCount = 0, segCount = 0;
            // Only the segments between ISA and IEA are walked; those two are checked after the
            // loop.
            foreach (string[] s in segs.Skip(1).Take(segs.Count - 2))
            {
                segCount++;
                switch (s[0])
                {
                    case "GS": Assert.Null(gs); gs = s; stCount = 0; break;
                    // segCount restarts at 1 so that ST itself counts, which makes SE01 cover ST
                    // through SE. For example, ST, NM1, PER, SE gives 2 at NM1, 3 at PER and 4 at
                    // SE.
                    case "ST": Assert.NotNull(gs); Assert.Null(st); st = s; segCount = 1; stCount++; break;
                    case "SE":
                        Assert.Equal(segCount.ToString(), s[1]);
                        Assert.Equal(st[2], s[2]);
                        st = null;
                        break;
                    case "GE":
                        Assert.Null(st);
                        Assert.Equal(stCount.ToString(), s[1]);
                        // GE02 must equal GS06, the group control number.
                        Assert.Equal(gs[6], s[2]);
                        groups.Add(stCount);
                        gs = null;
                        break;
                    default: Assert.NotNull(st); break;
                }
            }
            // A group that is left open with no GE fails here.
            Assert.Null(gs);
            string[] isa = segs[0], iea = segs[segs.Count - 1];
            Assert.Equal(groups.Count.ToString(), iea[1]);
            // IEA02 must equal ISA13, the interchange control number.
            Assert.Equal(isa[13], iea[2]);
            return groups;
        }
    }
}
