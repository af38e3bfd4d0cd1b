/*
 * Converts a ZR segment to and from thirteen string properties. Load assigns parsed elements to
 * properties by position. Write runs the base Write, adds the "ZR" tag, adds the properties in the
 * same order, and then calls WriteToBuffer. Any property added or moved must change both methods
 * together, or the case indexes and the value order will no longer match.
 */
using System;

namespace SolnoVel.Docs.x4010
{
    public class ZR : DocumentSegment
    {
        public ZR()
        {
            this.Name = "ZR";

        }

        public String WaybillResponseCode { get; set; }

        public String EquipmentInitial { get; set; }

        public String EquipmentNumber { get; set; }

        public String WaybillNumber { get; set; }

        public String Date { get; set; }

        public String FreeFormMessage { get; set; }

        public String StandardCarrierAlphaCode { get; set; }

        /// <summary>
        /// The second date field: Date is at position 4, and this one is at position 7, after
        /// StandardCarrierAlphaCode.
        /// </summary>
        public String Date1 { get; set; }

        public String InterlineSettlementSystemStatusActionOrDisputeCode { get; set; }

        public String InterlineSettlementSystemStatusActionOrDisputeCode1 { get; set; }

        public String ReferenceIdentification { get; set; }

        public String ReferenceIdentification1 { get; set; }

        public String CorrectionIndicator { get; set; }

        /// <summary>
        /// The value order must stay as listed, since Load reads these fields by the same
        /// positions. Null properties are still added, so the fields after them keep their places.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

           w.Values.Add("ZR");


        w.Values.Add(this.WaybillResponseCode);
        w.Values.Add(this.EquipmentInitial);
        w.Values.Add(this.EquipmentNumber);
        w.Values.Add(this.WaybillNumber);
        w.Values.Add(this.Date);
        w.Values.Add(this.FreeFormMessage);
        w.Values.Add(this.StandardCarrierAlphaCode);
        w.Values.Add(this.Date1);
        w.Values.Add(this.InterlineSettlementSystemStatusActionOrDisputeCode);
        w.Values.Add(this.InterlineSettlementSystemStatusActionOrDisputeCode1);
        w.Values.Add(this.ReferenceIdentification);
        w.Values.Add(this.ReferenceIdentification1);
        w.Values.Add(this.CorrectionIndicator);

           this.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Only as many properties are set as there are elements. With nine elements, indexes 0
            // to 8 fill WaybillResponseCode through
            // InterlineSettlementSystemStatusActionOrDisputeCode, and the last four keep their
            // earlier values. Indexes above 12 are ignored.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement elm = segment.Elements[i];
                switch (i)
                {
                   case 0: this.WaybillResponseCode = base.GetValue(elm); break;
            case 1: this.EquipmentInitial = base.GetValue(elm); break;
            case 2: this.EquipmentNumber = base.GetValue(elm); break;
            case 3: this.WaybillNumber = base.GetValue(elm); break;
            case 4: this.Date = base.GetValue(elm); break;
            case 5: this.FreeFormMessage = base.GetValue(elm); break;
            case 6: this.StandardCarrierAlphaCode = base.GetValue(elm); break;
            case 7: this.Date1 = base.GetValue(elm); break;
            case 8: this.InterlineSettlementSystemStatusActionOrDisputeCode = base.GetValue(elm); break;
            case 9: this.InterlineSettlementSystemStatusActionOrDisputeCode1 = base.GetValue(elm); break;
            case 10: this.ReferenceIdentification = base.GetValue(elm); break;
            case 11: this.ReferenceIdentification1 = base.GetValue(elm); break;
            case 12: this.CorrectionIndicator = base.GetValue(elm); break;

                }
            }
        }
    }
}
