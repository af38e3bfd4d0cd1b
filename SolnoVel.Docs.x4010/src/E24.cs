/*
 * Maps an E24 segment to six text properties, loaded by element index and written after the E24
 * tag in that same order, with the base write step first and the buffer step last.
 */
namespace SolnoVel.Docs.x4010
{
	public class E24 : DocumentSegment
	{
		public E24() : base()
		{ 
			Name = "E24"; 
		}

        public string MaintenanceOperationCode { get; set; }
        public string PositionInSegment { get; set; }
        /// <summary>
        /// Element 2, kept as text like the other properties.
        /// </summary>
        public string DataElementReferenceNumber { get; set; }
        public string RequirementDesignator { get; set; }
        public string DataElementType { get; set; }
        public string NoteIdentificationNumber { get; set; }


		public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("E24");
            w.Values.Add(MaintenanceOperationCode);
            w.Values.Add(PositionInSegment);
            // DataElementReferenceNumber goes in third after the tag, matching case 2 in Load, so
            // the Add order and the case numbers must change together.
            w.Values.Add(DataElementReferenceNumber);
            w.Values.Add(RequirementDesignator);
            w.Values.Add(DataElementType);
            w.Values.Add(NoteIdentificationNumber);


            base.WriteToBuffer(w);
        }

		public override void Load(LightWeightSegment segment)
		{
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                // Indices 0 to 5 cover all six properties. Extra elements are ignored, and missing
                // ones leave their properties unchanged.
                switch (i)
                {
                    case 0: 
                        MaintenanceOperationCode = GetValue(element);
                        break;
                    case 1: 
                        PositionInSegment = GetValue(element);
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
