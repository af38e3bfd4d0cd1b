/*
 * Holds the six compensation elements of a G3 segment as strings. Load fills them by element
 * position, and Write emits the tag and then the same properties in that order, so element
 * positions survive a load-and-write round trip.
 */
namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Compensation
    /// </summary>
    public class G3 : DocumentSegment
    {
        public G3()
        {
            // Name is the inherited segment name, set here to the tag. The element at index 2
            // therefore goes into the separate Name1 property and never touches this value.
            Name = "G3";
        }

        /// <summary>
        /// Compensation Paid
        /// </summary>
        public string CompensationPaid { get; set; }

        /// <summary>
        /// Total Compensation Amount
        /// </summary>
        public string TotalCompensationAmount { get; set; }

        /// <summary>
        /// Name
        /// </summary>
        public string Name1 { get; set; }

        /// <summary>
        /// Business Transaction Status
        /// </summary>
        public string BusinessTransactionStatus { get; set; }

        /// <summary>
        /// Monetary Amount
        /// </summary>
        public string MonetaryAmount { get; set; }

        /// <summary>
        /// Compensation Qualifier
        /// </summary>
        public string CompensationQualifier { get; set; }

        /// <summary>
        /// Write the segment
        /// </summary>
        public override void Write(WriteArguments w)
        {
            // Seven values go into w.Values in fixed order before WriteToBuffer is called: the
            // tag, then positions 1 to 6. Unset properties are still added, so later elements keep
            // their positions.
            base.Write(w);
            w.Values.Add("G3");
            w.Values.Add(CompensationPaid);
            w.Values.Add(TotalCompensationAmount);
            w.Values.Add(Name1);
            w.Values.Add(BusinessTransactionStatus);
            w.Values.Add(MonetaryAmount);
            w.Values.Add(CompensationQualifier);
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Load raw data into this segment for each EDI message
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            // Example: a segment with two elements sets only CompensationPaid and
            // TotalCompensationAmount. The other four properties keep their prior values, and a
            // following Write still adds all seven values. Indexes above 5 match no case and are
            // skipped.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        CompensationPaid = GetValue(element);
                        break;
                    case 1:
                        TotalCompensationAmount = GetValue(element);
                        break;
                    case 2:
                        Name1 = GetValue(element);
                        break;
                    case 3:
                        BusinessTransactionStatus = GetValue(element);
                        break;
                    case 4:
                        MonetaryAmount = GetValue(element);
                        break;
                    case 5:
                        CompensationQualifier = GetValue(element);
                        break;
                }
            }
        }
    }
}
