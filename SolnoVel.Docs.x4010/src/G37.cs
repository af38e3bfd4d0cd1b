namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Labor Activity
    /// </summary>
    public class G37 : DocumentSegment
    {
        /// <summary>
        /// This tag must equal the literal written in Write.
        /// </summary>
        public G37()
        {
            Name = "G37";
        }

        /// <summary>
        /// Labor Activity Code
        /// </summary>
        public string LaborActivityCode { get; set; }

        /// <summary>
        /// Time
        /// </summary>
        public string Time { get; set; }

        /// <summary>
        /// Time
        /// </summary>
        public string Time1 { get; set; }

        /// <summary>
        /// Write the segment
        /// </summary>
        public override void Write(WriteArguments w)
        {
            // The base Write runs before the tag and values are queued.
            base.Write(w);
            w.Values.Add("G37");
            w.Values.Add(LaborActivityCode);
            // Swapping these two lines would exchange the two times in the output.
            w.Values.Add(Time);
            w.Values.Add(Time1);
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Load raw data into this segment for each EDI message
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            // Absent elements leave their properties as they were. Anything beyond index 2 is
            // ignored.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        LaborActivityCode = GetValue(element);
                        break;
                    case 1:
                        Time = GetValue(element);
                        break;
                    case 2:
                        Time1 = GetValue(element);
                        break;
                }
            }
        }
    }
}
