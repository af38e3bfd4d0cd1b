/*
 * Writes a copy of the sample rules into a fresh temp folder, adds an external code list under
 * CODELISTS and points NM101 of 2010BB at that list. It then parses the copy with EDIRulesReader.
 * The tests check the static ExtCodeList lookup, the element's accepted values, and the error
 * reported when the list file is missing. The list file sits beside the rules file and is named
 * without a folder.
 */
using System;
using System.IO;
using SolnoVel;
using Xunit;

namespace SolnoVel.Tests
{
    public class CodeListTests : TempFolderTest
    {

        /// <summary>
        /// The sample rules with NM101 of 2010BB (segment 18) checked against an external list.
        /// </summary>
        private string WriteRules(string listFile, string listName = "Payers")
        {
            // The first Replace adds a "name=[file*|]" line right after the CODELISTS header, and
            // the second swaps the literal PR code for a reference to that list. Both depend on
            // the exact text of RulesTests.RulesFile, including its "\n" line ends.
            string rules = File.ReadAllText(RulesTests.RulesFile)
                .Replace("CODELISTS\n", "CODELISTS\n" + listName + "=[" + listFile + "*|]\n")
                .Replace("*18:1,PR", "*18:1,[" + listName + "]");
            string path = Path.Combine(dir, "837P.Rules");
            File.WriteAllText(path, rules);
            return path;
        }

        [Fact]
        public void ExternalCodeListFromTheRulesFolderLimitsTheElement()
        {
            File.WriteAllText(Path.Combine(dir, "payers.txt"), "PR|Payer\nP5|Plan Sponsor\n");
            var reader = new EDIRulesReader();
            reader.Parse(WriteRules("payers.txt"));

            // ExtCodeList is queried by list name through a static method, which is why the
            // repeated-code test registers its list under a name of its own.
            Assert.True(ExtCodeList.ContainsListAndValue("Payers", "P5"));
            DataElement nm101 = reader.Schema.GetLoop("INTERCHANGE HEADER").GetLoop("FUNCTIONAL GROUP").GetLoop("ST HEADER")
                .GetLoop("2000A").GetLoop("2000B").GetLoop("2010BB").GetSegment("NM1").Elements[0];
            // PR is the first code in the file; IL is not in the file.
            Assert.True(nm101.InAcceptedValues("PR"));
            Assert.False(nm101.InAcceptedValues("IL"));
        }

        [Fact]
        public void RepeatedCodeInAListFileKeepsTheCodesAfterIt()
        {
            File.WriteAllText(Path.Combine(dir, "repeated.txt"), "PR|Payer\nPR|Payer again\nP5|Plan Sponsor\n");
            new EDIRulesReader().Parse(WriteRules("repeated.txt", "RepeatedPayers"));

            Assert.True(ExtCodeList.ContainsListAndValue("RepeatedPayers", "P5"));
        }

        [Fact]
        public void MissingCodeListFileIsReported()
        {
            var reader = new EDIRulesReader();
            string message = null;
            // Only the first error message is kept, and later ones are ignored.
            reader.OnErrorOccurred += (s, e) => message = message ?? e.Message;
            reader.Parse(WriteRules("nowhere.txt"));
            Assert.Equal("Code list nowhere.txt not found", message);
        }
    }
}
