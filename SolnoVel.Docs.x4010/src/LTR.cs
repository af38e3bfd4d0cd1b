/*
 * Maps an LTR segment of 12 elements to properties and back. Load stores each parsed element by
 * index, and Write appends the tag and then the same properties in the same order. Element 3 is a
 * composite unit held in a CompositeUnitOfMeasure object; it follows MeasurementValue and is
 * created by the constructor.
 */
namespace SolnoVel.Docs.x4010
{
    public class LTR : DocumentSegment
    {
        public LTR()
        {
            this.Name = "LTR";
            // Built here because Write calls GetString and Load calls Init on it without a null
            // check.
            this.CompositeUnitOfMeasure = new CompositeUnitOfMeasure();
        }

        public string CodeListQualifierCode { get; set; }

        public string IndustryCode { get; set; }

        public string MeasurementValue { get; set; }

        public CompositeUnitOfMeasure CompositeUnitOfMeasure { get; set; }

        public string CodeListQualifierCode1 { get; set; }

        public string IndustryCode1 { get; set; }

        public string ShipmentStatusCode { get; set; }

        public string RangeMinimum { get; set; }

        public string RangeMaximum { get; set; }

        public string GenderCode { get; set; }

        public string RangeMinimum1 { get; set; }

        public string RangeMaximum1 { get; set; }

        /// <summary>
        /// With the tag at entry 0, the unit composite (element 3) is entry 4 and RangeMaximum1
        /// (element 11) is entry 12. The Range properties come as two minimum and maximum pairs,
        /// separated by GenderCode. The order here must stay in step with the cases in Load.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("LTR");
            w.Values.Add(CodeListQualifierCode);
            w.Values.Add(IndustryCode);
            w.Values.Add(MeasurementValue);
            // Rendered as one value using the composite terminator character from w.Delimiters.
            w.Values.Add(CompositeUnitOfMeasure.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(CodeListQualifierCode1);
            w.Values.Add(IndustryCode1);
            w.Values.Add(ShipmentStatusCode);
            w.Values.Add(RangeMinimum);
            w.Values.Add(RangeMaximum);
            w.Values.Add(GenderCode);
            w.Values.Add(RangeMinimum1);
            w.Values.Add(RangeMaximum1);
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Index 3 fills the existing composite in place through Init. Indices above 11 are
        /// skipped, and absent elements leave their properties unchanged.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        CodeListQualifierCode = GetValue(element);
                        break;
                    case 1:
                        IndustryCode = GetValue(element);
                        break;
                    case 2:
                        MeasurementValue = GetValue(element);
                        break;
                    case 3:
                        CompositeUnitOfMeasure.Init(element, this);
                        break;
                    case 4:
                        CodeListQualifierCode1 = GetValue(element);
                        break;
                    case 5:
                        IndustryCode1 = GetValue(element);
                        break;
                    case 6:
                        ShipmentStatusCode = GetValue(element);
                        break;
                    case 7:
                        RangeMinimum = GetValue(element);
                        break;
                    case 8:
                        RangeMaximum = GetValue(element);
                        break;
                    case 9:
                        GenderCode = GetValue(element);
                        break;
                    case 10:
                        RangeMinimum1 = GetValue(element);
                        break;
                    case 11:
                        RangeMaximum1 = GetValue(element);
                        break;
                }
            }
        }
    }
}
