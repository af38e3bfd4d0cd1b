/*
 * Carries the five DLV elements and converts them: Write appends the tag and the properties in
 * order, and Load copies elements by index into the same properties.
 */
using System;

namespace SolnoVel.Docs.x4010
{
    public class DLV : DocumentSegment
    {
        public DLV()
        {
            Name = "DLV";
        }
        public String QuantityOrdered { get; set; }
        public String ProductServiceIDQualifier { get; set; }
        public String ProductServiceID { get; set; }
        public String ProgramTypeCode { get; set; }
        public String Description { get; set; }
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("DLV");
            w.Values.Add(QuantityOrdered);
            w.Values.Add(ProductServiceIDQualifier);
            w.Values.Add(ProductServiceID);
            w.Values.Add(ProgramTypeCode);
            w.Values.Add(Description);
            // WriteToBuffer is called last, once all six values, tag included, are in place.
            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // With more than five elements the surplus is ignored. With fewer, trailing properties
            // such as Description keep their earlier values.
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var e = segment.Elements[i];
                switch (i)
                {
                    case 0: QuantityOrdered = GetValue(e);
                        break;
                    case 1: ProductServiceIDQualifier = GetValue(e);
                        break;
                    case 2: ProductServiceID = GetValue(e);
                        break;
                    case 3: ProgramTypeCode = GetValue(e);
                        break;
                    case 4: Description = GetValue(e);
                        break;
                }
            }
        }
    }
}
