/*
 * Reads and writes the two free-form message elements of an X7 segment, in the same order in both
 * directions.
 */
namespace SolnoVel.Docs.x4010
{
	/// <summary>
	/// FREE FORM MESSAGE
	/// </summary>
	public class X7 : SolnoVel.DocumentSegment
	{
		
		public X7() 
		{

			base.Name = "X7";
		}

        /// <summary>
        /// FREE FORM MESSAGE
        /// </summary>

		public string FreeFormMessage
        {
			 get;
			 set;
        }

        /// <summary>
        /// FREE FORM MESSAGE
        /// </summary>

		public string FreeFormMessage1
        {
			 get;
			 set;
        }
        public override void Write(WriteArguments w)
        {
			

			base.Write(w);
			// The tag goes first, then the two messages, matching cases 0 and 1 in Load.
			w.Values.Add("X7");
			w.Values.Add(FreeFormMessage);
			w.Values.Add(FreeFormMessage1);
			 WriteToBuffer(w);
		}
	    public override void Load(LightWeightSegment segment )
		{

			// A one-element segment sets only FreeFormMessage; FreeFormMessage1 keeps its prior
			// value, and any third element is ignored.
			for (int i=0; i<segment.Elements.Count; ++i)
			{

				LightWeightElement  e = segment.Elements[i];

				switch(i)
				{
					case 0:
					   FreeFormMessage = GetValue(e);
						break;
					case 1:
					   FreeFormMessage1 = GetValue(e);
						break;
				}
			}
		}
	}
}
