/*
 * Models a PLB segment: a reference and a date, followed by six pairs, each made of a two-part
 * composite adjustment identifier and a monetary amount. The constructor creates all six
 * identifier objects up front, and both Write and Load depend on that. Write calls GetString on
 * each one, and Load assigns into their properties rather than creating them. Write turns each
 * composite into a single value using the composite delimiter from the write settings, while Load
 * walks the composite's sub-elements to fill it back in.
 */
namespace SolnoVel.Documents.X12.IG5010.Segments
{
    public class PLB : DocumentSegment
    {
        public PLB()
        {
            Name = "PLB"; //Unique Identifier (3 Bytes)
            // Write and Load use all six identifiers without null checks, so each must stay
            // non-null whenever either method runs.
            AdjustmentIdentifier1 = new AdjustmentIdentifier();
            AdjustmentIdentifier2 = new AdjustmentIdentifier();
            AdjustmentIdentifier3 = new AdjustmentIdentifier();
            AdjustmentIdentifier4 = new AdjustmentIdentifier();
            AdjustmentIdentifier5 = new AdjustmentIdentifier();
            AdjustmentIdentifier6 = new AdjustmentIdentifier();
        }

        #region Document Value Properties

        public string ReferenceIdentification { get; set; }
        /// <summary>
        /// Date is kept as the raw string read or to be written; no format is checked or applied
        /// here.
        /// </summary>
        public string Date { get; set; }
        public AdjustmentIdentifier AdjustmentIdentifier1 { get; set; }
        /// <summary>
        /// Amounts are plain strings, so no numeric parsing or rounding happens in this class.
        /// </summary>
        public string MonetaryAmount1 { get; set; }
        public AdjustmentIdentifier AdjustmentIdentifier2 { get; set; }
        public string MonetaryAmount2 { get; set; }
        public AdjustmentIdentifier AdjustmentIdentifier3 { get; set; }
        public string MonetaryAmount3 { get; set; }
        public AdjustmentIdentifier AdjustmentIdentifier4 { get; set; }
        public string MonetaryAmount4 { get; set; }
        public AdjustmentIdentifier AdjustmentIdentifier5 { get; set; }
        public string MonetaryAmount5 { get; set; }
        public AdjustmentIdentifier AdjustmentIdentifier6 { get; set; }
        public string MonetaryAmount6 { get; set; }

        #endregion

