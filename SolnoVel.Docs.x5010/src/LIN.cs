/*
 * Defines segment classes that each hold one segment's data values as string properties and
 * convert them to and from a positional list. Write builds the outgoing form. It calls the base
 * class's Write first, then appends the segment tag and every property in a fixed order to
 * w.Values, and finishes with WriteToBuffer. Load goes the other way: it walks segment.Elements by
 * index and assigns GetValue of each element to the property at that position, where index 0 is
 * the first data property, not the tag. Write's Add order and Load's case numbers follow the same
 * sequence of properties, so a property added or moved in one must be mirrored in the other to
 * keep them matching.
 */
using SolnoVel;

namespace SolnoVel.Docs.x5010
{
    /// <summary>
    /// Holds one assigned identification followed by fifteen qualifier/ID pairs. Each pair is
    /// stored as two separate string properties rather than as a collection, so both Write and Load
    /// spell out all 31 data positions by hand.
    /// </summary>
    public class LIN : DocumentSegment
    {
        public LIN()
        {
            // Name is set to the same text that Write adds as its first value. Nothing in this
            // class ties the two together, so keep the spellings identical when editing either
            // one; every class below follows the same rule.
            Name = "LIN";
        }

        /// <summary>
        /// Data position 0 in Load, and the second value in Write, directly after the tag.
        /// </summary>
        public string AssignedIdentification { get; set; }
        /// <summary>
        /// Pair n sits at Load index 2n-1 for the qualifier and 2n for the ID. For pair 1 that is
        /// indices 1 and 2; for pair 15 it is indices 29 and 30.
        /// </summary>
        public string ProductServiceIDQualifier1 { get; set; }
        public string ProductServiceID1 { get; set; }
        public string ProductServiceIDQualifier2 { get; set; }
        public string ProductServiceID2 { get; set; }
        public string ProductServiceIDQualifier3 { get; set; }
        public string ProductServiceID3 { get; set; }
        public string ProductServiceIDQualifier4 { get; set; }
        public string ProductServiceID4 { get; set; }
        public string ProductServiceIDQualifier5 { get; set; }
        public string ProductServiceID5 { get; set; }
        public string ProductServiceIDQualifier6 { get; set; }
        public string ProductServiceID6 { get; set; }
        public string ProductServiceIDQualifier7 { get; set; }
        public string ProductServiceID7 { get; set; }
        public string ProductServiceIDQualifier8 { get; set; }
        public string ProductServiceID8 { get; set; }
        public string ProductServiceIDQualifier9 { get; set; }
        public string ProductServiceID9 { get; set; }
        public string ProductServiceIDQualifier10 { get; set; }
        public string ProductServiceID10 { get; set; }
        public string ProductServiceIDQualifier11 { get; set; }
        public string ProductServiceID11 { get; set; }
        public string ProductServiceIDQualifier12 { get; set; }
        public string ProductServiceID12 { get; set; }
        public string ProductServiceIDQualifier13 { get; set; }
        public string ProductServiceID13 { get; set; }
        public string ProductServiceIDQualifier14 { get; set; }
        public string ProductServiceID14 { get; set; }
        public string ProductServiceIDQualifier15 { get; set; }
        public string ProductServiceID15 { get; set; }

