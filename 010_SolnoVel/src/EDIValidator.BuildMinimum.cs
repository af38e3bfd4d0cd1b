using System;
using System.Collections.Generic;
using SolnoVel.Rules;

namespace SolnoVel
{
    // TEMPORARY, branch core: only the members the other validator pieces and callers need so
    // that 010 compiles. The driver piece (Validate() and these members, with their real bodies)
    // is written on branch "validate", which deletes this file when it lands.
    public sealed partial class EDIValidator
    {
        internal static readonly HashSet<string> X12TransactionSegments = new HashSet<string> { "ISA", "GS", "GE", "IEA" };

        internal static readonly HashSet<string> EDIFACTTransactionSegments = new HashSet<string> { "UNA", "UNB", "UNG", "UNE", "UNZ" };

        private int infiniteLoopCountThreshold = 1000;

        public void Validate()
        {
            throw new NotImplementedException("EDIValidator.Validate is written on branch validate");
        }

        private void ShowMissingSegment(Loop loop, DataSegment schemaSegment)
        {
        }

        private void SetElementRulesForSelf(DataSegment schemaSegment, LightWeightSegment segment)
        {
        }

        internal void TriggerCodeConditionEvent(CodeConditionEventArgs args)
        {
        }
    }
}
