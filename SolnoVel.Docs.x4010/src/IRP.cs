/*
 * Holds the seven data elements of an IRP segment as strings and moves them between a parsed
 * LightWeightSegment and a WriteArguments value list. Load copies elements by position into the
 * properties, while Write pushes the tag and then the properties in that same order and finally
 * calls WriteToBuffer.
 */
namespace SolnoVel.Docs.x4010
{
    public class IRP : DocumentSegment
    {
        public IRP()
        {
            Name = "IRP";
        }
        public string ReportTypeCode { get; set; }
        public string ReportIdentifier { get; set; }
        public string ReportIncrementalIndicatorCode { get; set; }
        public string MessageDirectionCode { get; set; }
        public string ReportStatusLevelCode { get; set; }
        public string ReportLevelOfDetailCode { get; set; }
        public string ShipDeliveryOrCalendarPatternCode { get; set; }

        /// <summary>
        /// base.Write runs first and WriteToBuffer runs last, so the tag and all seven values are
        /// already in w.Values when buffering starts.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            // The tag goes in ahead of the elements, so element index 0 in Load matches the value
            // written directly after it.
            w.Values.Add("IRP");
            w.Values.Add(ReportTypeCode);
            w.Values.Add(ReportIdentifier);
            w.Values.Add(ReportIncrementalIndicatorCode);
            w.Values.Add(MessageDirectionCode);
            w.Values.Add(ReportStatusLevelCode);
            w.Values.Add(ReportLevelOfDetailCode);
            w.Values.Add(ShipDeliveryOrCalendarPatternCode);

            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Only elements that exist are read: with three elements, ReportTypeCode through
            // ReportIncrementalIndicatorCode are set and the other four keep whatever they held
            // before, which is null on a new instance.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var ele = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        ReportTypeCode = GetValue(ele);
                        break;
                    case 1:
                        ReportIdentifier = GetValue(ele);
                        break;
                    case 2:
                        ReportIncrementalIndicatorCode = GetValue(ele);
                        break;
                    case 3:
                        MessageDirectionCode = GetValue(ele);
                        break;
                    case 4:
                        ReportStatusLevelCode = GetValue(ele);
                        break;
                    case 5:
                        ReportLevelOfDetailCode = GetValue(ele);
                        break;
                    case 6:
                        ShipDeliveryOrCalendarPatternCode = GetValue(ele);
                        break;
                }
            }
        }
    }
}
