/*
 * Represents the SR segment as eleven string properties. Load assigns parsed elements to them by
 * zero-based position, and Write adds the SR tag followed by the same properties in that order.
 * Several fields come in suffixed pairs whose suffix marks the later of two adjacent positions.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class SR : DocumentSegment
    {
        public SR()
        {
            // Sets the tag reported for this segment.
            this.Name = "SR";
        }
        
        /// <summary>
        /// A unique number assigned by the sender to identify the line item
        /// </summary>
        public string AssignedIdentification { get; set; }

        /// <summary>
        /// Day Rotation
        /// </summary>
        public string DayRotation { get; set; }

        /// <summary>
        /// TIME
        /// </summary>
        public string Time { get; set; }

        /// <summary>
        /// TIME
        /// </summary>
        public string Time1 { get; set; }

        /// <summary>
        /// free form message
        /// </summary>
        public string FreeFormMessage { get; set; }

        /// <summary>
        /// unit price
        /// </summary>
        public string UnitPrice { get; set; }

        /// <summary>
        /// quantity
        /// </summary>
        public string Quantity { get; set; }

        /// <summary>
        /// date
        /// </summary>
        public string Date { get; set; }

        /// <summary>
        /// date
        /// </summary>
        public string Date1 { get; set; }

        /// <summary>
        /// product service id code
        /// </summary>
        public string ProductServiceID { get; set; }

        /// <summary>
        /// product service id code
        /// </summary>
        public string ProductServiceID1 { get; set; }


        public override void Write(WriteArguments w)
        {
            // The base call comes first, then the tag, then the eleven values in load order, with
            // WriteToBuffer last.
            base.Write(w);
            w.Values.Add("SR");
            w.Values.Add(AssignedIdentification);
            w.Values.Add(DayRotation);
            // The pairs sit side by side: Time and Time1 are elements 2 and 3, Date and Date1 are
            // 7 and 8, and ProductServiceID and ProductServiceID1 are 9 and 10.
            w.Values.Add(Time);
            w.Values.Add(Time1);
            w.Values.Add(FreeFormMessage);
            w.Values.Add(UnitPrice);
            w.Values.Add(Quantity);
            w.Values.Add(Date);
            w.Values.Add(Date1);
            w.Values.Add(ProductServiceID);
            w.Values.Add(ProductServiceID1);
            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Only existing elements are visited. Extra ones beyond index 10 are dropped, and
            // nothing is cleared beforehand.
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];

                switch (i)
                {
                    case 0:
                        this.AssignedIdentification = GetValue(element);
                        break;
                    case 1:
                        this.DayRotation = GetValue(element);
                        break;
                    case 2:
                        this.Time = GetValue(element);
                        break;
                    case 3:
                        this.Time1 = GetValue(element);
                        break;
                    case 4:
                        this.FreeFormMessage = GetValue(element);
                        break;
                    case 5:
                        this.UnitPrice = GetValue(element);
                        break;
                    case 6:
                        this.Quantity = GetValue(element);
                        break;
                    case 7:
                        this.Date = GetValue(element);
                        break;
                    case 8:
                        this.Date1 = GetValue(element);
                        break;
                    case 9:
                        // For example, a ten-element segment sets ProductServiceID at index 9,
                        // while ProductServiceID1 keeps its previous value, which is null on a new
                        // instance.
                        this.ProductServiceID = GetValue(element);
                        break;
                    case 10:
                        this.ProductServiceID1 = GetValue(element);
                        break;
                }
            }
        }
    }

}
