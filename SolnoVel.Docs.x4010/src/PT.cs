/*
 * Converts a PT segment to and from eleven string properties. Write adds the tag "PT" and then the
 * properties in a fixed order to w.Values, and hands them to the base WriteToBuffer. Load reads
 * elements back by index. The property order in Write and the index checks in Load have to agree,
 * or fields will receive each other's values.
 */
using System.Linq;

namespace SolnoVel.Docs.x4010
{
    public class PT : DocumentSegment
    {
        public PT() : base()
        {
            this.Name = "PT";
        }
		
		public string ConditionSegmentLogicalConnector { get; set; }
		public string EntityIdentifierCode { get; set; }
		/// <summary>
		/// Name1 is element index 2. It is separate from the inherited Name, which the constructor
		/// fixes to the tag "PT" and which Load never changes.
		/// </summary>
		public string Name1 { get; set; }
		public string IdentificationCodeQualifier { get; set; }
		public string IdentificationCode { get; set; }
		public string ChangeTypeCode { get; set; }
		public string StandardCarrierAlphaCode { get; set; }
		public string DocketControlNumber { get; set; }
		public string DocketIdentification { get; set; }
		public string GroupTitle { get; set; }
		public string EntityRelationshipCode { get; set; }

        public override void Write(WriteArguments w) 
        {
            base.Write(w);

            // add segment values to buffer here
            w.Values.Add("PT");			
			w.Values.Add(ConditionSegmentLogicalConnector);			
			w.Values.Add(EntityIdentifierCode);			
			// This adds Name1, the element value. The segment tag was already added above as the
			// literal "PT", not from Name.
			w.Values.Add(Name1);			
			w.Values.Add(IdentificationCodeQualifier);			
			w.Values.Add(IdentificationCode);			
			w.Values.Add(ChangeTypeCode);			
			w.Values.Add(StandardCarrierAlphaCode);			
			w.Values.Add(DocketControlNumber);			
			w.Values.Add(DocketIdentification);			
			w.Values.Add(GroupTitle);			
			w.Values.Add(EntityRelationshipCode);			
			
			base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Indexes 0 to 10 are mapped. Trailing properties with no matching element keep their
            // previous values, null on a new instance, and surplus elements are ignored.
            for (int t = 0; t < segment.Elements.Count; t++)
            {
                LightWeightElement element = segment.Elements[t];

                // load the value from the segment here					
				if (t==0)
				{
					this.ConditionSegmentLogicalConnector = GetValue(element);
				}
				if(t==1)
				{
					this.EntityIdentifierCode = GetValue(element);
				}
				if(t==2)
				{
					this.Name1 = GetValue(element);
				}
				if(t==3)
				{
					this.IdentificationCodeQualifier = GetValue(element);
				}
				if(t==4)
				{
					this.IdentificationCode = GetValue(element);
				}
				if(t==5)
				{
					this.ChangeTypeCode = GetValue(element);
				}
				if(t==6)
				{
					this.StandardCarrierAlphaCode = GetValue(element);
				}
				if(t==7)
				{
					this.DocketControlNumber = GetValue(element);
				}
				if(t==8)
				{
					this.DocketIdentification = GetValue(element);
				}
				if(t==9)
				{
					this.GroupTitle = GetValue(element);
				}
				if(t==10)
				{
					this.EntityRelationshipCode = GetValue(element);
				}
            }
        }
    }
}
