/*
 * Models a group trailer segment tagged "GE" holding a transaction-set count and a group control
 * number. Write can replace the stored count with one taken from the write arguments, while Load
 * reads both values back by position.
 */
namespace SolnoVel.Documents.X12.IG5010.Segments
{
	public class GE :DocumentSegment
	{
		public GE()
			:base()
		{
            Name = "GE";
		}

        
        public string NumberOfTransactionSetsIncluded { get; set; } 
        public string GroupControlNumber { get; set; } 
	
		public override void Write(WriteArguments w)
		{
			base.Write(w);
			
			w.Values.Add("GE");

            // When AutoPlaceNumOfTransactions is set, the count comes from
            // w.NumberTransactionsCreated and the NumberOfTransactionSetsIncluded property is
            // ignored. For example, with 3 transactions created, "3" is written whatever the
            // property holds.
            if (w.AutoPlaceNumOfTransactions)
            {
                w.Values.Add(w.NumberTransactionsCreated.ToString());
            }
            else
            {

                w.Values.Add(NumberOfTransactionSetsIncluded);
                   
            }
            


			w.Values.Add(GroupControlNumber);
			
			WriteToBuffer(w);
		}

		/// <summary>
		/// Load always stores the count found in the data. It does not recompute it.
		/// </summary>
		public override void Load(LightWeightSegment segment)
		{
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement ele = segment.Elements[i];

                switch (i)
                {
                    case 0:
                        NumberOfTransactionSetsIncluded = GetValue(ele);
                        break;
                    case 1:
                        GroupControlNumber = GetValue(ele);
                        break;

                
                }
            }
		}
    }
}