        /// <summary>
        /// Appends 32 values in total: the tag plus 31 properties. A property that was never
        /// assigned is still added with its current value, null on a new instance, so every later
        /// value keeps its position in the list.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            // Called before this segment adds its tag or values, so whatever the base class does
            // to w happens ahead of them.
            base.Write(w);
            // The tag goes first. Load maps element index 0 to AssignedIdentification, so the tag
            // is not one of the positions Load reads.
            w.Values.Add("LIN");
            w.Values.Add(AssignedIdentification);
            // Within each pair the qualifier comes before its ID, matching the odd and even case
            // numbers in Load. Reordering a pair here alone would shift every value after it by
            // one position relative to Load.
            w.Values.Add(ProductServiceIDQualifier1);
            w.Values.Add(ProductServiceID1);
            w.Values.Add(ProductServiceIDQualifier2);
            w.Values.Add(ProductServiceID2);
            w.Values.Add(ProductServiceIDQualifier3);
            w.Values.Add(ProductServiceID3);
            w.Values.Add(ProductServiceIDQualifier4);
            w.Values.Add(ProductServiceID4);
            w.Values.Add(ProductServiceIDQualifier5);
            w.Values.Add(ProductServiceID5);
            w.Values.Add(ProductServiceIDQualifier6);
            w.Values.Add(ProductServiceID6);
            w.Values.Add(ProductServiceIDQualifier7);
            w.Values.Add(ProductServiceID7);
            w.Values.Add(ProductServiceIDQualifier8);
            w.Values.Add(ProductServiceID8);
            w.Values.Add(ProductServiceIDQualifier9);
            w.Values.Add(ProductServiceID9);
            w.Values.Add(ProductServiceIDQualifier10);
            w.Values.Add(ProductServiceID10);
            w.Values.Add(ProductServiceIDQualifier11);
            w.Values.Add(ProductServiceID11);
            w.Values.Add(ProductServiceIDQualifier12);
            w.Values.Add(ProductServiceID12);
            w.Values.Add(ProductServiceIDQualifier13);
            w.Values.Add(ProductServiceID13);
            w.Values.Add(ProductServiceIDQualifier14);
            w.Values.Add(ProductServiceID14);
            w.Values.Add(ProductServiceIDQualifier15);
            w.Values.Add(ProductServiceID15);
            // Runs only after all 31 values have been added, so the buffer step receives the
            // complete list.
            WriteToBuffer(w);
        }

