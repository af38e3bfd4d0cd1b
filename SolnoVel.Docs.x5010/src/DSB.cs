using System;

namespace SolnoVel.Docs.x5010
{
    /// <summary>
    /// Models one DSB segment with eight simple elements read and written in matching order.
    /// </summary>
    public class DSB : DocumentSegment
    {
        public DSB()
        {
            Name = "DSB";
            
        }		
		
		#region Properties
        ///<summary>
        ///DSB01 - Disability Type Code - M,  - ID - 2 / 2
        ///Code identifying the type of disability holding for this patient ///
        ///</summary>
        public string DisabilityTypeCode { get; set; } 
		///<summary>
        ///DSB02 - Quantity - O,  - R - 1 / 15 - ///Numeric value of quantity ///
        ///</summary>
        public string Quantity { get; set; } 
		///<summary>
        ///DSB03 - Occupation Code - O,  - AN - 1 / 30
        ///Text identifying an occupation ///
        ///</summary>
        public string OccupationCode { get; set; } 
		///<summary>
        ///DSB04 - Work Intensity Code - O,  - ID - 1 / 1
        ///This code indicates the level of physical demand on the patient's occupation ///
        ///</summary>
        public string WorkIntensityCode { get; set; } 
		///<summary>
        ///DSB05 - Product/Service Option Code - O,  - ID - 2 / 2
        ///Code indicating the level of service being provided ///
        ///</summary>
        public string ProductOptionCode { get; set; } 
		///<summary>
        ///DSB06 - Monetary Amount - O,  - R - 1 / 18 - ///Monetary amount ///
        ///</summary>
        public string MonetaryAmount { get; set; } 
		///<summary>
        ///DSB07 - Product/Service ID Qualifier - O,  - ID - 2 / 3
        ///Code identifying the type/source of the descriptive number used ///
        ///</summary>
        public string ProductServiceIDQualifier { get; set; } 
		///<summary>
        ///DSB08 - Medical Code Value - O,  - AN - 1 / 100 - ///Medical code value ///
        ///</summary>
        public string MedicalCodeValue { get; set; }

        #endregion

        #region Write
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            
            // The tag goes first; each following value is identified only by its position.
            w.Values.Add("DSB");

            w.Values.Add(DisabilityTypeCode);

            w.Values.Add(Quantity);

            w.Values.Add(OccupationCode);

            w.Values.Add(WorkIntensityCode);

            w.Values.Add(ProductOptionCode);

            w.Values.Add(MonetaryAmount);

            w.Values.Add(ProductServiceIDQualifier);

            w.Values.Add(MedicalCodeValue);

            WriteToBuffer(w);
        }
        #endregion

        #region Load
        /// <summary>
        /// Index 0 is DSB01; elements past index 7 are ignored and missing ones leave their
        /// properties as they were.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        DisabilityTypeCode = GetValue(element);
                        break;
                    case 1:
                        Quantity = GetValue(element);
                        break;
                    case 2:
                        OccupationCode = GetValue(element);
                        break;
                    case 3:
                        WorkIntensityCode = GetValue(element);
                        break;
                    case 4:
                        // Index 4 feeds ProductOptionCode, which must stay the fifth value
                        // written, between WorkIntensityCode and MonetaryAmount.
                        ProductOptionCode = GetValue(element);
                        break;
                    case 5:
                        MonetaryAmount = GetValue(element);
                        break;
                    case 6:
                        ProductServiceIDQualifier = GetValue(element);
                        break;
                    case 7:
                        MedicalCodeValue = GetValue(element);
                        break;
                }
            }

            
        }
        #endregion

    }
}
