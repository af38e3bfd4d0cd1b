/*
 * Maps the SCH segment to twelve string properties by position and back. Load assigns elements 0
 * to 11, and Write adds the SCH tag and then the twelve properties in the same order. The layout
 * holds two qualifier, date and time groups: DateTimeQualifier, Date and Time at elements 4–6, and
 * DateTimeQualifier1, Date1 and Time1 at elements 7–9.
 */
namespace SolnoVel.Docs.x4010
{
    public class SCH:DocumentSegment
    {
        public SCH()
        {
            Name = "SCH";
        }

        public string Quantity { get; set; }

        public string UnitOrBasisForMeasurementCode { get; set; }

        public string EntityIdentifierCode { get; set; }

        public string Name1 { get; set; }

        public string DateTimeQualifier { get; set; }

        /// <summary>
        /// Date and Time are kept as separate strings. Nothing here joins them into a date-time
        /// value or checks them against DateTimeQualifier.
        /// </summary>
        public string Date { get; set; }

        public string Time { get; set; }

        public string DateTimeQualifier1 { get; set; }

        public string Date1 { get; set; }

        public string Time1 { get; set; }

        public string RequestReferenceNumber { get; set; }

        public string AssignedIdentification { get; set; }

        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("SCH");
            w.Values.Add(Quantity);
            w.Values.Add(UnitOrBasisForMeasurementCode);
            w.Values.Add(EntityIdentifierCode);
            w.Values.Add(Name1);
            // The first date/time group is added as the fifth to seventh values after the tag, and
            // the second as the eighth to tenth. Reordering these lines without changing the
            // matching Load cases would swap the groups on a round trip.
            w.Values.Add(DateTimeQualifier);
            w.Values.Add(Date);
            w.Values.Add(Time);
            w.Values.Add(DateTimeQualifier1);
            w.Values.Add(Date1);
            w.Values.Add(Time1);
            w.Values.Add(RequestReferenceNumber);
            w.Values.Add(AssignedIdentification);
            WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // With seven elements, only the first date/time group is assigned, and
            // DateTimeQualifier1 through AssignedIdentification keep their earlier values.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                var item = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        Quantity = GetValue(item);
                        break;
                    case 1:
                        UnitOrBasisForMeasurementCode = GetValue(item);
                        break;
                    case 2:
                        EntityIdentifierCode = GetValue(item);
                        break;
                    case 3:
                        Name1 = GetValue(item);
                        break;
                    case 4:
                        DateTimeQualifier = GetValue(item);
                        break;
                    case 5:
                        Date = GetValue(item);
                        break;
                    case 6:
                        Time = GetValue(item);
                        break;
                    case 7:
                        DateTimeQualifier1 = GetValue(item);
                        break;
                    case 8:
                        Date1 = GetValue(item);
                        break;
                    case 9:
                        Time1 = GetValue(item);
                        break;
                    case 10:
                        RequestReferenceNumber = GetValue(item);
                        break;
                    case 11:
                        AssignedIdentification = GetValue(item);
                        break;
                }
            }
        }
    }
}
