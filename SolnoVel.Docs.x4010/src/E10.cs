/*
 * Maps an E10 segment to five text properties. Load assigns elements by index, and Write appends
 * the E10 tag and the five in that order, between the base write step and the buffer step.
 */
namespace SolnoVel.Docs.x4010
{
	public class E10 : DocumentSegment
	{
		public E10() : base()
		{ 
			Name = "E10"; 
		}

        public string MaintenanceOperationCode { get; set; }
        public string TransactionSetIdentifierCode { get; set; }
        public string FunctionalIdentifierCode { get; set; }
        /// <summary>
        /// Free text at element 3, stored and written unchanged.
        /// </summary>
        public string Description { get; set; }
        public string NoteIdentificationNumber { get; set; }


		public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("E10");
            w.Values.Add(MaintenanceOperationCode);
            w.Values.Add(TransactionSetIdentifierCode);
            w.Values.Add(FunctionalIdentifierCode);
            w.Values.Add(Description);
            w.Values.Add(NoteIdentificationNumber);


            // By this point w.Values holds the tag and five values, six entries.
            base.WriteToBuffer(w);
        }

		public override void Load(LightWeightSegment segment)
		{
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                // A two-element segment sets only MaintenanceOperationCode and
                // TransactionSetIdentifierCode, and the rest are left as they were.
                switch (i)
                {
                    case 0: 
                        MaintenanceOperationCode = GetValue(element);
                        break;
                    case 1: 
                        TransactionSetIdentifierCode = GetValue(element);
                        break;
                    case 2: 
                        FunctionalIdentifierCode = GetValue(element);
                        break;
                    case 3: 
                        Description = GetValue(element);
                        break;
                    case 4: 
                        NoteIdentificationNumber = GetValue(element);
                        break;

                }
            }
        }
    }

}
