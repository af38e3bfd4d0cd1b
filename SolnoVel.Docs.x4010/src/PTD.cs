/*
 * Converts a PTD segment to and from six string properties. Write adds the tag "PTD" and then each
 * property in order, and Load assigns elements by index in that same order. Reordering either
 * method alone would shift values into the wrong properties.
 */
using System.Linq;

namespace SolnoVel.Docs.x4010
{
    public class PTD : DocumentSegment
    {
        public PTD() : base()
        {
            this.Name = "PTD";
        }
		
		public string ProductTransferTypeCode { get; set; }
		public string PriceMultiplierQualifier { get; set; }
		/// <summary>
		/// Multiplier is held as a string. Nothing here parses it or links it to
		/// PriceMultiplierQualifier.
		/// </summary>
		public string Multiplier { get; set; }
		public string ReferenceIdentificationQualifier { get; set; }
		public string ReferenceIdentification { get; set; }
		public string ProductTransferMovementTypeCode { get; set; }

        public override void Write(WriteArguments w) 
        {
            base.Write(w);

            // add segment values to buffer here
            w.Values.Add("PTD");			
			// Each property's w.Values index is its Load index plus one. For example,
			// ProductTransferMovementTypeCode is Load index 5 and w.Values index 6.
			w.Values.Add(ProductTransferTypeCode);			
			w.Values.Add(PriceMultiplierQualifier);			
			w.Values.Add(Multiplier);			
			w.Values.Add(ReferenceIdentificationQualifier);			
			w.Values.Add(ReferenceIdentification);			
			w.Values.Add(ProductTransferMovementTypeCode);			
			
			base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // If a segment has four elements, ReferenceIdentification and
            // ProductTransferMovementTypeCode are left unchanged. Elements past index 5 are
            // ignored.
            for (int t = 0; t < segment.Elements.Count; t++)
            {
                LightWeightElement element = segment.Elements[t];

                // load the value from the segment here					
				if (t==0)
				{
					this.ProductTransferTypeCode = GetValue(element);
				}
				if(t==1)
				{
					this.PriceMultiplierQualifier = GetValue(element);
				}
				if(t==2)
				{
					this.Multiplier = GetValue(element);
				}
				if(t==3)
				{
					this.ReferenceIdentificationQualifier = GetValue(element);
				}
				if(t==4)
				{
					this.ReferenceIdentification = GetValue(element);
				}
				if(t==5)
				{
					this.ProductTransferMovementTypeCode = GetValue(element);
				}
            }
        }
    }
}
