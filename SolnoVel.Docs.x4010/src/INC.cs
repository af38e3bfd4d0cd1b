
namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Item Detail (Income/Deductions)
    /// To specify the Item Detail (IncomeDeductions) of the record.
    /// </summary>
    public class INC : DocumentSegment
    {
        /// <summary>
        /// The composite is created here because Write calls GetString on it and Load calls Init on
        /// it, neither checking for null.
        /// </summary>
        public INC()
        {
            Name = "INC";

            CompositeUnitOfMeasure = new CompositeUnitOfMeasure();
        }



        /// <summary>
        /// Terms Type Code
        /// Code designating the type or category of terms
        /// ID: 336
        /// </summary>
        public string TermsTypeCode { get; set; }

        /// <summary>
        /// Composite Unit of Measure
        /// To identify a composite unit of measure (See Figures Appendix for examples of use)
        /// </summary>
        public CompositeUnitOfMeasure CompositeUnitOfMeasure { get; set; }

        /// <summary>
        /// Quantity
        /// Numeric value of quantity
        /// ID: 380
        /// </summary>
        public string Quantity { get; set; }

        /// <summary>
        /// Quantity
        /// Numeric value of quantity
        /// ID: 380
        /// </summary>
        public string Quantity1 { get; set; }

        /// <summary>
        /// Monetary Amount
        /// Monetary amount
        /// ID: 782
        /// </summary>
        public string MonetaryAmount { get; set; }




        /// <summary>
        /// The composite sits at position one, between the terms code and the quantities, and Load
        /// expects it there.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("INC");
            w.Values.Add(TermsTypeCode);
            // The composite's components are joined with the composite separator into a single
            // element.
            w.Values.Add(CompositeUnitOfMeasure.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(Quantity);
            w.Values.Add(Quantity1);
            w.Values.Add(MonetaryAmount);

            // Output is built after all values are in the list.
            WriteToBuffer(w);
        }
        /// <summary>
        /// Index 0 is the first data element; elements beyond index 4 are ignored.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int i = 0; i < segment.Elements.Count; ++i)
            {
                var curEle = segment.Elements[i];
                switch (i)
                {
                    case 0: TermsTypeCode = GetValue(curEle); break;
                    // The composite parses its own components from the raw element and is given
                    // this segment as owner.
                    case 1: CompositeUnitOfMeasure.Init(curEle, this); break;
                    case 2: Quantity = GetValue(curEle); break;
                    case 3: Quantity1 = GetValue(curEle); break;
                    case 4: MonetaryAmount = GetValue(curEle); break;
                }
            }
        }


    }


}
