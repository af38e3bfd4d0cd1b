/*
 * Maps an E26 segment to six text properties, read by element index in Load and written after the
 * E26 tag in the same order. It has the same layout as E24, except that PositionInComposite stands
 * at element 1.
 */
namespace SolnoVel.Docs.x4010
{
	public class E26 : DocumentSegment
	{
		public E26() : base()
		{ 
			Name = "E26"; 
		}

        public string MaintenanceOperationCode { get; set; }
        public string PositionInComposite { get; set; }
        public string DataElementReferenceNumber { get; set; }
        public string RequirementDesignator { get; set; }
        public string DataElementType { get; set; }
        public string NoteIdentificationNumber { get; set; }


		public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("E26");
            w.Values.Add(MaintenanceOperationCode);
            // PositionInComposite is the second value after the tag, matching case 1 in Load.
            w.Values.Add(PositionInComposite);
            w.Values.Add(DataElementReferenceNumber);
            w.Values.Add(RequirementDesignator);
            w.Values.Add(DataElementType);
            w.Values.Add(NoteIdentificationNumber);


            // Runs after all seven entries, the tag plus six values, are in w.Values.
            base.WriteToBuffer(w);
        }

		public override void Load(LightWeightSegment segment)
		{
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                // A three-element segment sets only the first three properties, so DataElementType
                // and NoteIdentificationNumber keep their earlier values, and a seventh element
                // would be ignored.
                switch (i)
                {
                    case 0: 
                        MaintenanceOperationCode = GetValue(element);
                        break;
                    case 1: 
                        PositionInComposite = GetValue(element);
                        break;
                    case 2: 
                        DataElementReferenceNumber = GetValue(element);
                        break;
                    case 3: 
                        RequirementDesignator = GetValue(element);
                        break;
                    case 4: 
                        DataElementType = GetValue(element);
                        break;
                    case 5: 
                        NoteIdentificationNumber = GetValue(element);
                        break;

                }
            }
        }
    }

}
