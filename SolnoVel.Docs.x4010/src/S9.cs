/*
 * Carries the S9 segment as eight string properties. Load assigns element i to the property at
 * position i, from StopSequenceNumber at 0 to LocationIdentifier at 7. Write emits the S9 tag and
 * then those properties in the same order, between the base Write call and WriteToBuffer.
 */
namespace SolnoVel.Docs.x4010
{
    public class S9:DocumentSegment
    {
        public S9()
        {

            Name = "S9";
        }

        public string StopSequenceNumber { get; set; }

        public string StandardPointLocationCode { get; set; }

        public string CityName { get; set; }

        public string StateOrProvinceCode { get; set; }

        public string CountryCode { get; set; }

        public string StopReasonCode { get; set; }

        public string LocationQualifier { get; set; }

        public string LocationIdentifier { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            // This tag string matches the Name set in the constructor. Keeping the tag and the
            // property order in step is what lets a loaded S9 be written back with each value in
            // its original position.
            w.Values.Add("S9");
            w.Values.Add(StopSequenceNumber);
            w.Values.Add(StandardPointLocationCode);
            w.Values.Add(CityName);
            w.Values.Add(StateOrProvinceCode);
            w.Values.Add(CountryCode);
            w.Values.Add(StopReasonCode);
            w.Values.Add(LocationQualifier);
            w.Values.Add(LocationIdentifier);
            WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Any element beyond index 7 is skipped by the switch, and a missing element leaves
            // its property as it was.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var item = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        StopSequenceNumber = GetValue(item);
                        break;
                    case 1:
                        StandardPointLocationCode = GetValue(item);
                        break;
                    case 2:
                        CityName = GetValue(item);
                        break;
                    case 3:
                        StateOrProvinceCode = GetValue(item);
                        break;
                    case 4:
                        CountryCode = GetValue(item);
                        break;
                    case 5:
                        StopReasonCode = GetValue(item);
                        break;
                    case 6:
                        LocationQualifier = GetValue(item);
                        break;
                    case 7:
                        LocationIdentifier = GetValue(item);
                        break;
                }
            }
        }
    }
}
