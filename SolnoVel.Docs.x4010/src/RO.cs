/*
 * Holds one RO segment as nine string elements. Write appends the tag and then each element in a
 * fixed order to w.Values before calling WriteToBuffer. Load assigns properties from a parsed
 * segment by element index in that same order, so a segment read by Load and then written comes
 * out with its elements in the same positions.
 */
using SolnoVel;
using System;

namespace SolnoVel.Docs.x4010
{
    public class RO : DocumentSegment
    {
        public RO()
        {
            Name = "RO";
        }
        
        public string PublicRecordOrObligationCode { get; set; }
        public string DispositionCode { get; set; }

        /// <summary>
        /// Two properties share the reference-identification name. This one is element index 2, and
        /// ReferenceIdentification1 is index 7. Only their position tells them apart, so swapping
        /// them in Write or Load would silently exchange the values.
        /// </summary>
        public string ReferenceIdentification { get; set; }

        //Amount Qualifier Code
        public string AmountQualifierCode { get; set; }

        //Monetary Amount
        public string MonetaryAmount { get; set; }

        //Rate Value Qualifier
        public string RateValueQualifier { get; set; }

        public string ReferenceIdentificationQualifier { get; set; }

        public string ReferenceIdentification1 { get; set; }

        //Type of Account Code
        public string TypeOfAccountCode { get; set; }
        
        public override void Write(WriteArguments w)
        {
            // base.Write runs before the tag is added, and WriteToBuffer runs only after the last
            // element is added.
            base.Write(w);
            w.Values.Add("RO");
            w.Values.Add(PublicRecordOrObligationCode);
            w.Values.Add(DispositionCode);
            w.Values.Add(ReferenceIdentification);
            w.Values.Add(AmountQualifierCode);
            w.Values.Add(MonetaryAmount);
            w.Values.Add(RateValueQualifier);
            w.Values.Add(ReferenceIdentificationQualifier);
            w.Values.Add(ReferenceIdentification1);
            w.Values.Add(TypeOfAccountCode);
            WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Only indices that are present are assigned, so missing trailing elements keep their
            // earlier values. Indices above 8 have no case and are dropped.
            for (int index = 0; index < segment.Elements.Count; index++)
            {
                LightWeightElement element = segment.Elements[index];
                switch(index)
                {
                    case 0:
                        PublicRecordOrObligationCode = GetValue(element);
                        break;
                    case 1:
                        DispositionCode = GetValue(element);
                        break;
                    case 2:
                        ReferenceIdentification = GetValue(element);
                        break;
                    case 3:
                        AmountQualifierCode = GetValue(element);
                        break;
                    case 4:
                        MonetaryAmount = GetValue(element);
                        break;
                    case 5:
                        RateValueQualifier = GetValue(element);
                        break;
                    case 6:
                        ReferenceIdentificationQualifier = GetValue(element);
                        break;
                    case 7:
                        ReferenceIdentification1 = GetValue(element);
                        break;
                    case 8:
                        TypeOfAccountCode = GetValue(element);
                        break;
                }
            }
        }
    }
}
