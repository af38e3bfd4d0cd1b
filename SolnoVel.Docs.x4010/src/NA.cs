using System.Linq;

namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// One NA segment. Each property maps to one element position. Write emits them in declaration
    /// order, and Load reads them back by that same position.
    /// </summary>
    public class NA : DocumentSegment
    {
        public NA()
        {
            this.Name = "NA";
        }

        /// <summary>
        /// Code qualifying the Reference Identification
        /// </summary>
        public string ReferenceIdentificationQualifier { get; set; }

        /// <summary>
        /// Reference information as defined for a particular Transaction Set or as specified by the Reference Identification Qualifier
        /// </summary>
        public string ReferenceIdentification { get; set; }

        /// <summary>
        /// Code identifying an organization that assigns unique identification numbers to equipment (not to be confused with the EDI data element that identifies a carrier -- SCAC)
        /// </summary>
        public string EquipmentInitial { get; set; }

        /// <summary>
        /// A portion of the equipment identification number: the numeric part that identifies a piece of equipment within a particular organization
        /// </summary>
        public string EquipmentNumber { get; set; }

        /// <summary>
        /// Code indicating the X-reference type -- that is, for what purpose is this cross referencing being performed
        /// </summary>
        public string CrossReferenceTypeCode { get; set; }

        public string Position { get; set; }

        /// <summary>
        /// Code identifying the carrier that transported the equipment to a drayage point -- usually, but not exclusively, a railroad -- or from a drayage point to another point or to the final destination
        /// </summary>
        public string StandardCarrierAlphaCode { get; set; }

        /// <summary>
        /// Numeric value of the length of the equipment -- normally 20, 40 or 45 feet, or on chassis
        /// </summary>
        public string EquipmentLength { get; set; }

        /// <summary>
        /// Code identifying the carrier that transported the equipment to a drayage point -- usually, but not exclusively, a railroad -- or from a drayage point to another point or to the final destination
        /// </summary>
        public string StandardCarrierAlphaCode1 { get; set; }

        /// <summary>
        /// Code identifying the chassis type to indicate the configuration of any intermodal chassis to be part of the load
        /// </summary>
        public string ChassisType { get; set; }

        /// <summary>
        /// Code indicating a Yes or No condition or response
        /// </summary>
        public string YesNoConditionOrResponseCode { get; set; }

        /// <summary>
        /// Values go out as the segment name, then the eleven elements in a fixed order. Reordering
        /// these lines shifts every element after the change, and Load would then read them into
        /// the wrong properties.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            // The name comes first, so Write position n+1 holds the element that Load reads at
            // index n.
            w.Values.Add(this.Name);
            w.Values.Add(this.ReferenceIdentificationQualifier);
            w.Values.Add(this.ReferenceIdentification);
            w.Values.Add(this.EquipmentInitial);
            w.Values.Add(this.EquipmentNumber);
            w.Values.Add(this.CrossReferenceTypeCode);
            w.Values.Add(this.Position);
            w.Values.Add(this.StandardCarrierAlphaCode);
            w.Values.Add(this.EquipmentLength);
            w.Values.Add(this.StandardCarrierAlphaCode1);
            w.Values.Add(this.ChassisType);
            w.Values.Add(this.YesNoConditionOrResponseCode);

            this.WriteToBuffer(w);
        }

        /// <summary>
        /// Only positions 0 to 10 are read, and extra elements are ignored. A segment with fewer
        /// elements leaves the later properties unchanged. On a reused instance, those properties
        /// keep their earlier values rather than becoming null.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        this.ReferenceIdentificationQualifier = this.GetValue(e);
                        break;
                    case 1:
                        this.ReferenceIdentification = this.GetValue(e);
                        break;
                    case 2:
                        this.EquipmentInitial = this.GetValue(e);
                        break;
                    case 3:
                        this.EquipmentNumber = this.GetValue(e);
                        break;
                    case 4:
                        this.CrossReferenceTypeCode = this.GetValue(e);
                        break;
                    case 5:
                        this.Position = this.GetValue(e);
                        break;
                    case 6:
                        this.StandardCarrierAlphaCode = this.GetValue(e);
                        break;
                    case 7:
                        this.EquipmentLength = this.GetValue(e);
                        break;
                    case 8:
                        // Index 8 repeats the carrier code element from index 6. The suffix "1"
                        // keeps the two positions apart.
                        this.StandardCarrierAlphaCode1 = this.GetValue(e);
                        break;
                    case 9:
                        this.ChassisType = this.GetValue(e);
                        break;
                    case 10:
                        this.YesNoConditionOrResponseCode = this.GetValue(e);
                        break;
                }
            }
        }
    }
}
