/*
 * Models a segment tagged "EC" with three employment class codes, a percentage, a status code and
 * an occupation code, all kept as strings. Write appends the tag and the six values to w.Values
 * before calling WriteToBuffer. Load assigns the parsed elements by position in that same order.
 */
namespace SolnoVel.Documents.X12.IG5010.Segments
{
	public class EC :DocumentSegment
	{
		public EC()
			:base()
		{
            Name = "EC";
		}

        
        public string EmploymentClassCode1 { get; set; } 
        public string EmploymentClassCode2 { get; set; } 
        public string EmploymentClassCode3 { get; set; } 
        public string Percentage { get; set; } 
        public string InformationStatusCode { get; set; } 
        public string OccupationCode { get; set; } 
	
		/// <summary>
		/// The tag goes in after base.Write and before the values, and WriteToBuffer runs last on
		/// the filled list. Unset codes are added as null so Percentage always stays fourth.
		/// </summary>
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			
			w.Values.Add("EC");
            
           
			w.Values.Add(EmploymentClassCode1);
			w.Values.Add(EmploymentClassCode2);
			w.Values.Add(EmploymentClassCode3);
			w.Values.Add(Percentage);
			w.Values.Add(InformationStatusCode);
			w.Values.Add(OccupationCode);
			
			WriteToBuffer(w);
		}

		/// <summary>
		/// Index 0 is the first class code and index 5 is OccupationCode. Further elements are
		/// dropped, and missing ones leave their properties unchanged.
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement ele = segment.Elements[i];

                switch (i)
                {
                    case 0:
                        EmploymentClassCode1 = GetValue(ele);
                        break;
                    case 1:
                        EmploymentClassCode2 = GetValue(ele);
                        break;
                    case 2:
                        EmploymentClassCode3 = GetValue(ele);
                        break;
                    case 3:
                        Percentage = GetValue(ele);
                        break;
                    case 4:
                        InformationStatusCode = GetValue(ele);
                        break;
                    case 5:
                        OccupationCode = GetValue(ele);
                        break;

                
                }
            }
		}
    }
}
