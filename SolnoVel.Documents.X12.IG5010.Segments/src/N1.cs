/*
 * Holds six N1 elements as strings, written after the tag in property order and assigned back by
 * element position.
 */
namespace SolnoVel.Documents.X12.IG5010.Segments
{
	public class N1 : DocumentSegment
	{
		public N1()
		{
			this.Name = "N1";
		}
		
		public string EntityIdentifierCode1 { get; set; }
		public string Name1 { get; set; }
		public string IdentificationCodeQualifier { get; set; }
		public string IdentificationCode { get; set; }
		public string EntityRelationshipCode { get; set; }
		public string EntityIdentifierCode2 { get; set; }
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			
			w.Values.Add("N1");
			// The write order here and the case numbers in Load must match: EntityIdentifierCode1
			// is read from index 0 and EntityIdentifierCode2 from index 5.
			w.Values.Add(EntityIdentifierCode1);
			w.Values.Add(Name1);
			w.Values.Add(IdentificationCodeQualifier);
			w.Values.Add(IdentificationCode);
			w.Values.Add(EntityRelationshipCode);
			w.Values.Add(EntityIdentifierCode2);

			this.WriteToBuffer(w);
		}

		public override void Load(LightWeightSegment segment)
		{
			
	        // A segment carrying only an entity code and a name, for example, sets
	        // EntityIdentifierCode1 and Name1 and leaves the other four properties unchanged.
	        for (int i = 0; i < segment.Elements.Count; i ++) {
				LightWeightElement element = segment.Elements[i];
				switch (i)
				{
					case 0 : this.EntityIdentifierCode1 = this.GetValue(element); break;
					case 1 : this.Name1 = this.GetValue(element); break;
					case 2 : this.IdentificationCodeQualifier = this.GetValue(element); break;
					case 3 : this.IdentificationCode = this.GetValue(element); break;
					case 4 : this.EntityRelationshipCode = this.GetValue(element); break;
					case 5 : this.EntityIdentifierCode2 = this.GetValue(element); break;					
				}
			}
		}

	}
}
