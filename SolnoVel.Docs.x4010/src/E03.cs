/*
 * Maps an E03 segment to seven text properties, read by element index in Load and written after
 * the E03 tag in the same order by Write. LevelNumber and MaximumUse are kept as text, so no count
 * or range check is applied.
 */
namespace SolnoVel.Docs.x4010
{
	public class E03 : DocumentSegment
	{
		public E03() : base()
		{ 
			Name = "E03"; 
		}

        public string MaintenanceOperationCode { get; set; }
        public string LevelNumber { get; set; }
        public string SegmentIDCode { get; set; }
        public string EnvelopeIndicator { get; set; }
        public string RequirementDesignator { get; set; }
        public string MaximumUse { get; set; }
        public string NoteIdentificationNumber { get; set; }


		public override void Write(WriteArguments w)
        {
            // The order of the Add calls below must track the case numbers in Load, from
            // MaintenanceOperationCode at 0 to NoteIdentificationNumber at 6. Otherwise a written
            // segment would reload into the wrong properties.
            base.Write(w);
            w.Values.Add("E03");
            w.Values.Add(MaintenanceOperationCode);
            w.Values.Add(LevelNumber);
            w.Values.Add(SegmentIDCode);
            w.Values.Add(EnvelopeIndicator);
            w.Values.Add(RequirementDesignator);
            w.Values.Add(MaximumUse);
            w.Values.Add(NoteIdentificationNumber);


            base.WriteToBuffer(w);
        }

		public override void Load(LightWeightSegment segment)
		{
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                // With five elements, RequirementDesignator is the last property set, and
                // MaximumUse and NoteIdentificationNumber keep their prior values.
                switch (i)
                {
                    case 0: 
                        MaintenanceOperationCode = GetValue(element);
                        break;
                    case 1: 
                        LevelNumber = GetValue(element);
                        break;
                    case 2: 
                        SegmentIDCode = GetValue(element);
                        break;
                    case 3: 
                        EnvelopeIndicator = GetValue(element);
                        break;
                    case 4: 
                        RequirementDesignator = GetValue(element);
                        break;
                    case 5: 
                        MaximumUse = GetValue(element);
                        break;
                    case 6: 
                        NoteIdentificationNumber = GetValue(element);
                        break;

                }
            }
        }
    }

}
