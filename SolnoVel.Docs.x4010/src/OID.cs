namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// To give the quantity ordered by line item
    /// </summary>
    public class OID : DocumentSegment
    {
        /// <summary>
        /// One OID line item segment. The quantity, weight and volume are each preceded by their
        /// own unit or qualifier code.
        /// </summary>
        public OID()
        {
            this.Name = "OID";
        }

        /// <summary>
        /// Reference information as defined for a particular Transaction Set or as specified by the Reference Identification Qualifier
        /// </summary>
        public string ReferenceIdentification { get; set; }

        /// <summary>
        /// Identifying number for Purchase Order assigned by the orderer/purchaser
        /// </summary>
        public string PurchaseOrderNumber { get; set; }

        /// <summary>
        /// Reference information as defined for a particular Transaction Set or as specified by the Reference Identification Qualifier
        /// </summary>
        public string ReferenceIdentification1 { get; set; }

        /// <summary>
        /// Code specifying the units in which a value is being expressed, or manner in which a measurement has been taken
        /// </summary>
        public string UnitOrBasisForMeasurementCode { get; set; }

        /// <summary>
        /// Unit Quantity
        /// </summary>
        public string Quantity { get; set; }

        /// <summary>
        /// Code indicating the units of weight
        /// </summary>
        public string WeightUnitCode { get; set; }

        /// <summary>
        /// Weight
        /// </summary>
        public string Weight { get; set; }

        /// <summary>
        /// Code identifying the type of volume measurement
        /// </summary>
        public string VolumeUnitQualifier { get; set; }

        /// <summary>
        /// Volume is read from and written to the last element position, right after its qualifier.
        /// </summary>
        public string Volume { get; set; }

        /// <summary>
        /// Each unit code immediately precedes its value. Moving either line would break that
        /// pairing in the output.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add(this.Name);
            w.Values.Add(this.ReferenceIdentification);
            w.Values.Add(this.PurchaseOrderNumber);
            w.Values.Add(this.ReferenceIdentification1);
            w.Values.Add(this.UnitOrBasisForMeasurementCode);
            w.Values.Add(this.Quantity);
            w.Values.Add(this.WeightUnitCode);
            w.Values.Add(this.Weight);
            w.Values.Add(this.VolumeUnitQualifier);
            w.Values.Add(this.Volume);

            this.WriteToBuffer(w);
        }

        /// <summary>
        /// Numeric fields stay strings as read. Elements after index 8 are ignored.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        this.ReferenceIdentification = this.GetValue(e);
                        break;
                    case 1:
                        this.PurchaseOrderNumber = this.GetValue(e);
                        break;
                    case 2:
                        this.ReferenceIdentification1 = this.GetValue(e);
                        break;
                    case 3:
                        this.UnitOrBasisForMeasurementCode = this.GetValue(e);
                        break;
                    case 4:
                        this.Quantity = this.GetValue(e);
                        break;
                    case 5:
                        this.WeightUnitCode = this.GetValue(e);
                        break;
                    case 6:
                        this.Weight = this.GetValue(e);
                        break;
                    case 7:
                        this.VolumeUnitQualifier = this.GetValue(e);
                        break;
                    case 8:
                        this.Volume = this.GetValue(e);
                        break;
                }
            }
        }
    }
}
