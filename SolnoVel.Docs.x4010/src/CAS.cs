/*
 * Carries the CAS segment: a group code followed by six repeated adjustment slots, each made of a
 * reason code, a monetary amount and a quantity, all kept as strings. Write lists the segment code
 * and the nineteen properties in element order for the base class to buffer. Load assigns parsed
 * elements back by index. Both use the same slot layout, so slot k sits at elements 3k-2, 3k-1 and
 * 3k.
 */
using System;
using SolnoVel;
using System.Xml.Serialization;

namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// SEGMENT "CAS" - Claim Level Adjustments
    /// </summary>
    public class CAS : SolnoVel.DocumentSegment
    {
    
        //-- BEGIN SEGMENT --
        //Name: Claim Level Adjustments
        //Code: CAS

        public CAS()
        {
            // Name is set to the same code that Write adds as its first value.
            this.Name = "CAS";
        }
        //Name: Claim Adjustment Group Code
        public System.String ClaimAdjustmentGroupCode { get; set; }
        //Name: Claim Adjustment Reason Code
        public System.String ClaimAdjustmentReasonCode1 { get; set; }
        //Name: Monetary Amount
        public System.String MonetaryAmount1 { get; set; }
        //Name: Quantity
        public System.String Quantity1 { get; set; }
        //Name: Claim Adjustment Reason Code
        public System.String ClaimAdjustmentReasonCode2 { get; set; }
        //Name: Monetary Amount
        public System.String MonetaryAmount2 { get; set; }
        //Name: Quantity
        public System.String Quantity2 { get; set; }
        //Name: Claim Adjustment Reason Code
        public System.String ClaimAdjustmentReasonCode3 { get; set; }
        //Name: Monetary Amount
        public System.String MonetaryAmount3 { get; set; }
        //Name: Quantity
        public System.String Quantity3 { get; set; }
        //Name: Claim Adjustment Reason Code
        public System.String ClaimAdjustmentReasonCode4 { get; set; }
        //Name: Monetary Amount
        public System.String MonetaryAmount4 { get; set; }
        //Name: Quantity
        public System.String Quantity4 { get; set; }
        //Name: Claim Adjustment Reason Code
        public System.String ClaimAdjustmentReasonCode5 { get; set; }
        //Name: Monetary Amount
        public System.String MonetaryAmount5 { get; set; }
        //Name: Quantity
        public System.String Quantity5 { get; set; }
        //Name: Claim Adjustment Reason Code
        public System.String ClaimAdjustmentReasonCode6 { get; set; }
        //Name: Monetary Amount
        public System.String MonetaryAmount6 { get; set; }
        //Name: Quantity
        public System.String Quantity6 { get; set; }
        public override void Write(WriteArguments w)
        {
            // The base call comes before any value is added, the same order each Write method in
            // these segments uses.
            base.Write(w);
            w.Values.Add("CAS");
            // The group code is the only unrepeated element and comes before the first slot.
            w.Values.Add(this.ClaimAdjustmentGroupCode);
            // Slots are written whole, reason then amount then quantity. Amounts and quantities
            // are passed on as the strings they are, with no number formatting here.
            w.Values.Add(this.ClaimAdjustmentReasonCode1);
            w.Values.Add(this.MonetaryAmount1);
            w.Values.Add(this.Quantity1);
            w.Values.Add(this.ClaimAdjustmentReasonCode2);
            w.Values.Add(this.MonetaryAmount2);
            w.Values.Add(this.Quantity2);
            w.Values.Add(this.ClaimAdjustmentReasonCode3);
            w.Values.Add(this.MonetaryAmount3);
            w.Values.Add(this.Quantity3);
            w.Values.Add(this.ClaimAdjustmentReasonCode4);
            w.Values.Add(this.MonetaryAmount4);
            w.Values.Add(this.Quantity4);
            w.Values.Add(this.ClaimAdjustmentReasonCode5);
            w.Values.Add(this.MonetaryAmount5);
            w.Values.Add(this.Quantity5);
            w.Values.Add(this.ClaimAdjustmentReasonCode6);
            w.Values.Add(this.MonetaryAmount6);
            w.Values.Add(this.Quantity6);
            // WriteToBuffer follows the last slot, so all nineteen element values are in w.Values
            // when it runs.
            base.WriteToBuffer(w);
        }
        public override void Load(LightWeightSegment segment)
        {
            // Load stops at the element count, so a segment carrying two slots (seven elements,
            // indexes 0 to 6) leaves slots 3 to 6 untouched.
            for (Int32 i = 0; i < segment.Elements.Count; i++)
            {
                var el = segment.Elements[i];
                switch (i)
                {
                    // Load does not clear properties first. Reusing an instance for a second
                    // segment keeps the earlier segment's values in any slot the new one omits.
                    case 0: this.ClaimAdjustmentGroupCode = GetValue(el); break;
                    case 1: this.ClaimAdjustmentReasonCode1 = GetValue(el); break;
                    case 2: this.MonetaryAmount1 = GetValue(el); break;
                    case 3: this.Quantity1 = GetValue(el); break;
                    // Index 4 starts slot 2, since 3 × 2 − 2 = 4; the amount and quantity follow
                    // at 5 and 6.
                    case 4: this.ClaimAdjustmentReasonCode2 = GetValue(el); break;
                    case 5: this.MonetaryAmount2 = GetValue(el); break;
                    case 6: this.Quantity2 = GetValue(el); break;
                    case 7: this.ClaimAdjustmentReasonCode3 = GetValue(el); break;
                    case 8: this.MonetaryAmount3 = GetValue(el); break;
                    case 9: this.Quantity3 = GetValue(el); break;
                    case 10: this.ClaimAdjustmentReasonCode4 = GetValue(el); break;
                    case 11: this.MonetaryAmount4 = GetValue(el); break;
                    case 12: this.Quantity4 = GetValue(el); break;
                    case 13: this.ClaimAdjustmentReasonCode5 = GetValue(el); break;
                    case 14: this.MonetaryAmount5 = GetValue(el); break;
                    case 15: this.Quantity5 = GetValue(el); break;
                    case 16: this.ClaimAdjustmentReasonCode6 = GetValue(el); break;
                    case 17: this.MonetaryAmount6 = GetValue(el); break;
                    case 18: this.Quantity6 = GetValue(el); break;
                    // Any element beyond index 18 is dropped.
                    default:
                        break;
                }
            }
        }
        //-- END SEGMENT --
    }
}
