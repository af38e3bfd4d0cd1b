using System.Text;

namespace SolnoVel.Docs.x5010
{
    /// <summary>
    /// Models one SV5 segment; the procedure composite is its first element, so all simple elements
    /// start at index 1.
    /// </summary>
    public class SV5 : DocumentSegment
    {
        public SV5()
        {
            Name = "SV5";
            
    
            // Created up front because Write calls GetString on it unconditionally.
            CompositeMedicalProcedureIdentifier = new CompositeMedicalProcedureIdentifier();
            
        }		
		
		#region Properties
        ///<summary>
        ///Composite Medical Procedure Identifier (C003) - O
        /// Usage: O Max Use:1 Repeat: 1 
        ///</summary>
        public CompositeMedicalProcedureIdentifier CompositeMedicalProcedureIdentifier { get; set; }

        ///<summary>
        ///SV502 - Unit or Basis for Measurement Code - M,  - ID - 2 / 2
        ///Code specifying the units in which a value is being expressed, or manner in ///which a measurement has been taken ///
        ///</summary>
        public string UnitOrBasisForMeasurementCode { get; set; } 
		///<summary>
        ///SV503 - Quantity - M,  - R - 1 / 15 - ///Numeric value of quantity ///
        ///</summary>
        public string Quantity { get; set; } 
		///<summary>
        ///SV504 - Monetary Amount - M,  - R - 1 / 18 - ///Monetary amount ///
        ///</summary>
        public string MonetaryAmount1 { get; set; } 
		///<summary>
        ///SV505 - Monetary Amount - M,  - R - 1 / 18 - ///Monetary amount ///
        ///</summary>
        public string MonetaryAmount2 { get; set; } 
		///<summary>
        ///SV506 - Frequency Code - O,  - ID - 1 / 1
        ///Code specifying the extent of equipment utilization ///
        ///</summary>
        public string FrequencyCode { get; set; } 
		///<summary>
        ///SV507 - Prognosis Code - O,  - ID - 1 / 1
        ///Code defining the physical therapy prognosis ///
        ///</summary>
        public string PrognosisCode { get; set; }

        #endregion

        #region Write
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            
            w.Values.Add("SV5");

            // The composite is written first, joined into a single element by the composite
            // separator.
            w.Values.Add(CompositeMedicalProcedureIdentifier.GetString(w.Delimiters.CompositeTerminatorCharacter));

            w.Values.Add(UnitOrBasisForMeasurementCode);

            w.Values.Add(Quantity);

            w.Values.Add(MonetaryAmount1);

            w.Values.Add(MonetaryAmount2);

            w.Values.Add(FrequencyCode);

            w.Values.Add(PrognosisCode);

            WriteToBuffer(w);
        }
        #endregion

        #region Load
        /// <summary>
        /// Elements past index 6 are ignored; missing ones leave their properties as they were.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        // The composite parses the element itself, with this segment passed as
                        // context.
                        CompositeMedicalProcedureIdentifier.Init(element, this);
                        break;
                    case 1:
                        UnitOrBasisForMeasurementCode = GetValue(element);
                        break;
                    case 2:
                        Quantity = GetValue(element);
                        break;
                    case 3:
                        MonetaryAmount1 = GetValue(element);
                        break;
                    case 4:
                        MonetaryAmount2 = GetValue(element);
                        break;
                    case 5:
                        FrequencyCode = GetValue(element);
                        break;
                    case 6:
                        PrognosisCode = GetValue(element);
                        break;
                }
            }

            
        }
        #endregion

    }
}
