/*
 * Holds one DEL segment as five string properties. Write appends "DEL" and then the properties to
 * w.Values between the base Write and WriteToBuffer. Load copies elements 0 to 4 of a
 * LightWeightSegment back into them in the same order through GetValue.
 */
namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Quantity and InvoiceNumber are stored as text, with no numeric checks.
    /// </summary>
    public class DEL : DocumentSegment
    {
        /// <summary>
        /// Name is set to the tag that Write repeats as a separate literal.
        /// </summary>
        public DEL()
        {
            Name = "DEL";
        }


        /// <summary>
        /// (380) Quantity
        /// </summary>
        public string Quantity { get; set; }


        /// <summary>
        /// (66) Identification Code Qualifier
        /// </summary>
        public string IdentificationCodeQualifier { get; set; }


        /// <summary>
        /// (67) Identification Code
        /// </summary>
        public string IdentificationCode { get; set; }


        /// <summary>
        /// (76) Invoice Number
        /// </summary>
        public string InvoiceNumber { get; set; }


        /// <summary>
        /// (828) Move Type Code
        /// </summary>
        public string MoveTypeCode { get; set; }

        /// <summary>
        /// This method adds six values, the tag and five properties. A null property still occupies
        /// its slot.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("DEL");
            w.Values.Add(Quantity);
            w.Values.Add(IdentificationCodeQualifier);
            w.Values.Add(IdentificationCode);
            w.Values.Add(InvoiceNumber);
            w.Values.Add(MoveTypeCode);

            // Called after all six values are added.
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Fills properties by position up to the element count. For example, three elements set
        /// Quantity and the identification qualifier and code, and InvoiceNumber and MoveTypeCode
        /// keep their prior values. Indexes from 5 on match no case.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var x = 0; x < segment.Elements.Count; x++)
            {
                var e = segment.Elements[x];

                switch (x)
                {
                    case 0:
                        Quantity = GetValue(e);
                        break;

                    case 1:
                        IdentificationCodeQualifier = GetValue(e);
                        break;

                    case 2:
                        IdentificationCode = GetValue(e);
                        break;

                    case 3:
                        InvoiceNumber = GetValue(e);
                        break;

                    // This is the last handled index.
                    case 4:
                        MoveTypeCode = GetValue(e);
                        break;

                }
            }


        }
    }


}
