/*
 * Maps one PPD segment to thirteen string properties and back. Load walks the elements of a parsed
 * LightWeightSegment by position and stores each through base.GetValue into the property for that
 * position. Write runs base.Write, appends the tag and then the same thirteen properties in the
 * same order to w.Values, and ends with base.WriteToBuffer. Both methods share one positional
 * order, so each property stays tied to one element position in both directions; reordering either
 * list alone would shift every later value into the wrong property.
 */
namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// PPD SEGMENT
    /// </summary>
    public class PPD : DocumentSegment
    {
        /// <summary>
        /// PPD CONSTRUCTOR
        /// </summary>
        public PPD()
        {
            // The inherited Name holds the tag on the instance, while Write adds the literal "PPD"
            // to the output on its own, so the two strings have to be kept equal by hand.
            this.Name = "PPD";
        }
        /// <summary>
        /// PaymentPattern
        /// </summary>
        public string PaymentPattern { get; set; }
        /// <summary>
        /// DateTimePeriodFormatQualifier
        /// </summary>
        public string DateTimePeriodFormatQualifier { get; set; }
        /// <summary>
        /// DateTimePeriod
        /// </summary>
        public string DateTimePeriod { get; set; }
        /// <summary>
        /// ReferenceIdentification
        /// </summary>
        public string ReferenceIdentification { get; set; }
        /// <summary>
        /// ReferenceIdentification1
        /// </summary>
        public string ReferenceIdentification1 { get; set; }
        /// <summary>
        /// RatingCode
        /// </summary>
        public string RatingCode { get; set; }
        /// <summary>
        /// DateTimePeriod1
        /// </summary>
        public string DateTimePeriod1 { get; set; }
        /// <summary>
        /// Number
        /// </summary>
        public string Number { get; set; }
        /// <summary>
        /// Number1
        /// </summary>
        public string Number1 { get; set; }
        /// <summary>
        /// Number2
        /// </summary>
        public string Number2 { get; set; }
        /// <summary>
        /// Number3
        /// </summary>
        public string Number3 { get; set; }
        /// <summary>
        /// Number4
        /// </summary>
        public string Number4 { get; set; }
        /// <summary>
        /// Number5
        /// </summary>
        public string Number5 { get; set; }
        /// <summary>
        /// WRITE PPD
        /// </summary>
        /// <param name="w"></param>
        public override void Write(WriteArguments w)
        {
            // The order here is fixed: base.Write first, then the tag, then the thirteen
            // properties, and base.WriteToBuffer only after the last Add.
            base.Write(w);
            w.Values.Add("PPD");
            // Properties go out in the positions Load reads them. PaymentPattern is element 0 and
            // Number5 is element 12, so this method adds 14 entries in all, tag included. A
            // property that was never set is still added as null, which keeps every later value at
            // its position.
            w.Values.Add(this.PaymentPattern);
            w.Values.Add(this.DateTimePeriodFormatQualifier);
            w.Values.Add(this.DateTimePeriod);
            w.Values.Add(this.ReferenceIdentification);
            w.Values.Add(this.ReferenceIdentification1);
            w.Values.Add(this.RatingCode);
            w.Values.Add(this.DateTimePeriod1);
            w.Values.Add(this.Number);
            w.Values.Add(this.Number1);
            w.Values.Add(this.Number2);
            w.Values.Add(this.Number3);
            w.Values.Add(this.Number4);
            w.Values.Add(this.Number5);
            base.WriteToBuffer(w);
        }
        /// <summary>
        /// LOAD PPD
        /// </summary>
        /// <param name="segment"></param>
        public override void Load(LightWeightSegment segment)
        {
            // An element that is present overwrites its property. A segment with fewer than 13
            // elements leaves the remaining properties as they were, which is null on a fresh
            // instance. An element at index 13 or above matches no case and is dropped, and an
            // empty Elements list changes nothing.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement e = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        // Index 0 is the element that Write places directly after the tag.
                        this.PaymentPattern = base.GetValue(e);
                        break;
                    case 1:
                        this.DateTimePeriodFormatQualifier = base.GetValue(e);
                        break;
                    case 2:
                        this.DateTimePeriod = base.GetValue(e);
                        break;
                    case 3:
                        this.ReferenceIdentification = base.GetValue(e);
                        break;
                    case 4:
                        this.ReferenceIdentification1 = base.GetValue(e);
                        break;
                    case 5:
                        this.RatingCode = base.GetValue(e);
                        break;
                    case 6:
                        this.DateTimePeriod1 = base.GetValue(e);
                        break;
                    case 7:
                        this.Number = base.GetValue(e);
                        break;
                    case 8:
                        this.Number1 = base.GetValue(e);
                        break;
                    case 9:
                        this.Number2 = base.GetValue(e);
                        break;
                    case 10:
                        this.Number3 = base.GetValue(e);
                        break;
                    case 11:
                        this.Number4 = base.GetValue(e);
                        break;
                    case 12:
                        this.Number5 = base.GetValue(e);
                        break;
                }
            }
        }
    }
}
