namespace SolnoVel.Docs.x4010
{
	/// <summary>
	/// ADDITIONAL BOOKING IDENTIFICATION– O / UC SS – MESSAGE TYPE NAME: BKGCONF
	/// </summary>
	public class Y5 : SolnoVel.DocumentSegment
	{
		
		public Y5() 
		{

			base.Name = "Y5";
		}

        /// <summary>
        /// BOOKING NUMBER
        /// </summary>

		public string BookingNumber
        {
			 get;
			 set;
        }
        /// <summary>
        /// Writes the tag and the single booking number value.
        /// </summary>
        public override void Write(WriteArguments w)
        {
			


			base.Write(w);
			w.Values.Add("Y5");
			w.Values.Add(BookingNumber);
			 WriteToBuffer(w);
		}
	    public override void Load(LightWeightSegment segment )
		{

			// Only index 0 is read. An empty segment leaves BookingNumber unchanged.
			for (int i=0; i<segment.Elements.Count; ++i)
			{

				LightWeightElement  e = segment.Elements[i];

				switch(i)
				{
					case 0:
					   BookingNumber = GetValue(e);
						break;
				}
			}
		}
	}
}
