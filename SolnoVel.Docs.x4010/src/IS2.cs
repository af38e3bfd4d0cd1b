/*
 * Models an IS2 segment with seventeen string properties, several of which repeat a field kind and
 * differ only by a numeric suffix. Load walks a parsed segment's elements and assigns each one by
 * index. Write rebuilds the element list with the tag first and the properties in the same order,
 * then calls WriteToBuffer. The suffixes mean nothing beyond position, so the property list, the
 * Write calls and the switch cases must all keep the same order.
 */
namespace SolnoVel.Docs.x4010
{
    public class IS2 : DocumentSegment
    {
        public IS2()
        {
            Name = "IS2";
        }
        public string StandardCarrierAlphaCode { get; set; }
        public string EventCode { get; set; }
        public string AccomplishCode { get; set; }
        public string StandardPointLocationCode { get; set; }
        public string Date { get; set; }
        public string Time { get; set; }
        public string TimeCode { get; set; }
        /// <summary>
        /// StandardCarrierAlphaCode1 is the second carrier code and is read from element 7, while
        /// the unsuffixed one comes from element 0.
        /// </summary>
        public string StandardCarrierAlphaCode1 { get; set; }
        public string InterchangeTrainIdentification { get; set; }
        /// <summary>
        /// The dates are told apart only by position: Date is element 4, Date1 is element 9, Date2
        /// is element 11 and Date3 is element 13, with Time1 and Time2 directly after Date2 and
        /// Date3 at 12 and 14.
        /// </summary>
        public string Date1 { get; set; }
        public string BlockIdentification { get; set; }
        public string Date2 { get; set; }
        public string Time1 { get; set; }
        public string Date3 { get; set; }
        public string Time2 { get; set; }
        public string CityName { get; set; }
        public string StateOrProvinceCode { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("IS2");
            w.Values.Add(StandardCarrierAlphaCode);
            w.Values.Add(EventCode);
            w.Values.Add(AccomplishCode);
            w.Values.Add(StandardPointLocationCode);
            w.Values.Add(Date);
            w.Values.Add(Time);
            w.Values.Add(TimeCode);
            w.Values.Add(StandardCarrierAlphaCode1);
            w.Values.Add(InterchangeTrainIdentification);
            w.Values.Add(Date1);
            w.Values.Add(BlockIdentification);
            w.Values.Add(Date2);
            w.Values.Add(Time1);
            w.Values.Add(Date3);
            w.Values.Add(Time2);
            w.Values.Add(CityName);
            // StateOrProvinceCode is the last value added, the seventeenth after the tag, and it
            // matches case 16 in Load.
            w.Values.Add(StateOrProvinceCode);

            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var ele = segment.Elements[i];
                // Load neither clears the properties first nor checks the element count, so a
                // short segment leaves later properties such as CityName untouched, and elements
                // past index 16 are ignored.
                switch (i)
                {
                    case 0:
                        StandardCarrierAlphaCode = GetValue(ele);
                        break;
                    case 1:
                        EventCode = GetValue(ele);
                        break;
                    case 2:
                        AccomplishCode = GetValue(ele);
                        break;
                    case 3:
                        StandardPointLocationCode = GetValue(ele);
                        break;
                    case 4:
                        Date = GetValue(ele);
                        break;
                    case 5:
                        Time = GetValue(ele);
                        break;
                    case 6:
                        TimeCode = GetValue(ele);
                        break;
                    case 7:
                        StandardCarrierAlphaCode1 = GetValue(ele);
                        break;
                    case 8:
                        InterchangeTrainIdentification = GetValue(ele);
                        break;
                    case 9:
                        Date1 = GetValue(ele);
                        break;
                    case 10:
                        BlockIdentification = GetValue(ele);
                        break;
                    case 11:
                        Date2 = GetValue(ele);
                        break;
                    case 12:
                        Time1 = GetValue(ele);
                        break;
                    case 13:
                        Date3 = GetValue(ele);
                        break;
                    case 14:
                        Time2 = GetValue(ele);
                        break;
                    case 15:
                        CityName = GetValue(ele);
                        break;
                    case 16:
                        StateOrProvinceCode = GetValue(ele);
                        break;
                }
            }
        }
    }
}
