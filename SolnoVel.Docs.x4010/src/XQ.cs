/*
 * Holds an XQ segment's transaction handling code and two dates as strings, writes them after the
 * tag in that order, and loads them back by element index.
 */
namespace SolnoVel.Docs.x4010
{
	/// <summary>
	/// MESSAGE FUNCTION–M
	/// </summary>
	public class XQ : SolnoVel.DocumentSegment
	{
		
		public XQ() 
		{

			base.Name = "XQ";
		}

        /// <summary>
        /// TRANSACTION HANDLING CODE
        /// </summary>

		public string TransactionHandlingCode
        {
			 get;
			 set;
        }

        /// <summary>
        /// DATE
        /// </summary>

		public string Date
        {
			 get;
			 set;
        }

        /// <summary>
        /// DATE
        /// </summary>

		public string Date1
        {
			 get;
			 set;
        }
        public override void Write(WriteArguments w)
        {
			

			base.Write(w);
			// The tag goes first, so TransactionHandlingCode is the value Load reads at index 0.
			w.Values.Add("XQ");
			w.Values.Add(TransactionHandlingCode);
			w.Values.Add(Date);
			w.Values.Add(Date1);
			 WriteToBuffer(w);
		}
	    public override void Load(LightWeightSegment segment )
		{

			// With two elements, only TransactionHandlingCode and Date are set; Date1 keeps its
			// earlier value, which is null on a new instance.
			for (int i=0; i<segment.Elements.Count; ++i)
			{

				LightWeightElement  e = segment.Elements[i];

				switch(i)
				{
					case 0:
					   TransactionHandlingCode = GetValue(e);
						break;
					case 1:
					   Date = GetValue(e);
						break;
					case 2:
					   Date1 = GetValue(e);
						break;
				}
			}
		}
	}
}
