/*
 * Maps a CTB segment of six string elements: a restriction qualifier with a description, then a
 * quantity and an amount, each preceded by its own qualifier. Load assigns elements by index, and
 * Write emits the tag and the same properties in that order before the base WriteToBuffer call.
 * Qualifiers and values are stored as plain strings with no cross-check between them.
 */
namespace SolnoVel.Docs.x4010
{
    public class CTB : DocumentSegment
    {
        #region Constructors

        public CTB()
        {
            this.Name = "CTB";
        }

        #endregion




        #region Public Members

        public string RestrictionsConditionsQualifier { get; set; }

        public string Description { get; set; }

        public string QuantityQualifier { get; set; }

        public string Quantity { get; set; }

        public string AmountQualifierCode { get; set; }

        public string Amount { get; set; }

        #endregion

        #region Public Methods

        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("CTB");
            // Write order mirrors Load's cases 0 to 5; the tag is not one of those indexes, which
            // start at the first data element.
            w.Values.Add(this.RestrictionsConditionsQualifier);
            w.Values.Add(this.Description);
            w.Values.Add(this.QuantityQualifier);
            // Quantity directly follows QuantityQualifier, and Amount follows AmountQualifierCode,
            // so each qualifier stays next to the value it applies to.
            w.Values.Add(this.Quantity);
            w.Values.Add(this.AmountQualifierCode);
            w.Values.Add(this.Amount);

            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Missing trailing elements leave their properties as they were, null for a new
            // instance.
            for (int ii = 0; ii < segment.Elements.Count; ii++)
            {
                var element = segment.Elements[ii];

                switch(ii) {

                    case 0:
                        //	Restrictions/Conditions Qualifier
                        this.RestrictionsConditionsQualifier = GetValue(element);
                        break;

                    case 1:
                        //	Description
                        this.Description = GetValue(element);
                        break;

                    case 2:
                        //	Quantity Qualifier
                        this.QuantityQualifier = GetValue(element);
                        break;

                    case 3:
                        //	Quantity
                        this.Quantity = GetValue(element);
                        break;

                    case 4:
                        //	Amount Qualifier Code
                        this.AmountQualifierCode = GetValue(element);
                        break;

                    case 5:
                        //	Amount
                        this.Amount = GetValue(element);
                        break;

                    // Elements past index 5 are discarded and not written back.
                    default:
                        break;

                }
            }
        }

        #endregion

    }
}
