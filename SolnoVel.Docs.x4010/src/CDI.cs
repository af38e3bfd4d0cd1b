using SolnoVel;
using System.Collections.Generic;
using System.Text;

namespace SolnoVel.Docs.x4010 
{
	/// <summary>
	/// Contract Detail - Index (CDI)
	/// To supply details of this contract phase computing the exchange or conversion rate 
	/// or pricing option based upon an index.
	/// </summary>
	public class CDI: DocumentSegment 
    { 
        public CDI()
            : base()
        { 
            Name = "CDI"; 
            // The composite is created up front because Load calls Init on it and Write calls
            // GetString on it; setting the property to null would make either throw.
            ConditionsIndicated = new ConditionsIndicated();
        }

        public string OptionTypeCode { get; set; }
        /// <summary>
        /// Composite list of ConditionsIndicated
/// To indicate the conditions associated with the index, i.e.:
/// The index to be used in a transaction, the index applicability in use or 
/// the effect of the index on the contract.
/// </summary>
        public ConditionsIndicated ConditionsIndicated { get; set; }

        public string ConvertibilityRateTypeCode { get; set; }
        public string StatusReasonCode { get; set; }
        public string RateValueQualifier { get; set; }
        public string Quantity { get; set; }
        public string Number { get; set; }
        public string Number1 { get; set; }
        public string IndexIdentityCode { get; set; }
        public string PrimarySourceOfIndexCode { get; set; }
        public string Description { get; set; }

        /// <summary>
        /// Write the Segment to the string array.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            // Create element list in Proper order for the given version and
            w.Values.Add("CDI")
			;w.Values.Add(OptionTypeCode)
			// Composite List 'ConditionsIndicated'
			;w.Values.Add(ConditionsIndicated.GetString(w.Delimiters.CompositeTerminatorCharacter))
			;w.Values.Add(ConvertibilityRateTypeCode)
			;w.Values.Add(StatusReasonCode)
			;w.Values.Add(RateValueQualifier)
			;w.Values.Add(Quantity)
			;w.Values.Add(Number)
			;w.Values.Add(Number1)
			;w.Values.Add(IndexIdentityCode)
			;w.Values.Add(PrimarySourceOfIndexCode)
			;w.Values.Add(Description)
			;  
            WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Positions beyond 10 are ignored, and absent later positions leave their properties
            // untouched.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];
                switch(i)
                {
					case 0:OptionTypeCode = GetValue(e); break;
					// Element 1 is a composite and is handed to ConditionsIndicated rather than
					// read as a single value.
					case 1:ConditionsIndicated.Init(e,this); break;
					case 2:ConvertibilityRateTypeCode = GetValue(e); break;
					case 3:StatusReasonCode = GetValue(e); break;
					case 4:RateValueQualifier = GetValue(e); break;
					case 5:Quantity = GetValue(e); break;
					case 6:Number = GetValue(e); break;
					case 7:Number1 = GetValue(e); break;
					case 8:IndexIdentityCode = GetValue(e); break;
					case 9:PrimarySourceOfIndexCode = GetValue(e); break;
					case 10:Description = GetValue(e); break;
					default: break;
                
                }
            }
        }

    }
}
