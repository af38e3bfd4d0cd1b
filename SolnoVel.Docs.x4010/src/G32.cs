namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Cartons Information
    /// </summary>
    public class G32 : DocumentSegment
    {
        /// <summary>
        /// Keep this tag matching the literal written in Write.
        /// </summary>
        public G32()
        {
            Name = "G32";
        }

        /// <summary>
        /// Number
        /// </summary>
        public string Number { get; set; }

        /// <summary>
        /// Yes/No Condition or Response Code
        /// </summary>
        public string YesNoConditionOrResponseCode { get; set; }

        /// <summary>
        /// Monetary Amount
        /// </summary>
        public string MonetaryAmount { get; set; }

        /// <summary>
        /// Date
        /// </summary>
        public string Date { get; set; }

        /// <summary>
        /// Write the segment
        /// </summary>
        public override void Write(WriteArguments w)
        {
            // The base Write runs before the tag and the four values.
            base.Write(w);
            w.Values.Add("G32");
            w.Values.Add(Number);
            w.Values.Add(YesNoConditionOrResponseCode);
            w.Values.Add(MonetaryAmount);
            // Date is plain text, so no date format is checked or applied when writing.
            w.Values.Add(Date);
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Load raw data into this segment for each EDI message
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            // Missing elements leave their properties as they were. Extra elements past index 3
            // are ignored.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        Number = GetValue(element);
                        break;
                    case 1:
                        YesNoConditionOrResponseCode = GetValue(element);
                        break;
                    case 2:
                        MonetaryAmount = GetValue(element);
                        break;
                    case 3:
                        Date = GetValue(element);
                        break;
                }
            }
        }
    }
}
