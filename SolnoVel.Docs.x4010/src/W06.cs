/*
 * Converts between a segment tagged W06 and twelve string properties. Write adds the tag and then
 * the properties, in a fixed order, to the Values of the given WriteArguments. It does this after
 * calling the base Write and before calling WriteToBuffer. Load reads a LightWeightSegment element
 * by element and passes each one through GetValue into the property that Write places at the same
 * position after the tag. Keeping the two orders identical is what lets a value read from element
 * k come out again as value k+1 after the tag.
 */
using System;

namespace SolnoVel.Docs.x4010
{
    public class W06 : DocumentSegment
    {
        #region " Constructors "
        public W06()
        {
            this.Name = "W06";
        }
        #endregion

        #region " Properties "
        /// <summary>
        /// Every field is kept as plain text: nothing here parses, checks or trims it, so a date or
        /// code arrives and leaves as GetValue and the caller supply it.
        /// </summary>
        public String ReportingCode { get; set; }
        public String DepositorOrderNumber { get; set; }
        public String Date { get; set; }
        public String ShipmentIdentificationNumber { get; set; }
        public String AgentShipmentIDNumber { get; set; }
        public String PurchaseOrderNumber { get; set; }
        public String MasterReferenceLinkNumber { get; set; }
        public String LinkSequenceNumber { get; set; }
        public String SpecialHandlingCode { get; set; }
        public String ShippingDateChangeReasonCode { get; set; }
        public String TransactionTypeCode { get; set; }
        public String ActionCode { get; set; }
        #endregion

        #region " Methods "
        public override void Write(WriteArguments w)
        {
            // The base Write is called before anything is added and WriteToBuffer only after the
            // last value, so a new field must be added between those two calls.
            base.Write(w);
            // The literal tag matches the Name set in the constructor; changing one without the
            // other makes them disagree.
            w.Values.Add("W06");
            w.Values.Add(this.ReportingCode);
            w.Values.Add(this.DepositorOrderNumber);
            w.Values.Add(this.Date);
            w.Values.Add(this.ShipmentIdentificationNumber);
            w.Values.Add(this.AgentShipmentIDNumber);
            w.Values.Add(this.PurchaseOrderNumber);
            w.Values.Add(this.MasterReferenceLinkNumber);
            w.Values.Add(this.LinkSequenceNumber);
            w.Values.Add(this.SpecialHandlingCode);
            w.Values.Add(this.ShippingDateChangeReasonCode);
            w.Values.Add(this.TransactionTypeCode);
            w.Values.Add(this.ActionCode);
            this.WriteToBuffer(w);
        }
        public override void Load(LightWeightSegment segment)
        {
            // Elements are read only up to the segment's count. With five elements, the properties
            // from PurchaseOrderNumber on keep their earlier values (null on a new instance), and
            // elements past the twelfth match no case and are dropped.
            for(int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement elem = segment.Elements[i];
                switch(i)
                {
                    case 0:
                        this.ReportingCode = this.GetValue(elem);
                        break;
                    case 1:
                        this.DepositorOrderNumber = this.GetValue(elem);
                        break;
                    case 2:
                        this.Date = this.GetValue(elem);
                        break;
                    case 3:
                        this.ShipmentIdentificationNumber = this.GetValue(elem);
                        break;
                    case 4:
                        this.AgentShipmentIDNumber = this.GetValue(elem);
                        break;
                    case 5:
                        this.PurchaseOrderNumber = this.GetValue(elem);
                        break;
                    case 6:
                        this.MasterReferenceLinkNumber = this.GetValue(elem);
                        break;
                    case 7:
                        this.LinkSequenceNumber = this.GetValue(elem);
                        break;
                    case 8:
                        this.SpecialHandlingCode = this.GetValue(elem);
                        break;
                    case 9:
                        this.ShippingDateChangeReasonCode = this.GetValue(elem);
                        break;
                    case 10:
                        this.TransactionTypeCode = this.GetValue(elem);
                        break;
                    case 11:
                        this.ActionCode = this.GetValue(elem);
                        break;
                }
            }
        }
        #endregion
    }
}
