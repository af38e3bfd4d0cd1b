/*
 * Converts a ZT segment to and from five string properties. Write adds the "ZT" tag and then the
 * properties in order. Load fills them from the element positions 0 to 4.
 */
using System;

namespace SolnoVel.Docs.x4010
{
    public class ZT : DocumentSegment
    {
        public ZT()
        {
            this.Name = "ZT";

        }

        public String WaybillRequestCode { get; set; }

        public String EquipmentInitial { get; set; }

        public String EquipmentNumber { get; set; }

        public String WaybillNumber { get; set; }

        public String Date { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);

           w.Values.Add("ZT");


        w.Values.Add(this.WaybillRequestCode);
        w.Values.Add(this.EquipmentInitial);
        w.Values.Add(this.EquipmentNumber);
        w.Values.Add(this.WaybillNumber);
        w.Values.Add(this.Date);

           this.WriteToBuffer(w);
        }

        /// <summary>
        /// Element i maps to the (i+1)th value Write adds after the tag. Extra elements are
        /// ignored, and missing ones leave their properties unchanged.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement elm = segment.Elements[i];
                switch (i)
                {
                   case 0: this.WaybillRequestCode = base.GetValue(elm); break;
            case 1: this.EquipmentInitial = base.GetValue(elm); break;
            case 2: this.EquipmentNumber = base.GetValue(elm); break;
            case 3: this.WaybillNumber = base.GetValue(elm); break;
            case 4: this.Date = base.GetValue(elm); break;

                }
            }
        }
    }
}
