/*
 * Tests the rule-driven validator on 837P and EDIFACT ORDERS samples: clean data must pass and
 * build the named loop tree, and each broken variant must produce an exact error report. Most
 * tests load the shared rules file and edit its text in memory, passing the result as
 * EDIRulesFileData to add or remove single rules, and they edit the data string the same way.
 * Report puts each error's loop, segment, message and description on one line, so the assertions
 * compare whole reports. The acknowledgement tests build 997 and 999 documents from a validator
 * that has already run Validate.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using SolnoVel;
using Xunit;

namespace SolnoVel.Tests
{
    public class ValidatorTests
    {
        private static readonly string DataDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");
        /// <summary>
        /// The clean sample every variant is derived from; the replacements below rely on its exact
        /// text, such as SE*22.
        /// </summary>
        private static readonly string Sample837 = File.ReadAllText(Path.Combine(DataDir, "837P.txt"));

        // N3 dropped from 2010AA, NM101 not in 1000B's list, N402 too long, SE01 wrong.
        private static readonly string Broken837 = Sample837.Replace("N3*123 MAIN ST~", "").Replace("NM1*40*", "NM1*XX*")
            .Replace("N4*CITY*NY*", "N4*CITY*NYC*").Replace("SE*22*", "SE*99*");

        private static EDIValidator Validate(string data)
        {
            // One run per call; callers read Passed, Errors and the loaded document from the
            // returned validator.
            var validator = new EDIValidator { EDIRulesFile = RulesTests.RulesFile, EDIDataString = data };
            validator.Validate();
            return validator;
        }

        private static string Report(EDIValidator validator)
        {
            // A run with no errors gives an empty report, which the passing tests compare against.
            return string.Join("\n", validator.Errors.Select(e => e.Loop + " " + e.Segment + " " + e.Message + " " + e.Description));
        }

        [Fact]
        public void Valid837PPassesAndLoadsTheLoopsCallersLookUp()
        {
            EDIValidator validator = Validate(Sample837);

            Assert.True(validator.Passed, Report(validator));
            // Loops are found by their rule names; under ST HEADER come 1000A, 1000B, 2000A and
            // the closing END ST HEADER LOOP that holds SE.
            LightWeightLoop st = validator.EDILightWeightDocument.Loops[0].GetLoop("INTERCHANGE HEADER")
                .GetLoop("FUNCTIONAL GROUP").GetLoop("ST HEADER");
            Assert.Equal(new[] { "1000A", "1000B", "2000A", "END ST HEADER LOOP" }, st.Loops.Select(l => l.Name));
            // Segment indexers count from zero after the segment name, so [0] is NM101.
            Assert.Equal("41", st.GetLoop("1000A").GetSegment("NM1")[0]);
            LightWeightLoop subscriber = st.GetLoop("2000A").Loops[1];
            Assert.Equal("2000B", subscriber.Name);
            // Loops[2] of the 2000B subscriber is the 2300 claim, and its first child is the 2400
            // loop.
            LightWeightLoop claim = subscriber.Loops[2];
            Assert.Equal("2300", claim.Name);
            Assert.Equal("A37YH556", claim.GetSegment("CLM")[0]);
            Assert.Equal("2400", claim.Loops[0].Name);
            // SV1's first element is a composite; Elements[1] is its second component.
            Assert.Equal("99213", claim.Loops[0].GetSegment("SV1").Elements[0].Elements[1].DataValue);
            Assert.Single(validator.ValidatedTransactions);
        }

        [Theory]
        [InlineData(4096)]
        [InlineData(100)] // shorter than the ISA segment, which then spans two blocks
        public void ValidatesFromAFile(int readBlockSize)
        {
            // ReadBlockSize sets how much of EDIFile is read at a time.
            var validator = new EDIValidator { EDIRulesFile = RulesTests.RulesFile, EDIFile = Path.Combine(DataDir, "837P.txt"), ReadBlockSize = readBlockSize };
            validator.Validate();

            Assert.True(validator.Passed, Report(validator));
            // Reaching IEA under END ISA LOOP shows the whole file was read across block
            // boundaries.
            Assert.Equal("IEA", validator.EDILightWeightDocument.Loops[0].GetLoop("INTERCHANGE HEADER").GetLoop("END ISA LOOP").GetSegment("IEA").Name);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)] // the getter that also copies element numbers
        public void DoubledTerminatorsAtTheEndValidate(bool copyElementNumber)
        {
            // TrimEnd drops trailing whitespace, so the added ~ directly follows the sample's own
            // final terminator.
            var validator = new EDIValidator { EDIRulesFile = RulesTests.RulesFile, EDIDataString = Sample837.TrimEnd() + "~", CopyElementNumber = copyElementNumber };
            validator.Validate();
            Assert.True(validator.Passed, Report(validator));
        }

        [Fact]
        public void Broken837PGivesTheExpectedErrors()
        {
            EDIValidator validator = Validate(Broken837);

            // Errors come in document order; SE01 must be 21 because the sample's SE*22 counted
            // the N3 that the variant removes.
            Assert.Equal(new[]
            {
                "1000B NM1 ElementHasWrongValue XX not valid. Accepted value(s) are 40",
                "2010AA N3 SegmentMissing Segment N3 Required",
                "2010AA N4 ElementGreaterThanMaximumLength Maximum length is 2",
                "END ST HEADER LOOP SE ElementHasWrongValue Value should be 21"
            }, Report(validator).Split('\n'));
        }

        [Fact]
        public void TwoTransactionSetsWithRepeatedLoopsValidate()
        {
            // This sample holds two transaction sets, and the second repeats the 2000B and 2400
            // loops.
            EDIValidator validator = Validate(File.ReadAllText(Path.Combine(DataDir, "837P_2ST.txt")));

            Assert.True(validator.Passed, Report(validator));
            Assert.Equal(2, validator.ValidatedTransactions.Count);
            LightWeightLoop second = validator.EDILightWeightDocument.Loops[0].GetLoop("INTERCHANGE HEADER")
                .GetLoop("FUNCTIONAL GROUP").GetLoops("ST HEADER")[1];
            var subscribers = second.GetLoop("2000A").GetLoops("2000B");
            Assert.Equal(2, subscribers.Count);
            Assert.Equal(2, subscribers[0].GetLoop("2300").GetLoops("2400").Count);
            Assert.Equal("ROE", subscribers[1].GetLoop("2010BA").GetSegment("NM1")[2]);
        }

        [Fact]
        public void ElementCountersRestartUnderEachParentOccurrence()
        {
            // Inserts an ELEMENT COUNTERS section just before ELEMENT CODE DESCRIPTION in the
            // rules text.
            string rules = File.ReadAllText(RulesTests.RulesFile).Replace("\nELEMENT CODE DESCRIPTION\n", "\nELEMENT COUNTERS\n554=21:1\nELEMENT CODE DESCRIPTION\n");
            string data = File.ReadAllText(Path.Combine(DataDir, "837P_2ST.txt"));
            // EDIRulesFileData takes rules text in place of a file path.
            var validator = new EDIValidator { EDIRulesFileData = rules, EDIDataString = data };
            validator.Validate();
            Assert.True(validator.Passed, Report(validator));

            // The sample passes only if the LX count starts again for each parent; LX*3 where 2 is
            // due gives exactly one error.
            validator.EDIDataString = data.Replace("LX*2~", "LX*3~");
            validator.Validate();
            Assert.Equal("2400 LX ElementHasWrongValue Value should be 2", Report(validator));
        }

        // "+PER = if (ElemPos[5] != null) then ElemList[6] end" is a self rule with no else. PER's pair
        // constraint P0506 and the rule +SegPos[7:6] would report the missing PER06 first, so they go.
        [Theory]
        [InlineData("*FX*5553334444~", "")]
        [InlineData("*FX~", "1000A PER ElementMissing Element [6] Required (Self Rule)")]
        public void SelfRuleWithoutElseAppliesWhenItsConditionHolds(string per05, string expected)
        {
            string rules = File.ReadAllText(RulesTests.RulesFile).Replace("+P0506", "").Replace("+SegPos[7:6]", "//SegPos[7:6]");
            // per05 replaces the end of PER after its phone number: FX with a number fills PER06,
            // and FX alone leaves it out.
            var validator = new EDIValidator { EDIRulesFileData = rules, EDIDataString = Sample837.Replace("*5555551234~", "*5555551234" + per05) };
            validator.Validate();

            Assert.Equal(expected, Report(validator));
        }

        // CLM02 sums SV102 where the rule holds; the totals are checked when the next claim starts.
        // Claim A of the second set has two SV1 (HC 40, WK 60) in one 2400 loop.
        [Theory]
        [InlineData("19:2=+22:2|19:5:3'EQ'1", "Value should be 40;Value should be 100")]
        [InlineData("19:2=+22:2|22:1:1'EQ'HC", "Value should be 40;Value should be 40")]
        public void SummaryRuleReadsItsBaseSegment(string summary, string expected)
        {
            // SUMMARY goes before RULES, and SV1 may occur twice so both service lines of claim A
            // fit one 2400 loop.
            string rules = File.ReadAllText(RulesTests.RulesFile).Replace("\nRULES\n", "\nSUMMARY\n" + summary + "\nRULES\n").Replace("[SV1,M]", "[SV1,M,2]");
            string data = File.ReadAllText(Path.Combine(DataDir, "837P_2ST.txt"))
                .Replace("*40*UN*1~DTP*472*D8*20030101~LX*2~SV1*HC:", "*40*UN*1~SV1*WK:").Replace("SE*34*", "SE*32*");
            var validator = new EDIValidator { EDIRulesFileData = rules, EDIDataString = data };
            validator.Validate();

            // In the first case both lines count, 40 + 60 = 100; filtered to HC, only 40 remains.
            Assert.Equal(expected, string.Join(";", validator.Errors.Select(e => e.Description)));
        }

        [Theory]
        [InlineData("CLM~2~[GT]1000~~6~", "")]
        [InlineData("CLM~2~[GT]100~~6~", "2300 CLM ElementNotUsed Element [6] is not used (Self Rule)")]
        [InlineData("CLM~2~[GT]499.5~~6~", "2300 CLM ElementNotUsed Element [6] is not used (Self Rule)", "de-DE")]
        public void GreaterThanSelfRuleAppliesOnlyAboveItsValue(string selfRule, string expected, string culture = "")
        {
            // The new self rule is placed first under SEGMENT SELF RULES.
            string rules = File.ReadAllText(RulesTests.RulesFile).Replace("SEGMENT SELF RULES\n", "SEGMENT SELF RULES\n" + selfRule + "\n");
            var validator = new EDIValidator { EDIRulesFileData = rules, EDIDataString = Sample837 };
            CultureInfo saved = CultureInfo.CurrentCulture;
            // EDI amounts use a dot whatever the machine's decimal separator is.
            CultureInfo.CurrentCulture = culture == "" ? saved : new CultureInfo(culture);
            // The finally block restores the culture, so a failure does not leave it changed for
            // later tests.
            try { validator.Validate(); }
            finally { CultureInfo.CurrentCulture = saved; }

            Assert.Equal(expected, Report(validator));
        }

        [Theory]
        [InlineData("D8*2003010120030101")]
        [InlineData("RD8*-20030101")]
        public void MalformedServiceDateIsReported(string date)
        {
            // Both dates are malformed for their qualifier: D8 with two dates run together, and
            // RD8 with an empty start.
            EDIValidator validator = Validate(Sample837.Replace("D8*20030101", date));

            // Only loop, segment and message are compared, not the description.
            Assert.Equal("2400 DTP InvalidDateValue", string.Join(";", validator.Errors.Select(e => e.Loop + " " + e.Segment + " " + e.Message)));
        }

        // DTP's loop validation element is DTP03; a DTP cut short before it gets the missing-element error.
        [Fact]
        public void SegmentShorterThanItsLoopValidationIndexIsReported()
        {
            string rules = File.ReadAllText(RulesTests.RulesFile).Replace("\nDTP=", "\nDTP,2=");
            var validator = new EDIValidator { EDIRulesFileData = rules, EDIDataString = Sample837.Replace("DTP*472*D8*20030101~", "DTP*472*D8~") };
            validator.Validate();

            Assert.Equal("2400 DTP ElementMissing Segment does not contain 2 element", Report(validator));
        }

        // An HL without its parent element is reported as one with an empty parent would be.
        [Fact]
        public void HLCutShortIsReported()
        {
            EDIValidator validator = Validate(Sample837.Replace("HL*1**20*1~", "HL*1~"));

            Assert.Equal("2000A HL ElementMissing Segment does not contain 2 element\n2000A HL ElementMissing Element 3 of HL Required", Report(validator));
        }

        [Fact]
        public void MaxErrorsBeforeThrowingExceptionThrowsAtItsLimit()
        {
            // Broken837 gives four errors, so a limit of 2 is reached partway through the run.
            var validator = new EDIValidator { EDIRulesFile = RulesTests.RulesFile, EDIDataString = Broken837, MaxErrorsBeforeThrowingException = 2 };

            Assert.Throws<MaximumErrorLimitReachedException>(() => validator.Validate());
            // Errors holds exactly the limit when the exception is thrown.
            Assert.Equal(2, validator.Errors.Count);
        }

        [Fact]
        public void EDIFACTMessageValidates()
        {
            string data = File.ReadAllText(Path.Combine(DataDir, "ORDERS.edi"));
            var validator = new EDIValidator { EDIRulesFile = Path.Combine(DataDir, "ORDERS.Rules"), EDIDataString = data, EDIFileType = FileType.EDIFACT };
            validator.Validate();

            // Two messages: UNH02 is alike in both, and the second's BGM02 ends in a released release character.
            Assert.True(validator.Passed, Report(validator));
            LightWeightLoop message = validator.EDILightWeightDocument.Loops[0].GetLoop("INTERCHANGE HEADER").GetLoop("MESSAGE HEADER");
            // Both messages' NAD loops land under one MESSAGE HEADER loop.
            Assert.Equal(2, message.GetLoops("NAD LOOP").Count);

            // NAD+XX is outside the code list, and UNT+7 replaces UNT+6, a count that must be 6.
            validator.EDIDataString = data.Replace("NAD+SU", "NAD+XX").Replace("UNT+6", "UNT+7");
            validator.Validate();
            Assert.Equal(new[]
            {
                "NAD LOOP NAD ElementHasWrongValue XX not valid. Accepted value(s) are BY,SU",
                "END MESSAGE LOOP UNT ElementHasWrongValue Value should be 6"
            }, Report(validator).Split('\n'));

            // Both messages then carry reference 1; the duplicate is reported once, with
            // ElementOrdinal 1 pointing at the reference.
            validator.EDIDataString = data.Replace("UNH+2", "UNH+1");
            validator.Validate();
            Assert.Equal("MESSAGE HEADER UNH ElementValueAlreadyEntered Value should be unique per Interchange (ISA-IEA)", Report(validator));
            Assert.Equal(1, validator.Errors[0].ElementOrdinal);
        }

        [Theory]
        [InlineData("\n\n", false)]
        [InlineData(" \n", false)]
        [InlineData("''", false)] // three terminators at the end
        [InlineData("\n\n", true)]
        [InlineData("''", true)]
        public void EDIFACTMessageWithBlankTextAtTheEndValidates(string end, bool fromFile)
        {
            string data = File.ReadAllText(Path.Combine(DataDir, "ORDERS.edi")) + end;
            // The same data is written to a temp file, so the file and string variants read
            // identical text.
            string file = Path.GetTempFileName();
            File.WriteAllText(file, data);
            var validator = new EDIValidator { EDIRulesFile = Path.Combine(DataDir, "ORDERS.Rules"), EDIFileType = FileType.EDIFACT };
            if (fromFile) validator.EDIFile = file; else validator.EDIDataString = data;
            // A hang fails here instead of blocking the run.
            Assert.True(Task.Run(() => validator.Validate()).Wait(20000), "Validate did not end");
            File.Delete(file);
            Assert.True(validator.Passed, Report(validator));
        }

        [Fact]
        public void AcknowledgementsAreBuiltFromAValidatedRun()
        {
            // The license key is static; this sets it to the value the licence test restores.
            PackageLicense.Key = "";
            // An empty SegmentSeparatorString writes segments without line breaks, so runs of
            // segments can be matched as one string.
            string accepted = new Ack997Generator { SegmentSeparatorString = "" }.Generate(Validate(Sample837)).GenerateEDIData();
            Assert.Contains("ST*997*   1~AK1*HC*1~AK2*837*0001~AK5*A~AK9*A*1*1*1~SE*6*   1~", accepted);

            EDIValidator broken = Validate(Broken837);
            string rejected997 = new Ack997Generator { SegmentSeparatorString = "" }.Generate(broken).GenerateEDIData();
            // One AK3 per faulty segment: NM1 at position 6 in 1000B and the missing N3 at
            // position 9 in 2010AA.
            Assert.Contains("AK2*837*0001~AK3*NM1*6*1000B*8~AK4*1**7~AK3*N3*9*2010AA*3~", rejected997);
            // AK5*R rejects the set; AK9 counts 1 set included, 1 received and 0 accepted.
            Assert.Contains("AK5*R*4*5~AK9*R*1*1*0~", rejected997);

            string rejected999 = new Ack999Generator { SegmentSeparatorString = "" }.Generate(broken).GenerateEDIData();
            Assert.Contains("AK1*HC*1*004010X098A1~AK2*837*0001~IK3*NM1*6**8~IK4*1**7*XX~", rejected999);
            // The 999 also carries the bad value in IK4: XX for NM101 and 99 for SE01.
            Assert.Contains("IK3*SE*21**8~IK4*1**7*99~IK5*R*4*5~AK9*R*1*1*0~", rejected999);
        }

        [Fact]
        public void AcknowledgementsAcceptTheCleanGroupOfAFailedRun()
        {
            // A second group, a copy of the first with NM101 not in 1000B's list.
            int gs = Sample837.IndexOf("GS*"), iea = Sample837.IndexOf("IEA*");
            // The copy gets group control number 2, transaction control number 0002 in ST and SE,
            // and a bad NM101; IEA's group count becomes 2.
            string second = Sample837.Substring(gs, iea - gs).Replace("*1*X*", "*2*X*").Replace("GE*1*1", "GE*1*2")
                .Replace("837*0001", "837*0002").Replace("22*0001", "22*0002").Replace("NM1*40*", "NM1*XX*");
            EDIValidator validator = Validate(Sample837.Replace("IEA*1*", second + "IEA*2*"));

            string ack997 = new Ack997Generator { SegmentSeparatorString = "" }.Generate(validator).GenerateEDIData();
            // The 997 interchange uses version 00401 and the 999 uses 00501, each with control
            // number 1.
            Assert.Contains("*00401*000000001*", ack997);
            // The first group is accepted and the second rejected, each with its own AK9.
            Assert.Contains("AK5*A~AK9*A*1*1*1~", ack997);
            Assert.Contains("AK9*R*1*1*0~", ack997);
            string ack999 = new Ack999Generator { SegmentSeparatorString = "" }.Generate(validator).GenerateEDIData();
            Assert.Contains("*00501*000000001*", ack999);
            Assert.Contains("IK5*A~AK9*A*1*1*1~", ack999);
            Assert.Contains("AK9*R*1*1*0~", ack999);
        }

        [Theory]
        [InlineData(true, "")]
        [InlineData(false, "PER ElementNotUsed")]
        public void CodeConditionRuleTakesTheHandlersAnswer(bool valid, string expected)
        {
            // Adds a CodeCondition rule: the element is Optional when the handler answers valid
            // and NotUsed otherwise, so the sample's filled element is an error only in the false
            // case.
            string rules = File.ReadAllText(RulesTests.RulesFile).Replace("\nRULES\n",
                "\nRULES\n+SegPos[7:2] = if (CodeCondition[\"NameAllowed\"]) then Usage[Optional] else Usage[NotUsed] end\n");
            var validator = new EDIValidator { EDIRulesFileData = rules, EDIDataString = Sample837 };
            // The handler sees the data loop the rule's loop is added to (1000A goes under ST HEADER).
            validator.OnCodeCondition += (code, line, e) => e.ConditionValid = code == "NameAllowed" && e.DataLoop.Name == "ST HEADER" && valid;
            validator.Validate();

            Assert.Equal(expected, string.Join(";", validator.Errors.Select(err => err.Segment + " " + err.Message)));
        }
    }
}
