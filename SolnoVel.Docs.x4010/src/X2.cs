/*
 * Holds the six string elements of an X2 segment and converts them to and from positional form.
 * Write adds the literal tag, then each property in declaration order, and passes the arguments to
 * WriteToBuffer. Load walks the parsed elements and assigns each one by its index. The two
 * sequences match one to one, and that order is the only thing that tells the repeated date and
 * license number fields apart.
 */
namespace SolnoVel.Docs.x4010
{
	/// <summary>
	/// IMPORT LICENSE/TRADE – 2/2  – XSD DECLARATION
	/// </summary>
	public class X2 : SolnoVel.DocumentSegment
	{
		
		public X2() 
		{

			base.Name = "X2";
		}

        /// <summary>
        /// IMPORT LICENSE NUMBER
        /// </summary>

		public string ImportLicenseNumber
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

        /// <summary>
        /// IMPORT LICENSE NUMBER
        /// </summary>

		public string ImportLicenseNumber1
        {
			 get;
			 set;
        }

        /// <summary>
        /// DATE
        /// </summary>

		public string Date2
        {
			 get;
			 set;
        }

        /// <summary>
        /// DATE
        /// </summary>

		public string Date3
        {
			 get;
			 set;
        }
        public override void Write(WriteArguments w)
        {
			

			base.Write(w);
			// The tag comes before the data, so the value added next is the one Load reads at
			// index 0.
			w.Values.Add("X2");
			w.Values.Add(ImportLicenseNumber);
			w.Values.Add(Date);
			w.Values.Add(Date1);
			w.Values.Add(ImportLicenseNumber1);
			w.Values.Add(Date2);
			w.Values.Add(Date3);
			 WriteToBuffer(w);
		}
	    public override void Load(LightWeightSegment segment )
		{

			// A short segment fills only the leading properties: with three elements, Date1 is the
			// last one assigned and the rest keep their earlier values.
			for (int i=0; i<segment.Elements.Count; ++i)
			{

				LightWeightElement  e = segment.Elements[i];

				switch(i)
				{
					case 0:
					   ImportLicenseNumber = GetValue(e);
						break;
					case 1:
					   Date = GetValue(e);
						break;
					case 2:
					   Date1 = GetValue(e);
						break;
					case 3:
					   ImportLicenseNumber1 = GetValue(e);
						break;
					case 4:
					   Date2 = GetValue(e);
						break;
					case 5:
					   Date3 = GetValue(e);
						break;
				}
			}
		}
	}
}
