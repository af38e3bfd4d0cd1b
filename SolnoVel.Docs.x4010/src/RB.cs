using System;

namespace SolnoVel.Docs.x4010
{
    //////////////////////////////////////////////////
    /// Rule Break
    //////////////////////////////////////////////////
    public class RB : DocumentSegment
    {
        /// <summary>
        /// RB segment: eight rule-break elements kept as text.
        /// </summary>
        public RB() { Name = "RB"; }

        //////////////////////////////////////////////////
        /// Assigned Number
        /// Definition: Number assigned by the sender to identify a specific segment or transaction.
        //////////////////////////////////////////////////
        public string AssignedNumber { get; set; }

        //////////////////////////////////////////////////
        /// Rate Application Type Code
        /// Definition: Code indicating how the rate applies.
        //////////////////////////////////////////////////
        public string RateApplicationTypeCode { get; set; }

        //////////////////////////////////////////////////
        /// Freight Rate
        /// Definition: The amount charged for the use of the transportation unit in cents per weight unit or as a percentage of the published rate (NOTE: 65%= '65.00').
        //////////////////////////////////////////////////
        public string FreightRate { get; set; }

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
        /// Change Type Code
        /// Definition: Code indicating the nature of the data, in this occurrance.
        //////////////////////////////////////////////////
        public string ChangeTypeCode { get; set; }

        /// <summary>
        /// Tag plus eight elements. FreightRate is carried as text, so a value such as '65.00' for
        /// 65% is written exactly as stored, with no formatting applied.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            // Shared handling runs first.
            base.Write(w);
            
            //index 0
            w.Values.Add("RB");

            //index 1
            w.Values.Add(AssignedNumber);

            //index 2
            w.Values.Add(RateApplicationTypeCode);

            //index 3
            w.Values.Add(FreightRate);

            //index 4
            w.Values.Add(MinimumWeightLogic);

            //index 5
            w.Values.Add(LoadingRestriction);

            //index 6
            w.Values.Add(LoadingRestriction1);

            //index 7
            w.Values.Add(Percent);

            //index 8
            w.Values.Add(ChangeTypeCode);

            // Outputs the collected values.
            WriteToBuffer(w);
        }

        /// <summary>
        /// Element j lands on Write slot j+1; LoadingRestriction and LoadingRestriction1 differ
        /// only by position 4 versus 5.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            // Missing trailing elements leave properties untouched.
            for (int j = 0; j < segment.Elements.Count; j++)
            {
                var e = segment.Elements[j];
                switch (j)
                {
                    case 0:
                        AssignedNumber = GetValue(e);
                        break;
                    case 1:
                        RateApplicationTypeCode = GetValue(e);
                        break;
                    case 2:
                        FreightRate = GetValue(e);
                        break;
                    case 3:
                        MinimumWeightLogic = GetValue(e);
                        break;
                    case 4:
                        LoadingRestriction = GetValue(e);
                        break;
                    case 5:
                        LoadingRestriction1 = GetValue(e);
                        break;
                    case 6:
                        Percent = GetValue(e);
                        break;
                    // Position 7 is the last mapped; anything after it is ignored.
                    case 7:
                        ChangeTypeCode = GetValue(e);
                        break;
                }
            }
        }
    }
}
