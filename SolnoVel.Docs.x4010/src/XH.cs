/*
 * Maps the seven elements of an XH segment to string properties. Write emits the tag followed by
 * the properties from CurrencyCode to UnitPrice, and Load assigns parsed elements back by index in
 * that same order. The amount, percentage and price figures stay as text, with no numeric
 * conversion in either direction.
 */
namespace SolnoVel.Docs.x4010
{
	/// <summary>
	/// CUSTOMS INVOICE BASIC INFORMATION–D8 – REQUIRED
	/// </summary>
	public class XH : SolnoVel.DocumentSegment
	{
		
		public XH() 
		{

			base.Name = "XH";
		}

        /// <summary>
        /// CURRENCY CODE STANDARD
        /// </summary>

		public string CurrencyCode
        {
			 get;
			 set;
        }

        /// <summary>
        /// RELATED COMPANY INDICATION CODE
        /// </summary>

		public string RelatedCompanyIndicationCode
        {
			 get;
			 set;
        }

        /// <summary>
        /// SPECIAL CHARGE OR ALLOWANCE CODE
        /// </summary>

		public string SpecialChargeOrAllowanceCode
        {
			 get;
			 set;
        }

        /// <summary>
        /// AMOUNT
        /// </summary>

		public string Amount
        {
			 get;
			 set;
        }

        /// <summary>
        /// BLOCK 20 CODE
        /// </summary>

		public string Block20Code
        {
			 get;
			 set;
        }

        /// <summary>
        /// CHEMICAL ANALYSIS PERCENTAGE
        /// </summary>

		public string ChemicalAnalysisPercentage
        {
			 get;
			 set;
        }

        /// <summary>
        /// UNIT PRICE
        /// </summary>

		public string UnitPrice
        {
			 get;
			 set;
        }
        public override void Write(WriteArguments w)
        {
			




			// Runs before the tag and the values are appended.
			base.Write(w);
			w.Values.Add("XH");
			w.Values.Add(CurrencyCode);
			w.Values.Add(RelatedCompanyIndicationCode);
			w.Values.Add(SpecialChargeOrAllowanceCode);
			w.Values.Add(Amount);
			w.Values.Add(Block20Code);
			w.Values.Add(ChemicalAnalysisPercentage);
			w.Values.Add(UnitPrice);
			 WriteToBuffer(w);
		}
	    public override void Load(LightWeightSegment segment )
		{

			// Only indexes 0 to 6 have a case, so extra elements are skipped and missing trailing
			// ones leave their properties as they were.
			for (int i=0; i<segment.Elements.Count; ++i)
			{

				LightWeightElement  e = segment.Elements[i];

				switch(i)
				{
					case 0:
					   CurrencyCode = GetValue(e);
						break;
					case 1:
					   RelatedCompanyIndicationCode = GetValue(e);
						break;
					case 2:
					   SpecialChargeOrAllowanceCode = GetValue(e);
						break;
					case 3:
					   // Amount is copied as returned, so a caller that needs a number must parse
					   // it.
					   Amount = GetValue(e);
						break;
					case 4:
					   Block20Code = GetValue(e);
						break;
					case 5:
					   ChemicalAnalysisPercentage = GetValue(e);
						break;
					case 6:
					   // This is the last position and matches the final value Write adds.
					   UnitPrice = GetValue(e);
						break;
				}
			}
		}
	}
}
