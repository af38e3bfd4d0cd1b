using System;

namespace SolnoVel.Docs.x4010
{
    //////////////////////////////////////////////////
    /// Rate Qualifying Data
    //////////////////////////////////////////////////
    public class RAT : DocumentSegment
    {
        /// <summary>
        /// The three composites are created up front because Load calls Init on them and Write
        /// calls GetString on them without null checks; replacing one with null makes both throw.
        /// </summary>
        public RAT() { Name = "RAT"; CompositeUnitOfMeasure = new CompositeUnitOfMeasure(); CompositeUnitOfMeasure1 = new CompositeUnitOfMeasure(); CompositeUnitOfMeasure2 = new CompositeUnitOfMeasure(); }

        //////////////////////////////////////////////////
        /// Composite Unit of Measure
        /// Definition: To identify a composite unit of measure (See Figures Appendix for examples of use)
        //////////////////////////////////////////////////
        public CompositeUnitOfMeasure CompositeUnitOfMeasure { get; set; }

        //////////////////////////////////////////////////
        /// Quantity
        /// Definition: Numeric value of the quantity
        //////////////////////////////////////////////////
        public string Quantity { get; set; }

        //////////////////////////////////////////////////
        /// Index Identity Code
        /// Definition: Code identifying the index point for the index percentage.
        //////////////////////////////////////////////////
        public string IndexIdentityCode { get; set; }

        //////////////////////////////////////////////////
        /// Percent
        /// Definition: Percentage expressed as a percent, or to convert a factor to a percentage (i.e., multiply by 100 expressed as a percent.)
        //////////////////////////////////////////////////
        public string Percent { get; set; }

        //////////////////////////////////////////////////
        /// Percent
        /// Definition: Percentage expressed as a percent, or to convert a factor to a percentage (i.e., multiply by 100 expressed as a percent.)
        //////////////////////////////////////////////////
        public string Percent1 { get; set; }

        //////////////////////////////////////////////////
        /// Percent
        /// Definition: Percentage expressed as a percent, or to convert a factor to a percentage (i.e., multiply by 100 expressed as a percent.)
        //////////////////////////////////////////////////
        public string Percent2 { get; set; }

        //////////////////////////////////////////////////
        /// Composite Unit of Measure
        /// Definition: To identify a composite unit of measure (See Figures Appendix for examples of use)
        //////////////////////////////////////////////////
        public CompositeUnitOfMeasure CompositeUnitOfMeasure1 { get; set; }

        //////////////////////////////////////////////////
        /// Quantity
        /// Definition: Numeric value of the quantity
        //////////////////////////////////////////////////
        public string Quantity1 { get; set; }

        //////////////////////////////////////////////////
        /// Composite Unit of Measure
        /// Definition: To identify a composite unit of measure (See Figures Appendix for examples of use)
        //////////////////////////////////////////////////
        public CompositeUnitOfMeasure CompositeUnitOfMeasure2 { get; set; }

        //////////////////////////////////////////////////
        /// Quantity
        /// Definition: Numeric value of the quantity
        //////////////////////////////////////////////////
        public string Quantity2 { get; set; }

        //////////////////////////////////////////////////
        /// Yes/No Condition or Response Code
        /// Definition: Code indicating a Yes or No condition or response.
        //////////////////////////////////////////////////
        public string YesNoConditionOrResponseCode { get; set; }

        //////////////////////////////////////////////////
        /// Percent
        /// Definition: Percentage expressed as a percent, or to convert a factor to a percentage (i.e., multiply by 100 expressed as a percent.)
        //////////////////////////////////////////////////
        public string Percent3 { get; set; }

        //////////////////////////////////////////////////
        /// Percent
        /// Definition: Percentage expressed as a percent, or to convert a factor to a percentage (i.e., multiply by 100 expressed as a percent.)
        //////////////////////////////////////////////////
        public string Percent4 { get; set; }

        //////////////////////////////////////////////////
        /// Percent
        /// Definition: Percentage expressed as a percent, or to convert a factor to a percentage (i.e., multiply by 100 expressed as a percent.)
        //////////////////////////////////////////////////
        public string Percent5 { get; set; }

        //////////////////////////////////////////////////
        /// Rounding System Code
        /// Definition: Code identifying the rounding system to be used when calculating transportation charges.
        //////////////////////////////////////////////////
        public string RoundingSystemCode { get; set; }

