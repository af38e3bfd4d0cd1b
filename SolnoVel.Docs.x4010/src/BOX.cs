/*
 * Converts a BOX segment's fifteen elements to and from string properties. Load assigns elements
 * by index, from 0 for BOX01 to 14 for BOX15. Write appends the tag and then the fifteen
 * properties in the same order before calling WriteToBuffer. Repeated element names carry numeric
 * suffixes in order of occurrence. Amounts, quantities and prices all stay as strings, with no
 * arithmetic or validation.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class BOX : DocumentSegment
    {
        public BOX()
        {
            // Name holds the tag that Write also places first in w.Values.
            this.Name = "BOX";
        }

        /// <summary>
        /// BOX01
        /// Frequency Code
        /// </summary>
        public string FrequencyCode { get; set; } 

        /// <summary>
        /// BOX02
        /// Show Code
        /// </summary>
        public string ShowCode { get; set; } 

        /// <summary>
        /// BOX03
        /// Ticket Category Code
        /// </summary>
        public string TicketCategoryCode { get; set; } 

        /// <summary>
        /// BOX04
        /// Monetary Amount
        /// </summary>
        public string MonetaryAmount { get; set; } 

        /// <summary>
        /// BOX05
        /// Currency Code
        /// </summary>
        public string CurrencyCode { get; set; } 

        /// <summary>
        /// BOX06
        /// Monetary Amount
        /// </summary>
        public string MonetaryAmount1 { get; set; } 

        /// <summary>
        /// BOX07
        /// Quantity
        /// </summary>
        public string Quantity { get; set; } 

        /// <summary>
        /// BOX08
        /// Quantity
        /// </summary>
        public string Quantity1 { get; set; } 

        /// <summary>
        /// BOX09
        /// Quantity
        /// </summary>
        public string Quantity2 { get; set; } 

        /// <summary>
        /// BOX10
        /// Quantity
        /// </summary>
        public string Quantity3 { get; set; } 

        /// <summary>
        /// BOX11
        /// Monetary Amount
        /// </summary>
        public string MonetaryAmount2 { get; set; } 

        /// <summary>
        /// BOX12
        /// Unit Price
        /// </summary>
        public string UnitPrice { get; set; } 

        /// <summary>
        /// BOX13
        /// Monetary Amount
        /// </summary>
        public string MonetaryAmount3 { get; set; } 

        /// <summary>
        /// BOX14
        /// Reference Identification
        /// </summary>
        public string ReferenceIdentification { get; set; } 

        /// <summary>
        /// BOX15
        /// Reference Identification
        /// </summary>
        public string ReferenceIdentification1 { get; set; } 


        /// <summary>
        /// Calls the base Write, adds the tag and then every property from BOX01 to BOX15, then
        /// calls WriteToBuffer. The entry after the tag is BOX01, so each property's position is
        /// its Load index plus one.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("BOX");
            w.Values.Add(this.FrequencyCode);
            w.Values.Add(this.ShowCode);
            w.Values.Add(this.TicketCategoryCode);
            // The four Monetary Amount fields, MonetaryAmount through MonetaryAmount3, are BOX04,
            // BOX06, BOX11 and BOX13. No sum is taken, and nothing applies CurrencyCode (BOX05) to
            // them.
            w.Values.Add(this.MonetaryAmount);
            w.Values.Add(this.CurrencyCode);
            w.Values.Add(this.MonetaryAmount1);
            // Quantity through Quantity3 are BOX07 to BOX10, emitted one after another in suffix
            // order.
            w.Values.Add(this.Quantity);
            w.Values.Add(this.Quantity1);
            w.Values.Add(this.Quantity2);
            w.Values.Add(this.Quantity3);
            w.Values.Add(this.MonetaryAmount2);
            w.Values.Add(this.UnitPrice);
            w.Values.Add(this.MonetaryAmount3);
            w.Values.Add(this.ReferenceIdentification);
            w.Values.Add(this.ReferenceIdentification1);


            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Reads only as many elements as the segment has. A segment with seven elements fills
        /// FrequencyCode through Quantity and leaves the remaining eight properties unchanged.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int e = 0; e < segment.Elements.Count;e++)
            {
                var element = segment.Elements[e];
                switch (e)
                {
                    case 0:
                        this.FrequencyCode = this.GetValue(element);
                        break;
                    case 1:
                        this.ShowCode = this.GetValue(element);
                        break;
                    case 2:
                        this.TicketCategoryCode = this.GetValue(element);
                        break;
                    case 3:
                        this.MonetaryAmount = this.GetValue(element);
                        break;
                    case 4:
                        this.CurrencyCode = this.GetValue(element);
                        break;
                    case 5:
                        this.MonetaryAmount1 = this.GetValue(element);
                        break;
                    case 6:
                        this.Quantity = this.GetValue(element);
                        break;
                    case 7:
                        this.Quantity1 = this.GetValue(element);
                        break;
                    case 8:
                        this.Quantity2 = this.GetValue(element);
                        break;
                    case 9:
                        this.Quantity3 = this.GetValue(element);
                        break;
                    // Indexes 10 to 12 are BOX11 to BOX13: the third amount, the unit price and
                    // the fourth amount. Each is assigned from consecutive elements with no check
                    // that it is numeric.
                    case 10:
                        this.MonetaryAmount2 = this.GetValue(element);
                        break;
                    case 11:
                        this.UnitPrice = this.GetValue(element);
                        break;
                    case 12:
                        this.MonetaryAmount3 = this.GetValue(element);
                        break;
                    case 13:
                        this.ReferenceIdentification = this.GetValue(element);
                        break;
                    // Index 14 is the last case handled. A sixteenth element, at index 15, matches
                    // no case and is ignored.
                    case 14:
                        this.ReferenceIdentification1 = this.GetValue(element);
                        break;
                }
            }
        }
    }
}
