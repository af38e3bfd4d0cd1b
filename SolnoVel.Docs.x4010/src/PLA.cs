namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// PLA Place or Location (X12 004010).
    /// To indicate action to be taken for the location specified and to qualify the location specified.
    /// Elements are read and written by position, in the order of the properties below.
    /// </summary>
    public class PLA : DocumentSegment
    {
        public PLA()
        {
            base.Name = "PLA";
        }

        /// <summary>Action Code (PLA01)</summary>
        public string ActionCode { get; set; }
        /// <summary>Entity Identifier Code (PLA02)</summary>
        public string EntityIdentifierCode { get; set; }
        /// <summary>Date (PLA03)</summary>
        public string Date { get; set; }
        /// <summary>Time (PLA04)</summary>
        public string Time { get; set; }
        /// <summary>Maintenance Reason Code (PLA05)</summary>
        public string MaintenanceReasonCode { get; set; }

        /// <summary>
        /// Every property is added even when null, so each value keeps its position.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("PLA");
            w.Values.Add(this.ActionCode);
            w.Values.Add(this.EntityIdentifierCode);
            w.Values.Add(this.Date);
            w.Values.Add(this.Time);
            w.Values.Add(this.MaintenanceReasonCode);

            WriteToBuffer(w);
        }

        /// <summary>
        /// Missing trailing elements leave their properties unchanged; extra elements are ignored.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var x = 0; x < segment.Elements.Count; x++)
            {
                var element = segment.Elements[x];
                switch (x)
                {
                    case 0:
                        this.ActionCode = GetValue(element);
                        break;
                    case 1:
                        this.EntityIdentifierCode = GetValue(element);
                        break;
                    case 2:
                        this.Date = GetValue(element);
                        break;
                    case 3:
                        this.Time = GetValue(element);
                        break;
                    case 4:
                        this.MaintenanceReasonCode = GetValue(element);
                        break;
                }
            }
        }
    }
}
