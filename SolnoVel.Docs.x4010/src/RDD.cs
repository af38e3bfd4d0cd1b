namespace SolnoVel.Docs.x4010
{
    //////////////////////////////////////////////////
    /// Origin Rule Conditions
    //////////////////////////////////////////////////
    public class RDD : DocumentSegment
    {
        /// <summary>
        /// RDD segment: two carrier and junction code pairs plus an assigned number.
        /// </summary>
        public RDD() { Name = "RDD"; }

        //////////////////////////////////////////////////
        /// Standard Carrier Alpha Code (SCAC)
        /// Definition: A standard carrier alpha code is a unique code, assigned and administered by the National Motor Freight Traffic Association, designated for all regulated North American motor carriers.
        //////////////////////////////////////////////////
        public string StandardCarrierAlphaCode { get; set; }

        //////////////////////////////////////////////////
        /// Rule 260 Junction Code
        /// Definition: Code representing the root Rule 260 segment for car(S) in the interline movement with joint and proportional rates and/or multifactor charges for joint and proportional rates, from a junction shown.  Complete Junctions is the file for which details of this code is stored.
        //////////////////////////////////////////////////
        public string Rule260JunctionCode { get; set; }

        //////////////////////////////////////////////////
        /// Standard Carrier Alpha Code (SCAC)
        /// Definition: A standard carrier alpha code is a unique code, assigned and administered by the National Motor Freight Traffic Association, designated for all regulated North American motor carriers.
        //////////////////////////////////////////////////
        public string StandardCarrierAlphaCode1 { get; set; }

        //////////////////////////////////////////////////
        /// Rule 260 Junction Code
        /// Definition: Code representing the root Rule 260 segment for car(S) in the interline movement with joint and proportional rates and/or multifactor charges for joint and proportional rates, from a junction shown.  Complete Junctions is the file for which details of this code is stored.
        //////////////////////////////////////////////////
        public string Rule260JunctionCode1 { get; set; }

        //////////////////////////////////////////////////
        /// Assigned Number
        /// Definition: Number assigned by the sender to identify a specific segment or transaction.
        //////////////////////////////////////////////////
        public string AssignedNumber { get; set; }

        /// <summary>
        /// Tag plus five elements. The pairs alternate carrier then junction, so slots 1 and 2 form
        /// the first pair and slots 3 and 4 the second.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            // Base handling precedes the values.
            base.Write(w);
            
            //index 0
            w.Values.Add("RDD");

            //index 1
            w.Values.Add(StandardCarrierAlphaCode);

            //index 2
            w.Values.Add(Rule260JunctionCode);

            //index 3
            w.Values.Add(StandardCarrierAlphaCode1);

            //index 4
            w.Values.Add(Rule260JunctionCode1);

            //index 5
            w.Values.Add(AssignedNumber);

            // Outputs the collected values.
            WriteToBuffer(w);
        }

        /// <summary>
        /// Input positions 0 to 4 map to Write slots 1 to 5; anything further is dropped.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            // Absent elements leave their properties unchanged.
            for (int j = 0; j < segment.Elements.Count; j++)
            {
                var e = segment.Elements[j];
                switch (j)
                {
                    case 0:
                        StandardCarrierAlphaCode = GetValue(e);
                        break;
                    case 1:
                        Rule260JunctionCode = GetValue(e);
                        break;
                    case 2:
                        StandardCarrierAlphaCode1 = GetValue(e);
                        break;
                    case 3:
                        Rule260JunctionCode1 = GetValue(e);
                        break;
                    case 4:
                        AssignedNumber = GetValue(e);
                        break;
                }
            }
        }
    }
}
