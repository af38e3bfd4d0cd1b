/*
 * Maps an E1 segment to three text properties, loaded by position and written back after the E1
 * tag in the same order.
 */
namespace SolnoVel.Docs.x4010
{
	public class E1 : DocumentSegment
	{
		public E1() : base()
		{ 
			Name = "E1"; 
		}

        /// <summary>
        /// Element 0 in Load and the first value after the tag in Write.
        /// </summary>
        public string Name1 { get; set; }
        public string IdentificationCodeQualifier { get; set; }
        public string IdentificationCode { get; set; }


		public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("E1");
            w.Values.Add(Name1);
            w.Values.Add(IdentificationCodeQualifier);
            w.Values.Add(IdentificationCode);


            base.WriteToBuffer(w);
        }

		public override void Load(LightWeightSegment segment)
		{
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                // A fourth or later element matches no case and is dropped.
                switch (i)
                {
                    case 0: 
                        Name1 = GetValue(element);
                        break;
                    case 1: 
                        IdentificationCodeQualifier = GetValue(element);
                        break;
                    case 2: 
                        IdentificationCode = GetValue(element);
                        break;

                }
            }
        }
    }

}
