
namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Income Verification
    /// To specify the Income Verification of the record.
    /// </summary>
    public class INV : DocumentSegment
    {

        public INV()
        {
            Name = "INV";
        }




        /// <summary>
        /// Description
        /// A free-form description to clarify the related data elements and their content
        /// ID: 352
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Percent
        /// Percentage expressed as a decimal
        /// ID: 954
        /// </summary>
        public string Percent { get; set; }

        /// <summary>
        /// Monetary Amount
        /// Monetary amount
        /// ID: 782
        /// </summary>
        public string MonetaryAmount { get; set; }

        /// <summary>
        /// Quantity
        /// Numeric value of quantity
        /// ID: 380
        /// </summary>
        public string Quantity { get; set; }

        /// <summary>
        /// State or Province Code
        /// To indicate the state or province in which the named firm is located or do business.
        /// ID: 156
        /// </summary>
        public string StateOrProvinceCode { get; set; }

        /// <summary>
        /// Description
        /// A free-form description to clarify the related data elements and their content
        /// ID: 352
        /// </summary>
        public string Description1 { get; set; }

        /// <summary>
        /// Monetary Amount
        /// Monetary amount
        /// ID: 782
        /// </summary>
        public string MonetaryAmount1 { get; set; }




        /// <summary>
        /// Seven elements follow the ID; each description and amount pair has a fixed slot, and the
        /// unsuffixed properties come first.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("INV");
            w.Values.Add(Description);
            w.Values.Add(Percent);
            w.Values.Add(MonetaryAmount);
            w.Values.Add(Quantity);
            w.Values.Add(StateOrProvinceCode);
            // Description1 and MonetaryAmount1 occupy positions five and six and must keep their
            // order to match Load.
            w.Values.Add(Description1);
            w.Values.Add(MonetaryAmount1);

            // Output is built after all values are added.
            WriteToBuffer(w);
        }
        /// <summary>
        /// Index 0 is the first data element; elements past index 6 are ignored and missing ones
        /// leave properties unchanged.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; ++i)
            {
                var curEle = segment.Elements[i];
                switch (i)
                {
                    case 0: Description = GetValue(curEle); break;
                    case 1: Percent = GetValue(curEle); break;
                    case 2: MonetaryAmount = GetValue(curEle); break;
                    case 3: Quantity = GetValue(curEle); break;
                    case 4: StateOrProvinceCode = GetValue(curEle); break;
                    case 5: Description1 = GetValue(curEle); break;
                    case 6: MonetaryAmount1 = GetValue(curEle); break;
                }
            }
        }


    }


}
