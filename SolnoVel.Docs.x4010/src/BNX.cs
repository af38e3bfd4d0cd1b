/*
 * Converts a BNX segment to and from four string properties. Load assigns elements by index, from
 * 0 for BNX01 to 3 for BNX04. Write appends the tag and then the same four properties in matching
 * order. Reordering either side moves values into the wrong fields.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class BNX : DocumentSegment
    {
        public BNX()
        {
            this.Name = "BNX";
        }

        /// <summary>
        /// BNX01
        /// Shipment/Weight Code
        /// </summary>
        public string ShipmentWeightCode { get; set; } 

        /// <summary>
        /// BNX02
        /// Referenced Pattern Identifier
        /// </summary>
        public string ReferencedPatternIdentifier { get; set; } 

        /// <summary>
        /// BNX03
        /// Billing Code
        /// </summary>
        public string BillingCode { get; set; } 

        /// <summary>
        /// BNX04
        /// Repetitive Pattern Number
        /// </summary>
        public string RepetitivePatternNumber { get; set; } 


        /// <summary>
        /// Null properties are added to w.Values as they are. Slots one to four after the tag match
        /// Load indexes zero to three.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("BNX");
            w.Values.Add(this.ShipmentWeightCode);
            w.Values.Add(this.ReferencedPatternIdentifier);
            w.Values.Add(this.BillingCode);
            w.Values.Add(this.RepetitivePatternNumber);


            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Elements past index 3 match no case and are dropped. Nothing is cleared first, so
            // fields beyond the segment's element count keep their earlier values.
            for (int e = 0; e < segment.Elements.Count;e++)
            {
                var element = segment.Elements[e];
                switch (e)
                {
                    case 0:
                        this.ShipmentWeightCode = this.GetValue(element);
                        break;
                    case 1:
                        this.ReferencedPatternIdentifier = this.GetValue(element);
                        break;
                    case 2:
                        this.BillingCode = this.GetValue(element);
                        break;
                    case 3:
                        this.RepetitivePatternNumber = this.GetValue(element);
                        break;
                }
            }
        }
    }
}
