/*
 * Holds the six scale elements of a G4 segment (place, name, date, time and scale type) as
 * strings. Load copies parsed elements into them by position, and Write emits the tag followed by
 * the same properties in matching order.
 */
using System;

namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Scale
    /// </summary>
    public class G4 : DocumentSegment
    {
        public G4()
        {
            // Name is the inherited segment name set to the tag. The third element is therefore
            // kept in Name1 so that loading never changes this value.
            Name = "G4";
        }

        /// <summary>
        /// City Name
        /// </summary>
        public string CityName { get; set; }

        /// <summary>
        /// State or Province Code
        /// </summary>
        public string StateOrProvinceCode { get; set; }

        /// <summary>
        /// Name
        /// </summary>
        public string Name1 { get; set; }

        /// <summary>
        /// Date
        /// </summary>
        public string Date { get; set; }

        /// <summary>
        /// Time
        /// </summary>
        public string Time { get; set; }

        /// <summary>
        /// Scale Type Code
        /// </summary>
        public string ScaleTypeCode { get; set; }

        /// <summary>
        /// Write the segment
        /// </summary>
        public override void Write(WriteArguments w)
        {
            // The tag plus six values are added in order between the base call and WriteToBuffer.
            // A null property still takes its slot, so Time stays sixth after the tag even when
            // Date is unset.
            base.Write(w);
            w.Values.Add("G4");
            w.Values.Add(CityName);
            w.Values.Add(StateOrProvinceCode);
            w.Values.Add(Name1);
            w.Values.Add(Date);
            w.Values.Add(Time);
            w.Values.Add(ScaleTypeCode);
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Load raw data into this segment for each EDI message
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            // Index i of the parsed elements matches position i+1 in Write. Example: a
            // four-element segment sets CityName through Date, and Time and ScaleTypeCode keep
            // whatever they held before.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        CityName = GetValue(element);
                        break;
                    case 1:
                        StateOrProvinceCode = GetValue(element);
                        break;
                    case 2:
                        Name1 = GetValue(element);
                        break;
                    case 3:
                        Date = GetValue(element);
                        break;
                    case 4:
                        Time = GetValue(element);
                        break;
                    case 5:
                        ScaleTypeCode = GetValue(element);
                        break;
                }
            }
        }
    }
}
