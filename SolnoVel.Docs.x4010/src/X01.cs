/*
 * Represents the ten fields of the "X01" segment as strings. Write appends the tag and the fields
 * in declaration order and hands off to base.WriteToBuffer. Load walks a LightWeightSegment and
 * assigns each element by index, 0 to StandardCarrierAlphaCode through 9 to Quantity. The three
 * qualifier properties sit at indexes 1, 3 and 7, directly before LocationIdentifier, VesselCode
 * and Date.
 */
namespace SolnoVel.Docs.x4010
{
    public class X01 : DocumentSegment
    {
        public X01()
        {
            this.Name = "X01";
        }

        public string StandardCarrierAlphaCode {get; set;}
        public string LocationQualifier {get; set;}
        public string LocationIdentifier {get; set;}
        public string VesselCodeQualifier {get; set;}
        public string VesselCode {get; set;}
        public string VesselName {get; set;}
        public string FlightVoyageNumber {get; set;}
        public string DateTimeQualifier {get; set;}
        public string Date {get; set;}
        /// <summary>
        /// Quantity is the last position: index 9 in Load and the tenth value after the tag in
        /// Write.
        /// </summary>
        public string Quantity {get; set;}

        public override void Write(WriteArguments w)
        {
            // Reordering these Add lines without changing Load's cases would make a written X01
            // load its values into the wrong properties.
            base.Write(w);
            w.Values.Add("X01");
            w.Values.Add(StandardCarrierAlphaCode);
            w.Values.Add(LocationQualifier);
            w.Values.Add(LocationIdentifier);
            w.Values.Add(VesselCodeQualifier);
            w.Values.Add(VesselCode);
            w.Values.Add(VesselName);
            w.Values.Add(FlightVoyageNumber);
            w.Values.Add(DateTimeQualifier);
            w.Values.Add(Date);
            w.Values.Add(Quantity);
            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {

            LightWeightElement element;
            // There is no default case, so elements past index 9 are skipped, and properties
            // without an element keep their prior values.
            for(int x = 0; x < segment.Elements.Count; x++)
            {
                element = segment.Elements[x];
                switch(x)
                {
                    case 0:
                        StandardCarrierAlphaCode = base.GetValue(element);
                        break;
                    case 1:
                        LocationQualifier = base.GetValue(element);
                        break;
                    case 2:
                        LocationIdentifier = base.GetValue(element);
                        break;
                    case 3:
                        VesselCodeQualifier = base.GetValue(element);
                        break;
                    case 4:
                        VesselCode = base.GetValue(element);
                        break;
                    case 5:
                        VesselName = base.GetValue(element);
                        break;
                    case 6:
                        FlightVoyageNumber = base.GetValue(element);
                        break;
                    case 7:
                        DateTimeQualifier = base.GetValue(element);
                        break;
                    case 8:
                        Date = base.GetValue(element);
                        break;
                    case 9:
                        Quantity = base.GetValue(element);
                        break;
                }
            };
        }
    }
}
