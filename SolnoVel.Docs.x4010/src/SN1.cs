using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Holds one SN1 segment. The Write order and the Load case indexes must stay in step, or
    /// values land in the wrong properties.
    /// </summary>
    public class SN1 : DocumentSegment
    {
        public SN1()
        {
            this.Name = "SN1";
        }
        
        /// <summary>
        /// A unique number assigned by the sender to identify the line item
        /// </summary>
        public string AssignedIdentification { get; set; }

        /// <summary>
        /// QUANTITY  -  Number of units (pieces) of the shipment at the industry line item level. Note 
        /// </summary>
        public string NumberOfUnitsShipped { get; set; }

        /// <summary>
        /// UOM for SN102
        /// </summary>
        public string UnitOrBasisForMeasurementCode { get; set; }

        /// <summary>
        /// Quantity shipped to date
        /// </summary>
        public string QuantityShippedToDate { get; set; }

        /// <summary>
        ///  -  The same quantity that appears on the corresponding line item of the PURCHASE ORDER transa
        /// </summary>
        public string QuantityOrdered { get; set; }

        /// <summary>
        /// UOM for SN105
        /// </summary>
        public string UnitOrBasisForMeasurementCode1 { get; set; }

        /// <summary>
        /// A code that describes how the shipping container is made up.
        /// </summary>
        public string ReturnableContainerLoadMakeUpCode { get; set; }

        /// <summary>
        /// A code indicating to the receiver of the transaction set whether a line item is either accepted
        /// </summary>
        public string LineItemStatusCode { get; set; }


        /// <summary>
        /// Each unit code follows the quantity it measures, so moving one pair breaks the pairing
        /// on read.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            // The tag is added before the data, so AssignedIdentification is the first data
            // element and is read back as index 0.
            w.Values.Add("SN1");
            w.Values.Add(AssignedIdentification);
            w.Values.Add(NumberOfUnitsShipped);
            w.Values.Add(UnitOrBasisForMeasurementCode);
            w.Values.Add(QuantityShippedToDate);
            w.Values.Add(QuantityOrdered);
            w.Values.Add(UnitOrBasisForMeasurementCode1);
            w.Values.Add(ReturnableContainerLoadMakeUpCode);
            w.Values.Add(LineItemStatusCode);
            // Values added after this call are not part of the segment.
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// A short segment sets only its leading properties; the rest keep whatever they held
        /// before.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];

                switch (i)
                {
                    case 0:
                        this.AssignedIdentification = GetValue(element);
                        break;
                    case 1:
                        this.NumberOfUnitsShipped = GetValue(element);
                        break;
                    case 2:
                        this.UnitOrBasisForMeasurementCode = GetValue(element);
                        break;
                    case 3:
                        this.QuantityShippedToDate = GetValue(element);
                        break;
                    case 4:
                        this.QuantityOrdered = GetValue(element);
                        break;
                    case 5:
                        this.UnitOrBasisForMeasurementCode1 = GetValue(element);
                        break;
                    case 6:
                        this.ReturnableContainerLoadMakeUpCode = GetValue(element);
                        break;
                    // Elements beyond index 7 match no case and are ignored.
                    case 7:
                        this.LineItemStatusCode = GetValue(element);
                        break;
                }
            }
        }
    }

}
