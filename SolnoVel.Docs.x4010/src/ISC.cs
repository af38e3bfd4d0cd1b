/*
 * Stores the ten elements of an ISC segment as strings and copies them in and out by position.
 * Load sets one property for each element index from 0 to 9, and Write lists the tag followed by
 * those properties in the same sequence before calling WriteToBuffer.
 */
namespace SolnoVel.Docs.x4010
{
    //Train and Block Arrival Information

    public class ISC : DocumentSegment
    {
        public ISC()
        {
            Name = "ISC";
        }
        public string StandardCarrierAlphaCode { get; set; }
        public string StandardPointLocationCode { get; set; }
        public string EventCode { get; set; }
        /// <summary>
        /// DateTimePeriodFormatQualifier sits directly before DateTimePeriod, at elements 3 and 4,
        /// and both are stored as given with no parsing.
        /// </summary>
        public string DateTimePeriodFormatQualifier { get; set; }
        public string DateTimePeriod { get; set; }
        public string Time { get; set; }
        /// <summary>
        /// NumberOfDays is a string, not a number, so no numeric conversion happens in Load or
        /// Write.
        /// </summary>
        public string NumberOfDays { get; set; }
        /// <summary>
        /// As with the other repeated names, the suffix only marks the second occurrence: this
        /// carrier code is element 7, and StandardCarrierAlphaCode is element 0.
        /// </summary>
        public string StandardCarrierAlphaCode1 { get; set; }
        public string InterchangeTrainIdentification { get; set; }
        public string BlockIdentification { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("ISC");
            w.Values.Add(StandardCarrierAlphaCode);
            w.Values.Add(StandardPointLocationCode);
            w.Values.Add(EventCode);
            w.Values.Add(DateTimePeriodFormatQualifier);
            w.Values.Add(DateTimePeriod);
            w.Values.Add(Time);
            w.Values.Add(NumberOfDays);
            w.Values.Add(StandardCarrierAlphaCode1);
            w.Values.Add(InterchangeTrainIdentification);
            w.Values.Add(BlockIdentification);

            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var ele = segment.Elements[i];
                // An index past 9 has no case and is skipped, and a segment of six elements fills
                // the properties through Time and leaves NumberOfDays through BlockIdentification
                // unchanged.
                switch (i)
                {
                    case 0:
                        StandardCarrierAlphaCode = GetValue(ele);
                        break;
                    case 1:
                        StandardPointLocationCode = GetValue(ele);
                        break;
                    case 2:
                        EventCode = GetValue(ele);
                        break;
                    case 3:
                        DateTimePeriodFormatQualifier = GetValue(ele);
                        break;
                    case 4:
                        DateTimePeriod = GetValue(ele);
                        break;
                    case 5:
                        Time = GetValue(ele);
                        break;
                    case 6:
                        NumberOfDays = GetValue(ele);
                        break;
                    case 7:
                        StandardCarrierAlphaCode1 = GetValue(ele);
                        break;
                    case 8:
                        InterchangeTrainIdentification = GetValue(ele);
                        break;
                    case 9:
                        BlockIdentification = GetValue(ele);
                        break;
                }
            }
        }
    }
}
