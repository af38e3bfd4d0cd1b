/*
 * Maps three string elements of one segment to properties and back. Write adds the tag and the
 * three properties in the order that Load's cases 0 to 2 read them.
 */
using SolnoVel;
using SolnoVel.Docs;
using SolnoVel.Docs.x4010;

namespace SolnoVel.Docs.x4010
{
    public class B9 : DocumentSegment
    {
        public B9()
        {
            Name = "B9";
        }

        public string ReferenceIdentification { get; set; }

        public string TransactionSetPurposeCode { get; set; }

        public string ShipmentMethodOfPayment { get; set; }


        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("B9");

            w.Values.Add(ReferenceIdentification);
            w.Values.Add(TransactionSetPurposeCode);
            w.Values.Add(ShipmentMethodOfPayment);

            base.WriteToBuffer(w);
        }

        /// <summary>
        /// A shorter segment leaves trailing properties as they were, which is null on a new
        /// instance. Elements after the third are ignored.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];

                switch (i)
                {
                    case 0: ReferenceIdentification = GetValue(e); break; 
                    case 1: TransactionSetPurposeCode = GetValue(e); break; 
                    case 2: ShipmentMethodOfPayment = GetValue(e); break; 
                }
            }
        }
    }
}
