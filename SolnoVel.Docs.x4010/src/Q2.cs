
/*
 * Holds the sixteen element values of a Q2 segment as plain strings and moves them in both
 * directions. Load copies elements from a parsed LightWeightSegment into the properties by
 * position. Write appends the "Q2" tag and then the same properties, in the same order, to the
 * WriteArguments before calling WriteToBuffer. No value is parsed, trimmed or validated here, so
 * dates, weights and quantities stay as the text they arrived as. The positional layout is the
 * contract between the two methods: the Nth value added after the tag in Write corresponds to case
 * N-1 in Load.
 */
namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// The constructor's Name and the first value Write emits are both the literal "Q2", so a
    /// rename has to change both.
    /// </summary>
    public class Q2 : DocumentSegment
    {
        public Q2()
        {
            Name = "Q2";
        }
        public string VesselCode
        {
            get;
            set;
        }
        public string CountryCode
        {
            get;
            set;
        }
        public string Date
        {
            get;
            set;
        }
        public string Date1
        {
            get;
            set;
        }
        public string Date2
        {
            get;
            set;
        }
        public string LadingQuantity
        {
            get;
            set;
        }
        public string Weight
        {
            get;
            set;
        }
        public string WeightQualifier
        {
            get;
            set;
        }
        public string FlightVoyageNumber
        {
            get;
            set;
        }
        public string ReferenceIdentificationQualifier
        {
            get;
            set;
        }
        public string ReferenceIdentification
        {
            get;
            set;
        }
        public string VesselCodeQualifier
        {
            get;
            set;
        }
        public string VesselName
        {
            get;
            set;
        }
        public string Volume
        {
            get;
            set;
        }
        public string VolumeUnitQualifier
        {
            get;
            set;
        }
        public string WeightUnitCode
        {
            get;
            set;
        }

        /// <summary>
        /// Emits the segment as an ordered value list. base.Write runs first, then the tag, then
        /// all sixteen properties in layout order, and WriteToBuffer is called last.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("Q2");
            // Properties are added even when null or empty, so each keeps its position; skipping
            // one would shift every later value one slot to the left.
            w.Values.Add(VesselCode);
            w.Values.Add(CountryCode);
            w.Values.Add(Date);
            w.Values.Add(Date1);
            w.Values.Add(Date2);
            w.Values.Add(LadingQuantity);
            w.Values.Add(Weight);
            w.Values.Add(WeightQualifier);
            w.Values.Add(FlightVoyageNumber);
            w.Values.Add(ReferenceIdentificationQualifier);
            w.Values.Add(ReferenceIdentification);
            w.Values.Add(VesselCodeQualifier);
            w.Values.Add(VesselName);
            w.Values.Add(Volume);
            w.Values.Add(VolumeUnitQualifier);
            w.Values.Add(WeightUnitCode);

            WriteToBuffer(w);
        }

        /// <summary>
        /// Fills properties from the parsed elements by index; index 0 is VesselCode, matching the
        /// first value after the tag in Write.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            // Only as many properties as there are elements get assigned, and the rest keep their
            // current values rather than being cleared. For example, a segment with 3 elements
            // sets VesselCode, CountryCode and Date and leaves Date1 through WeightUnitCode
            // untouched.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];

                // Indexes above 15 match no case, so extra elements are dropped without notice.
                switch (i)
                {
                    case 0:
                        VesselCode = GetValue(element);
                        break;
                    case 1:
                        CountryCode = GetValue(element);
                        break;
                    case 2:
                        Date = GetValue(element);
                        break;
                    case 3:
                        Date1 = GetValue(element);
                        break;
                    case 4:
                        Date2 = GetValue(element);
                        break;
                    case 5:
                        LadingQuantity = GetValue(element);
                        break;
                    case 6:
                        Weight = GetValue(element);
                        break;
                    case 7:
                        WeightQualifier = GetValue(element);
                        break;
                    case 8:
                        FlightVoyageNumber = GetValue(element);
                        break;
                    case 9:
                        ReferenceIdentificationQualifier = GetValue(element);
                        break;
                    case 10:
                        ReferenceIdentification = GetValue(element);
                        break;
                    case 11:
                        VesselCodeQualifier = GetValue(element);
                        break;
                    case 12:
                        VesselName = GetValue(element);
                        break;
                    case 13:
                        Volume = GetValue(element);
                        break;
                    case 14:
                        VolumeUnitQualifier = GetValue(element);
                        break;
                    case 15:
                        WeightUnitCode = GetValue(element);
                        break;
                }
            }
        }
    }
}
