using System.Collections.Generic;

namespace SolnoVel.Docs.x4010
{
    /// <summary>
    /// Price Information
    /// </summary>
    public class G40 : DocumentSegment
    {
        /// <summary>
        /// Keep this tag matching the literal written first in Write.
        /// </summary>
        public G40()
        {
            Name = "G40";
        }

        /// <summary>
        /// Price Bracket Identifier
        /// </summary>
        public string PriceBracketIdentifier { get; set; }

        /// <summary>
        /// Item List Cost - New
        /// </summary>
        public string ItemListCostNew { get; set; }

        /// <summary>
        /// Item List Cost - Old
        /// </summary>
        public string ItemListCostOld { get; set; }

        /// <summary>
        /// Freeform Description
        /// </summary>
        public string FreeformDescription { get; set; }

        /// <summary>
        /// Price - New Suggested Retail
        /// </summary>
        public string PriceNewSuggestedRetail { get; set; }

        /// <summary>
        /// Price - Old Suggested Retail
        /// </summary>
        public string PriceOldSuggestedRetail { get; set; }

        /// <summary>
        /// Unit or Basis for Measurement Code
        /// </summary>
        public string UnitOrBasisForMeasurementCode { get; set; }

        /// <summary>
        /// Price Identifier Code
        /// </summary>
        public string PriceIdentifierCode { get; set; }

        /// <summary>
        /// Number
        /// </summary>
        public string Number { get; set; }

        /// <summary>
        /// Write the segment
        /// </summary>
        public override void Write(WriteArguments w)
        {
            // The base Write runs before the tag and nine values.
            base.Write(w);
            w.Values.Add("G40");
            w.Values.Add(PriceBracketIdentifier);
            // Swapping a new line with its old line would invert a price change on the receiving
            // side without any error.
            w.Values.Add(ItemListCostNew);
            w.Values.Add(ItemListCostOld);
            // The description sits between the cost pair and the retail pair, so moving it would
            // shift both pairs.
            w.Values.Add(FreeformDescription);
            w.Values.Add(PriceNewSuggestedRetail);
            w.Values.Add(PriceOldSuggestedRetail);
            w.Values.Add(UnitOrBasisForMeasurementCode);
            w.Values.Add(PriceIdentifierCode);
            w.Values.Add(Number);
            // Null properties are still queued, which keeps later elements such as Number at index
            // 8.
            base.WriteToBuffer(w);
        }

        /// <summary>
        /// Load raw data into this segment for each EDI message
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            // Elements absent from the message keep their previous values. Indexes past 8 are
            // ignored.
            for (int i = 0; i < segment.Elements.Count; i++)
            {
                LightWeightElement element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        PriceBracketIdentifier = GetValue(element);
                        break;
                    case 1:
                        ItemListCostNew = GetValue(element);
                        break;
                    case 2:
                        ItemListCostOld = GetValue(element);
                        break;
                    case 3:
                        FreeformDescription = GetValue(element);
                        break;
                    // Index 4 is the new suggested retail price and index 5 is the old one.
                    case 4:
                        PriceNewSuggestedRetail = GetValue(element);
                        break;
                    case 5:
                        PriceOldSuggestedRetail = GetValue(element);
                        break;
                    case 6:
                        UnitOrBasisForMeasurementCode = GetValue(element);
                        break;
                    case 7:
                        PriceIdentifierCode = GetValue(element);
                        break;
                    case 8:
                        Number = GetValue(element);
                        break;
                }
            }
        }
    }
}
