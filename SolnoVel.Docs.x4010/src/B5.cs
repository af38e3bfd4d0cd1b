/*
 * Maps four string elements of one segment to properties and back, with Write adding the tag and
 * then the properties in the same positions Load reads. The accepted and received counts are
 * stored as text, so nothing here compares them or checks that they are numbers.
 */
using SolnoVel;
using SolnoVel.Docs;
using SolnoVel.Docs.x4010;

namespace SolnoVel.Docs.x4010
{
    public class B5 : DocumentSegment
    {
        public B5()
        {
            Name = "B5";
        }

        public string TransactionSetIdentifierCode { get; set; }

        public string NumberOfAcceptedTransactionSets { get; set; }

        public string NumberOfReceivedTransactionSets { get; set; }

        public string GroupControlNumber { get; set; }


        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("B5");

            w.Values.Add(TransactionSetIdentifierCode);
            w.Values.Add(NumberOfAcceptedTransactionSets);
            w.Values.Add(NumberOfReceivedTransactionSets);
            w.Values.Add(GroupControlNumber);

            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Element 3 fills GroupControlNumber. Any further elements are ignored, and missing
            // ones leave their properties unchanged.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];

                switch (i)
                {
                    case 0: TransactionSetIdentifierCode = GetValue(e); break; 
                    case 1: NumberOfAcceptedTransactionSets = GetValue(e); break; 
                    case 2: NumberOfReceivedTransactionSets = GetValue(e); break; 
                    case 3: GroupControlNumber = GetValue(e); break; 
                }
            }
        }
    }
}
