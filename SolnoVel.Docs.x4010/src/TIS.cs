/*
 * Holds the four elements of a TIS segment as strings and converts them both ways. Load copies
 * element positions 0 to 3 into the properties. Write queues the tag, then the same four
 * properties, then flushes through the base buffer writer.
 */
namespace SolnoVel.Docs.x4010
{
    public class TIS : DocumentSegment
    {
        public TIS()
        {
            base.Name = "TIS";
        }
		//TitleInsuranceServicesCode
        public string TitleInsuranceServicesCode { get; set; }
		//Date
        public string Date { get; set; }
		//ProductServiceIDQualifier
        public string ProductServiceIDQualifier { get; set; }
		//ProductServiceID
        public string ProductServiceID { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("TIS");
            w.Values.Add(this.TitleInsuranceServicesCode);
            w.Values.Add(this.Date);
            w.Values.Add(this.ProductServiceIDQualifier);
            w.Values.Add(this.ProductServiceID);
            base.WriteToBuffer(w);
        }
        public override void Load(LightWeightSegment segment)
        {
            // Missing trailing elements leave their properties untouched, so a two-element segment
            // sets only TitleInsuranceServicesCode and Date, and extra elements are skipped.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];
                switch (i)
                {
                    case 0:
						this.TitleInsuranceServicesCode = this.GetValue(element);
                        break;
                    case 1:
						// Date is stored and written back as the raw element text, with no parsing
						// or format check.
						this.Date = this.GetValue(element);
                        break;
                    case 2:
						this.ProductServiceIDQualifier = this.GetValue(element);
                        break;
                    case 3:
						this.ProductServiceID = this.GetValue(element);
                        break;
                }
            }
        }
    }
}
