/*
 * Maps a BA2 segment to eleven string properties and back. Write appends the literal tag and then
 * each property, in declaration order, to w.Values, and hands the queued values to WriteToBuffer.
 * Load walks a parsed segment's elements and stores each one in the property at the same position.
 * The properties are the only state the two methods share. A written segment therefore loads back
 * into the same properties only while Write's order and Load's case numbers list them in the same
 * sequence.
 */
namespace SolnoVel.Docs.x4010
{
    using System;

    /// <summary>
    /// Lets whole instances, including the backing field of every auto-property, go through runtime
    /// serialization.
    /// </summary>
    [Serializable]
    public class BA2 : DocumentSegment
    {
        public BA2()
            : base()
        {
            // Write emits the tag as a literal and does not read Name, so the two match only
            // because both hold the same text.
            this.Name = "BA2";
        }

        public String StandardCarrierAlphaCode { get; set; } // 140 [|1||Standard Carrier Alpha Code||False|False|True|False||False|False|3|2|False||True|True|0|0|0|]
        public String VesselCode { get; set; } // 1032 [|2||Vessel Code||False|False|True|False||False|False|4|4|False||True|True|0|0|0|]
        public String FlightVoyageNumber { get; set; } // 1039 [|3||Flight / Voyage Number||False|False|False|False||False|False|1|10|False||True|True|0|0|0|]
        public String ReferenceIdentification { get; set; } // 127 [|4||Reference Identification||False|False|False|False||False|False|1|30|False||True|True|0|0|0|]
        /// <summary>
        /// Same kind of value as ReferenceIdentification but a separate position: it is the fifth
        /// value after the tag and comes from element index 4.
        /// </summary>
        public String ReferenceIdentification1 { get; set; } // 127 [|5||Reference Identification||False|False|False|False||False|False|1|30|False||True|True|0|0|0|]
        public String PierNumber { get; set; } // 1354 [|6||Pier Number||False|False|False|False||False|False|1|15|False||True|True|0|0|0|]
        public String PierName { get; set; } // 1336 [|7||Pier Name||False|False|False|False||False|False|1|35|False||True|True|0|0|0|]
        public String PortOrTerminalFunctionCode { get; set; } // 1339 [B|8||Port or Terminal Function Code||False|False|False|False||False|False|1|2|False||True|True|0|0|0|]
        public String PortName { get; set; } // 1311 [R|9||Port Name||False|False|False|False||False|False|2|30|False||True|True|0|0|0|]
        public String Date { get; set; } // 373 [|10||Date||False|False|False|False||False|False|8|8|False||True|True|0|0|0|]
        public String VesselCodeQualifier { get; set; } // 1265 [|11||Vessel Code Qualifier||False|False|False|False||False|False|1|1|False||True|True|0|0|0|]

        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("BA2");
        
            // Null properties are still added, so every value keeps its position; with only
            // VesselCode set, the list after the tag reads null, VesselCode, then nine nulls.
            w.Values.Add(this.StandardCarrierAlphaCode);
            w.Values.Add(this.VesselCode);
            w.Values.Add(this.FlightVoyageNumber);
            w.Values.Add(this.ReferenceIdentification);
            w.Values.Add(this.ReferenceIdentification1);
            w.Values.Add(this.PierNumber);
            w.Values.Add(this.PierName);
            w.Values.Add(this.PortOrTerminalFunctionCode);
            w.Values.Add(this.PortName);
            w.Values.Add(this.Date);
            w.Values.Add(this.VesselCodeQualifier);

            this.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Element index 0 maps to the value Write places right after the tag. A segment with
            // fewer than eleven elements leaves the later properties with whatever they held
            // before, and a null segment throws NullReferenceException here.
            for (Int32 i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];
                switch (i)
                {
		            case 0:
                    this.StandardCarrierAlphaCode = this.GetValue(element);
                    // Inside a switch nested in a loop, continue ends the case and starts the next
                    // element, standing in for break.
                    continue;
			
		            case 1:
                    this.VesselCode = this.GetValue(element);
                    continue;
			
		            case 2:
                    this.FlightVoyageNumber = this.GetValue(element);
                    continue;
			
		            case 3:
                    this.ReferenceIdentification = this.GetValue(element);
                    continue;
			
		            case 4:
                    this.ReferenceIdentification1 = this.GetValue(element);
                    continue;
			
		            case 5:
                    this.PierNumber = this.GetValue(element);
                    continue;
			
		            case 6:
                    this.PierName = this.GetValue(element);
                    continue;
			
		            case 7:
                    this.PortOrTerminalFunctionCode = this.GetValue(element);
                    continue;
			
		            case 8:
                    this.PortName = this.GetValue(element);
                    continue;
			
		            case 9:
                    this.Date = this.GetValue(element);
                    continue;
			
		            case 10:
                    this.VesselCodeQualifier = this.GetValue(element);
                    // Indexes of 11 or more match no case and are skipped without error.
                    continue;
			
                }
            }
        }
    }
}
