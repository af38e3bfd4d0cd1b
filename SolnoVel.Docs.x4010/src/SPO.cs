/*
 * Holds the SPO segment as eight string properties. Load sets them from parsed elements by
 * position, and Write adds the SPO tag and then the same properties in that order. Two properties
 * share the reference identification meaning and are told apart only by position.
 */
using SolnoVel;

namespace SolnoVel.Docs.x4010
{
    public class SPO : DocumentSegment
    {
        public SPO()
        {
            // Fixes the tag this segment reports.
            this.Name = "SPO";
        }
        
        /// <summary>
        /// purchase order number
        /// </summary>
        public string PurchaseOrderNumber { get; set; }

        /// <summary>
        /// reference identification
        /// </summary>
        public string ReferenceIdentification { get; set; }

        /// <summary>
        /// Unit or Basis for Measurement Code
        /// </summary>
        public string UnitOrBasisForMeasurementCode { get; set; }

        /// <summary>
        /// quantity
        /// </summary>
        public string Quantity { get; set; }

        /// <summary>
        /// OPTIONAL (WEIGHT UNIT CODE)
        /// </summary>
        public string WeightUnitCode { get; set; }

        /// <summary>
        /// OPTIONAL (WEIGHT)
        /// </summary>
        public string Weight { get; set; }

        /// <summary>
        /// application error condition code
        /// </summary>
        public string ApplicationErrorConditionCode { get; set; }

        /// <summary>
        /// OPTIONAL (REFERENCE IDENTIFICATION)
        /// </summary>
        public string ReferenceIdentification1 { get; set; }


        public override void Write(WriteArguments w)
        {
            // The base call runs first, the tag next, and then the eight elements in load order,
            // ending with WriteToBuffer.
            base.Write(w);
            w.Values.Add("SPO");
            // ReferenceIdentification is element 1 and ReferenceIdentification1 is element 7, so
            // swapping them would silently exchange the two references.
            w.Values.Add(PurchaseOrderNumber);
            w.Values.Add(ReferenceIdentification);
            w.Values.Add(UnitOrBasisForMeasurementCode);
            w.Values.Add(Quantity);
            w.Values.Add(WeightUnitCode);
            w.Values.Add(Weight);
            w.Values.Add(ApplicationErrorConditionCode);
            w.Values.Add(ReferenceIdentification1);
            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // One pass over the parsed elements. Extra elements beyond index 7 are dropped, and
            // absent ones leave properties unchanged.
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];

                switch (i)
                {
                    case 0:
                        this.PurchaseOrderNumber = GetValue(element);
                        break;
                    case 1:
                        this.ReferenceIdentification = GetValue(element);
                        break;
                    case 2:
                        this.UnitOrBasisForMeasurementCode = GetValue(element);
                        break;
                    case 3:
                        this.Quantity = GetValue(element);
                        break;
                    case 4:
                        // WeightUnitCode (element 4) precedes Weight (element 5), matching Write's
                        // order.
                        this.WeightUnitCode = GetValue(element);
                        break;
                    case 5:
                        this.Weight = GetValue(element);
                        break;
                    case 6:
                        this.ApplicationErrorConditionCode = GetValue(element);
                        break;
                    case 7:
                        this.ReferenceIdentification1 = GetValue(element);
                        break;
                }
            }
        }
    }

}
