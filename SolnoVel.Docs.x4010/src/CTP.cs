/*
 * Maps a CTP segment of eleven elements to properties and back: ten strings and a composite unit
 * of measure at index 4. The constructor creates the composite so Load can fill it in place
 * through Init, and Write can render it through GetString with the writer's composite terminator
 * character. Load picks each property by element index, and Write emits the tag and then every
 * property in that order. Prices, quantities and multipliers are kept as unparsed strings, so
 * nothing is computed or validated here.
 */
using System.Text;

namespace SolnoVel.Docs.x4010
{
    public class CTP : DocumentSegment
    {
        #region Constructors

        public CTP()
        {
            this.Name = "CTP";
            // Must remain non-null, since both Load and Write call into it without a check.
            this.CompositeUnitOfMeasure = new CompositeUnitOfMeasure();
        }

        #endregion




        #region Public Members

        public string ClassOfTradeCode { get; set; }

        public string PriceIdentifierCode { get; set; }

        public string UnitPrice { get; set; }

        public string Quantity { get; set; }

        public CompositeUnitOfMeasure CompositeUnitOfMeasure { get; set; }

        public string PriceMultiplierQualifier { get; set; }

        public string Multiplier { get; set; }

        public string MonetaryAmount { get; set; }

        public string BasisOfUnitPriceCode { get; set; }

        public string ConditionValue { get; set; }

        public string MultiplePriceQuantity { get; set; }

        #endregion

        #region Public Methods

        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("CTP");
            w.Values.Add(this.ClassOfTradeCode);
            w.Values.Add(this.PriceIdentifierCode);
            w.Values.Add(this.UnitPrice);
            w.Values.Add(this.Quantity);
            // The composite is joined into a single value placed fifth after the tag, matching
            // case 4 in Load.
            w.Values.Add(this.CompositeUnitOfMeasure.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(this.PriceMultiplierQualifier);
            w.Values.Add(this.Multiplier);
            w.Values.Add(this.MonetaryAmount);
            w.Values.Add(this.BasisOfUnitPriceCode);
            w.Values.Add(this.ConditionValue);
            w.Values.Add(this.MultiplePriceQuantity);

            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            // Only present elements are visited; a segment ending early leaves later properties
            // and the composite as they were.
            for (int ii = 0; ii < segment.Elements.Count; ii++)
            {
                var element = segment.Elements[ii];

                switch(ii) {

                    case 0:
                        //	Class of Trade Code
                        this.ClassOfTradeCode = GetValue(element);
                        break;

                    case 1:
                        //	Price Identifier Code
                        this.PriceIdentifierCode = GetValue(element);
                        break;

                    case 2:
                        //	Unit Price
                        this.UnitPrice = GetValue(element);
                        break;

                    case 3:
                        //	Quantity
                        this.Quantity = GetValue(element);
                        break;

                    case 4:
                        //	Composite Unit of Measure
                        this.CompositeUnitOfMeasure.Init(element, this);
                        break;

                    case 5:
                        //	Price Multiplier Qualifier
                        this.PriceMultiplierQualifier = GetValue(element);
                        break;

                    // Multiplier is linked to the qualifier at index 5 only by position; no
                    // arithmetic is applied to UnitPrice.
                    case 6:
                        //	Multiplier
                        this.Multiplier = GetValue(element);
                        break;

                    case 7:
                        //	Monetary Amount
                        this.MonetaryAmount = GetValue(element);
                        break;

                    case 8:
                        //	Basis of Unit Price Code
                        this.BasisOfUnitPriceCode = GetValue(element);
                        break;

                    case 9:
                        //	Condition Value
                        this.ConditionValue = GetValue(element);
                        break;

                    // Index 10 is the last mapped element; anything beyond it falls to the default
                    // case and is dropped.
                    case 10:
                        //	Multiple Price Quantity
                        this.MultiplePriceQuantity = GetValue(element);
                        break;

                    default:
                        break;

                }
            }
        }

        #endregion

    }
}
