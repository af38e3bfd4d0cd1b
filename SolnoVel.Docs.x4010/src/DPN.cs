/*
 * Holds a DPN segment as four text fields. Load fills them by position, and Write appends them
 * after the DPN tag in the same order, with the base write step before and the buffer step after.
 */
namespace SolnoVel.Docs.x4010
{
	public class DPN : DocumentSegment
	{
		public DPN() : base()
		{ 
			Name = "DPN"; 
		}

        public string Number { get; set; }
        public string MaritalStatusCode { get; set; }
        public string EmploymentStatusCode { get; set; }
        public string Number1 { get; set; }


		public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("DPN");
            w.Values.Add(Number);
            w.Values.Add(MaritalStatusCode);
            w.Values.Add(EmploymentStatusCode);
            w.Values.Add(Number1);


            base.WriteToBuffer(w);
        }

		/// <summary>
		/// Properties whose element is absent are not cleared. An instance loaded twice can keep a
		/// Number1 from the earlier segment when the later one has only three elements.
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                switch (i)
                {
                    case 0: 
                        Number = GetValue(element);
                        break;
                    case 1: 
                        MaritalStatusCode = GetValue(element);
                        break;
                    case 2: 
                        EmploymentStatusCode = GetValue(element);
                        break;
                    case 3: 
                        Number1 = GetValue(element);
                        break;

                }
            }
        }
    }

}
