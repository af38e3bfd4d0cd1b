/*
 * Converts between an FSA segment and nine string properties. Write emits the "FSA" tag followed
 * by the nine values, and Load assigns elements 0 to 8 to the same properties in the same order.
 * The three ProductOptionCode properties at the end are separated only by position.
 */
using SolnoVel;
namespace SolnoVel.Docs.x4010
{
	public class FSA : DocumentSegment
	{
		
		public FSA()
		{
			 Name = "FSA";
		}		
		
		#region Elements
		public string MaintenanceTypeCode { get; set; }

		public string FlexibleSpendingAccountSelectionCode { get; set; }

		public string MaintenanceReasonCode { get; set; }

		public string AccountNumber { get; set; }
		
		public string FrequencyCode { get; set; }

		public string PlanCoverageDescription { get; set; }
		
		public string ProductOptionCode { get; set; }

		public string ProductOptionCode1 { get; set; }
		
		public string ProductOptionCode2 { get; set; }
		#endregion
		#region Write
		public override void Write(WriteArguments w)
		{
		    base.Write(w);
		    w.Values.Add("FSA");
			w.Values.Add(MaintenanceTypeCode);
			w.Values.Add(FlexibleSpendingAccountSelectionCode);
			// MaintenanceReasonCode comes third, after FlexibleSpendingAccountSelectionCode and
			// before AccountNumber. Moving it would shift every later value by one slot on reload.
			w.Values.Add(MaintenanceReasonCode);
			w.Values.Add(AccountNumber);
			w.Values.Add(FrequencyCode);
			w.Values.Add(PlanCoverageDescription);
			// The product option codes take indices 6, 7 and 8 in suffix order: ProductOptionCode,
			// then ProductOptionCode1, then ProductOptionCode2.
			w.Values.Add(ProductOptionCode);
			w.Values.Add(ProductOptionCode1);
			w.Values.Add(ProductOptionCode2);
			WriteToBuffer(w);						
		}
		#endregion
		#region Load
		public override void Load(LightWeightSegment segment)
		{
			for(var i = 0; i < segment.Elements.Count; i++)
			{
				var element = segment.Elements[i];
				// Indices above 8 have no case and are dropped. If a segment ends at index 5, the
				// three ProductOptionCode properties keep their former values.
				switch (i)
				{
					case 0:
						MaintenanceTypeCode = GetValue(element);
						break;
					case 1:
						FlexibleSpendingAccountSelectionCode = GetValue(element);
						break;
					case 2:
						MaintenanceReasonCode = GetValue(element);
						break;
					case 3:
						AccountNumber = GetValue(element);
						break;
					case 4:
						FrequencyCode = GetValue(element);
						break;
					case 5:
						PlanCoverageDescription = GetValue(element);
						break;
					case 6:
						ProductOptionCode = GetValue(element);
						break;
					case 7:
						ProductOptionCode1 = GetValue(element);
						break;
					case 8:
						ProductOptionCode2 = GetValue(element);
						break;
				}
			}
		}
		#endregion
	}
}
