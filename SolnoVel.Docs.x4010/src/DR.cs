/*
 * Maps a DR segment to six text properties. Load assigns parsed elements by index, and Write
 * appends the DR tag followed by the same six values in the same order, between the base write
 * step and the buffer step. Date is kept as text and is not checked.
 */
namespace SolnoVel.Docs.x4010
{
	public class DR : DocumentSegment
	{
		public DR() : base()
		{ 
			Name = "DR"; 
		}

        public string Date { get; set; }
        public string StandardCarrierAlphaCode { get; set; }
        public string DocketControlNumber { get; set; }
        public string DocketIdentification { get; set; }
        public string RevisionNumber { get; set; }
        public string DocketIdentification1 { get; set; }


		public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("DR");
            w.Values.Add(Date);
            w.Values.Add(StandardCarrierAlphaCode);
            w.Values.Add(DocketControlNumber);
            w.Values.Add(DocketIdentification);
            w.Values.Add(RevisionNumber);
            // DocketIdentification1 is added last, matching case 5 in Load, so this segment puts
            // seven entries into the list counting the tag.
            w.Values.Add(DocketIdentification1);


            base.WriteToBuffer(w);
        }

		public override void Load(LightWeightSegment segment)
		{
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                // Cases 0 to 5 cover every property, and a seventh or later element is ignored.
                switch (i)
                {
                    case 0: 
                        Date = GetValue(element);
                        break;
                    case 1: 
                        StandardCarrierAlphaCode = GetValue(element);
                        break;
                    case 2: 
                        DocketControlNumber = GetValue(element);
                        break;
                    case 3: 
                        DocketIdentification = GetValue(element);
                        break;
                    case 4: 
                        RevisionNumber = GetValue(element);
                        break;
                    case 5: 
                        DocketIdentification1 = GetValue(element);
                        break;

                }
            }
        }
    }

}
