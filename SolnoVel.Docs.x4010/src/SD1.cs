/*
 * Holds the SD1 segment as eight string properties and moves them to and from the writer and the
 * parser. Write adds the tag and then every property, in declaration order, to w.Values, between
 * base.Write and base.WriteToBuffer. Load assigns parsed elements by index, from 0 for
 * ItemDescriptionType to 7 for CountryCode, so the two lists must stay in the same order.
 */
using SolnoVel.Docs;
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class SD1 : DocumentSegment
    {
        
        
        public SD1() : base()
        {
            this.Name = "SD1";
        }
        
        public string ItemDescriptionType { get; set;}
        public string SafetyCharacteristicHazardCode { get; set;}
        public string AgencyQualifierCode { get; set;}
        public string SourceSubqualifier { get; set;}
        public string ProductDescriptionCode { get; set;}
        public string Description { get; set;}
        public string StateOrProvinceCode { get; set;}
        public string CountryCode { get; set;}
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            
            // Because of this tag, positions in w.Values are one ahead of Load indexes. For
            // example, Description is value 6 but element 5.
            w.Values.Add("SD1");
            w.Values.Add(this.ItemDescriptionType);
            w.Values.Add(this.SafetyCharacteristicHazardCode);
            w.Values.Add(this.AgencyQualifierCode);
            w.Values.Add(this.SourceSubqualifier);
            w.Values.Add(this.ProductDescriptionCode);
            w.Values.Add(this.Description);
            w.Values.Add(this.StateOrProvinceCode);
            w.Values.Add(this.CountryCode);
            
            base.WriteToBuffer(w); 
        }
        
        public override void Load(LightWeightSegment segment)
        {
            
            // Fewer elements leave the trailing properties untouched. On a new instance with only
            // six elements, StateOrProvinceCode and CountryCode stay null.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var elem = segment.Elements[i];
                
                switch (i)
                {
                    case 0:
                        this.ItemDescriptionType = this.GetValue(elem);
                        break;
                    case 1:
                        this.SafetyCharacteristicHazardCode = this.GetValue(elem);
                        break;
                    case 2:
                        this.AgencyQualifierCode = this.GetValue(elem);
                        break;
                    case 3:
                        this.SourceSubqualifier = this.GetValue(elem);
                        break;
                    case 4:
                        this.ProductDescriptionCode = this.GetValue(elem);
                        break;
                    case 5:
                        this.Description = this.GetValue(elem);
                        break;
                    case 6:
                        this.StateOrProvinceCode = this.GetValue(elem);
                        break;
                    case 7:
                        this.CountryCode = this.GetValue(elem);
                        break;
                    // Indexes above 7 have no property and are ignored.
                    default:
                        break;
                }
            }                 
        }
    }
}
