/*
 * Maps one segment tagged "MAN" to six string properties and back. Load copies parsed elements
 * into the properties by position. Write emits the tag and then the same properties in that same
 * order, between the base class's Write and WriteToBuffer calls.
 */
namespace SolnoVel.Docs.x4010
{
    public class MAN : DocumentSegment
    {
        /// <summary>
        /// The Name set here is the same text that Write adds as its first value.
        /// </summary>
        public MAN()
        {
            this.Name = "MAN";
        }

        /// <summary>
        /// Properties are declared in element order: element 0 is this qualifier, and element 5 is
        /// MarksAndNumbers3.
        /// </summary>
        public string MarksAndNumbersQualifier { get; set; }
        public string MarksAndNumbers { get; set; }
        public string MarksAndNumbers1 { get; set; }
        public string MarksAndNumbersQualifier1 { get; set; }
        public string MarksAndNumbers2 { get; set; }
        public string MarksAndNumbers3 { get; set; }

        /// <summary>
        /// Adds exactly seven values: the tag, then each property. Unset properties are passed as
        /// null rather than skipped, so every later property keeps its position.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            // base.Write runs before any value is added and WriteToBuffer runs after the last one,
            // so this segment's values are collected between the two calls.
            base.Write(w);
            w.Values.Add("MAN");
            w.Values.Add(this.MarksAndNumbersQualifier);
            w.Values.Add(this.MarksAndNumbers);
            w.Values.Add(this.MarksAndNumbers1);
            w.Values.Add(this.MarksAndNumbersQualifier1);
            w.Values.Add(this.MarksAndNumbers2);
            w.Values.Add(this.MarksAndNumbers3);
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Reads elements by index. With only two elements, just the qualifier and MarksAndNumbers
        /// change, and the other four keep their earlier values, which are null on a new instance.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var x = 0; x < segment.Elements.Count; x++)
            {
                var l = segment.Elements[x];
                // Indexes past 5 match no case and are skipped without error.
                switch (x)
                {
                    case 0:
                        this.MarksAndNumbersQualifier = this.GetValue(l);
                        break;
                    case 1:
                        this.MarksAndNumbers = this.GetValue(l);
                        break;
                    case 2:
                        this.MarksAndNumbers1 = this.GetValue(l);
                        break;
                    case 3:
                        this.MarksAndNumbersQualifier1 = this.GetValue(l);
                        break;
                    case 4:
                        this.MarksAndNumbers2 = this.GetValue(l);
                        break;
                    case 5:
                        this.MarksAndNumbers3 = this.GetValue(l);
                        break;
                }
            }
        }
    }
}
