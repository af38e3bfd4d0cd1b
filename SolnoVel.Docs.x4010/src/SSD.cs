namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Segment tagged SSD with four elements: two reference identifiers, a purchase order number
    /// and an error condition code.
    /// </summary>
    public class SSD : DocumentSegment
    {
        public SSD() 
        {
            this.Name = "SSD";
        }
        /// <summary>
        /// Code qualifying the Reference Identification
        /// </summary>	
        public string ReferenceIdentification
        {
            get;set;
        }
        /// <summary>
        /// Code qualifying the Reference Identification
        /// </summary>	
        public string ReferenceIdentification1
        {
            get;set;
        }
        /// <summary>
        /// Identifying number assigned by the orderer to identify the order
        /// </summary>	
        public string PurchaseOrderNumber
        {
            get;set;
        }
        /// <summary>
        /// Code designating that an application error condition was encountered 
        /// </summary>	
        public string ApplicationErrorConditionCode
        {
            get;set;
        }
		/// <summary>
		/// Writes the tag, then the four elements; null values still keep their positions.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);	
            w.Values.Add("SSD");
            w.Values.Add(this.ReferenceIdentification);
            w.Values.Add(this.ReferenceIdentification1);
            w.Values.Add(this.PurchaseOrderNumber);
            w.Values.Add(this.ApplicationErrorConditionCode);


            base.WriteToBuffer(w);
		}
        /// <summary>
        /// Only positions 0 to 3 are read.
        /// </summary>
        public override void Load(LightWeightSegment segment)
		{
			for(int i=0; i<segment.Elements.Count;++i)
			{
				var element = segment.Elements[i];
			
				// ReferenceIdentification and ReferenceIdentification1 are told apart only by
				// position, 0 and 1.
				switch(i)
				{
					case 0:
                        this.ReferenceIdentification = base.GetValue(element);
						break;
					case 1:
                        this.ReferenceIdentification1 = base.GetValue(element);
						break;
					case 2:
                        this.PurchaseOrderNumber = base.GetValue(element);
						break;
					case 3:
                        this.ApplicationErrorConditionCode = base.GetValue(element);
						break;
				}
			}	
		}
    }
}
