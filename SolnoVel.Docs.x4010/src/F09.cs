using System;

namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// 822  Special Charges or allowances check quantity and amount
    /// </summary>
    public class F09 : DocumentSegment
    {
        /// <summary>
        /// The tag set here is the same literal that Write emits.
        /// </summary>
        public F09()
        {
            Name = "F09";
        }

        /// <summary>D 3/01/ N0 1/5
        /// EN 380 QUANTITY
        /// Numeric value of quantity
        /// </summary>
        public String Quantity { get; set; }

        /// <summary>D 3/02/ ID 1/1
        /// EN 355 UNIT OR BASIS FOR MEASUREMENT CODE
        /// Code specifying the units in which a value is being expressed,
        /// or manner in which a measurement has been taken
        /// </summary>
        public String UnitOrBasisForMeasurementCode { get; set; }

        /// <summary>D 3/01/ ID 1/1
        /// EN 1068 NATURE OF CLAIM CODE
        /// Code identifying the category that is being claimed against
        /// </summary>
        public String NatureOfClaimCode { get; set; }

        /// <summary>EN 477 AMOUNT
        /// Monetary amount
        /// </summary>
        public String Amount { get; set; }

        /// <summary>D 3/16/ AN 1/30
        /// EN 477 AMOUNT
        /// Monetary amount
        /// </summary>
        public String Amount1 { get; set; }

        /// <summary>D 3/05/ AN 1/50
        /// EN 352 DESCRIPTION
        /// A free-form description to clarify the related data elements and their content
        /// </summary>
        public String Description { get; set; }

        /// <summary>D 3/03/ AN 1/15
        /// EN 657 1 LADING DESCRIPTION
        /// Free form description of commodities in a shipment for transportation
        /// </summary>
        public String LadingDescription { get; set; }

        /// <summary>D 3/02/ ID 2/2
        /// EN 128 REFERENCE IDENTIFICATION QUALIFIER
        /// Code qualifying the Reference Identification
        /// </summary>
        public String ReferenceIdentificationQualifier { get; set; }

        /// <summary>D 3/04/ AN 1/30
        /// EN 352 DESCRIPTION
        /// A free-form description to clarify the related data elements and their content
        /// </summary>
        public String ReferenceIdentification { get; set; }

        /// <summary>D 3/02/ ID 2/2
        /// EN 128 REFERENCE IDENTIFICATION QUALIFIER
        /// Code qualifying the Reference Identification
        /// </summary>
        public String ReferenceIdentificationQualifier1 { get; set; }

        /// <summary>D 3/05/ AN 1/30
        /// EN 127 REFERENCE IDENTIFICATION
        /// Reference information as defined for a particular Transaction Set or as specified by the Reference
        /// Identification Qualifier
        /// </summary>
        public String ReferenceIdentification1 { get; set; }

        /// <summary>D 3/05/ AN 1/30
        /// EN 676 LADING LINE ITEM NUMBER
        /// Assigned number used to identify one item out of a group of lading items on a shipment
        /// </summary>
        public String LadingLineItemNumber { get; set; }

        /// <summary>
        /// Writes twelve elements in a fixed order. Each value's position must match its case
        /// number in Load.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("F09");

            w.Values.Add(Quantity);
            w.Values.Add(UnitOrBasisForMeasurementCode);
            w.Values.Add(NatureOfClaimCode);
            // Amount and Amount1 are separate positions 3 and 4. Unset ones are added as null so
            // later elements keep their places.
            w.Values.Add(Amount);
            w.Values.Add(Amount1);
            w.Values.Add(Description);
            w.Values.Add(LadingDescription);
            // The two qualifier/identification pairs alternate: qualifier at 7, identification at
            // 8, qualifier at 9, identification at 10.
            w.Values.Add(ReferenceIdentificationQualifier);
            w.Values.Add(ReferenceIdentification);
            w.Values.Add(ReferenceIdentificationQualifier1);
            w.Values.Add(ReferenceIdentification1);
            // LadingLineItemNumber is the last element, at index 11.
            w.Values.Add(LadingLineItemNumber);

            // Runs only after all twelve values have been added.
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Fills properties from parsed elements by zero-based index. The tag is not counted as an
        /// element.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            // A shorter segment leaves the later properties untouched. Extra elements beyond index
            // 11 are ignored by the switch.
            for(int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];

                switch(i)
                {
                    case 0:
                        Quantity = GetValue(element);
                        break;
                    case 1:
                        UnitOrBasisForMeasurementCode = GetValue(element);
                        break;
                    case 2:
                        NatureOfClaimCode = GetValue(element);
                        break;
                    case 3:
                        Amount = GetValue(element);
                        break;
                    case 4:
                        Amount1 = GetValue(element);
                        break;
                    case 5:
                        Description = GetValue(element);
                        break;
                    case 6:
                        LadingDescription = GetValue(element);
                        break;
                    case 7:
                        ReferenceIdentificationQualifier = GetValue(element);
                        break;
                    case 8:
                        ReferenceIdentification = GetValue(element);
                        break;
                    case 9:
                        ReferenceIdentificationQualifier1 = GetValue(element);
                        break;
                    case 10:
                        ReferenceIdentification1 = GetValue(element);
                        break;
                    case 11:
                        LadingLineItemNumber = GetValue(element);
                        break;
                }
            }
        }
    }
}
