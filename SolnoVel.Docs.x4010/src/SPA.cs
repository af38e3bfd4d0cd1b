/*
 * Holds the SPA segment as eleven string properties. Load reads parsed elements into them by
 * zero-based position, and Write adds the SPA tag and then the same properties in that order
 * before handing off to the base buffer writer. Three status reason codes sit in consecutive
 * positions, followed by agency, product and subqualifier codes.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class SPA : DocumentSegment
    {
        public SPA()
        {
            // Sets the tag reported for this segment.
            this.Name = "SPA";
        }
        
        /// <summary>
        /// Status
        /// </summary>
        public string StatusCode { get; set; }

        /// <summary>
        /// date time period format qualifier
        /// </summary>
        public string DateTimePeriodFormatQualifier { get; set; }

        /// <summary>
        /// date time period
        /// </summary>
        public string DateTimePeriod { get; set; }

        /// <summary>
        /// amount qualifier code
        /// </summary>
        public string AmountQualifierCode { get; set; }

        /// <summary>
        /// monetary amount
        /// </summary>
        public string MonetaryAmount { get; set; }

        /// <summary>
        /// OPTIONAL (STATUS REASON CODE)
        /// </summary>
        public string StatusReasonCode { get; set; }

        /// <summary>
        /// OPTIONAL (STATUS REASON CODE)
        /// </summary>
        public string StatusReasonCode1 { get; set; }

        /// <summary>
        /// OPTIONAL (STATUS REASON CODE)
        /// </summary>
        public string StatusReasonCode2 { get; set; }

        /// <summary>
        /// OPTIONAL (AGENCY QUALIFIER CODE)
        /// </summary>
        public string AgencyQualifierCode { get; set; }

        /// <summary>
        /// Product Description Code
        /// </summary>
        public string ProductDescriptionCode { get; set; }

        /// <summary>
        /// source subqualifier
        /// </summary>
        public string SourceSubqualifier { get; set; }


        public override void Write(WriteArguments w)
        {
            // Base output comes first, then the tag, then the elements in load order, and
            // WriteToBuffer runs only once the full list is built.
            base.Write(w);
            w.Values.Add("SPA");
            w.Values.Add(StatusCode);
            w.Values.Add(DateTimePeriodFormatQualifier);
            w.Values.Add(DateTimePeriod);
            w.Values.Add(AmountQualifierCode);
            w.Values.Add(MonetaryAmount);
            // All three reason code slots are always added, even when null, so the agency, product
            // and subqualifier values after them keep their positions 8 to 10.
            w.Values.Add(StatusReasonCode);
            w.Values.Add(StatusReasonCode1);
            w.Values.Add(StatusReasonCode2);
            w.Values.Add(AgencyQualifierCode);
            w.Values.Add(ProductDescriptionCode);
            w.Values.Add(SourceSubqualifier);
            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Only as many properties are set as the segment has elements. Nothing is reset first,
            // so a reused instance keeps old values in positions this segment lacks.
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];

                switch (i)
                {
                    case 0:
                        this.StatusCode = GetValue(element);
                        break;
                    case 1:
                        this.DateTimePeriodFormatQualifier = GetValue(element);
                        break;
                    case 2:
                        this.DateTimePeriod = GetValue(element);
                        break;
                    case 3:
                        this.AmountQualifierCode = GetValue(element);
                        break;
                    case 4:
                        this.MonetaryAmount = GetValue(element);
                        break;
                    case 5:
                        // For example, a seven-element segment fills StatusCode through
                        // StatusReasonCode1, while StatusReasonCode2 and everything after it keep
                        // their earlier values.
                        this.StatusReasonCode = GetValue(element);
                        break;
                    case 6:
                        this.StatusReasonCode1 = GetValue(element);
                        break;
                    case 7:
                        this.StatusReasonCode2 = GetValue(element);
                        break;
                    case 8:
                        this.AgencyQualifierCode = GetValue(element);
                        break;
                    case 9:
                        this.ProductDescriptionCode = GetValue(element);
                        break;
                    case 10:
                        this.SourceSubqualifier = GetValue(element);
                        break;
                }
            }
        }
    }

}
