/*
 * Maps an AK9 segment to nine string fields: an acknowledgment code, three transaction-set counts
 * and five syntax error codes. Write appends the tag and all nine fields to w.Values in
 * declaration order, then calls WriteToBuffer. Load walks the parsed elements and assigns each one
 * by its position. The counts are kept as strings, so nothing here parses them or checks that they
 * are numeric or consistent with each other.
 */
namespace SolnoVel.Docs.x5010
{
    public class AK9 : DocumentSegment
    {
        public AK9()
        {
            this.Name = "AK9";
        }


        public string FunctionalGroupAcknowledgmentCode { get; set; }
        public string NumberOfTransactionSetsIncluded { get; set; }
        public string NumberOfReceivedTransactionSets { get; set; }
        public string NumberOfAcceptedTransactionSets { get; set; }
        /// <summary>
        /// There are five separate slots rather than a list, so Write always adds exactly nine
        /// field values, however many codes are set.
        /// </summary>
        public string FunctionalGroupSyntaxErrorCode1 { get; set; }
        public string FunctionalGroupSyntaxErrorCode2 { get; set; }
        public string FunctionalGroupSyntaxErrorCode3 { get; set; }
        public string FunctionalGroupSyntaxErrorCode4 { get; set; }
        public string FunctionalGroupSyntaxErrorCode5 { get; set; }

        public override void Write(WriteArguments w)
        {
            // Base output is written before the tag, as in the other segment writers here.
            base.Write(w);

            w.Values.Add("AK9");
            w.Values.Add(this.FunctionalGroupAcknowledgmentCode);
            w.Values.Add(this.NumberOfTransactionSetsIncluded);
            w.Values.Add(this.NumberOfReceivedTransactionSets);
            w.Values.Add(this.NumberOfAcceptedTransactionSets);
            w.Values.Add(this.FunctionalGroupSyntaxErrorCode1);
            w.Values.Add(this.FunctionalGroupSyntaxErrorCode2);
            w.Values.Add(this.FunctionalGroupSyntaxErrorCode3);
            w.Values.Add(this.FunctionalGroupSyntaxErrorCode4);
            w.Values.Add(this.FunctionalGroupSyntaxErrorCode5);

            this.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // index counts every element. With four elements, for example, only positions 0 to 3
            // are set, and the five error codes keep whatever they held before Load.
            int index = 0;
            foreach (LightWeightElement element in segment.Elements)
            {
                switch (index)
                {
                    case 0:
                        this.FunctionalGroupAcknowledgmentCode = base.GetValue(element);
                        break;
                    case 1:
                        this.NumberOfTransactionSetsIncluded = base.GetValue(element);
                        break;
                    case 2:
                        this.NumberOfReceivedTransactionSets = base.GetValue(element);
                        break;
                    case 3:
                        this.NumberOfAcceptedTransactionSets = base.GetValue(element);
                        break;
                    case 4:
                        this.FunctionalGroupSyntaxErrorCode1 = base.GetValue(element);
                        break;
                    case 5:
                        this.FunctionalGroupSyntaxErrorCode2 = base.GetValue(element);
                        break;
                    case 6:
                        this.FunctionalGroupSyntaxErrorCode3 = base.GetValue(element);
                        break;
                    case 7:
                        this.FunctionalGroupSyntaxErrorCode4 = base.GetValue(element);
                        break;
                    case 8:
                        this.FunctionalGroupSyntaxErrorCode5 = base.GetValue(element);
                        break;
                }

                index++;
            }
        }
    }


}
