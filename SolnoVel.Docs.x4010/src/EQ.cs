/*
 * Maps an EQ segment of four elements to properties: three plain strings, plus a composite
 * procedure identifier at element 1 that parses and renders itself. Load and Write use the same
 * positional order, with the composite handled by its own Init and GetString.
 */
using SolnoVel;
           
namespace SolnoVel.Docs.x4010
{
    public class EQ : DocumentSegment
    {
        public EQ()
        {
            this.Name = "EQ";
            // The composite is created up front because Write and Load both call members on it
            // directly, without a null check.
            this.CompositeMedicalProcedureIdentifier = new CompositeMedicalProcedureIdentifier();
        }

        public string ServiceTypeCode { get; set; }
        public CompositeMedicalProcedureIdentifier CompositeMedicalProcedureIdentifier { get; set; }
        public string CoverageLevelCode { get; set; }
        public string InsuranceTypeCode { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("EQ");
            w.Values.Add(this.ServiceTypeCode);
            // The composite becomes one value, its parts joined using the delimiter set's
            // composite terminator character, so it fills a single element slot.
            w.Values.Add(this.CompositeMedicalProcedureIdentifier.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(this.CoverageLevelCode);
            w.Values.Add(this.InsuranceTypeCode);
            base.WriteToBuffer(w);
        }

  	    public override void Load(LightWeightSegment segment)
    	{
        	for (int i = 0; i < segment.Elements.Count; i++)
        	{
            	LightWeightElement element = segment.Elements[i];
            	switch(i)
            	{
	              case 0:
	                ServiceTypeCode = this.GetValue(element);
	               break;
	              case 1:
	                // The composite is filled in place from element 1 and also receives this
	                // segment. Any previous composite contents are handled by Init, not replaced
	                // here.
	                this.CompositeMedicalProcedureIdentifier.Init(element, this);
	               break;
	              case 2:
	                CoverageLevelCode = this.GetValue(element);
	               break;
	              case 3:
	                InsuranceTypeCode = this.GetValue(element);
	               break;
	            }
        	}
    	}

    }
}
