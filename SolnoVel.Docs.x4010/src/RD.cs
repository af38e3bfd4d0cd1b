using System;

namespace SolnoVel.Docs.x4010
{
    //////////////////////////////////////////////////
    /// Rule Details
    //////////////////////////////////////////////////
    public class RD : DocumentSegment
    {
        /// <summary>
        /// RD segment: four rule-detail elements as text.
        /// </summary>
        public RD() { Name = "RD"; }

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
        /// Change Type Code
        /// Definition: Code indicating the nature of the data, in this occurrance.
        //////////////////////////////////////////////////
        public string ChangeTypeCode { get; set; }

        /// <summary>
        /// Tag plus four elements. Of the RB fields, this segment carries AssignedNumber,
        /// RateApplicationTypeCode, FreightRate and ChangeTypeCode.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            // Shared handling runs first.
            base.Write(w);
            
            //index 0
            w.Values.Add("RD");

            //index 1
            w.Values.Add(AssignedNumber);

            //index 2
            w.Values.Add(RateApplicationTypeCode);

            //index 3
            w.Values.Add(FreightRate);

            //index 4
            w.Values.Add(ChangeTypeCode);

            // Writes out the collected values.
            WriteToBuffer(w);
        }

        /// <summary>
        /// Position j maps to Write slot j+1; positions 4 and up are ignored, and missing ones
        /// leave properties unchanged.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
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
                        ChangeTypeCode = GetValue(e);
                        break;
                }
            }
        }
    }
}
