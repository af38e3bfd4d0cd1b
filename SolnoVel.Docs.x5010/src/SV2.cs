using System.Text;

namespace SolnoVel.Docs.x5010
{
    /// <summary>
    /// Models one SV2 segment; the procedure composite sits at index 1, between the revenue code
    /// and the first amount.
    /// </summary>
    public class SV2 : DocumentSegment
    {
        public SV2()
        {
            Name = "SV2";
            
    
            // Created here because Write calls GetString on it even when no procedure was loaded.
            CompositeMedicalProcedureIdentifier = new CompositeMedicalProcedureIdentifier();
            
        }		
		
		#region Properties
        ///<summary>
        ///SV201 - Revenue Code - M,  - N0 - 3 / 6
        ///Code identifying related bill revenue center ///
        ///</summary>
        public string ProductOrServiceID { get; set; } 
		
        ///<summary>
        ///Composite Medical Procedure Identifier (C003) - O
        /// Usage: O Max Use:1 Repeat: 1 
        ///</summary>
        public CompositeMedicalProcedureIdentifier CompositeMedicalProcedureIdentifier { get; set; }

        ///<summary>
        ///SV203 - Monetary Amount - M,  - R - 1 / 18 - ///Monetary amount ///
        ///</summary>
        public string MonetaryAmount1 { get; set; } 
		///<summary>
        ///SV204 - Unit or Basis for Measurement Code - O,  - ID - 2 / 2
        ///Code specifying the units in which a value is being expressed, or manner in ///which a measurement has been taken ///
        ///</summary>
        public string UnitOrBasisForMeasurementCode { get; set; } 
		///<summary>
        ///SV205 - Quantity - M,  - R - 1 / 15 - ///Numeric value of quantity ///
        ///</summary>
        public string Quantity { get; set; } 
		///<summary>
        ///SV206 - Unit Rate - O,  - R - 1 / 18 - ///Rate expressed in the standard monetary denomination for the payment or ///remittance or the currency specified ///
        ///</summary>
        public string UnitRate { get; set; } 
		///<summary>
        ///SV207 - Monetary Amount - M,  - R - 1 / 18 - ///Monetary amount ///
        ///</summary>
        public string MonetaryAmount2 { get; set; } 
		///<summary>
        ///SV208 - Yes/No Condition or Response Code - M,  - ID - 1 / 1
        ///Code indicating a Yes or No condition or response ///
        ///</summary>
        public string YesNoConditionOrResponseCode { get; set; } 
		///<summary>
        ///SV209 - Nursing Home/Residential Status Code - O,  - ID - 1 / 1
        ///Code identifying the patient's living status ///
        ///</summary>
        public string NursingHomeResidentialStatusCode { get; set; } 
		///<summary>
        ///SV210 - Level of Care Code - O,  - ID - 1 / 1
        ///Code defining the level of care of the patient ///
        ///</summary>
        public string LevelOfCareCode { get; set; }

        #endregion

        #region Write
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            
            // The tag comes first; later values are positional, so the composite must stay second
            // among the elements.
            w.Values.Add("SV2");

            w.Values.Add(ProductOrServiceID);

            // The composite is written as a single element, with its parts joined by the composite
            // separator.
            w.Values.Add(CompositeMedicalProcedureIdentifier.GetString(w.Delimiters.CompositeTerminatorCharacter));

            w.Values.Add(MonetaryAmount1);

            w.Values.Add(UnitOrBasisForMeasurementCode);

            w.Values.Add(Quantity);

            w.Values.Add(UnitRate);

            w.Values.Add(MonetaryAmount2);

            w.Values.Add(YesNoConditionOrResponseCode);

            w.Values.Add(NursingHomeResidentialStatusCode);

            w.Values.Add(LevelOfCareCode);

            WriteToBuffer(w);
        }
        #endregion

        #region Load
        /// <summary>
        /// Extra elements are ignored; missing ones leave their properties unchanged.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        ProductOrServiceID = GetValue(element);
                        break;
                    case 1:
                        // Unlike the inline loops in other segments, this composite parses itself
                        // from the raw element and is given this segment as context.
                        CompositeMedicalProcedureIdentifier.Init(element, this);
                        break;
                    case 2:
                        MonetaryAmount1 = GetValue(element);
                        break;
                    case 3:
                        UnitOrBasisForMeasurementCode = GetValue(element);
                        break;
                    case 4:
                        Quantity = GetValue(element);
                        break;
                    case 5:
                        UnitRate = GetValue(element);
                        break;
                    case 6:
                        // Index 6 is the second amount; it is kept apart from MonetaryAmount1
                        // because the positions tell them apart.
                        MonetaryAmount2 = GetValue(element);
                        break;
                    case 7:
                        YesNoConditionOrResponseCode = GetValue(element);
                        break;
                    case 8:
                        NursingHomeResidentialStatusCode = GetValue(element);
                        break;
                    case 9:
                        LevelOfCareCode = GetValue(element);
                        break;
                }
            }

            
        }
        #endregion

    }
}
