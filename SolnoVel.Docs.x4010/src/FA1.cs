using System;

namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// 1821  Repair Estimate (RE) Data - Bill Review Data
    /// </summary>
    public class FA1 : DocumentSegment
    {
        /// <summary>
        /// The tag set here is the same literal that Write emits.
        /// </summary>
        public FA1()
        {
            Name = "FA1";
        }

        /// <summary>D 3/03/ ID 1/2
        /// EN 559 AGENCY QUALIFIER CODE
        /// Code identifying the organization that assigned the code values
        /// </summary>
        public String AgencyQualifierCode { get; set; }

        /// <summary>D 3/44/ ID 2/3
        /// EN 1300 COST ESTIMATING CATEGORY
        /// Code identifying body and paint bill review/cost estimating categories. The list contains codes for
        /// customary bill review categories that are currently being used, along with codes that are anticipated to be
        /// required when handling bill review for complete vehicles, and parts specific, and general bulk line item
        /// estimating</summary>
        public String ServicePromotionAllowanceOrChargeCode { get; set; }

        /// <summary>D 3/01/ ID 1/1
        /// EN 248 ALLOWANCE OR CHARGE CODE
        /// Code indicating whether the amount is an allowance or a charge</summary>
        public String AllowanceOrChargeIndicator { get; set; }

        /// <summary>
        /// Writes three elements: agency qualifier, category code, allowance/charge indicator. Load
        /// reads them in the same positions.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("FA1");

            w.Values.Add(AgencyQualifierCode);
            // The cost-estimating category code sits in the middle, at position 1.
            w.Values.Add(ServicePromotionAllowanceOrChargeCode);
            w.Values.Add(AllowanceOrChargeIndicator);

            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Reads indexes 0 to 2. A shorter segment leaves the remaining properties unchanged.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for(int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];

                switch(i)
                {
                    case 0:
                        AgencyQualifierCode = GetValue(element);
                        break;
                    case 1:
                        ServicePromotionAllowanceOrChargeCode = GetValue(element);
                        break;
                    case 2:
                        AllowanceOrChargeIndicator = GetValue(element);
                        break;
                }
            }
        }
    }
}
