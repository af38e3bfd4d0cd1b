/*
 * Maps eight plain string elements of one segment to properties and back. Write adds the segment
 * tag and then the eight properties to w.Values, between base.Write and base.WriteToBuffer. Load
 * walks the segment's elements and assigns element i to the property at the same position Write
 * uses. Values are kept as strings, with no parsing or range checks here.
 */
using SolnoVel;
using SolnoVel.Docs;
using SolnoVel.Docs.x4010;

namespace SolnoVel.Docs.x4010
{
    public class AXL : DocumentSegment
    {
        public AXL()
        {
            Name = "AXL";
        }

        public string ProductServiceIDQualifier { get; set; }

        public string ProductServiceID { get; set; }

        public string MeasurementUnitQualifier { get; set; }

        public string Length { get; set; }

        public string Width { get; set; }

        public string WeightQualifier { get; set; }

        public string Weight { get; set; }

        public string ReferenceIdentification { get; set; }
        

        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("AXL");

            // Each value's position in this list must match its case index in Load, counting from
            // after the tag. For example, Length is the fourth value added and is case 3 in Load.
            w.Values.Add(ProductServiceIDQualifier);
            w.Values.Add(ProductServiceID);
            w.Values.Add(MeasurementUnitQualifier);
            w.Values.Add(Length);
            w.Values.Add(Width);
            w.Values.Add(WeightQualifier);
            w.Values.Add(Weight);
            w.Values.Add(ReferenceIdentification);

            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // The switch ignores elements past index 7. If fewer elements arrive, the remaining
            // properties keep whatever they held before.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];

                switch (i)
                {
                    case 0: ProductServiceIDQualifier = GetValue(e); break; 
                    case 1: ProductServiceID = GetValue(e); break; 
                    case 2: MeasurementUnitQualifier = GetValue(e); break; 
                    case 3: Length = GetValue(e); break; 
                    case 4: Width = GetValue(e); break; 
                    case 5: WeightQualifier = GetValue(e); break; 
                    case 6: Weight = GetValue(e); break; 
                    case 7: ReferenceIdentification = GetValue(e); break; 
                }
            }
        }
    }
}
