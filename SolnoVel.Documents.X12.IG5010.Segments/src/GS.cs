/*
 * Maps the GS functional group header segment between a LightWeightSegment and eight string
 * properties, and writes it back out through WriteArguments. Write and Load share one positional
 * order. Load reads Elements[0] into FunctionalIdentifierCode, while Write emits the literal "GS"
 * ahead of the same eight values, so the identifier is not among the loaded elements.
 */
namespace SolnoVel.Documents.X12.IG5010.Segments
{
    /// <summary>
    /// Functional Group Header
    /// </summary>
    public class GS : DocumentSegment
    {
        /// <summary>
        /// class constructor
        /// </summary>
        public GS()
        {
            // Name is set only here. Write emits its own "GS" literal, so changing Name does not
            // change the identifier that is written.
            Name = "GS";
        }
        /// <summary>
        /// Functional Identifier Code
        /// </summary>
        public string FunctionalIdentifierCode { get; set; }
        /// <summary>
        /// Application Sender's Code
        /// </summary>
        public string ApplicationSenderCode { get; set; }
        /// <summary>
        /// Application Receiver's Code
        /// </summary>
        public string ApplicationReceiverCode { get; set; }
        /// <summary>
        /// Date
        /// </summary>
        public string Date { get; set; }
        /// <summary>
        /// Time
        /// </summary>
        public string Time { get; set; }
        /// <summary>
        /// Group Control Number
        /// </summary>
        public string GroupControlNumber { get; set; }
        /// <summary>
        /// Responsible Agency Code
        /// </summary>
        public string ResponsibleAgencyCode { get; set; }
        /// <summary>
        /// Version / Release / Industry Identifier Code
        /// </summary>
        public string VersionReleaseIndustryIdentifierCode { get; set; }
        /// <summary>
        /// Runs base.Write before adding any values and calls WriteToBuffer only after the full
        /// list is built. Every property is added whether it is null or not, so each value keeps a
        /// fixed slot; Time, for example, is always the fifth value after "GS".
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("GS");
            w.Values.Add(FunctionalIdentifierCode);
            w.Values.Add(ApplicationSenderCode);
            w.Values.Add(ApplicationReceiverCode);
            w.Values.Add(Date);
            w.Values.Add(Time);
            w.Values.Add(GroupControlNumber);
            w.Values.Add(ResponsibleAgencyCode);
            w.Values.Add(VersionReleaseIndustryIdentifierCode);
            WriteToBuffer(w);
        }
        /// <summary>
        /// Assigns by index only and clears nothing first. A segment with five elements sets
        /// FunctionalIdentifierCode through Time and leaves the last three properties as they were,
        /// and elements past index 7 are ignored.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var le = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        FunctionalIdentifierCode = GetValue(le);
                        break;
                    case 1:
                        ApplicationSenderCode = GetValue(le);
                        break;
                    case 2:
                        ApplicationReceiverCode = GetValue(le);
                        break;
                    case 3:
                        Date = GetValue(le);
                        break;
                    case 4:
                        Time = GetValue(le);
                        break;
                    case 5:
                        GroupControlNumber = GetValue(le);
                        break;
                    case 6:
                        ResponsibleAgencyCode = GetValue(le);
                        break;
                    case 7:
                        VersionReleaseIndustryIdentifierCode = GetValue(le);
                        break;
                }
            }
        }
    }
}
