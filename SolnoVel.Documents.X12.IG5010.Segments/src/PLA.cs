/*
 * Holds the five PLA fields as strings. Write emits them after the literal segment id in a fixed
 * order, and Load reads them back by element position.
 */
namespace SolnoVel.Documents.X12.IG5010.Segments
{
    public class PLA : DocumentSegment
    {
        public PLA()
        {
            Name = "PLA";
        }

        public string ActionCode { get; set; }
        public string EntityIdentifierCode { get; set; }
        public string Date { get; set; }
        public string Time { get; set; }
        public string MaintenanceReasonCode { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("PLA");
            // The order here must match the case numbers in Load, because element position is the
            // only link between a value and its property.
            w.Values.Add(ActionCode);
            w.Values.Add(EntityIdentifierCode);
            w.Values.Add(Date);
            w.Values.Add(Time);
            w.Values.Add(MaintenanceReasonCode);

            WriteToBuffer(w);

        }

        public override void Load(LightWeightSegment segment)
        {
            // Fewer than five elements leave the remaining properties as they were, and extra
            // elements match no case and are skipped.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        ActionCode = GetValue(element);
                        break;
                    case 1:
                        EntityIdentifierCode = GetValue(element);
                        break;
                    case 2:
                        Date = GetValue(element);
                        break;
                    case 3:
                        Time = GetValue(element);
                        break;
                    case 4:
                        MaintenanceReasonCode = GetValue(element);
                        break;
                }
            }
        }
    }
}
