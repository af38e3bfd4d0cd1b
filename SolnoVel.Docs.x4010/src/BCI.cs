/*
 * Holds a BCI segment as eight string properties. Write runs base.Write, adds the tag and the
 * eight values in declaration order, and calls WriteToBuffer. Load fills the properties from a
 * parsed segment's elements by index, in that same order.
 */
namespace SolnoVel.Docs.x4010
{
    using System;

    [Serializable]
    public class BCI : DocumentSegment
    {
        public BCI()
            : base()
        {
            // Name takes the tag text, which Write also adds as a literal.
            this.Name = "BCI";
        }

        public String IndustryCode { get; set; } // 1155 [|1||Industry Code||False|False|True|False||False|False|1|8|False||True|True|0|0|0|]
        public String InsuranceTypeCode { get; set; } // 1340 [|2||Insurance Type Code||True|False|False|False||False|False|1|2|False||True|True|0|0|0|]
        public String ReferenceIdentification { get; set; } // 127 [|3||Reference Identification||True|False|False|False||False|False|1|30|False||True|True|0|0|0|]
        public String StateOrProvinceCode { get; set; } // 156 [|4||State or Province Code||True|False|False|False||False|False|2|2|False||True|True|0|0|0|]
        /// <summary>
        /// DateTimePeriodFormatQualifier and DateTimePeriod are the fifth and sixth values, from
        /// element indexes 4 and 5. Load assigns them independently, so one can be set without the
        /// other.
        /// </summary>
        public String DateTimePeriodFormatQualifier { get; set; } // 1250 [|5||Date Time Period Format Qualifier||True|False|False|False||False|False|2|3|False||True|True|0|0|0|]
        public String DateTimePeriod { get; set; } // 1251 [|6||Date Time Period||True|False|False|False||False|False|1|35|False||True|True|0|0|0|]
        public String ReportTypeCode { get; set; } // 755 [|7||Report Type Code||False|False|False|False||False|False|2|2|False||True|True|0|0|0|]
        public String CurrencyCode { get; set; } // 771 [|8||Currency Code||False|False|False|False||False|False|3|3|False||True|True|0|0|0|]

        public override void Write(WriteArguments w
        )
        {
            base.Write(w);

            w.Values.Add("BCI");
        
            // All eight properties are added, null or not; with only CurrencyCode set, the tag is
            // followed by seven nulls and the currency code.
            w.Values.Add(this.IndustryCode);
            w.Values.Add(this.InsuranceTypeCode);
            w.Values.Add(this.ReferenceIdentification);
            w.Values.Add(this.StateOrProvinceCode);
            w.Values.Add(this.DateTimePeriodFormatQualifier);
            w.Values.Add(this.DateTimePeriod);
            w.Values.Add(this.ReportTypeCode);
            w.Values.Add(this.CurrencyCode);

            // Runs after the eighth value is queued.
            this.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Elements past index 7 are skipped, and properties past the segment's length keep
            // their earlier values.
            for (Int32 i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];
                switch (i)
                {
		            case 0:
                    this.IndustryCode = this.GetValue(element);
                    continue;
			
		            case 1:
                    this.InsuranceTypeCode = this.GetValue(element);
                    continue;
			
		            case 2:
                    this.ReferenceIdentification = this.GetValue(element);
                    continue;
			
		            case 3:
                    this.StateOrProvinceCode = this.GetValue(element);
                    continue;
			
		            case 4:
                    this.DateTimePeriodFormatQualifier = this.GetValue(element);
                    continue;
			
		            case 5:
                    this.DateTimePeriod = this.GetValue(element);
                    continue;
			
		            case 6:
                    this.ReportTypeCode = this.GetValue(element);
                    continue;
			
		            case 7:
                    this.CurrencyCode = this.GetValue(element);
                    continue;
			
                }
            }
        }
    }
}
