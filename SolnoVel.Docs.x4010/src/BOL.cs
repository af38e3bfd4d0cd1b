/*
 * Converts a BOL segment's eleven elements to and from string properties. Load walks
 * segment.Elements by index, so index 0 fills BOL01 and index 10 fills BOL11. Write appends the
 * tag and then the eleven properties in the same order before calling WriteToBuffer. Both methods
 * depend on this shared order, and neither converts or checks the values.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class BOL : DocumentSegment
    {
        public BOL()
        {
            // Name is set to the same tag text that Write places first in w.Values.
            this.Name = "BOL";
        }

        /// <summary>
        /// BOL01
        /// Standard Carrier Alpha Code
        /// </summary>
        public string StandardCarrierAlphaCode { get; set; } 

        /// <summary>
        /// BOL02
        /// Shipment Method of Payment
        /// </summary>
        public string ShipmentMethodOfPayment { get; set; } 

        /// <summary>
        /// BOL03
        /// Shipment Identification Number
        /// </summary>
        public string ShipmentIdentificationNumber { get; set; } 

        /// <summary>
        /// BOL04
        /// Date
        /// </summary>
        public string Date { get; set; } 

        /// <summary>
        /// BOL05
        /// Time
        /// </summary>
        public string Time { get; set; } 

        /// <summary>
        /// BOL06
        /// Reference Identification
        /// </summary>
        public string ReferenceIdentification { get; set; } 

        /// <summary>
        /// BOL07
        /// Status Report Request Code
        /// </summary>
        public string StatusReportRequestCode { get; set; } 

        /// <summary>
        /// BOL08
        /// Section 7 Code
        /// </summary>
        public string SectionSevenCode { get; set; } 

        /// <summary>
        /// BOL09
        /// Customs Documentation Handling Code
        /// </summary>
        public string CustomsDocumentationHandlingCode { get; set; } 

        /// <summary>
        /// BOL10
        /// Shipment Method of Payment
        /// </summary>
        public string ShipmentMethodOfPayment1 { get; set; } 

        /// <summary>
        /// BOL11
        /// Currency Code
        /// </summary>
        public string CurrencyCode { get; set; } 


        /// <summary>
        /// Runs the base Write, then adds the tag, then one entry per property from BOL01 to BOL11,
        /// then calls WriteToBuffer. Moving a line here shifts every later element relative to how
        /// Load reads it.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("BOL");
            w.Values.Add(this.StandardCarrierAlphaCode);
            w.Values.Add(this.ShipmentMethodOfPayment);
            w.Values.Add(this.ShipmentIdentificationNumber);
            w.Values.Add(this.Date);
            w.Values.Add(this.Time);
            w.Values.Add(this.ReferenceIdentification);
            w.Values.Add(this.StatusReportRequestCode);
            w.Values.Add(this.SectionSevenCode);
            w.Values.Add(this.CustomsDocumentationHandlingCode);
            // BOL10 repeats the name of the BOL02 element. The 1 suffix only tells the two apart
            // and says nothing about position: this one is the tenth value after the tag.
            w.Values.Add(this.ShipmentMethodOfPayment1);
            w.Values.Add(this.CurrencyCode);


            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Each element index maps to the element number minus one. A short segment sets only its
        /// leading properties and leaves the rest as they were. Indexes past 10 fall through the
        /// switch and are ignored.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int e = 0; e < segment.Elements.Count;e++)
            {
                var element = segment.Elements[e];
                switch (e)
                {
                    case 0:
                        this.StandardCarrierAlphaCode = this.GetValue(element);
                        break;
                    case 1:
                        this.ShipmentMethodOfPayment = this.GetValue(element);
                        break;
                    case 2:
                        this.ShipmentIdentificationNumber = this.GetValue(element);
                        break;
                    case 3:
                        this.Date = this.GetValue(element);
                        break;
                    case 4:
                        this.Time = this.GetValue(element);
                        break;
                    case 5:
                        this.ReferenceIdentification = this.GetValue(element);
                        break;
                    case 6:
                        this.StatusReportRequestCode = this.GetValue(element);
                        break;
                    case 7:
                        this.SectionSevenCode = this.GetValue(element);
                        break;
                    case 8:
                        this.CustomsDocumentationHandlingCode = this.GetValue(element);
                        break;
                    // Index 9 is BOL10, the second Shipment Method of Payment, not BOL09. Element
                    // numbers always run one ahead of the index.
                    case 9:
                        this.ShipmentMethodOfPayment1 = this.GetValue(element);
                        break;
                    case 10:
                        this.CurrencyCode = this.GetValue(element);
                        break;
                }
            }
        }
    }
}
