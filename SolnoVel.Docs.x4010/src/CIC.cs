using SolnoVel;
using System.Linq;

namespace SolnoVel.Docs.x4010 
{
	/// <summary>
	/// Car Identification (CIC)
	/// To supply units as identified by number, classification, and mechanical car code 
	/// for rail cars moving from origin to destination at different speeds.
	/// </summary>
	public class CIC: DocumentSegment 
    { 
        /// <summary>
        /// Name and the literal "CIC" in Write must agree.
        /// </summary>
        public CIC()
            : base()
        { 
            Name = "CIC"; 
        }

        public string EquipmentInitial { get; set; }
        public string EquipmentNumber { get; set; }
        public string CarTypeCode { get; set; }
        public string EquipmentNumber1 { get; set; }
        public string MechanicalCarCode { get; set; }

        /// <summary>
        /// Write the Segment to the string array.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            // Create element list in Proper order for the given version and
            w.Values.Add("CIC")
			;w.Values.Add(EquipmentInitial)
			;w.Values.Add(EquipmentNumber)
			;w.Values.Add(CarTypeCode)
			;w.Values.Add(EquipmentNumber1)
			;w.Values.Add(MechanicalCarCode)
			;  
            WriteToBuffer(w);
        }

        /// <summary>
        /// Maps positions 0 to 4; EquipmentNumber at 1 and EquipmentNumber1 at 3 are separate
        /// values and must not be swapped.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            // A short segment leaves later properties unchanged; extra elements are dropped.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];
                switch(i)
                {
					case 0:EquipmentInitial = GetValue(e); break;
					case 1:EquipmentNumber = GetValue(e); break;
					case 2:CarTypeCode = GetValue(e); break;
					case 3:EquipmentNumber1 = GetValue(e); break;
					case 4:MechanicalCarCode = GetValue(e); break;
					default: break;
                
                }
            }
        }

    }
}
