/*
 * Holds the four string elements of an XPO segment: two purchase order numbers, then an
 * identification code qualifier and a code. Write adds the tag and these values in order before
 * calling WriteToBuffer, and Load assigns elements back in the same index order.
 */
namespace SolnoVel.Docs.x4010
{
	/// <summary>
	/// PURCHASE ORDER REFERENCE–M /1 – DA – MESSAGE TYPE NAME(S): RAILCSO,ITAARC
	/// </summary>
	public class XPO : SolnoVel.DocumentSegment
	{
		
		public XPO() 
		{

			base.Name = "XPO";
		}

        /// <summary>
        /// PURCHASE ORDER NUMBER
        /// </summary>

		public string PurchaseOrderNumber
        {
			 get;
			 set;
        }

        /// <summary>
        /// PURCHASE ORDER NUMBER
        /// </summary>

		public string PurchaseOrderNumber1
        {
			 get;
			 set;
        }

        /// <summary>
        /// IDENTIFICATION CODE QUALIFIER
        /// </summary>

		public string IdentificationCodeQualifier
        {
			 get;
			 set;
        }

        /// <summary>
        /// IDENTIFICATION CODE
        /// </summary>

		public string IdentificationCode
        {
			 get;
			 set;
        }
        public override void Write(WriteArguments w)
        {
			



			base.Write(w);
			w.Values.Add("XPO");
			w.Values.Add(PurchaseOrderNumber);
			// The second purchase order number differs from the first only by its position, case 1
			// in Load.
			w.Values.Add(PurchaseOrderNumber1);
			w.Values.Add(IdentificationCodeQualifier);
			w.Values.Add(IdentificationCode);
			 WriteToBuffer(w);
		}
	    public override void Load(LightWeightSegment segment )
		{

			// Elements beyond the fourth fall through the switch unused.
			for (int i=0; i<segment.Elements.Count; ++i)
			{

				LightWeightElement  e = segment.Elements[i];

				switch(i)
				{
					case 0:
					   PurchaseOrderNumber = GetValue(e);
						break;
					case 1:
					   PurchaseOrderNumber1 = GetValue(e);
						break;
					case 2:
					   IdentificationCodeQualifier = GetValue(e);
						break;
					case 3:
					   // Qualifier and code are read as separate positions, with no check that
					   // they agree.
					   IdentificationCode = GetValue(e);
						break;
				}
			}
		}
	}
}
