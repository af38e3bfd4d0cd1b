namespace SolnoVel.Docs.x4010
{
    //////////////////////////////////////////////////
    /// Rate
    //////////////////////////////////////////////////
    public class RA : DocumentSegment
    {
        /// <summary>
        /// Name identifies the segment; it carries the same text as the tag Write puts first.
        /// </summary>
        public RA() { Name = "RA"; }

        //////////////////////////////////////////////////
        /// Route Code
        /// Definition: Code specifying a group of carriers and/or intermediate stops, both physical and parametric, that defines the transit path from origin to destination.
        //////////////////////////////////////////////////
        public string RouteCode { get; set; }

        //////////////////////////////////////////////////
        /// Rate Value Qualifier
        /// Definition: Qualifier indicating the non specific factor defined by the rate.
        //////////////////////////////////////////////////
        public string RateValueQualifier { get; set; }

        //////////////////////////////////////////////////
        /// Rate Value Qualifier
        /// Definition: Qualifier indicating the non specific factor defined by the rate.
        //////////////////////////////////////////////////
        public string RateValueQualifier1 { get; set; }

        //////////////////////////////////////////////////
        /// Alternation/Precedence Code
        /// Definition: Code indicating whether a condition will be alternated ("On" condition or "Or" condition for a duration "For" condition based on a specified period) or an order of precedence between conditions.
        //////////////////////////////////////////////////
        public string AlternationPrecedenceCode { get; set; }

        //////////////////////////////////////////////////
        /// Number of Rates
        /// Definition: The number of tariff, rate, or class combinations specified which must be used to determine the basic transportation charges.
        //////////////////////////////////////////////////
        public string NumberOfRates { get; set; }

        //////////////////////////////////////////////////
        /// Unit Conversion Factor
        /// Definition: A factor to convert weight units to volume units and vice versa. Factor number pertains to the weight given and is the number of that unit (Expressed as an INTEGER) that would be carried in 20 cubic feet assuming full-on full-off loading of the truck with only that commodity (e.g., furniture - factor of 20; paper - factor of 40).
        //////////////////////////////////////////////////
        public string UnitConversionFactor { get; set; }

        //////////////////////////////////////////////////
        /// Rate Level Qualifier Code
        /// Definition: Qualifier specifying the type of freight rate.
        //////////////////////////////////////////////////
        public string RateLevelQualifierCode { get; set; }

        //////////////////////////////////////////////////
        /// Rate Level
        /// Definition: Designation of the rate used for transportation charges.
        //////////////////////////////////////////////////
        public string RateLevel { get; set; }

        //////////////////////////////////////////////////
        /// Date
        /// Definition: Calendar date as per the package with the designator assigned.
        //////////////////////////////////////////////////
        public string Date { get; set; }

        //////////////////////////////////////////////////
        /// Date
        /// Definition: Calendar date as per the package with the designator assigned.
        //////////////////////////////////////////////////
        public string Date1 { get; set; }

        /// <summary>
        /// Ten rate elements follow the tag; two pairs hold duplicate elements
        /// (RateValueQualifier/1 and Date/1), so their order decides which value lands in which
        /// position.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            // Base processing comes first so the segment's values are appended after it.
            base.Write(w);
            
            //index 0
            w.Values.Add("RA");

            //index 1
            w.Values.Add(RouteCode);

            //index 2
            w.Values.Add(RateValueQualifier);

            //index 3
            w.Values.Add(RateValueQualifier1);

            //index 4
            w.Values.Add(AlternationPrecedenceCode);

            //index 5
            w.Values.Add(NumberOfRates);

            //index 6
            w.Values.Add(UnitConversionFactor);

            //index 7
            w.Values.Add(RateLevelQualifierCode);

            //index 8
            w.Values.Add(RateLevel);

            //index 9
            w.Values.Add(Date);

            //index 10
            w.Values.Add(Date1);

            // Writes the collected values; without this call the segment produces no output.
            WriteToBuffer(w);
        }

        /// <summary>
        /// Load position j maps to Write slot j+1; keep both switches aligned when adding or moving
        /// an element.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            // A short segment sets only its leading properties; the rest keep prior values.
            for (int j = 0; j < segment.Elements.Count; j++)
            {
                var e = segment.Elements[j];
                switch (j)
                {
                    // Unknown trailing positions (10 and up) fall through the switch and are
                    // dropped.
                    case 0:
                        RouteCode = GetValue(e);
                        break;
                    case 1:
                        RateValueQualifier = GetValue(e);
                        break;
                    case 2:
                        RateValueQualifier1 = GetValue(e);
                        break;
                    case 3:
                        AlternationPrecedenceCode = GetValue(e);
                        break;
                    case 4:
                        NumberOfRates = GetValue(e);
                        break;
                    case 5:
                        UnitConversionFactor = GetValue(e);
                        break;
                    case 6:
                        RateLevelQualifierCode = GetValue(e);
                        break;
                    case 7:
                        RateLevel = GetValue(e);
                        break;
                    case 8:
                        Date = GetValue(e);
                        break;
                    case 9:
                        Date1 = GetValue(e);
                        break;
                }
            }
        }
    }
}
