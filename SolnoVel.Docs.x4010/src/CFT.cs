using SolnoVel;
using System.Collections.Generic;
using System.Text;

namespace SolnoVel.Docs.x4010 
{
	/// <summary>
	/// Fiscal Treasury
	/// To supply the transaction identification including: agency name, account number, 
	/// transaction type, entry hour and transaction amounts.
	/// </summary>
	public class CFT: DocumentSegment 
    { 
        public CFT()
            : base()
        { 
            Name = "CFT"; 
            // The composite is built here because both Load and Write use it without a null check.
            CompositeUnitOfMeasure = new CompositeUnitOfMeasure();
        }

        public string ReportTypeCode { get; set; }
        /// <summary>
        /// Composite list of CompositeUnitOfMeasure
/// To identify a composite unit of measure (See Figures Appendix for examples of use)
/// </summary>
        public CompositeUnitOfMeasure CompositeUnitOfMeasure { get; set; }

        public string ContractingFundingCode { get; set; }
        public string DateTimeQualifier { get; set; }
        public string Date { get; set; }
        public string DateTimeQualifier1 { get; set; }
        public string Date1 { get; set; }
        public string AppropriationCode { get; set; }
        public string Description { get; set; }

        /// <summary>
        /// Write the Segment to the string array.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            // Create element list in Proper order for the given version and
            w.Values.Add("CFT")
			;w.Values.Add(ReportTypeCode)
			// Composite List 'CompositeUnitOfMeasure'
			;w.Values.Add(CompositeUnitOfMeasure.GetString(w.Delimiters.CompositeTerminatorCharacter))
			;w.Values.Add(ContractingFundingCode)
			;w.Values.Add(DateTimeQualifier)
			;w.Values.Add(Date)
			;w.Values.Add(DateTimeQualifier1)
			;w.Values.Add(Date1)
			;w.Values.Add(AppropriationCode)
			;w.Values.Add(Description)
			;  
            WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Absent elements leave their properties untouched; indexes above 8 are ignored.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];
                switch(i)
                {
					case 0:ReportTypeCode = GetValue(e); break;
					// Element 1 is parsed as a composite by CompositeUnitOfMeasure rather than
					// read as one value.
					case 1:CompositeUnitOfMeasure.Init(e,this); break;
					case 2:ContractingFundingCode = GetValue(e); break;
					case 3:DateTimeQualifier = GetValue(e); break;
					case 4:Date = GetValue(e); break;
					case 5:DateTimeQualifier1 = GetValue(e); break;
					case 6:Date1 = GetValue(e); break;
					case 7:AppropriationCode = GetValue(e); break;
					case 8:Description = GetValue(e); break;
					default: break;
                
                }
            }
        }

    }
}
