

/*
 * Represents a PCS segment with eleven string elements. After base.Write, Write appends the tag
 * and all eleven values in declaration order and finishes with WriteToBuffer. Load assigns parsed
 * elements by index 0 to 10. The two orderings are the only link between a position and its
 * property, so inserting a property means updating both methods and every later index.
 */
namespace SolnoVel.Docs.x4010
{
    public class PCS : DocumentSegment
    {
        public PCS()
        {
            base.Name = "PCS";
        }
        public string ClaimStatusCode { get; set; }
        public string AgencyQualifierCode { get; set; }
        public string SourceSubqualifier { get; set; }
        public string ClaimResponseReasonCode { get; set; }
        public string MonetaryAmount { get; set; }
        public string FollowupActionCode { get; set; }
        /// <summary>
        /// AgencyQualifierCode1 and SourceSubqualifier1 repeat the pair at indexes 1 and 2, and sit
        /// at indexes 6 and 7, after FollowupActionCode.
        /// </summary>
        public string AgencyQualifierCode1 { get; set; }
        public string SourceSubqualifier1 { get; set; }
        public string DispositionCode { get; set; }
        public string Description { get; set; }
        public string AuthorizationIdentification { get; set; }
        /// <summary>
        /// Adds twelve entries, including the tag, and keeps null values in place.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("PCS");
            w.Values.Add(this.ClaimStatusCode);
            w.Values.Add(this.AgencyQualifierCode);
            w.Values.Add(this.SourceSubqualifier);
            w.Values.Add(this.ClaimResponseReasonCode);
            w.Values.Add(this.MonetaryAmount);
            w.Values.Add(this.FollowupActionCode);
            w.Values.Add(this.AgencyQualifierCode1);
            w.Values.Add(this.SourceSubqualifier1);
            w.Values.Add(this.DispositionCode);
            w.Values.Add(this.Description);
            w.Values.Add(this.AuthorizationIdentification);

            WriteToBuffer(w);
        }

        /// <summary>
        /// A segment of six elements sets ClaimStatusCode through FollowupActionCode and leaves the
        /// last five properties, from AgencyQualifierCode1 on, untouched.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var x = 0; x < segment.Elements.Count; x++)
            {
                var element = segment.Elements[x];
                switch (x)
                {
                    case 0:
                        this.ClaimStatusCode = GetValue(element);
                        break;
                    case 1:
                        this.AgencyQualifierCode = GetValue(element);
                        break;
                    case 2:
                        this.SourceSubqualifier = GetValue(element);
                        break;
                    case 3:
                        this.ClaimResponseReasonCode = GetValue(element);
                        break;
                    case 4:
                        // MonetaryAmount stays a string, so its numeric format passes through
                        // unparsed.
                        this.MonetaryAmount = GetValue(element);
                        break;
                    case 5:
                        this.FollowupActionCode = GetValue(element);
                        break;
                    case 6:
                        this.AgencyQualifierCode1 = GetValue(element);
                        break;
                    case 7:
                        this.SourceSubqualifier1 = GetValue(element);
                        break;
                    case 8:
                        this.DispositionCode = GetValue(element);
                        break;
                    case 9:
                        this.Description = GetValue(element);
                        break;
                    case 10:
                        this.AuthorizationIdentification = GetValue(element);
                        break;
                }
            }
        }

    }
}
