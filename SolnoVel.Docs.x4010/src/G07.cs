using System.Collections.Generic;

namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// <para>94</para>															
    /// <para>Required</para>														
    /// <para>NA</para>  
    /// <para>Equipment / Seal Data</para>
    /// <para>To specify seal number and temperature of equipment</para>
    /// </summary>
    public class G07 : DocumentSegment
    {
        /// <summary>
        /// G07 carries six elements; Write and Load must keep the same element order, since
        /// position alone decides which property a value lands in.
        /// </summary>
        public G07()
        {
            Name = "G07";
        }
        /// <summary>
        /// <para>206</para>
        /// <para>Required</para>
        /// <para>ID 2/3</para>
        /// <para>A 2/3 Equipment Initial</para>
        /// <para>(Equipment Initial will be 'TR' for Trailer 'TD' for Trailer Drop 'CN'  for Container 'RL'  for Rail Car)</para>
        /// <para>Code or initials marked on equipment. Refer to Data Element Dictionary</para>
        /// </summary>
        public string EquipmentInitial { get; set; }

		/// <summary>
		/// <para>207</para>
		/// <para>Required</para>
		/// <para>AN 1/10</para>
		/// <para>Equipment Number</para>
		/// <para>Alphanumeric name assigned to a specific piece of equipment</para>
		/// </summary>
		public string EquipmentNumber { get; set; }

		/// <summary>
		/// <para>400</para>
		/// <para>Optional</para>
		/// <para>AN 1/15</para>
		/// <para>Seal Number</para>
		/// <para>Seal Number affixed to equipment by the shipper</para>
		/// </summary>
		public string SealNumber { get; set; }

		/// <summary>
		/// <para>C22703</para>
		/// <para>Optional</para>
		/// <para>AN 1/15</para>
		/// <para>Seal Number</para>
		/// <para>Seal Number affixed to equipment by the shipper</para>
		/// </summary>
		public string SealNumber1 { get; set; }								

		/// <summary>
		/// <para>401</para>
		/// <para>Optional</para>
		/// <para>ID 1/3</para>
		/// <para>Seal Status Code</para>
		/// <para>Code indicating the status of the seal</para>
		/// </summary>
		public string SealStatusCode { get; set; }

		/// <summary>
		/// <para>402</para>
		/// <para>Optional</para>
		/// <para>N0 2/3</para>
		/// <para>Temperature</para>
		/// <para>Temperature in degrees F or C</para>
		/// <para>--</para>
		/// </summary>
		public string Temperature { get; set; }	
    

        public override void Write(WriteArguments w)
        {
            // The base call runs before the segment name is added, so whatever it puts into the
            // argument state comes ahead of this segment's values.
            base.Write(w);
            // The tag comes first, so in the value list each element sits one place after its
            // position in Load.
            w.Values.Add("G07");
			w.Values.Add(EquipmentInitial);
			w.Values.Add(EquipmentNumber);
			// SealNumber and SealNumber1 fill positions three and four; swapping them here without
			// swapping them in Load would exchange the seals on a round trip.
			w.Values.Add(SealNumber);
			w.Values.Add(SealNumber1);
			w.Values.Add(SealStatusCode);
			w.Values.Add(Temperature);
			// Empty properties are still added, which keeps every later element at its own
			// position.
			WriteToBuffer(w);
        }


        public override void Load(LightWeightSegment segment)
        {
            // The loop runs only over the elements that are present, so a short segment leaves the
            // trailing properties at their earlier values rather than clearing them.
            for(int elementcount = 0; elementcount < segment.Elements.Count; elementcount++)
            {
                LightWeightElement thiselement = segment.Elements[elementcount];
                switch (elementcount)
                {
                    // The index counts from zero, so case 0 is the first element after the segment
                    // tag.
                    case 0:
						EquipmentInitial = GetValue(thiselement);
						break;
                    case 1:
						EquipmentNumber = GetValue(thiselement);
						break;
                    case 2:
						SealNumber = GetValue(thiselement);
						break;
                    case 3:
						SealNumber1 = GetValue(thiselement);
						break;
                    case 4:
						SealStatusCode = GetValue(thiselement);
						break;
                    case 5:
						Temperature = GetValue(thiselement);
						break;
                }
            }
        }

    }
}
