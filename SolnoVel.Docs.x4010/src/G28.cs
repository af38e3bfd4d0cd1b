namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Pallet Information
    /// </summary>
    public class G28 : DocumentSegment
    {
        /// <summary>
        /// This tag must match the literal written first in Write.
        /// </summary>
        public G28()
        {
            Name = "G28";
        }

        /// <summary>
        /// UPC Case Code
        /// </summary>
        public string UPCCaseCode { get; set; }

        /// <summary>
        /// UPC/EAN Consumer Package Code
        /// </summary>
        public string UPCEANConsumerPackageCode { get; set; }

        /// <summary>
        /// Product/Service ID Qualifier
        /// </summary>
        public string ProductServiceIDQualifier { get; set; }

        /// <summary>
        /// Product/Service ID
        /// </summary>
        public string ProductServiceID { get; set; }

        /// <summary>
        /// Product/Service ID Qualifier
        /// </summary>
        public string ProductServiceIDQualifier1 { get; set; }

        /// <summary>
        /// Product/Service ID
        /// </summary>
        public string ProductServiceID1 { get; set; }

        /// <summary>
        /// Write the segment
        /// </summary>
        public override void Write(WriteArguments w)
        {
            // The base Write runs before this segment adds its own values.
            base.Write(w);
            w.Values.Add("G28");
            w.Values.Add(UPCCaseCode);
            w.Values.Add(UPCEANConsumerPackageCode);
            // The two qualifier and ID pairs share labels and differ only by position. The first
            // pair is elements 2 and 3, the suffixed pair is 4 and 5.
            w.Values.Add(ProductServiceIDQualifier);
            w.Values.Add(ProductServiceID);
            w.Values.Add(ProductServiceIDQualifier1);
            w.Values.Add(ProductServiceID1);
            // Null properties are still added, so each value keeps its position when the buffer is
            // written.
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Load raw data into this segment for each EDI message
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            // Elements missing from the message leave their properties unchanged rather than
            // cleared, so reusing an instance can keep stale values.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];
                // Indexes above 5 match no case and are dropped without error.
                switch (i)
                {
                    case 0:
                        UPCCaseCode = GetValue(element);
                        break;
                    case 1:
                        UPCEANConsumerPackageCode = GetValue(element);
                        break;
                    case 2:
                        ProductServiceIDQualifier = GetValue(element);
                        break;
                    case 3:
                        ProductServiceID = GetValue(element);
                        break;
                    // The suffixed pair is read from the later positions. Swapping it with the
                    // first pair would mix up which product ID each qualifier describes.
                    case 4:
                        ProductServiceIDQualifier1 = GetValue(element);
                        break;
                    case 5:
                        ProductServiceID1 = GetValue(element);
                        break;
                }
            }
        }
    }
}
