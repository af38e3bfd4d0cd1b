/*
 * Maps an E20 segment to four text properties, loaded by element index and written after the E20
 * tag in the same order.
 */
namespace SolnoVel.Docs.x4010
{
	public class E20 : DocumentSegment
	{
		public E20() : base()
		{ 
			Name = "E20"; 
		}

        public string MaintenanceOperationCode { get; set; }
        public string SegmentIDCode { get; set; }
        public string Description { get; set; }
        public string NoteIdentificationNumber { get; set; }


		public override void Write(WriteArguments w)
        {
            // Keeping the Add order below matched to Load's cases lets a written segment reload
            // into the same properties; SegmentIDCode is second here and case 1 there.
            base.Write(w);
            w.Values.Add("E20");
            w.Values.Add(MaintenanceOperationCode);
            w.Values.Add(SegmentIDCode);
            w.Values.Add(Description);
            w.Values.Add(NoteIdentificationNumber);


            base.WriteToBuffer(w);
        }

		public override void Load(LightWeightSegment segment)
		{
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                // A fifth or later element has no case and is ignored.
                switch (i)
                {
                    case 0: 
                        MaintenanceOperationCode = GetValue(element);
                        break;
                    case 1: 
                        SegmentIDCode = GetValue(element);
                        break;
                    case 2: 
                        Description = GetValue(element);
                        break;
                    case 3: 
                        NoteIdentificationNumber = GetValue(element);
                        break;

                }
            }
        }
    }

}
