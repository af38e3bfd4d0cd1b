/*
 * Maps the LX assigned number segment, which holds a single value. Load takes index 0 into
 * AssignedNumber, and Write emits "LX" followed by that value.
 */
namespace SolnoVel.Documents.X12.IG5010.Segments
{
    /// <summary>
    /// Assigned Number
    /// </summary>
    public class LX : DocumentSegment
    {
        /// <summary>
        /// class constructor
        /// </summary>
        public LX()
        {
            Name = "LX";   
        }
        /// <summary>
        /// Assigned Number
        /// </summary>
        public string AssignedNumber { get; set; }
        /// <summary>
        /// Writes exactly two values, the "LX" literal and AssignedNumber, even when AssignedNumber
        /// is null.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("LX");
            w.Values.Add(AssignedNumber);
            WriteToBuffer(w);
        }
        /// <summary>
        /// Only index 0 is read; any further elements are ignored.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var le = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        AssignedNumber = GetValue(le);
                        break;
                }
            }
        }
    }
}
