/*
 * Converts a ZD segment to and from eight string properties. Load copies parsed elements into the
 * properties by position, and Write emits the tag and then the same properties in the same order.
 * The two orders must match, or a segment that is written and loaded back would fill the wrong
 * properties.
 */
using System;

namespace SolnoVel.Docs.x4010
{
    public class ZD : DocumentSegment
    {
        public ZD()
        {
            this.Name = "ZD";

        }

        public String TransactionSetIdentifierCode { get; set; }

        public String ShipmentIdentificationNumber { get; set; }

        public String EquipmentInitial { get; set; }

        public String EquipmentNumber { get; set; }

        public String TransactionReferenceNumber { get; set; }

        public String TransactionReferenceDate { get; set; }

        public String CorrectionIndicator { get; set; }

        public String StandardCarrierAlphaCode { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);

           w.Values.Add("ZD");


        // Each property is added even when it is null, so later fields keep their positions. For
        // example, an unset EquipmentInitial still takes the third data slot.
        w.Values.Add(this.TransactionSetIdentifierCode);
        w.Values.Add(this.ShipmentIdentificationNumber);
        w.Values.Add(this.EquipmentInitial);
        w.Values.Add(this.EquipmentNumber);
        w.Values.Add(this.TransactionReferenceNumber);
        w.Values.Add(this.TransactionReferenceDate);
        w.Values.Add(this.CorrectionIndicator);
        w.Values.Add(this.StandardCarrierAlphaCode);

           this.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Index i counts elements after the tag, so element 0 fills
            // TransactionSetIdentifierCode. Indexes above 7 match no case and are ignored.
            // Properties with no element keep whatever value they had before.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement elm = segment.Elements[i];
                switch (i)
                {
                   case 0: this.TransactionSetIdentifierCode = base.GetValue(elm); break;
            case 1: this.ShipmentIdentificationNumber = base.GetValue(elm); break;
            case 2: this.EquipmentInitial = base.GetValue(elm); break;
            case 3: this.EquipmentNumber = base.GetValue(elm); break;
            case 4: this.TransactionReferenceNumber = base.GetValue(elm); break;
            case 5: this.TransactionReferenceDate = base.GetValue(elm); break;
            case 6: this.CorrectionIndicator = base.GetValue(elm); break;
            case 7: this.StandardCarrierAlphaCode = base.GetValue(elm); break;

                }
            }
        }
    }
}
