using SolnoVel;
using System.Collections.Generic;

namespace SolnoVel.Docs.x4010 
{
	/// <summary>
	/// General Charges And Car Service Charges (CGS)
	/// To supply standard charges and car service charges for freight receipts to accessorial 
	/// services performed with those receipts.
	/// </summary>
	public class CGS: DocumentSegment 
    { 
        /// <summary>
        /// Name and the literal "CGS" in Write must agree.
        /// </summary>
        public CGS()
            : base()
        { 
            Name = "CGS"; 
        }

        public string Charge { get; set; }
        public string CurrencyCode { get; set; }
        /// <summary>
        /// This is an ASC X12 Implementation Constraint. See Data Element Dictionary:
        /// 374 Date/Time Qualifier
        /// This is an ASC X12 Implementation Constraint. See Data Element Dictionary
        /// 337 Time
        /// </summary>
        public string DateTimeQualifier { get; set; }
        public string Date { get; set; }
        public string SpecialChargeOrAllowanceCode { get; set; }

        /// <summary>
        /// Write the Segment to the string array.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            // Create element list in Proper order for the given version and
            w.Values.Add("CGS")
			;w.Values.Add(Charge)
			;w.Values.Add(CurrencyCode)
			;w.Values.Add(DateTimeQualifier)
			;w.Values.Add(Date)
			;w.Values.Add(SpecialChargeOrAllowanceCode)
			;  
            // Called last so the five values are emitted in the listed order.
            WriteToBuffer(w);
        }

        /// <summary>
        /// Maps positions 0 to 4; DateTimeQualifier at 2 is read as given and is not checked
        /// against Date at 3.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            // Missing trailing elements keep earlier values; extra elements are ignored.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];
                switch(i)
                {
					case 0:Charge = GetValue(e); break;
					case 1:CurrencyCode = GetValue(e); break;
					case 2:DateTimeQualifier = GetValue(e); break;
					case 3:Date = GetValue(e); break;
					case 4:SpecialChargeOrAllowanceCode = GetValue(e); break;
					default: break;
                
                }
            }
        }

    }
}
