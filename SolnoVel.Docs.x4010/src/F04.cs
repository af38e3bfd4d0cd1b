using System;

namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// 753  Packaged Commodity Weights
    /// 964  Packaged Commodity Volume
    /// </summary>
    public class F04 : DocumentSegment
    {
        /// <summary>
        /// Sets the segment tag that identifies this segment type to the rest of the library.
        /// </summary>
        public F04()
        {
            Name = "F04";
        }

        /// <summary>D 3/11/ N0 1/12
        /// EN 81 PACKAGED COMMODITY WEIGHT
        /// Numeric value of weight
        /// </summary>
        public String Weight { get; set; }

        /// <summary>D 3/14/ ID 2/3
        /// EN 355 UNIT OR BASIS FOR MEASUREMENT CODE
        /// Code specifying the units in which a value is being expressed,
        /// or manner in which a measurement has been taken
        /// </summary>
        public String WeightUnitCode { get; set; }

        /// <summary>D 3/05/ ID 1/1
        /// EN 527 WEIGHT QUALIFIER
        /// Code qualifying the Weight
        /// </summary>
        public String WeightQualifier { get; set; }

        /// <summary>D 3/11/ N0 1/12
        /// EN 81 PACKAGED COMMODITY WEIGHT
        /// Numeric value of weight
        /// </summary>
        public String Weight1 { get; set; }

        /// <summary>D 3/14/ ID 2/3
        /// EN 355 UNIT OR BASIS FOR MEASUREMENT CODE
        /// Code specifying the units in which a value is being expressed,
        /// or manner in which a measurement has been taken
        /// </summary>
        public String WeightUnitCode1 { get; set; }

        /// <summary>D 3/05/ ID 1/1
        /// EN 527 WEIGHT QUALIFIER
        /// Code qualifying the Weight
        /// </summary>
        public String WeightQualifier1 { get; set; }

        /// <summary>D 3/11/ N0 1/12
        /// EN 965 PACKAGED COMMODITY VOLUME
        /// Numeric value of volume
        /// </summary>
        public String Volume { get; set; }

        /// <summary>D 3/03/ ID 1/1
        /// EN 966 VOLUME UNIT QUALIFIER
        /// Code identifying the Volume units of measurement. The Code includes a set of constraints,
        /// noted as UPPERCASE list of values below, that should be considered when implementing this specification
        /// </summary>
        public String VolumeUnitQualifier { get; set; }

        /// <summary>D 3/11/ N0 1/12
        /// EN 965 PACKAGED COMMODITY VOLUME
        /// Numeric value of volume
        /// </summary>
        public String Volume1 { get; set; }

        /// <summary>D 3/03/ ID 1/1
        /// EN 966 VOLUME UNIT QUALIFIER
        /// Code identifying the Volume units of measurement. The Code includes a set of constraints,
        /// noted as UPPERCASE list of values below, that should be considered when implementing this specification
        /// </summary>
        public String VolumeUnitQualifier1 { get; set; }

        /// <summary>
        /// Writes the F04 tag followed by ten element values in a fixed order. The position of each
        /// value in the list is its element position, so this order must match the indexes in Load.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            // The base step runs before the tag is added, so anything it puts into the output
            // comes ahead of this segment's values.
            base.Write(w);

            // The tag goes first, so Weight ends up as the first element after it.
            w.Values.Add("F04");

            // A property that was never set is still added as null. This keeps every later value
            // at its own position instead of shifting it left.
            w.Values.Add(Weight);
            w.Values.Add(WeightUnitCode);
            w.Values.Add(WeightQualifier);
            // The second weight group repeats the first one's three elements in the same order:
            // weight, unit code, qualifier.
            w.Values.Add(Weight1);
            w.Values.Add(WeightUnitCode1);
            w.Values.Add(WeightQualifier1);
            w.Values.Add(Volume);
            w.Values.Add(VolumeUnitQualifier);
            w.Values.Add(Volume1);
            w.Values.Add(VolumeUnitQualifier1);

            // Runs only after every element has been added, so the buffer always receives the full
            // ordered list.
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Maps parsed elements to properties by zero-based position. Index 0 is the first element
        /// after the tag, matching the order used in Write.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            // Only the elements actually present are visited. If the segment is shorter, the
            // properties at later positions keep whatever value they held before.
            for(int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];

                // Indexes above 9 match no case and are silently ignored, so extra elements
                // neither throw nor get stored.
                switch(i)
                {
                    case 0:
                        Weight = GetValue(element);
                        break;
                    case 1:
                        WeightUnitCode = GetValue(element);
                        break;
                    case 2:
                        WeightQualifier = GetValue(element);
                        break;
                    case 3:
                        Weight1 = GetValue(element);
                        break;
                    case 4:
                        WeightUnitCode1 = GetValue(element);
                        break;
                    case 5:
                        WeightQualifier1 = GetValue(element);
                        break;
                    case 6:
                        Volume = GetValue(element);
                        break;
                    case 7:
                        VolumeUnitQualifier = GetValue(element);
                        break;
                    case 8:
                        Volume1 = GetValue(element);
                        break;
                    case 9:
                        VolumeUnitQualifier1 = GetValue(element);
                        break;
                }
            }
        }
    }
}
