/*
 * Converts the MIA segment between twenty-four positional string values and named properties.
 * Write appends the tag and then every property in a fixed order before WriteToBuffer. Load walks
 * the parsed elements and assigns each one to the property for its index. Properties differ only
 * by numbered suffixes, so the link between suffix and position is the easiest part to break.
 * Write's Add order and Load's case numbers must be changed together.
 */
using SolnoVel;
using SolnoVel.Documents;

namespace SolnoVel.Documents.X12.IG5010.Segments
{
    public class MIA: DocumentSegment
    {
        public MIA():base()
        {
            this.Name = "MIA";
        }
        /// <summary>
        /// Suffixes count each kind of field in segment order; they are not positions. Quantity1, 2
        /// and 3 sit at indexes 0, 2 and 14. ReferenceIdentification1 is index 4, and 2 to 5 are
        /// indexes 19 to 22.
        /// </summary>
        public string Quantity1 { get; set; }
        /// <summary>
        /// MonetaryAmount numbering skips over the other kinds. Amount 1 is index 1, 2 is index 3,
        /// 3 to 11 are indexes 5 to 13, 12 to 15 are indexes 15 to 18, and 16 is the last, index
        /// 23. Example: MonetaryAmount12 is the sixteenth value after the tag.
        /// </summary>
        public string MonetaryAmount1 { get; set; }
        public string Quantity2 { get; set; }
        public string MonetaryAmount2 { get; set; }
        public string ReferenceIdentification1 { get; set; }
        public string MonetaryAmount3 { get; set; }
        public string MonetaryAmount4 { get; set; }
        public string MonetaryAmount5 { get; set; }
        public string MonetaryAmount6 { get; set; }
        public string MonetaryAmount7 { get; set; }
        public string MonetaryAmount8 { get; set; }
        public string MonetaryAmount9 { get; set; }
        public string MonetaryAmount10 { get; set; }
        public string MonetaryAmount11 { get; set; }
        public string Quantity3 { get; set; }
        public string MonetaryAmount12 { get; set; }
        public string MonetaryAmount13 { get; set; }
        public string MonetaryAmount14 { get; set; }
        public string MonetaryAmount15 { get; set; }
        public string ReferenceIdentification2 { get; set; }
        public string ReferenceIdentification3 { get; set; }
        public string ReferenceIdentification4 { get; set; }
        public string ReferenceIdentification5 { get; set; }
        public string MonetaryAmount16 { get; set; }
        /// <summary>
        /// Twenty-four values follow the tag. The value added right after the tag is the one Load
        /// reads as index 0, and each later Add lines up with the next index.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("MIA");
            w.Values.Add(this.Quantity1);
            w.Values.Add(this.MonetaryAmount1);
            w.Values.Add(this.Quantity2);
            w.Values.Add(this.MonetaryAmount2);
            w.Values.Add(this.ReferenceIdentification1);
            w.Values.Add(this.MonetaryAmount3);
            w.Values.Add(this.MonetaryAmount4);
            w.Values.Add(this.MonetaryAmount5);
            w.Values.Add(this.MonetaryAmount6);
            w.Values.Add(this.MonetaryAmount7);
            w.Values.Add(this.MonetaryAmount8);
            w.Values.Add(this.MonetaryAmount9);
            w.Values.Add(this.MonetaryAmount10);
            w.Values.Add(this.MonetaryAmount11);
            w.Values.Add(this.Quantity3);
            w.Values.Add(this.MonetaryAmount12);
            w.Values.Add(this.MonetaryAmount13);
            w.Values.Add(this.MonetaryAmount14);
            w.Values.Add(this.MonetaryAmount15);
            w.Values.Add(this.ReferenceIdentification2);
            w.Values.Add(this.ReferenceIdentification3);
            w.Values.Add(this.ReferenceIdentification4);
            w.Values.Add(this.ReferenceIdentification5);
            w.Values.Add(this.MonetaryAmount16);
            WriteToBuffer(w);
        }

        /// <summary>
        /// Assignment is by index only and nothing is reset first. A segment with 5 elements sets
        /// Quantity1 through ReferenceIdentification1 and leaves all later amounts untouched.
        /// Indexes above 23 are ignored.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for(int i=0;i<segment.Elements.Count;++i)
            {
                LightWeightElement element=segment.Elements[i];
                switch(i)
                {
                    case 0:
                        this.Quantity1=this.GetValue(element);
                        break;
                    case 1:
                        this.MonetaryAmount1=this.GetValue(element);
                        break;
                    case 2:
                        this.Quantity2=this.GetValue(element);
                        break;
                    case 3:
                        this.MonetaryAmount2=this.GetValue(element);
                        break;
                    case 4:
                        this.ReferenceIdentification1=this.GetValue(element);
                        break;
                    case 5:
                        this.MonetaryAmount3=this.GetValue(element);
                        break;
                    case 6:
                        this.MonetaryAmount4=this.GetValue(element);
                        break;
                    case 7:
                        this.MonetaryAmount5=this.GetValue(element);
                        break;
                    case 8:
                        this.MonetaryAmount6=this.GetValue(element);
                        break;
                    case 9:
                        this.MonetaryAmount7=this.GetValue(element);
                        break;
                    case 10:
                        this.MonetaryAmount8=this.GetValue(element);
                        break;
                    case 11:
                        this.MonetaryAmount9=this.GetValue(element);
                        break;
                    case 12:
                        this.MonetaryAmount10=this.GetValue(element);
                        break;
                    case 13:
                        this.MonetaryAmount11=this.GetValue(element);
                        break;
                    case 14:
                        this.Quantity3=this.GetValue(element);
                        break;
                    case 15:
                        this.MonetaryAmount12=this.GetValue(element);
                        break;
                    case 16:
                        this.MonetaryAmount13=this.GetValue(element);
                        break;
                    case 17:
                        this.MonetaryAmount14=this.GetValue(element);
                        break;
                    case 18:
                        this.MonetaryAmount15=this.GetValue(element);
                        break;
                    case 19:
                        this.ReferenceIdentification2=this.GetValue(element);
                        break;
                    case 20:
                        this.ReferenceIdentification3=this.GetValue(element);
                        break;
                    case 21:
                        this.ReferenceIdentification4=this.GetValue(element);
                        break;
                    case 22:
                        this.ReferenceIdentification5=this.GetValue(element);
                        break;
                    case 23:
                        this.MonetaryAmount16=this.GetValue(element);
                        break;
                }
            }
        }
    }
}
