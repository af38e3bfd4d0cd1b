namespace SolnoVel.Docs.x4010
{
    //////////////////////////////////////////////////
    /// Rate with Balance Required
    //////////////////////////////////////////////////
    public class RAB : DocumentSegment
    {
        /// <summary>
        /// The constructor only sets the tag name; every element starts as null until loaded or
        /// assigned.
        /// </summary>
        public RAB() { Name = "RAB"; }

        //////////////////////////////////////////////////
        /// Rate Value Qualifier
        /// Definition: Qualifier indicating the non specific factor defined by the rate.
        //////////////////////////////////////////////////
        public string RateValueQualifier { get; set; }

        //////////////////////////////////////////////////
        /// Assigned Number
        /// Definition: Number assigned by the sender to identify a specific segment or transaction.
        //////////////////////////////////////////////////
        public string AssignedNumber { get; set; }

        //////////////////////////////////////////////////
        /// Alternation/Precedence Code
        /// Definition: Code indicating whether a condition will be alternated ("On" condition or "Or" condition for a duration "For" condition based on a specified period) or an order of precedence between conditions.
        //////////////////////////////////////////////////
        public string AlternationPrecedenceCode { get; set; }

        //////////////////////////////////////////////////
        /// Rate Value Qualifier
        /// Definition: Qualifier indicating the non specific factor defined by the rate.
        //////////////////////////////////////////////////
        public string RateValueQualifier1 { get; set; }

        //////////////////////////////////////////////////
        /// Minimum Weight Logic
        /// Definition: Code indicating the definition for minimum weight logic
        //////////////////////////////////////////////////
        public string MinimumWeightLogic { get; set; }

        //////////////////////////////////////////////////
        /// Loading Restriction
        /// Definition: Code indicating a restriction or limitation involving the freight transportation.
        //////////////////////////////////////////////////
        public string LoadingRestriction { get; set; }

        //////////////////////////////////////////////////
        /// Loading Restriction
        /// Definition: Code indicating a restriction or limitation involving the freight transportation.
        //////////////////////////////////////////////////
        public string LoadingRestriction1 { get; set; }

        //////////////////////////////////////////////////
        /// Percent
        /// Definition: Percentage expressed as a percent, or to convert a factor to a percentage (i.e., multiply by 100 expressed as a percent.)
        //////////////////////////////////////////////////
        public string Percent { get; set; }

        //////////////////////////////////////////////////
        /// Unit Conversion Factor
        /// Definition: A factor to convert weight units to volume units and vice versa. Factor number pertains to the weight given and is the number of that unit (Expressed as an INTEGER) that would be carried in 20 cubic feet assuming full-on full-off loading of the truck with only that commodity (e.g., furniture - factor of 20; paper - factor of 40).
        //////////////////////////////////////////////////
        public string UnitConversionFactor { get; set; }

        //////////////////////////////////////////////////
        /// Assigned Number
        /// Definition: Number assigned by the sender to identify a specific segment or transaction.
        //////////////////////////////////////////////////
        public string AssignedNumber1 { get; set; }

        /// <summary>
        /// Eleven values go out: tag plus ten elements. Duplicate element types (AssignedNumber,
        /// RateValueQualifier, LoadingRestriction) are told apart only by position, e.g.
        /// AssignedNumber is slot 2 and AssignedNumber1 slot 10.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            // Runs the shared segment handling before this segment's values are added.
            base.Write(w);
            
            //index 0
            w.Values.Add("RAB");

            //index 1
            w.Values.Add(RateValueQualifier);

            //index 2
            w.Values.Add(AssignedNumber);

            //index 3
            w.Values.Add(AlternationPrecedenceCode);

            //index 4
            w.Values.Add(RateValueQualifier1);

            //index 5
            w.Values.Add(MinimumWeightLogic);

            //index 6
            w.Values.Add(LoadingRestriction);

            //index 7
            w.Values.Add(LoadingRestriction1);

            //index 8
            w.Values.Add(Percent);

            //index 9
            w.Values.Add(UnitConversionFactor);

            //index 10
            w.Values.Add(AssignedNumber1);

            // Flushes the collected values; order in the list is the element order in output.
            WriteToBuffer(w);
        }

        /// <summary>
        /// Reads elements by index only, with no check of code values; index 0 is
        /// RateValueQualifier and index 9 AssignedNumber1.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            // Elements missing from the input leave their properties unchanged.
            for (int j = 0; j < segment.Elements.Count; j++)
            {
                var e = segment.Elements[j];
                switch (j)
                {
                    // Indexes past 9 are ignored.
                    case 0:
                        RateValueQualifier = GetValue(e);
                        break;
                    case 1:
                        AssignedNumber = GetValue(e);
                        break;
                    case 2:
                        AlternationPrecedenceCode = GetValue(e);
                        break;
                    case 3:
                        RateValueQualifier1 = GetValue(e);
                        break;
                    case 4:
                        MinimumWeightLogic = GetValue(e);
                        break;
                    case 5:
                        LoadingRestriction = GetValue(e);
                        break;
                    case 6:
                        LoadingRestriction1 = GetValue(e);
                        break;
                    case 7:
                        Percent = GetValue(e);
                        break;
                    case 8:
                        UnitConversionFactor = GetValue(e);
                        break;
                    case 9:
                        AssignedNumber1 = GetValue(e);
                        break;
                }
            }
        }
    }
}