        //////////////////////////////////////////////////
        /// Rate Life Cap Source Code
        /// Definition: Code indicating the source of rate caps.
        //////////////////////////////////////////////////
        public string RateLifeCapSourceCode { get; set; }

        //////////////////////////////////////////////////
        /// Percent
        /// Definition: Percentage expressed as a percent, or to convert a factor to a percentage (i.e., multiply by 100 expressed as a percent.)
        //////////////////////////////////////////////////
        public string Percent6 { get; set; }

        /// <summary>
        /// Eighteen values: tag plus seventeen elements. Composites sit at slots 1, 7 and 9 and are
        /// flattened to a single string each.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            // Base processing precedes this segment's values.
            base.Write(w);
            
            //index 0
            w.Values.Add("RAT");

            //index 1
            w.Values.Add(CompositeUnitOfMeasure.GetString(w.Delimiters.CompositeTerminatorCharacter));

            //index 2
            w.Values.Add(Quantity);

            //index 3
            w.Values.Add(IndexIdentityCode);

            //index 4
            w.Values.Add(Percent);

            //index 5
            w.Values.Add(Percent1);

            //index 6
            w.Values.Add(Percent2);

            //index 7
            w.Values.Add(CompositeUnitOfMeasure1.GetString(w.Delimiters.CompositeTerminatorCharacter));

            //index 8
            w.Values.Add(Quantity1);

            //index 9
            w.Values.Add(CompositeUnitOfMeasure2.GetString(w.Delimiters.CompositeTerminatorCharacter));

            //index 10
            w.Values.Add(Quantity2);

            //index 11
            w.Values.Add(YesNoConditionOrResponseCode);

            //index 12
            w.Values.Add(Percent3);

            //index 13
            w.Values.Add(Percent4);

            //index 14
            w.Values.Add(Percent5);

            //index 15
            w.Values.Add(RoundingSystemCode);

            //index 16
            w.Values.Add(RateLifeCapSourceCode);

            //index 17
            w.Values.Add(Percent6);

            // Emits the values collected above in list order.
            WriteToBuffer(w);
        }

        /// <summary>
        /// Composite positions 0, 6 and 8 are filled through Init on the existing objects rather
        /// than by assigning a string, so their parts come from the parsed element.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            // Properties for positions absent from the input keep whatever they held, including
            // the composites' previous parts.
            for (int j = 0; j < segment.Elements.Count; j++)
            {
                var e = segment.Elements[j];
                switch (j)
                {
                    // Init receives this segment along with the element, so the composite is read
                    // in the context of this segment.
                    case 0:
                        CompositeUnitOfMeasure.Init(e, this);
                        break;
                    // Plain elements are taken as text through GetValue.
                    case 1:
                        Quantity = GetValue(e);
                        break;
                    case 2:
                        IndexIdentityCode = GetValue(e);
                        break;
                    case 3:
                        Percent = GetValue(e);
                        break;
                    case 4:
                        Percent1 = GetValue(e);
                        break;
                    case 5:
                        Percent2 = GetValue(e);
                        break;
                    case 6:
                        // Position 6 is the second composite; it maps to Write slot 7.
                        CompositeUnitOfMeasure1.Init(e, this);
                        break;
                    case 7:
                        Quantity1 = GetValue(e);
                        break;
                    case 8:
                        // Position 8 is the third composite; it maps to Write slot 9.
                        CompositeUnitOfMeasure2.Init(e, this);
                        break;
                    case 9:
                        Quantity2 = GetValue(e);
                        break;
                    case 10:
                        YesNoConditionOrResponseCode = GetValue(e);
                        break;
                    case 11:
                        Percent3 = GetValue(e);
                        break;
                    case 12:
                        Percent4 = GetValue(e);
                        break;
                    case 13:
                        Percent5 = GetValue(e);
                        break;
                    case 14:
                        RoundingSystemCode = GetValue(e);
                        break;
                    case 15:
                        RateLifeCapSourceCode = GetValue(e);
                        break;
                    // Position 16 is the last mapped element; later positions are dropped.
                    case 16:
                        Percent6 = GetValue(e);
                        break;
                }
            }
        }
    }
}
