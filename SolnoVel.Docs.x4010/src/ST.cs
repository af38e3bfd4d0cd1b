namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Transaction set header segment, tagged ST, with an identifier code and a control number.
    /// </summary>
    public class ST : DocumentSegment
    {
        public ST() 
        {
            this.Name = "ST";
        }
        /// <summary>
        /// Code uniquely identifying a Transaction Set
        /// </summary>	
        public string TransactionSetIdentifierCode
        {
            get;set;
        }
        /// <summary>
        /// Identifying control number that must be unique within the transaction set functional group assigned by the originator for a transaction set
        /// </summary>	
        public string TransactionSetControlNumber
        {
            get;set;
        }
		/// <summary>
		/// Writes the tag, then the identifier code and the control number.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);	
            w.Values.Add("ST");
            w.Values.Add(this.TransactionSetIdentifierCode);
            // The control number is written exactly as given; no uniqueness is checked here.
            w.Values.Add(this.TransactionSetControlNumber);


            base.WriteToBuffer(w);
		}
        /// <summary>
        /// Only the first two elements are read.
        /// </summary>
        public override void Load(LightWeightSegment segment)
		{
			for(int i=0; i<segment.Elements.Count;++i)
			{
				var element = segment.Elements[i];
			
				switch(i)
				{
					case 0:
                        this.TransactionSetIdentifierCode = base.GetValue(element);
						break;
					case 1:
                        this.TransactionSetControlNumber = base.GetValue(element);
						break;
				}
			}	
		}
    }
}