        /// <summary>
        /// Fills properties purely by position. Elements beyond index 30 match no case and are
        /// dropped. If fewer elements arrive, the later properties keep whatever they held before,
        /// because nothing is cleared first. For example, 5 elements set AssignedIdentification,
        /// Qualifier1, ID1, Qualifier2 and ID2, and leave pairs 3 through 15 unchanged.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                // The switch keys on the element's index and has no default branch, so an
                // unmatched index does nothing. An empty element at a matched index still
                // overwrites its property with whatever GetValue returns for it.
                switch (i)
                {
                    case 0:
                        AssignedIdentification = GetValue(element);
                        break;
                    case 1:
                        ProductServiceIDQualifier1 = GetValue(element);
                        break;
                    case 2:
                        ProductServiceID1 = GetValue(element);
                        break;
                    case 3:
                        ProductServiceIDQualifier2 = GetValue(element);
                        break;
                    case 4:
                        ProductServiceID2 = GetValue(element);
                        break;
                    case 5:
                        ProductServiceIDQualifier3 = GetValue(element);
                        break;
                    case 6:
                        ProductServiceID3 = GetValue(element);
                        break;
                    case 7:
                        ProductServiceIDQualifier4 = GetValue(element);
                        break;
                    case 8:
                        ProductServiceID4 = GetValue(element);
                        break;
                    case 9:
                        ProductServiceIDQualifier5 = GetValue(element);
                        break;
                    case 10:
                        ProductServiceID5 = GetValue(element);
                        break;
                    case 11:
                        ProductServiceIDQualifier6 = GetValue(element);
                        break;
                    case 12:
                        ProductServiceID6 = GetValue(element);
                        break;
                    case 13:
                        ProductServiceIDQualifier7 = GetValue(element);
                        break;
                    case 14:
                        ProductServiceID7 = GetValue(element);
                        break;
                    case 15:
                        ProductServiceIDQualifier8 = GetValue(element);
                        break;
                    case 16:
                        ProductServiceID8 = GetValue(element);
                        break;
                    case 17:
                        ProductServiceIDQualifier9 = GetValue(element);
                        break;
                    case 18:
                        ProductServiceID9 = GetValue(element);
                        break;
                    case 19:
                        ProductServiceIDQualifier10 = GetValue(element);
                        break;
                    case 20:
                        ProductServiceID10 = GetValue(element);
                        break;
                    case 21:
                        ProductServiceIDQualifier11 = GetValue(element);
                        break;
                    case 22:
                        ProductServiceID11 = GetValue(element);
                        break;
                    case 23:
                        ProductServiceIDQualifier12 = GetValue(element);
                        break;
                    case 24:
                        ProductServiceID12 = GetValue(element);
                        break;
                    case 25:
                        ProductServiceIDQualifier13 = GetValue(element);
                        break;
                    case 26:
                        ProductServiceID13 = GetValue(element);
                        break;
                    case 27:
                        ProductServiceIDQualifier14 = GetValue(element);
                        break;
                    case 28:
                        ProductServiceID14 = GetValue(element);
                        break;
                    case 29:
                        ProductServiceIDQualifier15 = GetValue(element);
                        break;
                    // Last mapped index: 30 = 2 × 15, the ID of the fifteenth pair.
                    case 30:
                        ProductServiceID15 = GetValue(element);
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Five data values in fixed order, from the identification code qualifier through the language
    /// proficiency indicator.
    /// </summary>
    public class LUI : DocumentSegment
    {
        public LUI()
        {
            // Matches the tag literal that Write adds.
            Name = "LUI";
        }

        public string IdentificationCodeQualifier { get; set; }
        public string IdentificationCode { get; set; }
        public string Description { get; set; }
        public string UseOfLanguageIndicator { get; set; }
        public string LanguageProficiencyIndicator { get; set; }

        /// <summary>
        /// Adds six values: the tag, then the five properties in declaration order.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("LUI");
            w.Values.Add(IdentificationCodeQualifier);
            w.Values.Add(IdentificationCode);
            w.Values.Add(Description);
            w.Values.Add(UseOfLanguageIndicator);
            w.Values.Add(LanguageProficiencyIndicator);
            WriteToBuffer(w);
        }

        /// <summary>
        /// Indices 0 to 4 map to the five properties in declaration order. Any element past index 4
        /// is ignored, and missing trailing elements leave their properties unchanged.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        IdentificationCodeQualifier = GetValue(element);
                        break;
                    case 1:
                        IdentificationCode = GetValue(element);
                        break;
                    case 2:
                        Description = GetValue(element);
                        break;
                    case 3:
                        UseOfLanguageIndicator = GetValue(element);
                        break;
                    case 4:
                        LanguageProficiencyIndicator = GetValue(element);
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Carries a single value, LoopIdentifierCode. LE below has the same shape and differs only in
    /// its tag; the two share a property name but no code.
    /// </summary>
    public class LS : DocumentSegment
    {
        public LS()
        {
            Name = "LS";
        }

        public string LoopIdentifierCode { get; set; }

        /// <summary>
        /// Adds two values: the tag, then LoopIdentifierCode.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("LS");
            w.Values.Add(LoopIdentifierCode);
            WriteToBuffer(w);
        }

        /// <summary>
        /// Reads only element 0. A segment with extra elements loads without complaint, with the
        /// extras discarded. An empty one leaves LoopIdentifierCode as it was.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        LoopIdentifierCode = GetValue(element);
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Same layout as LS, with tag LE. A change to one of the pair's value layout is not carried
    /// over to the other.
    /// </summary>
    public class LE : DocumentSegment
    {
        public LE()
        {
            Name = "LE";
        }

        public string LoopIdentifierCode { get; set; }

        /// <summary>
        /// Adds the LE tag, then the single LoopIdentifierCode value.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("LE");
            w.Values.Add(LoopIdentifierCode);
            WriteToBuffer(w);
        }

        /// <summary>
        /// Reads element 0 only, exactly as in LS.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        LoopIdentifierCode = GetValue(element);
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Three values. MeasurementValue is kept as a string, so no numeric parsing or range check
    /// happens on load or write.
    /// </summary>
    public class MEA : DocumentSegment
    {
        public MEA()
        {
            Name = "MEA";
        }

        public string MeasurementReferenceIDCode { get; set; }
        public string MeasurementQualifier { get; set; }
        public string MeasurementValue { get; set; }

        /// <summary>
        /// Adds four values: the tag, then reference code, qualifier and value in that order.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("MEA");
            w.Values.Add(MeasurementReferenceIDCode);
            w.Values.Add(MeasurementQualifier);
            w.Values.Add(MeasurementValue);
            WriteToBuffer(w);
        }

        /// <summary>
        /// Indices 0, 1 and 2 map to reference code, qualifier and value. Loading two elements sets
        /// the first two and leaves MeasurementValue unchanged.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        MeasurementReferenceIDCode = GetValue(element);
                        break;
                    case 1:
                        MeasurementQualifier = GetValue(element);
                        break;
                    case 2:
                        MeasurementValue = GetValue(element);
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Twenty-four data values whose numbered names do not follow their positions. Quantities,
    /// amounts and reference identifications are interleaved, so Quantity3, for example, sits at
    /// index 14, between MonetaryAmount11 at 13 and MonetaryAmount12 at 15.
    /// </summary>
    public class MIA : DocumentSegment
    {
        public MIA()
        {
            Name = "MIA";
        }

        public string Quantity1 { get; set; }
        public string MonetaryAmount1 { get; set; }
        public string Quantity2 { get; set; }
        public string MonetaryAmount2 { get; set; }
        /// <summary>
        /// Position 4, between MonetaryAmount2 and MonetaryAmount3. The remaining reference
        /// identifications come much later, at indices 19 to 22.
        /// </summary>
        public string ReferenceIdentification1 { get; set; }
        public string MonetaryAmount3 { get; set; }
        public string MonetaryAmount4 { get; set; }
        public string MonetaryAmount5 { get; set; }
        public string MonetaryAmount6 { get; set; }
        public string MonetaryAmount7 { get; set; }
        public string MonetaryAmount8 { get; set; }
        public string MonetaryAmount9 { get; set; }
        public string MonetaryAmount10 { get; set; }
        public string MonetaryAmount11 { get; set; }
        /// <summary>
        /// Index 14: the only quantity after the first four positions, breaking the long run of
        /// monetary amounts.
        /// </summary>
        public string Quantity3 { get; set; }
        public string MonetaryAmount12 { get; set; }
        public string MonetaryAmount13 { get; set; }
        public string MonetaryAmount14 { get; set; }
        public string MonetaryAmount15 { get; set; }
        public string ReferenceIdentification2 { get; set; }
        public string ReferenceIdentification3 { get; set; }
        public string ReferenceIdentification4 { get; set; }
        public string ReferenceIdentification5 { get; set; }
        /// <summary>
        /// Last position, index 23, after the four reference identifications at indices 19 to 22.
        /// </summary>
        public string MonetaryAmount16 { get; set; }

        /// <summary>
        /// Adds 25 values: the tag plus the 24 properties in the same interleaved order as their
        /// declarations.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("MIA");
            w.Values.Add(Quantity1);
            w.Values.Add(MonetaryAmount1);
            w.Values.Add(Quantity2);
            w.Values.Add(MonetaryAmount2);
            w.Values.Add(ReferenceIdentification1);
            w.Values.Add(MonetaryAmount3);
            w.Values.Add(MonetaryAmount4);
            w.Values.Add(MonetaryAmount5);
            w.Values.Add(MonetaryAmount6);
            w.Values.Add(MonetaryAmount7);
            w.Values.Add(MonetaryAmount8);
            w.Values.Add(MonetaryAmount9);
            w.Values.Add(MonetaryAmount10);
            w.Values.Add(MonetaryAmount11);
            w.Values.Add(Quantity3);
            w.Values.Add(MonetaryAmount12);
            w.Values.Add(MonetaryAmount13);
            w.Values.Add(MonetaryAmount14);
            w.Values.Add(MonetaryAmount15);
            w.Values.Add(ReferenceIdentification2);
            w.Values.Add(ReferenceIdentification3);
            w.Values.Add(ReferenceIdentification4);
            w.Values.Add(ReferenceIdentification5);
            w.Values.Add(MonetaryAmount16);
            WriteToBuffer(w);
        }

        /// <summary>
        /// Each case index must match the position of the same property in Write. Because the
        /// numeric suffixes skip around, check the index rather than the suffix when changing a
        /// mapping; MonetaryAmount12, for instance, is index 15, not 11 or 12. Elements past index
        /// 23 are ignored.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                switch (i)
                {
                    case 0: Quantity1 = GetValue(element); break;
                    case 1: MonetaryAmount1 = GetValue(element); break;
                    case 2: Quantity2 = GetValue(element); break;
                    case 3: MonetaryAmount2 = GetValue(element); break;
                    case 4: ReferenceIdentification1 = GetValue(element); break;
                    case 5: MonetaryAmount3 = GetValue(element); break;
                    case 6: MonetaryAmount4 = GetValue(element); break;
                    case 7: MonetaryAmount5 = GetValue(element); break;
                    case 8: MonetaryAmount6 = GetValue(element); break;
                    case 9: MonetaryAmount7 = GetValue(element); break;
                    case 10: MonetaryAmount8 = GetValue(element); break;
                    case 11: MonetaryAmount9 = GetValue(element); break;
                    case 12: MonetaryAmount10 = GetValue(element); break;
                    case 13: MonetaryAmount11 = GetValue(element); break;
                    case 14: Quantity3 = GetValue(element); break;
                    case 15: MonetaryAmount12 = GetValue(element); break;
                    case 16: MonetaryAmount13 = GetValue(element); break;
                    case 17: MonetaryAmount14 = GetValue(element); break;
                    case 18: MonetaryAmount15 = GetValue(element); break;
                    case 19: ReferenceIdentification2 = GetValue(element); break;
                    case 20: ReferenceIdentification3 = GetValue(element); break;
                    case 21: ReferenceIdentification4 = GetValue(element); break;
                    case 22: ReferenceIdentification5 = GetValue(element); break;
                    case 23: MonetaryAmount16 = GetValue(element); break;
                }
            }
        }
    }

    /// <summary>
    /// Nine values led by Percentage. MonetaryAmount1 is at index 1, but MonetaryAmount2 and
    /// MonetaryAmount3 come only after the five reference identifications, at indices 7 and 8.
    /// </summary>
    public class MOA : DocumentSegment
    {
        public MOA()
        {
            Name = "MOA";
        }

        public string Percentage { get; set; }
        public string MonetaryAmount1 { get; set; }
        public string ReferenceIdentification1 { get; set; }
        public string ReferenceIdentification2 { get; set; }
        public string ReferenceIdentification3 { get; set; }
        public string ReferenceIdentification4 { get; set; }
        public string ReferenceIdentification5 { get; set; }
        public string MonetaryAmount2 { get; set; }
        public string MonetaryAmount3 { get; set; }

        /// <summary>
        /// Adds ten values: the tag, then the nine properties in declaration order.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("MOA");
            w.Values.Add(Percentage);
            w.Values.Add(MonetaryAmount1);
            w.Values.Add(ReferenceIdentification1);
            w.Values.Add(ReferenceIdentification2);
            w.Values.Add(ReferenceIdentification3);
            w.Values.Add(ReferenceIdentification4);
            w.Values.Add(ReferenceIdentification5);
            w.Values.Add(MonetaryAmount2);
            w.Values.Add(MonetaryAmount3);
            WriteToBuffer(w);
        }

        /// <summary>
        /// Index 0 is Percentage, not an amount. As with MIA, the number in a property name is not
        /// its position: ReferenceIdentification1 is index 2 and MonetaryAmount3 is index 8.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                switch (i)
                {
                    case 0: Percentage = GetValue(element); break;
                    case 1: MonetaryAmount1 = GetValue(element); break;
                    case 2: ReferenceIdentification1 = GetValue(element); break;
                    case 3: ReferenceIdentification2 = GetValue(element); break;
                    case 4: ReferenceIdentification3 = GetValue(element); break;
                    case 5: ReferenceIdentification4 = GetValue(element); break;
                    case 6: ReferenceIdentification5 = GetValue(element); break;
                    case 7: MonetaryAmount2 = GetValue(element); break;
                    case 8: MonetaryAmount3 = GetValue(element); break;
                }
            }
        }
    }

    /// <summary>
    /// Seven values ending with a format qualifier and a date-time period. Both are stored as plain
    /// strings, with no date parsing.
    /// </summary>
    public class MPI : DocumentSegment
    {
        public MPI()
        {
            Name = "MPI";
        }

        public string InformationStatusCode { get; set; }
        public string EmploymentStatusCode { get; set; }
        public string GovernmentServiceAffiliationCode { get; set; }
        public string Description { get; set; }
        public string MilitaryServiceRankCode { get; set; }
        public string DateTimePeriodFormatQualifier { get; set; }
        public string DateTimePeriod { get; set; }

        /// <summary>
        /// Adds eight values: the tag, then the seven properties in the order Load reads them.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("MPI");
            w.Values.Add(InformationStatusCode);
            w.Values.Add(EmploymentStatusCode);
            w.Values.Add(GovernmentServiceAffiliationCode);
            w.Values.Add(Description);
            w.Values.Add(MilitaryServiceRankCode);
            w.Values.Add(DateTimePeriodFormatQualifier);
            w.Values.Add(DateTimePeriod);
            WriteToBuffer(w);
        }

        /// <summary>
        /// Indices 5 and 6 fill DateTimePeriodFormatQualifier and DateTimePeriod separately. A
        /// six-element segment therefore sets the qualifier but leaves the period holding its
        /// earlier value, so the two can disagree on a reused instance.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        InformationStatusCode = GetValue(element);
                        break;
                    case 1:
                        EmploymentStatusCode = GetValue(element);
                        break;
                    case 2:
                        GovernmentServiceAffiliationCode = GetValue(element);
                        break;
                    case 3:
                        Description = GetValue(element);
                        break;
                    case 4:
                        MilitaryServiceRankCode = GetValue(element);
                        break;
                    case 5:
                        DateTimePeriodFormatQualifier = GetValue(element);
                        break;
                    case 6:
                        DateTimePeriod = GetValue(element);
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Three values: a qualifier code, an amount and a credit/debit flag code. The amount is a
    /// string, so its sign and format pass through unchecked.
    /// </summary>
    public class AMT : DocumentSegment
    {
        public AMT()
        {
            Name = "AMT";
        }

        public string AmountQualifierCode { get; set; }
        public string MonetaryAmount { get; set; }
        public string CreditDebitFlagCode { get; set; }

        /// <summary>
        /// Adds four values: the tag, then the qualifier, the amount and the flag.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("AMT");
            w.Values.Add(AmountQualifierCode);
            w.Values.Add(MonetaryAmount);
            w.Values.Add(CreditDebitFlagCode);
            WriteToBuffer(w);
        }

        /// <summary>
        /// A two-element segment sets the qualifier and the amount and leaves CreditDebitFlagCode
        /// as it was.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                switch (i)
                {
                    case 0:
                        AmountQualifierCode = GetValue(element);
                        break;
                    case 1:
                        MonetaryAmount = GetValue(element);
                        break;
                    case 2:
                        CreditDebitFlagCode = GetValue(element);
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Four values: two quantities, a yes/no code and a description, all held as strings.
    /// </summary>
    public class DN1 : DocumentSegment
    {
        public DN1()
        {
            Name = "DN1";
        }

        public string Quantity1 { get; set; }
        public string Quantity2 { get; set; }
        public string YesNoConditionOrResponseCode { get; set; }
        public string Description { get; set; }

        /// <summary>
        /// Adds five values: the tag, then the four properties in declaration order.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("DN1");
            w.Values.Add(Quantity1);
            w.Values.Add(Quantity2);
            w.Values.Add(YesNoConditionOrResponseCode);
            w.Values.Add(Description);
            WriteToBuffer(w);
        }

        /// <summary>
        /// Indices 0 to 3 map in declaration order, and extra elements are ignored.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                switch (i)
                {
                    case 0: Quantity1 = GetValue(element); break;
                    case 1: Quantity2 = GetValue(element); break;
                    case 2: YesNoConditionOrResponseCode = GetValue(element); break;
                    case 3: Description = GetValue(element); break;
                }
            }
        }
    }

    /// <summary>
    /// Six code values in fixed order, each kept as an uninterpreted string.
    /// </summary>
    public class OI : DocumentSegment
    {
        public OI()
        {
            Name = "OI";
        }

        public string ClaimFilingIndicatorCode { get; set; }
        public string ClaimSubmissionReasonCode { get; set; }
        public string YesNoConditionOrResponseCode { get; set; }
        public string PatientSignatureSourceCode { get; set; }
        public string ProviderAgreementCode { get; set; }
        public string ReleaseOfInformationCode { get; set; }

        /// <summary>
        /// Adds seven values: the tag, then the six codes.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("OI");
            w.Values.Add(ClaimFilingIndicatorCode);
            w.Values.Add(ClaimSubmissionReasonCode);
            w.Values.Add(YesNoConditionOrResponseCode);
            w.Values.Add(PatientSignatureSourceCode);
            w.Values.Add(ProviderAgreementCode);
            w.Values.Add(ReleaseOfInformationCode);
            WriteToBuffer(w);
        }

        /// <summary>
        /// Index 2 is YesNoConditionOrResponseCode, between the two claim codes and the signature
        /// source code. Missing trailing elements leave ReleaseOfInformationCode and the others
        /// before it unchanged.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                switch (i)
                {
                    case 0: ClaimFilingIndicatorCode = GetValue(element); break;
                    case 1: ClaimSubmissionReasonCode = GetValue(element); break;
                    case 2: YesNoConditionOrResponseCode = GetValue(element); break;
                    case 3: PatientSignatureSourceCode = GetValue(element); break;
                    case 4: ProviderAgreementCode = GetValue(element); break;
                    case 5: ReleaseOfInformationCode = GetValue(element); break;
                }
            }
        }
    }

    /// <summary>
    /// Seven values. ReportCopiesNeeded is held as a string like the codes around it, so it is not
    /// checked as a count.
    /// </summary>
    public class PWK : DocumentSegment
    {
        public PWK()
        {
            Name = "PWK";
        }

        public string ReportTypeCode { get; set; }
        public string ReportTransmissionCode { get; set; }
        public string ReportCopiesNeeded { get; set; }
        public string EntityIdentifierCode { get; set; }
        public string IdentificationCodeQualifier { get; set; }
        public string IdentificationCode { get; set; }
        public string Description { get; set; }

        /// <summary>
        /// Adds eight values: the tag, then the seven properties in declaration order.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("PWK");
            w.Values.Add(ReportTypeCode);
            w.Values.Add(ReportTransmissionCode);
            w.Values.Add(ReportCopiesNeeded);
            w.Values.Add(EntityIdentifierCode);
            w.Values.Add(IdentificationCodeQualifier);
            w.Values.Add(IdentificationCode);
            w.Values.Add(Description);
            WriteToBuffer(w);
        }

        /// <summary>
        /// Index 6, Description, is the last mapped position; anything after it is dropped.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                switch (i)
                {
                    case 0: ReportTypeCode = GetValue(element); break;
                    case 1: ReportTransmissionCode = GetValue(element); break;
                    case 2: ReportCopiesNeeded = GetValue(element); break;
                    case 3: EntityIdentifierCode = GetValue(element); break;
                    case 4: IdentificationCodeQualifier = GetValue(element); break;
                    case 5: IdentificationCode = GetValue(element); break;
                    case 6: Description = GetValue(element); break;
                }
            }
        }
    }

    /// <summary>
    /// Six values. The two entity identifier codes sit at opposite ends, index 0 and index 5,
    /// separated by the name, the identification qualifier/code pair and the relationship code.
    /// </summary>
    public class N1 : DocumentSegment
    {
        public N1()
        {
            Name = "N1";
        }

        public string EntityIdentifierCode1 { get; set; }
        public string Name1 { get; set; }
        public string IdentificationCodeQualifier { get; set; }
        public string IdentificationCode { get; set; }
        public string EntityRelationshipCode { get; set; }
        public string EntityIdentifierCode2 { get; set; }

        /// <summary>
        /// Adds seven values. EntityIdentifierCode2 is added last, matching case 5 in Load.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("N1");
            w.Values.Add(EntityIdentifierCode1);
            w.Values.Add(Name1);
            w.Values.Add(IdentificationCodeQualifier);
            w.Values.Add(IdentificationCode);
            w.Values.Add(EntityRelationshipCode);
            w.Values.Add(EntityIdentifierCode2);
            WriteToBuffer(w);
        }

        /// <summary>
        /// Index 1 fills Name1, the segment's own data property; it does not touch the Name set in
        /// the constructor.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                switch (i)
                {
                    case 0: EntityIdentifierCode1 = GetValue(element); break;
                    case 1: Name1 = GetValue(element); break;
                    case 2: IdentificationCodeQualifier = GetValue(element); break;
                    case 3: IdentificationCode = GetValue(element); break;
                    case 4: EntityRelationshipCode = GetValue(element); break;
                    case 5: EntityIdentifierCode2 = GetValue(element); break;
                }
            }
        }
    }

    /// <summary>
    /// Two address lines, at indices 0 and 1.
    /// </summary>
    public class N3 : DocumentSegment
    {
        public N3()
        {
            Name = "N3";
        }

        public string AddressInformation1 { get; set; }
        public string AddressInformation2 { get; set; }

        /// <summary>
        /// Adds three values: the tag and both address lines. AddressInformation2 is added even
        /// when unset, with its current value.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("N3");
            w.Values.Add(AddressInformation1);
            w.Values.Add(AddressInformation2);
            WriteToBuffer(w);
        }

        /// <summary>
        /// With a single element, AddressInformation2 keeps its earlier value rather than being
        /// cleared.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                switch (i)
                {
                    case 0: AddressInformation1 = GetValue(element); break;
                    case 1: AddressInformation2 = GetValue(element); break;
                }
            }
        }
    }

    /// <summary>
    /// Nine values. Weight is a string paired with the unit code just before it, with no numeric
    /// conversion.
    /// </summary>
    public class PAT : DocumentSegment
    {
        public PAT()
        {
            Name = "PAT";
        }

        public string IndividualRelationshipCode { get; set; }
        public string PatientLocationCode { get; set; }
        public string EmploymentStatusCode { get; set; }
        public string StudentStatusCode { get; set; }
        public string DateTimePeriodFormatQualifier { get; set; }
        public string DateTimePeriod { get; set; }
        public string UnitOrBasisForMeasurementCode { get; set; }
        public string Weight { get; set; }
        public string YesNoConditionOrResponseCode { get; set; }

        /// <summary>
        /// Adds ten values: the tag, then the nine properties in the same order Load reads them.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("PAT");
            w.Values.Add(IndividualRelationshipCode);
            w.Values.Add(PatientLocationCode);
            w.Values.Add(EmploymentStatusCode);
            w.Values.Add(StudentStatusCode);
            w.Values.Add(DateTimePeriodFormatQualifier);
            w.Values.Add(DateTimePeriod);
            w.Values.Add(UnitOrBasisForMeasurementCode);
            w.Values.Add(Weight);
            w.Values.Add(YesNoConditionOrResponseCode);
            WriteToBuffer(w);
        }

        /// <summary>
        /// The date qualifier and period are at indices 4 and 5, the unit and weight at 6 and 7,
        /// and YesNoConditionOrResponseCode at 8. A segment cut off after index 6 sets the unit but
        /// leaves Weight unchanged.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                switch (i)
                {
                    case 0: IndividualRelationshipCode = GetValue(element); break;
                    case 1: PatientLocationCode = GetValue(element); break;
                    case 2: EmploymentStatusCode = GetValue(element); break;
                    case 3: StudentStatusCode = GetValue(element); break;
                    case 4: DateTimePeriodFormatQualifier = GetValue(element); break;
                    case 5: DateTimePeriod = GetValue(element); break;
                    case 6: UnitOrBasisForMeasurementCode = GetValue(element); break;
                    case 7: Weight = GetValue(element); break;
                    case 8: YesNoConditionOrResponseCode = GetValue(element); break;
                }
            }
        }
    }

    /// <summary>
    /// Five values, with Date and Time held as separate strings at indices 2 and 3. Nothing here
    /// combines or validates them.
    /// </summary>
    public class PLA : DocumentSegment
    {
        public PLA()
        {
            Name = "PLA";
        }

        public string ActionCode { get; set; }
        public string EntityIdentifierCode { get; set; }
        public string Date { get; set; }
        public string Time { get; set; }
        public string MaintenanceReasonCode { get; set; }

        /// <summary>
        /// Adds six values: the tag, then the action code, entity code, date, time and reason code.
        /// </summary>
        public override void Write(WriteArguments w)
        {
            base.Write(w);
            w.Values.Add("PLA");
            w.Values.Add(ActionCode);
            w.Values.Add(EntityIdentifierCode);
            w.Values.Add(Date);
            w.Values.Add(Time);
            w.Values.Add(MaintenanceReasonCode);
            WriteToBuffer(w);
        }

        /// <summary>
        /// Reads up to five elements; the sixth and any beyond it are ignored.
        /// </summary>
        public override void Load(LightWeightSegment segment)
        {
            for (var i = 0; i < segment.Elements.Count; i++)
            {
                var element = segment.Elements[i];
                switch (i)
                {
                    case 0: ActionCode = GetValue(element); break;
                    case 1: EntityIdentifierCode = GetValue(element); break;
                    case 2: Date = GetValue(element); break;
                    case 3: Time = GetValue(element); break;
                    case 4: MaintenanceReasonCode = GetValue(element); break;
                }
            }
        }
    }
}
