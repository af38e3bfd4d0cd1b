
namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Interest Information
    /// </summary>
    public class INT : DocumentSegment
    {

        public INT()
        {
            Name = "INT";
        }




        /// <summary>
        /// Interest Type Code
        /// Code Indicates type of interest on a tax, payment, or response
        /// ID: 1151
        /// </summary>
        public string InterestTypeCode { get; set; }

        /// <summary>
        /// Interest Rate
        /// Interest rate
        /// ID: 954
        /// </summary>
        public string InterestRate { get; set; }

        /// <summary>
        /// Date/Time Period Format Qualifier
        /// ID: 1250
        /// </summary>
        public string DateTimePeriodFormatQualifier { get; set; }

        /// <summary>
        /// Date/Time Period
        /// ID: 1251
        /// </summary>
        public string DateTimePeriod { get; set; }

        /// <summary>
        /// Quantity
        /// Numeric value of quantity
        /// ID: 380
        /// </summary>
        public string Quantity { get; set; }




        /// <summary>
        /// Five elements follow the ID; the rate and quantity are kept as text and written as
        /// given.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("INT");
            w.Values.Add(InterestTypeCode);
            w.Values.Add(InterestRate);
            // The format qualifier is written right before the period it describes.
            w.Values.Add(DateTimePeriodFormatQualifier);
            w.Values.Add(DateTimePeriod);
            w.Values.Add(Quantity);

            // Output is built after all values are added.
            WriteToBuffer(w);
        }
        /// <summary>
        /// Index 0 is the first data element; extra elements are ignored.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; ++i)
            {
                var curEle = segment.Elements[i];
                switch (i)
                {
                    case 0: InterestTypeCode = GetValue(curEle); break;
                    case 1: InterestRate = GetValue(curEle); break;
                    case 2: DateTimePeriodFormatQualifier = GetValue(curEle); break;
                    case 3: DateTimePeriod = GetValue(curEle); break;
                    case 4: Quantity = GetValue(curEle); break;
                }
            }
        }


    }


}
