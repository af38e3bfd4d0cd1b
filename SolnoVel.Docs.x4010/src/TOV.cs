/*
 * Holds the six elements of a TOV segment as strings. Load maps element positions 0 to 5 to the
 * properties in declaration order. Write queues the tag, then the six properties in the same
 * order, then calls the base buffer writer, so read order and write order stay aligned.
 */
namespace SolnoVel.Docs.x4010
{
    public class TOV : DocumentSegment
    {
        public TOV()
        {
            base.Name = "TOV";
        }
		//HazardousVehicleTypeCode
        public string HazardousVehicleTypeCode { get; set; }
		//DateTimeQualifier
        public string DateTimeQualifier { get; set; }
		//DateTimePeriodFormatQualifier
        public string DateTimePeriodFormatQualifier { get; set; }
		//DateTimePeriod
        public string DateTimePeriod { get; set; }
		//QuantityQualifier
        public string QuantityQualifier { get; set; }
		//Quantity
        public string Quantity { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("TOV");
            w.Values.Add(this.HazardousVehicleTypeCode);
            w.Values.Add(this.DateTimeQualifier);
            // DateTimePeriodFormatQualifier goes out just before DateTimePeriod, matching Load
            // indexes 2 and 3; swapping these lines would cross the two values on a round trip.
            w.Values.Add(this.DateTimePeriodFormatQualifier);
            w.Values.Add(this.DateTimePeriod);
            w.Values.Add(this.QuantityQualifier);
            w.Values.Add(this.Quantity);
            base.WriteToBuffer(w);
        }
        public override void Load(LightWeightSegment segment)
        {
            // Only positions present in the segment are assigned. Four elements set everything
            // through DateTimePeriod and leave QuantityQualifier and Quantity untouched, and
            // positions past 5 are ignored.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];
                switch (i)
                {
                    case 0:
						this.HazardousVehicleTypeCode = this.GetValue(element);
                        break;
                    case 1:
						this.DateTimeQualifier = this.GetValue(element);
                        break;
                    case 2:
						this.DateTimePeriodFormatQualifier = this.GetValue(element);
                        break;
                    case 3:
						this.DateTimePeriod = this.GetValue(element);
                        break;
                    case 4:
						this.QuantityQualifier = this.GetValue(element);
                        break;
                    case 5:
						// Quantity stays a string, so no numeric conversion or range check happens
						// on load.
						this.Quantity = this.GetValue(element);
                        break;
                }
            }
        }
    }
}
