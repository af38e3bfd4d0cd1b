using System.Linq;

namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// To identify the time and location at which a shipment is scheduled to be picked up
    /// </summary>
    public class P1 : DocumentSegment
    {
        /// <summary>
        /// One P1 pickup segment.
        /// </summary>
        public P1()
        {
            this.Name = "P1";
        }

        /// <summary>
        /// Indicator to express that the following date and time will be an estimated pickup or estimated delivery time
        /// </summary>
        public string PickupOrDeliveryCode { get; set; }

        /// <summary>
        /// Estimated pickup date expressed in format CCYYMMDD
        /// </summary>
        public string PickupDate { get; set; }

        /// <summary>
        /// Code specifying type of date or time, or both date and time
        /// </summary>
        public string DateTimeQualifier { get; set; }

        /// <summary>
        /// Time expressed in 24-hour clock time as follows: HHMM, or HHMMSS, or HHMMSSD, or HHMMSSDD, where H = hours (00-23), M = minutes (00-59), S = integer seconds (00-59) and DD = decimal seconds; decimal seconds are expressed as follows: D = tenths (0-9) and DD = hundredths (00-99)
        /// </summary>
        public string PickupTime { get; set; }

        /// <summary>
        /// Code specifying the equipment's initials
        /// </summary>
        public string EquipmentInitial { get; set; }

        /// <summary>
        /// Code specifying the equipment's number
        /// </summary>
        public string EquipmentNumber { get; set; }

        /// <summary>
        /// Numeric value of the number of shipments moving into or out from a driver's care at a facility or drayage point
        /// </summary>
        public string NumberOfShipments { get; set; }

        /// <summary>
        /// The pickup date comes before the qualifier and the time comes after it, matching Load
        /// indexes 1, 2 and 3.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add(this.Name);
            w.Values.Add(this.PickupOrDeliveryCode);
            w.Values.Add(this.PickupDate);
            w.Values.Add(this.DateTimeQualifier);
            w.Values.Add(this.PickupTime);
            w.Values.Add(this.EquipmentInitial);
            w.Values.Add(this.EquipmentNumber);
            w.Values.Add(this.NumberOfShipments);

            this.WriteToBuffer(w);
        }

        /// <summary>
        /// Dates and times are kept as strings as read, with no validation of format or range.
        /// Elements past index 6 are ignored.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        this.PickupOrDeliveryCode = this.GetValue(e);
                        break;
                    case 1:
                        this.PickupDate = this.GetValue(e);
                        break;
                    case 2:
                        this.DateTimeQualifier = this.GetValue(e);
                        break;
                    case 3:
                        this.PickupTime = this.GetValue(e);
                        break;
                    case 4:
                        this.EquipmentInitial = this.GetValue(e);
                        break;
                    case 5:
                        this.EquipmentNumber = this.GetValue(e);
                        break;
                    case 6:
                        this.NumberOfShipments = this.GetValue(e);
                        break;
                }
            }
        }
    }
}
