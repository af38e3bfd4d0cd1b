namespace SolnoVel.Docs.x5010
{
    /// <summary>
    /// Models one SAC segment with only simple elements; Write order and Load indices must stay
    /// aligned.
    /// </summary>
    public class SAC : DocumentSegment
    {
        public SAC()
        {
            Name = "SAC";
            
        }		
		
		#region Properties
        ///<summary>
        ///SAC001 - Allowance or Charge Indicator - M,  - ID - 1 / 1
        ///Code which indicates an allowance or charge for the service specified ///
        ///</summary>
        public string AllowanceOrChargeIndicator { get; set; } 
		///<summary>
        ///SAC002 - Service/Promotion/Allowance or Charge Code - M,  - ID - 4 / 4
        ///Code identifying the payer responsible for a payer maintained allowance or charge ///
        ///</summary>
        public string ServicePromotionAllowanceOrChargeCode { get; set; } 
		///<summary>
        ///SAC03 - Agency Qualifier Code - O,  - ID - 2 / 2
        ///Code identifying the agency assigning the code values ///
        ///</summary>
        public string AgencyQualifierCode { get; set; } 
		
        ///<summary>
        ///SAC04 - Agency Service/Promotion/Allowance or Charge Code - O,  - ID - 4 / 10
        ///Code identifying the payer responsible for a payer-maintained allowance or charge ///
        ///</summary>
        public string AgencyServicePromotionAllowanceOrChargeCode { get; set; } 
		
        ///<summary>
        ///SAC05 - Amount - M,  - N2 - 1 / 15 - ///Monetary amount ///
        ///</summary>
        public string Amount { get; set; }

        #endregion

        #region Write
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            
            // The tag is written before the elements so each value keeps its position.
            w.Values.Add("SAC");

            w.Values.Add(AllowanceOrChargeIndicator);

            w.Values.Add(ServicePromotionAllowanceOrChargeCode);

            w.Values.Add(AgencyQualifierCode);

            w.Values.Add(AgencyServicePromotionAllowanceOrChargeCode);

            // The amount is written exactly as it is stored, with no formatting applied here.
            w.Values.Add(Amount);

            WriteToBuffer(w);
        }
        #endregion

        #region Load
        /// <summary>
        /// Elements beyond index 4 are ignored, and a shorter segment leaves the later properties
        /// unchanged.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        AllowanceOrChargeIndicator = GetValue(element);
                        break;
                    case 1:
                        ServicePromotionAllowanceOrChargeCode = GetValue(element);
                        break;
                    case 2:
                        AgencyQualifierCode = GetValue(element);
                        break;
                    case 3:
                        AgencyServicePromotionAllowanceOrChargeCode = GetValue(element);
                        break;
                    case 4:
                        Amount = GetValue(element);
                        break;
                }
            }

            
        }
        #endregion

    }
}
