/*
 * Represents the CON segment and moves its three values between a parsed LightWeightSegment and
 * the shared writer. Load assigns the elements by position. Write emits the segment name, then the
 * same three properties in the same order, and then calls WriteToBuffer.
 */
namespace SolnoVel.Docs.x4010
{
	public class CON : DocumentSegment
	{
		public CON()
		{
			this.Name = "CON";
		}
	
		public string ReferenceIdentificationQualifier { get; set; }
		public string ReferenceIdentification { get; set; }
		public string ContractStatusCode { get; set; }
		
		
        /// <summary>
        /// base.Write runs before any value is added, and WriteToBuffer runs only after the name
        /// and all three values are in w.Values.
        /// </summary>
        public override void Write(WriteArguments w)
        {
           base.Write(w);
           w.Values.Add("CON");
			w.Values.Add(this.ReferenceIdentificationQualifier);
			w.Values.Add(this.ReferenceIdentification);
			w.Values.Add(this.ContractStatusCode);
           base.WriteToBuffer(w);           
        }
        
        public override void Load(LightWeightSegment segment)
        {
            // A two-element segment sets the first two properties and leaves ContractStatusCode
            // unchanged. A fourth element matches no case and is ignored.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement lwe = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        this.ReferenceIdentificationQualifier = base.GetValue(lwe);
                        break;
					case 1:
                        this.ReferenceIdentification = base.GetValue(lwe);
                        break;
					case 2:
                        this.ContractStatusCode = base.GetValue(lwe);
                        break;
                }
            }
        }
	}
}
