/*
 * Maps the CAL segment's sixteen elements to string properties, in both directions. Write appends
 * the segment code and then every property, in element order, to the values in w, and hands them
 * to WriteToBuffer. Load reads the parsed elements back by position. Both methods depend on the
 * same order, so a property moved in one list must move in the other.
 */
using System;
using System.ComponentModel;
using SolnoVel;
using System.Xml.Serialization;

namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// SEGMENT "CAL" - Calendar Date/Time
    /// </summary>
    public class CAL : SolnoVel.DocumentSegment
    {
    
        //-- BEGIN SEGMENT --
        //Name: Calendar Date/Time
        //Code: CAL

        public CAL()
        {
            // The constructor fixes Name to the segment code. Write adds the same literal, so if
            // the code changes, both must change together.
            this.Name = "CAL";
        }
        //Name: Reference Identification Qualifier
        public System.String ReferenceIdentificationQualifier { get; set; }
        //Name: Reference Identification
        public System.String ReferenceIdentification { get; set; }
        //Name: Unit of Time Period or Interval
        public System.String UnitOfTimePeriodOrInterval { get; set; }
        //Name: Date Time Qualifier
        public System.String DateTimeQualifier { get; set; }
        //Name: Date
        public System.String Date { get; set; }
        //Name: Time
        public System.String Time { get; set; }
        //Name: Time Code
        public System.String TimeCode { get; set; }
        //Name: Ship/Delivery or Calendar Pattern Code
        public System.String ShipDeliveryOrCalendarPatternCode { get; set; }
        //Name: Date Time Qualifier
        public System.String DateTimeQualifier1 { get; set; }
        //Name: Date
        public System.String Date1 { get; set; }
        //Name: Time
        public System.String Time1 { get; set; }
        //Name: Time Code
        public System.String TimeCode1 { get; set; }
        //Name: Ship/Delivery or Calendar Pattern Code
        public System.String ShipDeliveryOrCalendarPatternCode1 { get; set; }
        //Name: Quantity Qualifier
        public System.String QuantityQualifier { get; set; }
        //Name: Quantity
        public System.String Quantity { get; set; }
        //Name: Freeform Description
        public System.String FreeformDescription { get; set; }
        public override void Write(WriteArguments w)
        {
            // base.Write runs first, so whatever the base class prepares in w is in place before
            // this segment's values are added.
            base.Write(w);
            // The code goes in ahead of the elements, so element n of Load is the value at
            // position n+1 after it: Date, element 4, is the fifth value after "CAL".
            w.Values.Add("CAL");
            w.Values.Add(this.ReferenceIdentificationQualifier);
            w.Values.Add(this.ReferenceIdentification);
            w.Values.Add(this.UnitOfTimePeriodOrInterval);
            w.Values.Add(this.DateTimeQualifier);
            w.Values.Add(this.Date);
            w.Values.Add(this.Time);
            w.Values.Add(this.TimeCode);
            w.Values.Add(this.ShipDeliveryOrCalendarPatternCode);
            // The second date/time group repeats the five fields of elements 3 to 7 at elements 8
            // to 12, each name carrying a 1 suffix.
            w.Values.Add(this.DateTimeQualifier1);
            w.Values.Add(this.Date1);
            w.Values.Add(this.Time1);
            w.Values.Add(this.TimeCode1);
            w.Values.Add(this.ShipDeliveryOrCalendarPatternCode1);
            w.Values.Add(this.QuantityQualifier);
            w.Values.Add(this.Quantity);
            w.Values.Add(this.FreeformDescription);
            // WriteToBuffer is the last step, after all sixteen element values have been added.
            base.WriteToBuffer(w);
        }
        public override void Load(LightWeightSegment segment)
        {
            // The loop runs over only the elements supplied. With a three-element segment, only
            // indexes 0 to 2 are set, and the other thirteen properties keep whatever they held
            // before, which is null on a new instance.
            for (Int32 i = 0; i < segment.Elements.Count; i++)
            {
                var el = segment.Elements[i];
                switch (i)
                {
                    case 0: this.ReferenceIdentificationQualifier = GetValue(el); break;
                    case 1: this.ReferenceIdentification = GetValue(el); break;
                    case 2: this.UnitOfTimePeriodOrInterval = GetValue(el); break;
                    case 3: this.DateTimeQualifier = GetValue(el); break;
                    case 4: this.Date = GetValue(el); break;
                    case 5: this.Time = GetValue(el); break;
                    case 6: this.TimeCode = GetValue(el); break;
                    case 7: this.ShipDeliveryOrCalendarPatternCode = GetValue(el); break;
                    case 8: this.DateTimeQualifier1 = GetValue(el); break;
                    case 9: this.Date1 = GetValue(el); break;
                    case 10: this.Time1 = GetValue(el); break;
                    case 11: this.TimeCode1 = GetValue(el); break;
                    case 12: this.ShipDeliveryOrCalendarPatternCode1 = GetValue(el); break;
                    case 13: this.QuantityQualifier = GetValue(el); break;
                    case 14: this.Quantity = GetValue(el); break;
                    case 15: this.FreeformDescription = GetValue(el); break;
                    // Elements past index 15 are ignored without error.
                    default:
                        break;
                }
            }
        }
        //-- END SEGMENT --
    }
}
