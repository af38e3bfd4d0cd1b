using System;

namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// R9 segment: eight routing elements kept as raw text, loaded by position and written back in
    /// the same order behind the segment tag.
    /// </summary>
    public class R9 : DocumentSegment
    {
        public R9() { Name = "R9"; }

        //////////////////////////////////////////////////
        /// Route Code
        /// Definition: Code specifying a group of carriers and/or intermediate stops, both physical and parametric, that defines the transit path from origin to destination.
        //////////////////////////////////////////////////
        public string RouteCode { get; set; }

        //////////////////////////////////////////////////
        /// Agent/Shipper Routing Code
        /// Definition: Code assigned to identify an agent defining the GSR geographic scope for the route.
        //////////////////////////////////////////////////
        public string AgentShipperRoutingCode { get; set; }

        //////////////////////////////////////////////////
        /// Intermodal Service Code
        /// Definition: Code identifying the type of intermodal service required.
        //////////////////////////////////////////////////
        public string IntermodalServiceCode { get; set; }

        //////////////////////////////////////////////////
        /// Standard Carrier Alpha Code (SCAC)
        /// Definition: A standard carrier alpha code is a unique code, assigned and administered by the National Motor Freight Traffic Association, designated for all regulated North American motor carriers.
        //////////////////////////////////////////////////
        public string StandardCarrierAlphaCode { get; set; }

        //////////////////////////////////////////////////
        /// Action Code
        /// Definition: Code indicating disposition of the request.
        //////////////////////////////////////////////////
        public string ActionCode { get; set; }

        //////////////////////////////////////////////////
        /// Standard Carrier Alpha Code (SCAC)
        /// Definition: A standard carrier alpha code is a unique code, assigned and administered by the National Motor Freight Traffic Association, designated for all regulated North American motor carriers.
        //////////////////////////////////////////////////
        public string StandardCarrierAlphaCode1 { get; set; }

        //////////////////////////////////////////////////
        /// Yes/No Condition or Response Code
        /// Definition: Code indicating a Yes or No condition or response.
        //////////////////////////////////////////////////
        public string YesNoConditionOrResponseCode { get; set; }

        //////////////////////////////////////////////////
        /// Yes/No Condition or Response Code
        /// Definition: Code indicating a Yes or No condition or response.
        //////////////////////////////////////////////////
        public string YesNoConditionOrResponseCode1 { get; set; }

        /// <summary>
        /// Emits the tag, then the eight elements in fixed order; each list slot is one element
        /// position, so reordering these calls changes the output layout.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            // The base call runs before any value is added, so whatever it prepares for w is in
            // place before this segment's values are appended.
            base.Write(w);
            
            //index 0
            w.Values.Add("R9");

            //index 1
            w.Values.Add(RouteCode);

            //index 2
            w.Values.Add(AgentShipperRoutingCode);

            //index 3
            w.Values.Add(IntermodalServiceCode);

            //index 4
            w.Values.Add(StandardCarrierAlphaCode);

            //index 5
            w.Values.Add(ActionCode);

            //index 6
            w.Values.Add(StandardCarrierAlphaCode1);

            //index 7
            w.Values.Add(YesNoConditionOrResponseCode);

            //index 8
            w.Values.Add(YesNoConditionOrResponseCode1);

            // Values are only collected into w above; nothing reaches the output until this call.
            WriteToBuffer(w);
        }

        /// <summary>
        /// Element j of the parsed segment goes to the property written at list slot j+1, because
        /// slot 0 on output holds the tag, which is not among the loaded elements.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            // Only elements present in the input are visited; properties past the last element
            // keep their previous values and are not cleared.
            for (int j = 0; j < segment.Elements.Count; j++)
            {
                var e = segment.Elements[j];
                switch (j)
                {
                    // Positions beyond 7 match no case and are ignored without error.
                    case 0:
                        RouteCode = GetValue(e);
                        break;
                    case 1:
                        AgentShipperRoutingCode = GetValue(e);
                        break;
                    case 2:
                        IntermodalServiceCode = GetValue(e);
                        break;
                    case 3:
                        StandardCarrierAlphaCode = GetValue(e);
                        break;
                    case 4:
                        ActionCode = GetValue(e);
                        break;
                    case 5:
                        StandardCarrierAlphaCode1 = GetValue(e);
                        break;
                    case 6:
                        YesNoConditionOrResponseCode = GetValue(e);
                        break;
                    case 7:
                        YesNoConditionOrResponseCode1 = GetValue(e);
                        break;
                }
            }
        }
    }
}
