/*
 * Converts a BAX segment, held as fourteen string properties, to and from the writer's value list.
 * Write runs base.Write, appends the tag and each property in declaration order, then calls
 * WriteToBuffer. Load walks the parsed elements and places element i into the property at position
 * i. Several kinds of value appear twice and only their position separates them. The suffixed
 * properties therefore depend on Write and Load keeping the same order.
 */
namespace SolnoVel.Docs.x4010
{
    using System;

    [Serializable]
    public class BAX : DocumentSegment
    {
        public BAX()
            : base()
        {
            // Sets the tag text in Name; Write does not read it and adds its own literal.
            this.Name = "BAX";
        }

        public String StandardPointLocationCode { get; set; } // 159 [|1||Standard Point Location Code||True|False|False|False||False|False|2|3|False|14|True|True|0|0|0|]
        public String TypeOfConsistCode { get; set; } // 161 [|2||Type of Consist Code||True|False|False|False||False|False|1|1|False||True|True|0|0|0|]
        public String DateTimeQualifier { get; set; } // 374 [|3||Date Time Qualifier||True|False|False|False||False|False|3|3|False||True|True|0|0|0|]
        public String Date { get; set; } // 373 [|4||Date||True|False|False|False||False|False|8|8|False||True|True|0|0|0|]
        public String Time { get; set; } // 337 [|5||Time||True|False|False|False||False|False|4|4|False||True|True|0|0|0|]
        public String InterchangeTrainIdentification { get; set; } // 35 [|6||Interchange Train Identification||False|False|False|False||False|False|3|3|False||True|True|0|0|0|]
        /// <summary>
        /// The second location code, the seventh value after the tag and element index 6, kept
        /// apart from StandardPointLocationCode at index 0.
        /// </summary>
        public String StandardPointLocationCode1 { get; set; } // 159 [B|7||Standard Point Location Code||False|False|False|False||False|False|2|3|False|140|True|True|0|0|0|]
        public String ReferenceIdentification { get; set; } // 127 [|8||Reference Identification||False|False|False|False||False|False|1|30|False||True|True|0|0|0|]
        public String DirectionIdentifierCode { get; set; } // 331 [|9||Direction Identifier Code||False|False|False|False||False|False|1|2|False||True|True|0|0|0|]
        /// <summary>
        /// Date1 and Time1 are the tenth and eleventh values (element indexes 9 and 10), separate
        /// from Date and Time at indexes 3 and 4.
        /// </summary>
        public String Date1 { get; set; } // 373 [P|10||Date||False|False|False|False||False|False|8|8|False||True|True|0|0|0|]
        public String Time1 { get; set; } // 337 [P|11||Time||False|False|False|False||False|False|4|4|False||True|True|0|0|0|]
        public String TimeCode { get; set; } // 623 [|12||Time Code||False|False|False|False||False|False|2|2|False||True|True|0|0|0|]
        public String TransactionSetPurposeCode { get; set; } // 353 [|13||Transaction Set Purpose Code||False|False|False|False||False|False|2|2|False||True|True|0|0|0|]
        public String ServiceLevelCode { get; set; } // 467 [|14||Service Level Code||False|False|False|False||False|False|1|2|False||True|True|0|0|0|]

        public override void Write(WriteArguments w
        )
        {
            // Runs before the tag, so any base output in w precedes this segment's values.
            base.Write(w);

            w.Values.Add("BAX");
        
            // Null properties are added too, so with only ServiceLevelCode set, the list after the
            // tag is thirteen nulls and then the service level.
            w.Values.Add(this.StandardPointLocationCode);
            w.Values.Add(this.TypeOfConsistCode);
            w.Values.Add(this.DateTimeQualifier);
            w.Values.Add(this.Date);
            w.Values.Add(this.Time);
            w.Values.Add(this.InterchangeTrainIdentification);
            w.Values.Add(this.StandardPointLocationCode1);
            w.Values.Add(this.ReferenceIdentification);
            w.Values.Add(this.DirectionIdentifierCode);
            w.Values.Add(this.Date1);
            w.Values.Add(this.Time1);
            w.Values.Add(this.TimeCode);
            w.Values.Add(this.TransactionSetPurposeCode);
            w.Values.Add(this.ServiceLevelCode);

            // Called once all fourteen values are queued.
            this.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment
        )
        {
            // A null segment throws NullReferenceException at the Count read; otherwise the loop
            // visits every element, whether or not a case maps it.
            for (Int32 i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];
                switch (i)
                {
		            case 0:
                    this.StandardPointLocationCode = this.GetValue(element);
                    continue;
			
		            case 1:
                    this.TypeOfConsistCode = this.GetValue(element);
                    // continue leaves the switch and moves to the next element, as break would
                    // here.
                    continue;
			
		            case 2:
                    this.DateTimeQualifier = this.GetValue(element);
                    continue;
			
		            case 3:
                    this.Date = this.GetValue(element);
                    continue;
			
		            case 4:
                    this.Time = this.GetValue(element);
                    continue;
			
		            case 5:
                    this.InterchangeTrainIdentification = this.GetValue(element);
                    continue;
			
		            case 6:
                    this.StandardPointLocationCode1 = this.GetValue(element);
                    continue;
			
		            case 7:
                    this.ReferenceIdentification = this.GetValue(element);
                    continue;
			
		            case 8:
                    this.DirectionIdentifierCode = this.GetValue(element);
                    continue;
			
		            case 9:
                    this.Date1 = this.GetValue(element);
                    continue;
			
		            case 10:
                    this.Time1 = this.GetValue(element);
                    continue;
			
		            case 11:
                    this.TimeCode = this.GetValue(element);
                    continue;
			
		            case 12:
                    this.TransactionSetPurposeCode = this.GetValue(element);
                    continue;
			
		            case 13:
                    this.ServiceLevelCode = this.GetValue(element);
                    // Index 13 is the last mapped position; elements 14 and beyond fall out of the
                    // switch unused.
                    continue;
			
                }
            }
        }
    }
}
