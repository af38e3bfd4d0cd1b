/*
 * Maps an E13 segment to ten text properties in both directions. Load assigns parsed elements by
 * index, and Write appends the E13 tag then the ten properties in the same order, between the base
 * write step and the buffer step. Counts such as MaximumUse and LoopRepeatCount stay as text, with
 * no numeric check.
 */
namespace SolnoVel.Docs.x4010
{
	public class E13 : DocumentSegment
	{
		public E13() : base()
		{ 
			Name = "E13"; 
		}

        public string MaintenanceOperationCode { get; set; }
        public string PositionInSet { get; set; }
        public string SectionDesignator { get; set; }
        public string SegmentIDCode { get; set; }
        public string RequirementDesignator { get; set; }
        public string MaximumUse { get; set; }
        /// <summary>
        /// The three loop properties sit together at elements 6 to 8, after MaximumUse and before
        /// NoteIdentificationNumber.
        /// </summary>
        public string LoopName { get; set; }
        public string LoopRepeatCount { get; set; }
        public string LoopLevelNumber { get; set; }
        public string NoteIdentificationNumber { get; set; }


		public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("E13");
            w.Values.Add(MaintenanceOperationCode);
            w.Values.Add(PositionInSet);
            w.Values.Add(SectionDesignator);
            w.Values.Add(SegmentIDCode);
            w.Values.Add(RequirementDesignator);
            w.Values.Add(MaximumUse);
            // LoopName, LoopRepeatCount and LoopLevelNumber are written as the seventh to ninth
            // values after the tag, matching cases 6 to 8 in Load.
            w.Values.Add(LoopName);
            w.Values.Add(LoopRepeatCount);
            w.Values.Add(LoopLevelNumber);
            w.Values.Add(NoteIdentificationNumber);


            base.WriteToBuffer(w);
        }

		public override void Load(LightWeightSegment segment)
		{
            // Each element index selects one property. A segment ending after element 5 leaves all
            // three loop properties and NoteIdentificationNumber unchanged, and indices above 9
            // are skipped.
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                switch (i)
                {
                    case 0: 
                        MaintenanceOperationCode = GetValue(element);
                        break;
                    case 1: 
                        PositionInSet = GetValue(element);
                        break;
                    case 2: 
                        SectionDesignator = GetValue(element);
                        break;
                    case 3: 
                        SegmentIDCode = GetValue(element);
                        break;
                    case 4: 
                        RequirementDesignator = GetValue(element);
                        break;
                    case 5: 
                        MaximumUse = GetValue(element);
                        break;
                    case 6: 
                        LoopName = GetValue(element);
                        break;
                    case 7: 
                        LoopRepeatCount = GetValue(element);
                        break;
                    case 8: 
                        LoopLevelNumber = GetValue(element);
                        break;
                    case 9: 
                        NoteIdentificationNumber = GetValue(element);
                        break;

                }
            }
        }
    }

}
