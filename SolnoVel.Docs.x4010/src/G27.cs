/*
 * Holds the six routing-instruction elements of a G27 segment as strings and moves them between a
 * parsed segment and the writer. Load copies elements into the properties by position. Write emits
 * the tag and then the same properties in the same order, so a loaded segment writes back with
 * each element in its original slot.
 */
using System;

namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Routing Instructions
    /// </summary>
    public class G27 : DocumentSegment
    {
        public G27()
        {
            // Name is the inherited segment name and is set once here. Write still adds the
            // literal "G27" itself rather than reading Name.
            Name = "G27";
        }

        /// <summary>
        /// Transportation Method/Type Code
        /// </summary>
        public string TransportationMethodTypeCode { get; set; }

        /// <summary>
        /// Equipment Initial
        /// </summary>
        public string EquipmentInitial { get; set; }

        /// <summary>
        /// Equipment Number
        /// </summary>
        public string EquipmentNumber { get; set; }

        /// <summary>
        /// Standard Carrier Alpha Code
        /// </summary>
        public string StandardCarrierAlphaCode { get; set; }

        /// <summary>
        /// Routing
        /// </summary>
        public string Routing { get; set; }

        /// <summary>
        /// Shipment Order Status Code
        /// </summary>
        public string ShipmentOrderStatusCode { get; set; }

        /// <summary>
        /// Write the segment
        /// </summary>
        public override void Write(WriteArguments w)
        {
            // The base call runs before anything is added. WriteToBuffer runs only after all seven
            // values (the tag plus six elements) are in w.Values. Reordering these lines shifts
            // every later element to a different position.
            base.Write(w);
            w.Values.Add("G27");
            w.Values.Add(TransportationMethodTypeCode);
            w.Values.Add(EquipmentInitial);
            w.Values.Add(EquipmentNumber);
            w.Values.Add(StandardCarrierAlphaCode);
            w.Values.Add(Routing);
            w.Values.Add(ShipmentOrderStatusCode);
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Load raw data into this segment for each EDI message
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            // Element i fills the property that Write puts at position i+1, because Write adds the
            // tag first. Elements past index 5 are ignored. A property with no matching element
            // keeps its earlier value, which is null on a new instance.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        TransportationMethodTypeCode = GetValue(element);
                        break;
                    case 1:
                        EquipmentInitial = GetValue(element);
                        break;
                    case 2:
                        EquipmentNumber = GetValue(element);
                        break;
                    case 3:
                        StandardCarrierAlphaCode = GetValue(element);
                        break;
                    case 4:
                        Routing = GetValue(element);
                        break;
                    case 5:
                        ShipmentOrderStatusCode = GetValue(element);
                        break;
                }
            }
        }
    }
}
