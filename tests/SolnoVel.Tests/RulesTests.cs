/*
 * Checks the rules reader and creator against the 837P.Rules sample. Parse builds a tree of Loop
 * and DataSegment objects under Schema, along with element and segment tables keyed by number and
 * name. A malformed line must fail with its text and its line number. The creator's load, save and
 * reload must give a tree that prints the same through the Dump helpers, which flatten every loop,
 * segment, element and code into text so that two trees compare as one string.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using SolnoVel;
using Xunit;

namespace SolnoVel.Tests
{
    public class RulesTests : TempFolderTest
    {
        internal static readonly string RulesFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "837P.Rules");

        [Fact]
        public void ReaderParsesRulesFileIntoLoopTree()
        {
            var reader = new EDIRulesReader();
            reader.Parse(RulesFile);

            // The tree is walked from the root loop by name: the functional group, then the
            // transaction header.
            Loop st = reader.Schema.Loops[0].GetLoop("FUNCTIONAL GROUP").GetLoop("ST HEADER");
            Assert.Equal(new[] { "ST", "BHT", "REF" }, st.Segments.Select(s => s.Name));
            DataSegment submitter = st.GetLoop("1000A").GetSegment("NM1");
            Assert.Equal(6, submitter.OrdinalNumber);
            // Elements[0] is the segment's first element; its accepted values limit it to the
            // single code "41".
            Assert.Equal(new[] { "41" }, submitter.Elements[0].AcceptedValues);
            Assert.Equal(Usage.REQUIRED, submitter.Elements[0].Usage);
            Assert.Equal(Usage.OPTIONAL, submitter.Elements[3].Usage);
            Assert.Equal(new[] { 8, 9 }, submitter.ElementPairConstraints[0].ElementOrdinals);
            // The base list is kept in step, so the segment reads the same as a LightWeightSegment.
            Assert.Equal(9, ((LightWeightSegment)submitter).Elements.Count);

            DataSegment per = st.GetLoop("1000A").GetSegment("PER");
            Assert.Equal(2, per.MaximumOccurrences);
            // PER's own rule uses the EXISTS operator on element 4, and the segment also carries
            // one general self rule and one general rule.
            Assert.Equal(RuleOperator.EXISTS, per.SelfRules[0].RuleOperator);
            Assert.Equal(new[] { 4 }, per.SelfRules[0].UsedElementCollection);
            Assert.Single(per.GeneralSelfRules);
            Assert.Single(per.GeneralRules);
            Assert.True(per.HasRules);

            Loop subscriber = st.GetLoop("2000A").GetLoop("2000B");
            DataSegment hl = subscriber.GetSegment("HL");
            // On HL, the validation index and element 2's accepted value "22" are what set this
            // loop apart from its siblings.
            Assert.Equal(2, hl.LoopValidationIndex);
            Assert.Equal(new[] { "22" }, hl.Elements[2].AcceptedValues);
            // Marks a loop with no fixed repeat limit.
            Assert.True(subscriber.RepetitionIndefinite);

            DataSegment clm = subscriber.GetLoop("2300").GetSegment("CLM");
            // CLM element 4 is a composite of three components, only the first of them required.
            Assert.True(clm.Elements[4].Composite);
            Assert.Equal(new[] { Usage.REQUIRED, Usage.OPTIONAL, Usage.OPTIONAL }, clm.Elements[4].Elements.Select(e => e.Usage).ToArray());
            Assert.Equal(Usage.NOTUSED, clm.Elements[2].Usage);
            Assert.Equal(1, clm.MaskNumber);
            // The mask data lives in the reader's segment table, not on the tree segment.
            Assert.Equal("2", reader.Segments["CLM"].Masks[0].MaskData[4]);
            Assert.Equal(100, subscriber.GetLoop("2300").MaximumOccurrences);

            // Element 98's code table maps the code "41" to its description.
            Assert.Equal("Submitter", reader.Elements[98].Codes["41"]);
            Assert.Equal("Submitter Name", st.GetLoop("1000A").Description);
        }

        [Fact]
        public void ReaderReportsTheMalformedLine()
        {
            var reader = new EDIRulesReader();
            // The third line is the malformed one, so the message must carry both its text and
            // "Line Number:3".
            reader.EDIRulesFileData = "FILE DATA\nELEMENT DEFINITIONS\n98=ID,two,3\nSEGMENT DEFINITIONS\n";

            // Assert.Throws matches the exact type, so the reader must throw Exception itself, not
            // a subclass.
            var e = Assert.Throws<Exception>(() => reader.Parse());
            Assert.Contains("98=ID,two,3", e.Message);
            Assert.Contains("Line Number:3", e.Message);
        }

        [Fact]
        public void StringListKeepsDecimalNumbersWhole()
        {
            // An unquoted decimal such as 1.5 must come back as the single value "1.5", not split
            // at the point.
            Assert.Equal(new[] { "A", "1.5", "2" }, new SolnoVel.Rules.StringList("[\"A\",1.5,2]", 0).Values);
        }

        [Fact]
        public void CreatorRoundTripGivesTheSameTree()
        {
            var creator = new EDIRulesCreator();
            creator.LoadFile(RulesFile);
            string saved = Path.Combine(dir, "roundtrip.Rules");
            creator.SaveFilename = saved;
            // The tree is saved to a temporary file and then reloaded into a fresh creator.
            creator.CreateFile();

            var again = new EDIRulesCreator();
            again.LoadFile(saved);
            // The two dumps match only if every loop, segment, element and code survived the save.
            Assert.Equal(Dump(creator), Dump(again));
            Assert.Equal("Submitter", again.Elements[98].Codes["41"]);
        }

        private static string Dump(EDIRulesCreator creator)
        {
            var b = new StringBuilder();
            Dump(creator.MainLoop, b, "");
            foreach (Element e in creator.Elements.Values)
            {
                // One line per element table entry; a null Codes is printed as an empty list.
                b.AppendLine(e.ElementNumber + " " + e.DataType + " " + e.Min + "-" + e.Max + " " + e.Description + " " +
                    string.Join(",", (e.Codes ?? new System.Collections.Generic.Dictionary<string, string>()).Select(c => c.Key + "^" + c.Value)));
            }
            return b.ToString();
        }

        private static void Dump(Loop loop, StringBuilder b, string indent)
        {
            // A "+" marks indefinite repetition; the indent grows by two spaces at each level.
            b.AppendLine(indent + loop.Name + ":" + loop.MaximumOccurrences + (loop.RepetitionIndefinite ? "+" : "") + " " + loop.Description);
            foreach (DataSegment s in loop.Segments)
            {
                // Per segment: ordinal, usage, limits, validation index, mask, the sizes of the
                // four rule lists, then each element with its accepted values and components.
                b.AppendLine(indent + " " + s.Name + "#" + s.OrdinalNumber + " " + s.Usage + " " + s.MaximumOccurrences + " lvi" + s.LoopValidationIndex + " mask" + s.MaskNumber +
                    " rules" + s.Rules.Count + "/" + s.GeneralRules.Count + "/" + s.SelfRules.Count + "/" + s.GeneralSelfRules.Count + " " +
                    string.Join(" ", s.Elements.Select(e => e.ElementNumber + ":" + e.Usage + "[" + string.Join(",", e.AcceptedValues) + "]" +
                        string.Join("", e.Elements.Select(c => "(" + c.ElementNumber + ":" + c.Usage + ")")))));
            }
            foreach (Loop child in loop.Loops)
            {
                Dump(child, b, indent + "  ");
            }
        }
    }
}
