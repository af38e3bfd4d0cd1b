/*
 * Holds one DED segment as nine string properties. Write appends "DED" and then the properties in
 * declaration order to w.Values after the base Write, and then calls WriteToBuffer. Load assigns
 * element n of a LightWeightSegment to the n-th property through GetValue. The write order and
 * case order must stay in step.
 */
namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Name is already the inherited member the constructor sets, so the name element is kept in
    /// Name1 and is separate from it. Amount holds a monetary amount as text.
    /// </summary>
    public class DED : DocumentSegment
    {
        /// <summary>
        /// Sets Name to the tag text that Write adds as a separate literal.
        /// </summary>
        public DED()
        {
            Name = "DED";
        }


        /// <summary>
        /// (1230) Type of Deduction
        /// </summary>
        public string TypeOfDeduction { get; set; }


        /// <summary>
        /// (127) Reference Identification
        /// </summary>
        public string ReferenceIdentification { get; set; }


        /// <summary>
        /// (373) Date
        /// </summary>
        public string Date { get; set; }


        /// <summary>
        /// (782) Monetary Amount
        /// </summary>
        public string Amount { get; set; }


        /// <summary>
        /// (127) Reference Identification
        /// </summary>
        public string ReferenceIdentification1 { get; set; }


        /// <summary>
        /// (1073) Yes/No Condition or Response Code
        /// </summary>
        public string YesNoConditionOrResponseCode { get; set; }


        /// <summary>
        /// (93) Name
        /// </summary>
        public string Name1 { get; set; }


        /// <summary>
        /// (127) Reference Identification
        /// </summary>
        public string ReferenceIdentification2 { get; set; }


        /// <summary>
        /// (1073) Yes/No Condition or Response Code
        /// </summary>
        public string YesNoConditionOrResponseCode1 { get; set; }

        /// <summary>
        /// This method adds ten values, the tag and nine properties. Nulls keep their slots.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("DED");
            w.Values.Add(TypeOfDeduction);
            w.Values.Add(ReferenceIdentification);
            w.Values.Add(Date);
            w.Values.Add(Amount);
            w.Values.Add(ReferenceIdentification1);
            w.Values.Add(YesNoConditionOrResponseCode);
            // This line writes Name1, not the inherited Name, so the segment tag does not appear
            // twice.
            w.Values.Add(Name1);
            w.Values.Add(ReferenceIdentification2);
            w.Values.Add(YesNoConditionOrResponseCode1);

            // Runs after all ten values are present.
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Fills by position up to the element count. For example, four elements set
        /// TypeOfDeduction through Amount, and the remaining five keep their old values. Indexes
        /// above 8 match no case.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var x = 0; x < segment.Elements.Count; x++)
            {
                var e = segment.Elements[x];

                switch (x)
                {
                    case 0:
                        TypeOfDeduction = GetValue(e);
                        break;

                    case 1:
                        ReferenceIdentification = GetValue(e);
                        break;

                    case 2:
                        Date = GetValue(e);
                        break;

                    case 3:
                        Amount = GetValue(e);
                        break;

                    case 4:
                        ReferenceIdentification1 = GetValue(e);
                        break;

                    case 5:
                        YesNoConditionOrResponseCode = GetValue(e);
                        break;

                    // Index 6 goes into Name1. Assigning it to Name would overwrite the tag set in
                    // the constructor.
                    case 6:
                        Name1 = GetValue(e);
                        break;

                    case 7:
                        ReferenceIdentification2 = GetValue(e);
                        break;

                    // This is the final handled index.
                    case 8:
                        YesNoConditionOrResponseCode1 = GetValue(e);
                        break;

                }
            }
        }
    }
}
