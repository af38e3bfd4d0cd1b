using System;
using System.IO;
using System.Linq;
using SolnoVel;
using Xunit;

namespace SolnoVel.Tests
{
    public class ValidatorTests
    {
        private static readonly string DataDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");
        private static readonly string Sample837 = File.ReadAllText(Path.Combine(DataDir, "837P.txt"));

        private static EDIValidator Validate(string data, string rulesFile = null)
        {
            var validator = new EDIValidator { EDIRulesFile = rulesFile ?? RulesTests.RulesFile, EDIDataString = data };
            validator.Validate();
            return validator;
        }

        [Fact]
        public void Valid837PPassesAndLoadsTheLoopsCallersLookUp()
        {
            EDIValidator validator = Validate(Sample837);

            Assert.True(validator.Passed, string.Join("\n", validator.Errors.Select(e => e.ToString())));
            LightWeightLoop st = validator.EDILightWeightDocument.Loops[0].GetLoop("INTERCHANGE HEADER")
                .GetLoop("FUNCTIONAL GROUP").GetLoop("ST HEADER");
            Assert.Equal("41", st.GetLoop("1000A").GetSegment("NM1")[0]);
            LightWeightLoop claim = st.GetLoop("2000A").GetLoop("2000B").GetLoop("2300");
            Assert.Equal("A37YH556", claim.GetSegment("CLM")[0]);
            Assert.Equal("99213", claim.GetLoop("2400").GetSegment("SV1").Elements[0].Elements[1].DataValue);
            Assert.Single(validator.ValidatedTransactions);
        }
    }
}
