using System;

namespace SolnoVel.Docs.x5010
{
    /// <summary>
    /// Models one CR3 segment with five simple elements; Write order and Load indices must stay in
    /// step.
    /// </summary>
    public class CR3 : DocumentSegment
    {
        public CR3()
        {
            Name = "CR3";
            
        }		
		
		#region Properties
        ///<summary>
        ///CR301 - Certification Type Code - M,  - ID - 1 / 1
        ///Code indicating the type of certification established by the provider ///
        ///</summary>
        public string CertificationTypeCode { get; set; } 
		///<summary>
        ///CR302 - Unit or Basis for Measurement Code - O,  - ID - 2 / 2
        ///Code specifying the units in which a value is being expressed, or manner in ///which a measurement has been taken ///
        ///</summary>
        public string UnitOrBasisForMeasurementCode { get; set; } 
		///<summary>
        ///CR303 - Quantity - O,  - R - 1 / 5 - ///Numeric value of quantity ///
        ///</summary>
        public string Quantity { get; set; } 
		///<summary>
        ///CR304 - Insulin Dependent Code - O,  - ID - 1 / 1
        ///Code idenitifying whether the patient is dependent on insulin ///
        ///</summary>
        public string InsulinDependentCode { get; set; } 
		///<summary>
        ///CR305 - Description - O,  - AN - 1 / 80 - ///A free-form description to clarify the related data elements and their content ///
        ///</summary>
        public string Description { get; set; }

        #endregion

        #region Write
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            
            // The tag comes first so that CR301 lands in the first element position.
            w.Values.Add("CR3");

            w.Values.Add(CertificationTypeCode);

            w.Values.Add(UnitOrBasisForMeasurementCode);

            w.Values.Add(Quantity);

            w.Values.Add(InsulinDependentCode);

            w.Values.Add(Description);

            WriteToBuffer(w);
        }
        #endregion

        #region Load
        /// <summary>
        /// Extra elements are ignored; a short segment leaves the trailing properties unchanged.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        CertificationTypeCode = GetValue(element);
                        break;
                    case 1:
                        UnitOrBasisForMeasurementCode = GetValue(element);
                        break;
                    case 2:
                        // The quantity is kept as text exactly as received, with no numeric
                        // parsing.
                        Quantity = GetValue(element);
                        break;
                    case 3:
                        InsulinDependentCode = GetValue(element);
                        break;
                    case 4:
                        Description = GetValue(element);
                        break;
                }
            }

            
        }
        #endregion

    }
}
