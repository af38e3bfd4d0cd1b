/*
 * Carries a TCD segment as sixteen positional string properties. Write adds the tag and every
 * property in declaration order to w.Values and then calls the base buffer step. Load assigns
 * element i to the i-th property. Repeated groups of locations, measurements and amounts are told
 * apart only by suffix and position, so the Write order and the Load cases must stay in step.
 */
namespace SolnoVel.Docs.x4010
{
    public class TCD : DocumentSegment
    {
        public TCD()
        {
            Name = "TCD";
        }

        public string AssignedIdentification { get; set; }
        public string Date { get; set; }
        public string Time { get; set; }
        public string LocationQualifier { get; set; }
        public string LocationIdentifier { get; set; }
        public string StateOrProvinceCode { get; set; }
        /// <summary>
        /// The second location group, made up of qualifier, identifier and state, occupies elements
        /// 6 to 8 and mirrors the first group at 3 to 5.
        /// </summary>
        public string LocationQualifier1 { get; set; }
        public string LocationIdentifier1 { get; set; }
        public string StateOrProvinceCode1 { get; set; }
        /// <summary>
        /// The two measurement values are at elements 9 and 10.
        /// </summary>
        public string MeasurementValue { get; set; }
        public string MeasurementValue1 { get; set; }
        /// <summary>
        /// The four monetary amounts follow at elements 11 through 14, and RelationshipCode is last
        /// at 15.
        /// </summary>
        public string MonetaryAmount { get; set; }
        public string MonetaryAmount1 { get; set; }
        public string MonetaryAmount2 { get; set; }
        public string MonetaryAmount3 { get; set; }
        public string RelationshipCode { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("TCD");
            w.Values.Add(AssignedIdentification);
            w.Values.Add(Date);
            w.Values.Add(Time);
            w.Values.Add(LocationQualifier);
            w.Values.Add(LocationIdentifier);
            w.Values.Add(StateOrProvinceCode);
            w.Values.Add(LocationQualifier1);
            w.Values.Add(LocationIdentifier1);
            w.Values.Add(StateOrProvinceCode1);
            w.Values.Add(MeasurementValue);
            w.Values.Add(MeasurementValue1);
            w.Values.Add(MonetaryAmount);
            w.Values.Add(MonetaryAmount1);
            w.Values.Add(MonetaryAmount2);
            w.Values.Add(MonetaryAmount3);
            w.Values.Add(RelationshipCode);
            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Elements are read only up to the count present. For example, a segment with 9
            // elements fills everything through StateOrProvinceCode1 and leaves the measurements,
            // amounts and relationship code as they were. Any element past index 15 matches no
            // case and is dropped.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement el = segment.Elements[i];

                switch (i)
                {
                    case 0:
                        AssignedIdentification = GetValue(el);
                        break;
                    case 1:
                        Date = GetValue(el);
                        break;
                    case 2:
                        Time = GetValue(el);
                        break;
                    case 3:
                        LocationQualifier = GetValue(el);
                        break;
                    case 4:
                        LocationIdentifier = GetValue(el);
                        break;
                    case 5:
                        StateOrProvinceCode = GetValue(el);
                        break;
                    case 6:
                        LocationQualifier1 = GetValue(el);
                        break;
                    case 7:
                        LocationIdentifier1 = GetValue(el);
                        break;
                    case 8:
                        StateOrProvinceCode1 = GetValue(el);
                        break;
                    case 9:
                        MeasurementValue = GetValue(el);
                        break;
                    case 10:
                        MeasurementValue1 = GetValue(el);
                        break;
                    case 11:
                        MonetaryAmount = GetValue(el);
                        break;
                    case 12:
                        MonetaryAmount1 = GetValue(el);
                        break;
                    case 13:
                        MonetaryAmount2 = GetValue(el);
                        break;
                    case 14:
                        MonetaryAmount3 = GetValue(el);
                        break;
                    case 15:
                        RelationshipCode = GetValue(el);
                        break;
                }
            }
        }
    }
}
