/*
 * Maps a CST segment of a cost code, a monetary amount, a composite unit of measure and a
 * quantity. The composite is created in the constructor because Load fills it in place with Init
 * and Write renders it with GetString and the writer's composite terminator character, neither
 * checking for null. Elements are read by index and written back in the same order after the tag.
 */
using System.Text;

namespace SolnoVel.Docs.x4010
{
    public class CST : DocumentSegment
    {
        #region Constructors

        public CST()
        {
            this.Name = "CST";
            this.CompositeUnitOfMeasure = new CompositeUnitOfMeasure();
        }

        #endregion




        #region Public Members

        public string CostCode { get; set; }

        public string MonetaryAmount { get; set; }

        public CompositeUnitOfMeasure CompositeUnitOfMeasure { get; set; }

        public string Quantity { get; set; }

        #endregion

        #region Public Methods

        public override void Write(WriteArguments w)
        {
            base.Write(w);

            w.Values.Add("CST");
            w.Values.Add(this.CostCode);
            w.Values.Add(this.MonetaryAmount);
            // The composite sits between the amount and the quantity, matching case 2 in Load.
            w.Values.Add(this.CompositeUnitOfMeasure.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(this.Quantity);

            base.WriteToBuffer(w);
        }

        public override void Load(LightWeightSegment segment)
        {
            for (int ii = 0; ii < segment.Elements.Count; ii++)
            {
                var element = segment.Elements[ii];

                switch(ii) {

                    case 0:
                        //	Cost Code
                        this.CostCode = GetValue(element);
                        break;

                    case 1:
                        //	Monetary Amount
                        this.MonetaryAmount = GetValue(element);
                        break;

                    case 2:
                        //	Composite Unit of Measure
                        this.CompositeUnitOfMeasure.Init(element, this);
                        break;

                    case 3:
                        //	Quantity
                        this.Quantity = GetValue(element);
                        break;

                    // Elements beyond index 3 are ignored, and missing ones leave their properties
                    // unchanged.
                    default:
                        break;

                }
            }
        }

        #endregion

    }
}
