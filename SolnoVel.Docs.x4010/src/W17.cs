/*
 * Converts between a segment tagged W17 and nine string properties covering a reporting code, a
 * date, reference numbers, a time and link numbers. Write adds the tag and the properties in a
 * fixed order to the WriteArguments values, between the base Write and WriteToBuffer. Load fills
 * each property from the LightWeightSegment element at the same position, through GetValue.
 */
using System;

namespace SolnoVel.Docs.x4010
{
    public class W17 : DocumentSegment
    {
        #region " Constructors "
        public W17()
        {
            this.Name = "W17";
        }
        #endregion

        #region " Properties "
        public String ReportingCode { get; set; }
        public String Date { get; set; }
        public String WarehouseReceiptNumber { get; set; }
        public String DepositorOrderNumber { get; set; }
        public String ShipmentIdentificationNumber { get; set; }
        /// <summary>
        /// TimeQualifier is added just before Time and read one index earlier; neither is combined
        /// with Date here.
        /// </summary>
        public String TimeQualifier { get; set; }
        public String Time { get; set; }
        public String MasterReferenceLinkNumber { get; set; }
        public String LinkSequenceNumber { get; set; }
        #endregion

        #region " Methods "
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("W17");
            // The order differs from W06: here Date is second, before the receipt and order
            // numbers, so field positions cannot be copied between the two classes.
            w.Values.Add(this.ReportingCode);
            w.Values.Add(this.Date);
            w.Values.Add(this.WarehouseReceiptNumber);
            w.Values.Add(this.DepositorOrderNumber);
            w.Values.Add(this.ShipmentIdentificationNumber);
            w.Values.Add(this.TimeQualifier);
            w.Values.Add(this.Time);
            w.Values.Add(this.MasterReferenceLinkNumber);
            w.Values.Add(this.LinkSequenceNumber);
            this.WriteToBuffer(w);
        }
        public override void Load(LightWeightSegment segment)
        {
            // With six elements, the load stops at TimeQualifier, leaving Time and the link fields
            // unchanged; elements past index 8 are ignored.
            for(int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement elem = segment.Elements[i];
                switch(i)
                {
                    case 0:
                        this.ReportingCode = this.GetValue(elem);
                        break;
                    case 1:
                        this.Date = this.GetValue(elem);
                        break;
                    case 2:
                        this.WarehouseReceiptNumber = this.GetValue(elem);
                        break;
                    case 3:
                        this.DepositorOrderNumber = this.GetValue(elem);
                        break;
                    case 4:
                        this.ShipmentIdentificationNumber = this.GetValue(elem);
                        break;
                    case 5:
                        this.TimeQualifier = this.GetValue(elem);
                        break;
                    case 6:
                        this.Time = this.GetValue(elem);
                        break;
                    case 7:
                        this.MasterReferenceLinkNumber = this.GetValue(elem);
                        break;
                    case 8:
                        this.LinkSequenceNumber = this.GetValue(elem);
                        break;
                }
            }
        }
        #endregion
    }
}