        /// <summary>
        /// Values go out as reference, date, then six identifier and amount pairs, fourteen after
        /// the id in all. Each identifier is given w.Delimiters.CompositeTerminatorCharacter, so
        /// its text is built with the delimiter chosen for this write rather than a fixed
        /// character.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w); //This must be calls so document settings can be implemented for the segment
            w.Values.Add("PLB"); //Segment Id
            w.Values.Add(ReferenceIdentification);
            w.Values.Add(Date);
            w.Values.Add(AdjustmentIdentifier1.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(MonetaryAmount1);
            w.Values.Add(AdjustmentIdentifier2.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(MonetaryAmount2);
            w.Values.Add(AdjustmentIdentifier3.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(MonetaryAmount3);
            w.Values.Add(AdjustmentIdentifier4.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(MonetaryAmount4);
            w.Values.Add(AdjustmentIdentifier5.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(MonetaryAmount5);
            w.Values.Add(AdjustmentIdentifier6.GetString(w.Delimiters.CompositeTerminatorCharacter));
            w.Values.Add(MonetaryAmount6);
            WriteToBuffer(w); //This must be calls so document settings can be implemented for the segment
        }

        /// <summary>
        /// Positions map as 0 reference, 1 date, then even positions 2 to 12 to identifiers 1 to 6
        /// and odd positions 3 to 13 to amounts 1 to 6. For a position n above 1, the pair number
        /// is n / 2 with integer division: position 7 gives 3 and fills MonetaryAmount3, and
        /// position 10 gives 5 and fills AdjustmentIdentifier5. Positions past 13 are ignored, and
        /// properties for absent positions keep their earlier values.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (int elm = 0; elm < segment.Elements.Count; elm++)
            {
                LightWeightElement e = segment.Elements[elm];
                switch (elm)
                {
                    case 0:
                        ReferenceIdentification = GetValue(e);
                        break;

                    case 1:
                        Date = GetValue(e);
                        break;

                    case 2:
                        // An identifier is read only when the element is marked composite and has
                        // sub-elements. A plain element at this position is skipped, which leaves
                        // AdjustmentIdentifier1 as it was; its text is not stored anywhere.
                        if (e.Composite && e.Elements != null)
                        {
                            // Sub-element 0 is the reason code and 1 is the reference. Any further
                            // sub-elements are ignored, and a composite with only one part leaves
                            // ReferenceIdentification unchanged.
                            for (int comp = 0; comp < e.Elements.Count; comp++)
                            {
                                LightWeightElement elm1 = e.Elements[comp];
                                switch (comp)
                                {
                                    case 0:
                                        AdjustmentIdentifier1.AdjustmentReasonCode = GetValue(elm1);
                                        break;

                                    case 1:
                                        AdjustmentIdentifier1.ReferenceIdentification = GetValue(elm1);
                                        break;
                                }
                            }
                        }
                        break;

                    case 3:
                        MonetaryAmount1 = GetValue(e);
                        break;

                    case 4:
                        // Same composite handling as position 2, applied to the second pair. The
                        // six blocks differ only in which identifier they fill, so a change to one
                        // has to be repeated in the others to keep them in step.
                        if (e.Composite && e.Elements != null)
                        {
                            for (int comp = 0; comp < e.Elements.Count; comp++)
                            {
                                LightWeightElement elm1 = e.Elements[comp];
                                switch (comp)
                                {
                                    case 0:
                                        AdjustmentIdentifier2.AdjustmentReasonCode = GetValue(elm1);
                                        break;

                                    case 1:
                                        AdjustmentIdentifier2.ReferenceIdentification = GetValue(elm1);
                                        break;
                                }
                            }
                        }
                        break;

                    case 5:
                        MonetaryAmount2 = GetValue(e);
                        break;

                    case 6:
                        if (e.Composite && e.Elements != null)
                        {
                            for (int comp = 0; comp < e.Elements.Count; comp++)
                            {
                                LightWeightElement elm1 = e.Elements[comp];
                                switch (comp)
                                {
                                    case 0:
                                        AdjustmentIdentifier3.AdjustmentReasonCode = GetValue(elm1);
                                        break;

                                    case 1:
                                        AdjustmentIdentifier3.ReferenceIdentification = GetValue(elm1);
                                        break;
                                }
                            }
                        }
                        break;

                    case 7:
                        MonetaryAmount3 = GetValue(e);
                        break;

                    case 8:
                        if (e.Composite && e.Elements != null)
                        {
                            for (int comp = 0; comp < e.Elements.Count; comp++)
                            {
                                LightWeightElement elm1 = e.Elements[comp];
                                switch (comp)
                                {
                                    case 0:
                                        AdjustmentIdentifier4.AdjustmentReasonCode = GetValue(elm1);
                                        break;

                                    case 1:
                                        AdjustmentIdentifier4.ReferenceIdentification = GetValue(elm1);
                                        break;
                                }
                            }
                        }
                        break;

                    case 9:
                        MonetaryAmount4 = GetValue(e);
                        break;

                    case 10:
                        if (e.Composite && e.Elements != null)
                        {
                            for (int comp = 0; comp < e.Elements.Count; comp++)
                            {
                                LightWeightElement elm1 = e.Elements[comp];
                                switch (comp)
                                {
                                    case 0:
                                        AdjustmentIdentifier5.AdjustmentReasonCode = GetValue(elm1);
                                        break;

                                    case 1:
                                        AdjustmentIdentifier5.ReferenceIdentification = GetValue(elm1);
                                        break;
                                }
                            }
                        }
                        break;

                    case 11:
                        MonetaryAmount5 = GetValue(e);
                        break;

                    case 12:
                        if (e.Composite && e.Elements != null)
                        {
                            for (int comp = 0; comp < e.Elements.Count; comp++)
                            {
                                LightWeightElement elm1 = e.Elements[comp];
                                switch (comp)
                                {
                                    case 0:
                                        AdjustmentIdentifier6.AdjustmentReasonCode = GetValue(elm1);
                                        break;

                                    case 1:
                                        AdjustmentIdentifier6.ReferenceIdentification = GetValue(elm1);
                                        break;
                                }
                            }
                        }
                        break;

                    // Position 13 is the last one handled and completes the sixth pair; anything
                    // after it in the segment is dropped.
                    case 13:
                        MonetaryAmount6 = GetValue(e);
                        break;
                }
            }
        }
    }
}
