/*
 * Maps the fourteen CD3 elements to string properties. Write adds the segment code and then each
 * property in element order, and Load assigns parsed elements back by index. Both methods rely on
 * this one fixed order.
 */
using System;
using SolnoVel;
using System.Xml.Serialization;

namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// SEGMENT "CD3"
    /// </summary>
    public class CD3 : SolnoVel.DocumentSegment
    {
    
        //-- BEGIN SEGMENT --
        //Code: CD3

        public CD3()
        {
            // Name is set to the code that Write adds first.
            this.Name = "CD3";
        }
        //Name: Weight Qualifier
        public System.String WeightQualifier { get; set; }
        //Name: Weight
        public System.String Weight { get; set; }
        //Name: Zone
        public System.String Zone { get; set; }
        //Name: Service Standard
        public System.String ServiceStandard { get; set; }
        //Name: Service Level Code
        public System.String ServiceLevelCode { get; set; }
        //Name: Pickup or Delivery Code
        public System.String PickupOrDeliveryCode { get; set; }
        //Name: Rate Value Qualifier
        public System.String RateValueQualifier { get; set; }
        //Name: Charge
        public System.String Charge { get; set; }
        //Name: Rate Value Qualifier
        public System.String RateValueQualifier1 { get; set; }
        //Name: Charge
        public System.String Charge1 { get; set; }
        //Name: Service Level Code
        public System.String ServiceLevelCode1 { get; set; }
        //Name: Service Level Code
        public System.String ServiceLevelCode2 { get; set; }
        //Name: Payment Method Code
        public System.String PaymentMethodCode { get; set; }
        //Name: Country Code
        public System.String CountryCode { get; set; }
        public override void Write(WriteArguments w)
        {
            // The base class receives w before any value of this segment is added.
            base.Write(w);
            w.Values.Add("CD3");
            w.Values.Add(this.WeightQualifier);
            w.Values.Add(this.Weight);
            w.Values.Add(this.Zone);
            w.Values.Add(this.ServiceStandard);
            w.Values.Add(this.ServiceLevelCode);
            w.Values.Add(this.PickupOrDeliveryCode);
            // Two qualifier/charge pairs follow, at elements 6–7 and 8–9, each qualifier written
            // just before its charge.
            w.Values.Add(this.RateValueQualifier);
            w.Values.Add(this.Charge);
            w.Values.Add(this.RateValueQualifier1);
            w.Values.Add(this.Charge1);
            // The extra service level codes are elements 10 and 11, apart from the first one at
            // element 4.
            w.Values.Add(this.ServiceLevelCode1);
            w.Values.Add(this.ServiceLevelCode2);
            w.Values.Add(this.PaymentMethodCode);
            w.Values.Add(this.CountryCode);
            // WriteToBuffer runs once all fourteen values have been added.
            base.WriteToBuffer(w);
        }
        public override void Load(LightWeightSegment segment)
        {
            // The loop reads only the elements present. A seven-element segment fills indexes 0 to
            // 6, ending at RateValueQualifier, and leaves its charge and every later property as
            // before.
            for (Int32 i = 0; i < segment.Elements.Count; i++)
            {
                var el = segment.Elements[i];
                switch (i)
                {
                    case 0: this.WeightQualifier = GetValue(el); break;
                    case 1: this.Weight = GetValue(el); break;
                    case 2: this.Zone = GetValue(el); break;
                    case 3: this.ServiceStandard = GetValue(el); break;
                    // Index 4 goes to ServiceLevelCode, while indexes 10 and 11 fill
                    // ServiceLevelCode1 and ServiceLevelCode2.
                    case 4: this.ServiceLevelCode = GetValue(el); break;
                    case 5: this.PickupOrDeliveryCode = GetValue(el); break;
                    case 6: this.RateValueQualifier = GetValue(el); break;
                    case 7: this.Charge = GetValue(el); break;
                    case 8: this.RateValueQualifier1 = GetValue(el); break;
                    case 9: this.Charge1 = GetValue(el); break;
                    case 10: this.ServiceLevelCode1 = GetValue(el); break;
                    case 11: this.ServiceLevelCode2 = GetValue(el); break;
                    case 12: this.PaymentMethodCode = GetValue(el); break;
                    case 13: this.CountryCode = GetValue(el); break;
                    // Any index past 13 is ignored.
                    default:
                        break;
                }
            }
        }
        //-- END SEGMENT --
    }
}
