/*
 * Maps an E22 segment to twelve text properties: a maintenance code, a relation code and ten
 * position fields. Load assigns elements by index, and Write appends the E22 tag and the twelve
 * values in the same order, between the base write step and the buffer step. The position fields
 * are text, so no number or range check applies.
 */
namespace SolnoVel.Docs.x4010
{
	public class E22 : DocumentSegment
	{
		public E22() : base()
		{ 
			Name = "E22"; 
		}

        public string MaintenanceOperationCode { get; set; }
        public string RelationCode { get; set; }
        /// <summary>
        /// Start of the ten position fields, which run from element 2 to element 11. Each suffix is
        /// the element index minus 2; for example, PositionInSegment4 is read from element 6.
        /// </summary>
        public string PositionInSegment { get; set; }
        public string PositionInSegment1 { get; set; }
        public string PositionInSegment2 { get; set; }
        public string PositionInSegment3 { get; set; }
        public string PositionInSegment4 { get; set; }
        public string PositionInSegment5 { get; set; }
        public string PositionInSegment6 { get; set; }
        public string PositionInSegment7 { get; set; }
        public string PositionInSegment8 { get; set; }
        public string PositionInSegment9 { get; set; }


		public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("E22");
            w.Values.Add(MaintenanceOperationCode);
            w.Values.Add(RelationCode);
            // Every position field is added whether set or not, so PositionInSegment9 is always
            // the twelfth value after the tag, even when only the first few are used.
            w.Values.Add(PositionInSegment);
            w.Values.Add(PositionInSegment1);
            w.Values.Add(PositionInSegment2);
            w.Values.Add(PositionInSegment3);
            w.Values.Add(PositionInSegment4);
            w.Values.Add(PositionInSegment5);
            w.Values.Add(PositionInSegment6);
            w.Values.Add(PositionInSegment7);
            w.Values.Add(PositionInSegment8);
            w.Values.Add(PositionInSegment9);


            base.WriteToBuffer(w);
        }

		public override void Load(LightWeightSegment segment)
		{
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                // A four-element segment sets MaintenanceOperationCode, RelationCode,
                // PositionInSegment and PositionInSegment1. The remaining eight position fields
                // keep their earlier values.
                switch (i)
                {
                    case 0: 
                        MaintenanceOperationCode = GetValue(element);
                        break;
                    case 1: 
                        RelationCode = GetValue(element);
                        break;
                    case 2: 
                        PositionInSegment = GetValue(element);
                        break;
                    case 3: 
                        PositionInSegment1 = GetValue(element);
                        break;
                    case 4: 
                        PositionInSegment2 = GetValue(element);
                        break;
                    case 5: 
                        PositionInSegment3 = GetValue(element);
                        break;
                    case 6: 
                        PositionInSegment4 = GetValue(element);
                        break;
                    case 7: 
                        PositionInSegment5 = GetValue(element);
                        break;
                    case 8: 
                        PositionInSegment6 = GetValue(element);
                        break;
                    case 9: 
                        PositionInSegment7 = GetValue(element);
                        break;
                    case 10: 
                        PositionInSegment8 = GetValue(element);
                        break;
                    case 11: 
                        PositionInSegment9 = GetValue(element);
                        break;

                }
            }
        }
    }

}
